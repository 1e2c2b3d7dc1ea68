/*
 * Reads a WFS Update element: its typeName attribute, the filter naming the feature, and a list of
 * properties. GetxmlNode then rebuilds these properties as a small XML tree rooted in an element
 * named after typeName. Each slash-separated property name becomes a chain of nested elements
 * holding the value. While building, GetxmlNode sets a flag when a property path passes through
 * lebenszeitintervall and ends in endet.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PelroTro.FenteNor
{
    public sealed class wfsUpdate : FM_AA_XmlBase
    {

        public List<wfsProperty> Properties { get; set; }
        public wfsUpdate(XmlReader xmlR)
        {
            // Created before reading because AnalyseXML adds to it while ReadXmlNodes runs.
            Properties = new List<wfsProperty>(); 
            ReadXmlNodes("Update", xmlR); 
        }

        /// <summary>
        /// Only typeName is read; when the attribute is absent, the property keeps its previous
        /// value.
        /// </summary>
        public override void ReadAttributes(XmlReader xmlR)
        {
            
            String value = GetIdFromAttributeId("typeName", xmlR);
            if (null != value)
            {
                this.typeName = value;
            }
        }
        
        public String typeName { get; set; }
        public String FeatureId 
        {
            // Returns a single space, with a console message, when there is no filter or the
            // filter holds no id.
            get 
            {
                if (Filter == null)
                {
                    Console.WriteLine("WFSUPDATE.WFSUPDATE.FEATUREID.GET Filter == NULL");
                    return " ";
                }
                else if (Filter.FeatureId == null)
                {
                    Console.WriteLine("WFSUPDATE.WFSUPDATE.FEATUREID.GET FilterID == NULL");
                    return " ";
                }
                else
                {
                    return Filter.FeatureId;
                }
            }
        }

        public ogcFilter Filter { get; set; }
        /// <summary>
        /// Set only by GetxmlNode and never reset to false here.
        /// </summary>
        public Boolean IsLebenszeitintervallEndet { get; set; }

        public override void AnalyseXML(System.Xml.XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "Filter":
                    Filter = new ogcFilter(xmlR);
                    break;
                case "Property":
                    Properties.Add(new wfsProperty(xmlR));
                    // The reader is advanced one more node after the property has been read.
                    xmlR.Read();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        private XmlDocument xmlDocument { get; set; }
        /// <summary>
        /// Starts a new XmlDocument on every call, replacing the one AddXmlNodeFromPropertyName
        /// uses, and creates a root element named typeName with no namespace.
        /// </summary>
        private XmlNode getInitXmlNode()
        {
            xmlDocument = new XmlDocument();
            XmlNode aNode = xmlDocument.CreateNode("element", typeName, "");
            
            return aNode;
        }
        
        /// <summary>
        /// Must run for the tree to exist and for IsLebenszeitintervallEndet to be set; each call
        /// builds a fresh tree.
        /// </summary>
        public XmlNode GetxmlNode()
        {
            XmlNode aNode = getInitXmlNode();
            foreach (wfsProperty p in Properties)
            {
                ErzeugeXmlFürJedesProperty(aNode, p);
            }
            return aNode;
        }

        /// <summary>
        /// Every path segment gets a new child element, even when an earlier property used the same
        /// path. For example, "a/b" with value "1" and "a/c" with value "2" yield two separate a
        /// elements, one holding b and one holding c. The value goes into the deepest element.
        /// </summary>
        private void ErzeugeXmlFürJedesProperty(XmlNode xmlN, wfsProperty wfsProperty)
        {
            XmlNode xmlNodeTemp = xmlN;
            String[] split = wfsProperty.Name.Split('/');
            Boolean knotenIstLebenszeitintervall = false;
            foreach (String s in split)
            {
                xmlNodeTemp = AddXmlNodeFromPropertyName(xmlNodeTemp, s);
                if (xmlNodeTemp.LocalName == "lebenszeitintervall")
                {
                    knotenIstLebenszeitintervall = true;
                }
            }
            xmlNodeTemp.InnerText = wfsProperty.Value;
            // True for a path such as "lebenszeitintervall/endet": lebenszeitintervall must appear
            // somewhere in the path and endet must be the last segment.
            if (knotenIstLebenszeitintervall && xmlNodeTemp.LocalName == "endet")
            {
                IsLebenszeitintervallEndet = true;
            }
            
            
        }

        private XmlNode AddXmlNodeFromPropertyName(XmlNode xmlNode, String Name)
        {
            XmlNode aNode = xmlDocument.CreateNode("element", Name, "");
            xmlNode.AppendChild(aNode);
            return aNode;
        }


    }

}

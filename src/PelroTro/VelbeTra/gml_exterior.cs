/*
 * Models a GML boundary element holding a Ring or a LinearRing child, either parsed from XML or
 * built from a SimplePolygon. When parsing, AnalyseXML assigns a child by its local name. The
 * remaining methods pass geometry extraction, shifting and XML writing on to whichever children
 * are set.
 */
using System;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.VelbeTra
{
    internal class gml_exterior : PelnoLix
    {
        private gml_Ring m_Ring;
        public gml_Ring Ring { get { return this.m_Ring; } }
        public gml_LinearRing LinearRing { get; set; }
        /// <summary>
        /// Used for both the opening and closing tag in Write_XML and for reading, so one class can
        /// serve differently named boundary elements.
        /// </summary>
        private String m_ElementName;
        public gml_exterior(String elementName)
        {
            m_ElementName = elementName;
        }
        public gml_exterior()
            : this ("exterior")
        {

        }
        public gml_exterior(SimplePolygon exterior)
            : this()
        {
            m_Ring = new gml_Ring(exterior);
        }

        /// <summary>
        /// Chains to the parameterless constructor so m_ElementName is already "exterior" when
        /// ReadXmlNodes receives it.
        /// </summary>
        public gml_exterior(XmlReader xmlR)
            : this()
        {
            ReadXmlNodes(m_ElementName, xmlR);
        }
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "LinearRing": LinearRing = new gml_LinearRing(xmlR); break;
                // A repeated child of the same kind replaces the earlier one, and other elements
                // are ignored.
                case "Ring": m_Ring = new gml_Ring(xmlR); break;
                default: break;
            }
        }

        internal void FillGeometryList(SimpleGeometryList simpleGeometryList)
        {
            if (LinearRing != null)
                simpleGeometryList.Add(LinearRing.GetSimpleLineString()); 
            if(Ring != null)
                Ring.FillGeometryList(simpleGeometryList);
        }

        public ISimplePolygon GetPolygon()
        {
            ISimplePolygon m_Polygon = new SimplePolygon();
            if (LinearRing != null)
                m_Polygon = LinearRing.GetPolygon();
            // If both children are set, the Ring result overwrites the LinearRing one. With
            // neither set, an empty SimplePolygon is returned.
            if (Ring != null)
                m_Polygon = Ring.GetPolygon();
            return m_Polygon;
        }

        internal void Schieben(double deltaR)
        {
            if (LinearRing != null)
                LinearRing.Schieben(deltaR);
            if (Ring != null)
                Ring.Schieben(deltaR);
        }

        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            // <gml:exterior>
            xml_out.AppendLine(tabs + "<gml:" + m_ElementName + ">");
            // Ring is written before LinearRing, the reverse of the order in which GetPolygon
            // checks them.
            if (Ring != null) 
                Ring.Write_XML(xml_out, tabs + "\t");
            if (LinearRing != null) 
                LinearRing.Write_XML(xml_out, tabs + "\t");
            // </gml:exterior>
            xml_out.AppendLine(tabs + "</gml:" + m_ElementName + ">");
        }
    }
}

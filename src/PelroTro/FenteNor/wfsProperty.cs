/*
 * Reads a WFS Property element and keeps the text of its Name and Value children as strings; other
 * children go to the base handling.
 */
using System;
using System.IO.Compression;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PelroTro.FenteNor
{
    public sealed class wfsProperty : FM_AA_XmlBase
    {
        public wfsProperty(XmlReader xmlR)
        {
            ReadXmlNodes("Property", xmlR);
        }

        public String Name { get; set; }
        public String Value { get; set; }
        
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "Name" :
                // ReadElementContentAsString consumes the whole element and leaves the reader on
                // the node after it.
                Name = xmlR.ReadElementContentAsString();                
                break;
                case "Value" :
                Value =  xmlR.ReadElementContentAsString();
                break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        
    }
}

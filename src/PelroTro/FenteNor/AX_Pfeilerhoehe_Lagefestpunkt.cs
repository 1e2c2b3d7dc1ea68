/*
 * Reads and writes two optional values, a real-valued abstand and a date-valued messung, inside
 * the element AX_Pfeilerhoehe_Lagefestpunkt. Write_XML nests that element in the xmlBezeichnung
 * element.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;
using PelroTro.VelbeTra;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
    public sealed class AX_Pfeilerhoehe_Lagefestpunkt : FM_NAS_AttributBase
    {
        /// <summary>
        /// Public fields, null until their element is read. Write_XML skips each one that is null.
        /// </summary>
        public FM_NAS_RealAttribut abstand;
        public FM_NAS_DateAttribut messung;

        /// <summary>
        /// Sets neither value, so a new instance writes only the two pairs of enclosing tags.
        /// </summary>
        public AX_Pfeilerhoehe_Lagefestpunkt() { }

        public AX_Pfeilerhoehe_Lagefestpunkt(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            ReadXmlNodes("AX_Pfeilerhoehe_Lagefestpunkt", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "abstand":
                    // Each value is built from the reader with its own short code. A repeated
                    // element replaces the earlier object.
                    abstand = new FM_NAS_RealAttribut(xmlR, "ABS");
                    break;

                case "messung":
                    messung = new FM_NAS_DateAttribut(xmlR, "MES");
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + this.xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<AX_Pfeilerhoehe_Lagefestpunkt>");

            if(abstand!=null)
            {
                abstand.Write_XML(xml_out, tabs + "\t\t");
            }
            if (messung != null)
            {
                messung.Write_XML(xml_out, tabs + "\t\t");
            }
            
            xml_out.AppendLine(tabs + "\t</AX_Pfeilerhoehe_Lagefestpunkt>");
            xml_out.AppendLine(tabs + "</" + this.xmlBezeichnung + ">");               
         }
    }
}

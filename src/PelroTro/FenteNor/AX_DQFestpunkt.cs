/*
 * Holds quality data of a fixed point: an optional monitoring date, an optional finding, and point
 * stability and GNSS suitability as key values. Both key objects are created in Initialize before
 * any reading. As a result AnalyseXML only sets their Schlüssel, and Write_XML writes them without
 * a check. The date and the finding exist only once their element has been read. Write_XML nests
 * the type element inside the xmlBezeichnung element.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;
using PelroTro.VelbeTra;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
    public sealed class AX_DQFestpunkt : FM_NAS_AttributBase
    {
        public FM_NAS_DateAttribut ueberwachungsdatum { get; set; }
        public IFM_NAS_StringAttribut befund { get; set; }
        public AX_Punktstabilitaet punktstabilitaet { get; set; }
        public AX_GNSSTauglichkeit gnssTauglichkeit { get; set; }

        public AX_DQFestpunkt() { Initialize(); }

        private void Initialize()
        {
            punktstabilitaet = new AX_Punktstabilitaet();
            gnssTauglichkeit = new AX_GNSSTauglichkeit();
        }

        public AX_DQFestpunkt(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            // Initialize runs after the base constructor and before ReadXmlNodes. AnalyseXML
            // writes into the two key objects and would fail if they were still null.
            Initialize();

            ReadXmlNodes("AX_DQFestpunkt", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "ueberwachungsdatum":
                    ueberwachungsdatum = new FM_NAS_DateAttribut(xmlR, "UPD");
                    break;

                case "befund":
                    befund = new FM_NAS_StringAttribut(xmlR, "BFD");
                    break;

                case "punktstabilitaet":
                    // Only the key string is taken. The object keeps the element name and short
                    // code from its own constructor.
                    punktstabilitaet.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "gnssTauglichkeit":
                    gnssTauglichkeit.Schlüssel = xmlR.ReadElementContentAsString();
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + this.xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<AX_DQFestpunkt>");

            if(ueberwachungsdatum != null)
            {
                ueberwachungsdatum.Write_XML(xml_out,tabs + "\t\t");
            }
            if (befund != null)
            {
                befund.Write_XML(xml_out, tabs + "\t\t");
            }

            // No null check here, because Initialize provides both key objects.
            punktstabilitaet.Write_XML(xml_out, tabs + "\t\t");

            gnssTauglichkeit.Write_XML(xml_out, tabs + "\t\t");

            xml_out.AppendLine(tabs + "\t</AX_DQFestpunkt>");
            xml_out.AppendLine(tabs + "</" + this.xmlBezeichnung + ">");               
         }

    }
}

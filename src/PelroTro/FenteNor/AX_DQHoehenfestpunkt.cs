/*
 * Holds quality data of a height fixed point in the same shape as AX_DQFestpunkt. The point
 * stability, however, is an AX_Punktstabilitaet_Hoehenfestpunkt read as a whole element.
 * Initialize supplies placeholders for the stability and the GNSS suitability. Reading replaces
 * the stability object, while GNSS suitability only gets its key set. The date and the finding
 * stay null until read, and Write_XML skips them while null.
 */
using System.Xml;
using PelroTro.FM_XmlBasis;
using PelroTro.VelbeTra;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
    public sealed class AX_DQHoehenfestpunkt : FM_NAS_AttributBase
    {
        public AX_Punktstabilitaet_Hoehenfestpunkt punktstabilitaet {get; set;}
    	public FM_NAS_DateAttribut ueberwachungsdatum {get; set;}
    	public IFM_NAS_StringAttribut befund {get; set;}
    	public AX_GNSSTauglichkeit gnssTauglichkeit {get; set;}

        public AX_DQHoehenfestpunkt() { Initialize(); }

        private void Initialize()
        {
            punktstabilitaet = new AX_Punktstabilitaet_Hoehenfestpunkt();
            gnssTauglichkeit = new AX_GNSSTauglichkeit();
        }

        public AX_DQHoehenfestpunkt(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            // Must run before ReadXmlNodes, since the gnssTauglichkeit case sets a key on the
            // existing object.
            Initialize();

            ReadXmlNodes("AX_DQHoehenfestpunkt", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "punktstabilitaet":
                    // Replaces the placeholder from Initialize with an object built from the
                    // reader, instead of filling the placeholder.
                    punktstabilitaet = new AX_Punktstabilitaet_Hoehenfestpunkt(xmlR, "STA");
                    break;

                case "ueberwachungsdatum":
                    // The date gets the short code "ST2" here, not the "UPD" used in
                    // AX_DQFestpunkt.
                    ueberwachungsdatum = new FM_NAS_DateAttribut(xmlR, "ST2");
                    break;

                case "befund":
                    befund = new FM_NAS_StringAttribut(xmlR, "BFD");
                    break;
                case "gnssTauglichkeit":
                    gnssTauglichkeit.Schlüssel = xmlR.ReadElementContentAsString();
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Wie AX_DQFestpunkt; die Punktstabilität nur, wenn sie gelesen wurde (die in Initialize
        /// angelegte hat noch keinen Elementnamen).
        /// </summary>
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<AX_DQHoehenfestpunkt>");
            if (punktstabilitaet.xmlBezeichnung != null)
                punktstabilitaet.Write_XML(xml_out, tabs + "\t\t");
            if (ueberwachungsdatum != null)
                ueberwachungsdatum.Write_XML(xml_out, tabs + "\t\t");
            if (befund != null)
                befund.Write_XML(xml_out, tabs + "\t\t");
            // Written without a check, since Initialize supplies the object.
            gnssTauglichkeit.Write_XML(xml_out, tabs + "\t\t");
            xml_out.AppendLine(tabs + "\t</AX_DQHoehenfestpunkt>");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }
    }
}

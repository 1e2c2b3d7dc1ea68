/*
 * Represents the booking of a historical parcel, read from an XML element of that type and written
 * back in the same nesting. The constructor passes the reader to the base class and then reads the
 * child elements. AnalyseXML assigns each known child to its property and hands unknown ones to
 * the base class. All three parts are optional, and Write_XML leaves out any that stayed null.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Buchung eines historischen Flurstücks: Buchungsblattbezirk, Blattnummer und laufende Nummer der Buchungsstelle. </summary>
    public sealed class AX_Buchung_HistorischesFlurstueck : FM_NAS_AttributBase
    {
        public AX_Buchungsblattbezirk_Schluessel buchungsblattbezirk { get; set; }
        public string buchungsblattnummerMitBuchstabenerweiterung { get; set; }
        public string laufendeNummerDerBuchungsstelle { get; set; }

        public AX_Buchung_HistorischesFlurstueck(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
        {
            ReadXmlNodes("AX_Buchung_HistorischesFlurstueck", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "buchungsblattbezirk":
                    // The district is a nested key with its own child elements, so it gets its own
                    // reader-based object and short code BBZ instead of a plain string.
                    buchungsblattbezirk = new AX_Buchungsblattbezirk_Schluessel(xmlR, "BBZ");
                    break;
                case "buchungsblattnummerMitBuchstabenerweiterung":
                    buchungsblattnummerMitBuchstabenerweiterung = xmlR.ReadElementContentAsString();
                    break;
                case "laufendeNummerDerBuchungsstelle":
                    laufendeNummerDerBuchungsstelle = xmlR.ReadElementContentAsString();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The output has two levels: the outer property element named by xmlBezeichnung, and
            // the type element AX_Buchung_HistorischesFlurstueck inside it.
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<AX_Buchung_HistorischesFlurstueck>");
            // A part missing from the input stays null and is not written, so the written XML
            // holds only the parts that were read.
            if (buchungsblattbezirk != null)
                buchungsblattbezirk.Write_XML(xml_out, tabs + "\t\t");
            if (buchungsblattnummerMitBuchstabenerweiterung != null)
                xml_out.AppendLine(tabs + "\t\t<buchungsblattnummerMitBuchstabenerweiterung>" + buchungsblattnummerMitBuchstabenerweiterung + "</buchungsblattnummerMitBuchstabenerweiterung>");
            if (laufendeNummerDerBuchungsstelle != null)
                xml_out.AppendLine(tabs + "\t\t<laufendeNummerDerBuchungsstelle>" + laufendeNummerDerBuchungsstelle + "</laufendeNummerDerBuchungsstelle>");
            xml_out.AppendLine(tabs + "\t</AX_Buchung_HistorischesFlurstueck>");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }
    }
}

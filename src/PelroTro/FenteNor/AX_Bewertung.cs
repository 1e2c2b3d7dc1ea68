/*
 * Represents a Bewertung object (Objektart 72004) with its classification key, and converts it
 * between NAS XML and the object. The XmlReader constructor first builds an empty object through
 * this(false) and then reads the AX_Bewertung element. AnalyseXML takes the klassifizierung child
 * itself and hands every other child to the base class. Write_XML writes the same layout back out.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Bewertung (Objektart 72004) mit ihrer Klassifizierung. </summary>
    public sealed class AX_Bewertung : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public AX_Klassifizierung_Bewertung klassifizierung { get; set; }

        public AX_Bewertung() : this(true)
        {
        }

        public AX_Bewertung(bool leer) : base(leer)
        {
            // Every constructor chains to this one, so klassifizierung is never null and
            // AnalyseXML and Write_XML can use it without a check.
            klassifizierung = new AX_Klassifizierung_Bewertung();
        }

        public AX_Bewertung(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Bewertung", xmlR);
        }

        public override string Objektart { get { return "72004"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            if (xmlR.LocalName == "klassifizierung")
            {
                klassifizierung.Schlüssel = xmlR.ReadElementContentAsString();
                // The key is stored before the attribute is registered, so the list holds the
                // filled-in object.
                _AlleAttribute.Add(klassifizierung);
            }
            else
                base.AnalyseXML(xmlR);
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Bewertung gml:id=\"" + id + "\">");
            // Base content comes first and klassifizierung comes last, both one tab deeper than
            // the enclosing element.
            base.Write_XML(xml_out, tabs + "\t");
            klassifizierung.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Bewertung>");
        }
    }

    /// <summary> klassifizierung von AX_Bewertung; der Katalog liegt nicht vor, die Liste ist leer. </summary>
    public sealed class AX_Klassifizierung_Bewertung : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// This list is empty and is shared by all instances, so no key can be resolved to a text.
        /// </summary>
        private static readonly IFM_NAS_SchlüsselWerte_WerteListe Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

        public AX_Klassifizierung_Bewertung() : this("    ")
        {
        }

        private AX_Klassifizierung_Bewertung(string schlüssel) : base(schlüssel, "klassifizierung", "KLA")
        {
            InterneListe = Liste;
        }
    }
}

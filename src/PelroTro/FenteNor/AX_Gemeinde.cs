/*
 * Holds one Gemeinde catalog entry, the Verwaltungsgemeinschaften it belongs to, and a derived
 * Kreis key, and registers entries read from XML in a static catalog after parsing.
 * getGemeindeByKey is the lookup AX_Gemeindekennzeichen uses to turn a code into a name. It only
 * finds entries whose reader constructor has already run.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Katalogeintrag einer Gemeinde mit ihrem Kreis und den Verwaltungsgemeinschaften, zu denen sie gehört.
    /// </summary>
    public sealed class AX_Gemeinde : AX_Katalogeintrag
    {
        /// <summary> Alle gelesenen Einträge nach Gesamtschlüssel. </summary>
        public static SortedList<string, IAX_Katalogeintrag> KatalogEintrag { get; } = new KatalogEinträge();

        public AX_TeilVonVerwaltungsgemeinschaften istTeilVonVerwaltungsgemeinschaft { get; private set; }

        /// <summary> Land, Regierungsbezirk und Kreis aus dem Gemeindekennzeichen. </summary>
        public string Kreis
        {
            // Concatenates three parts of the entry's key; for example, land "12",
            // regierungsbezirk "3" and kreis "45" give "12345". Returns null when no key has been
            // read.
            get { return schluessel == null ? null : schluessel["land"] + schluessel["regierungsbezirk"] + schluessel["kreis"]; }
        }

        public AX_Gemeinde() : this(true)
        {
        }

        public AX_Gemeinde(bool leer) : base(leer)
        {
            istTeilVonVerwaltungsgemeinschaft = new AX_TeilVonVerwaltungsgemeinschaften();
        }

        public AX_Gemeinde(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Gemeinde", xmlR);
            TrageEin(KatalogEintrag);
        }

        /// <summary> Der Eintrag zum Gesamtschlüssel oder null. </summary>
        public static AX_Gemeinde getGemeindeByKey(string schlüssel)
        {
            IAX_Katalogeintrag eintrag;
            // Checked for null first, since SortedList throws on a null key.
            if (schlüssel == null || !KatalogEintrag.TryGetValue(schlüssel, out eintrag))
                return null;
            return (AX_Gemeinde)eintrag;
        }

        public override string Objektart { get { return "73005"; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "istTeilVonVerwaltungsgemeinschaft":
                    AX_Verwaltungsgemeinschaft_Schluessel vwg = new AX_Verwaltungsgemeinschaft_Schluessel(xmlR, "VWG");
                    // Each element is parsed into its own key object and stored under that key's
                    // Gesamtschlüssel.
                    istTeilVonVerwaltungsgemeinschaft[vwg.GesamtSchlüssel] = vwg;
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        protected override void Write_XML_Eigene(StringBuilder xml_out, string tabs)
        {
            foreach (AX_Verwaltungsgemeinschaft_Schluessel vwg in istTeilVonVerwaltungsgemeinschaft.Values)
            {
                // Each Verwaltungsgemeinschaft gets its own wrapper element, with the key one tab
                // deeper.
                xml_out.AppendLine(tabs + "<istTeilVonVerwaltungsgemeinschaft>");
                vwg.Write_XML(xml_out, tabs + "\t");
                xml_out.AppendLine(tabs + "</istTeilVonVerwaltungsgemeinschaft>");
            }
        }
    }
}

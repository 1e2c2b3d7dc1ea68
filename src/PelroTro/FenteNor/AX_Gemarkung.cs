/*
 * Holds one Gemarkung catalog entry and registers each entry read from XML in a static catalog
 * keyed by its Gesamtschlüssel. The reader constructor first parses all children, which sets
 * GesamtSchlüssel in the base class, and only then calls TrageEin. getGemarkungByKey is the read
 * side that AX_Gemarkung_Schluessel and AX_GemarkungsteilFlur use to turn keys into names.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Katalogeintrag einer Gemarkung mit den Dienststellen, deren Amtsbezirk sie ist.
    /// </summary>
    public sealed class AX_Gemarkung : AX_Katalogeintrag
    {
        /// <summary> Alle gelesenen Einträge nach Gesamtschlüssel. </summary>
        public static SortedList<string, IAX_Katalogeintrag> KatalogEintrag { get; } = new KatalogEinträge();

        /// <summary>
        /// Keyed by each Dienststelle's Gesamtschlüssel, so Write_XML_Eigene writes them in key
        /// order, not in reading order.
        /// </summary>
        public SortedList<string, AX_Dienststelle_Schluessel> istAmtsbezirkVon { get; private set; }

        public AX_Gemarkung() : this(true)
        {
        }

        public AX_Gemarkung(bool leer) : base(leer)
        {
            istAmtsbezirkVon = new SortedList<string, AX_Dienststelle_Schluessel>();
        }

        public AX_Gemarkung(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Gemarkung", xmlR);
            TrageEin(KatalogEintrag);
        }

        /// <summary> Der Eintrag zum Gesamtschlüssel oder null. </summary>
        public static AX_Gemarkung getGemarkungByKey(string schlüssel)
        {
            IAX_Katalogeintrag eintrag;
            // The null check comes first because SortedList rejects a null key with an exception.
            if (schlüssel == null || !KatalogEintrag.TryGetValue(schlüssel, out eintrag))
                return null;
            return (AX_Gemarkung)eintrag;
        }

        public override string Objektart { get { return "73007"; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "istAmtsbezirkVon":
                    LeseDienststelle(xmlR, istAmtsbezirkVon, "IAV");
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        protected override void Write_XML_Eigene(StringBuilder xml_out, string tabs)
        {
            foreach (AX_Dienststelle_Schluessel stelle in istAmtsbezirkVon.Values)
                stelle.Write_XML(xml_out, tabs);
        }
    }
}

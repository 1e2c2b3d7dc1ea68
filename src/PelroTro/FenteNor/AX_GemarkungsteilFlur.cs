/*
 * Holds one Flur catalog entry with the Dienststellen it belongs to, and registers entries read
 * from XML in their own static catalog after parsing. Gemarkung joins the entry's key to the
 * AX_Gemarkung catalog, so its result depends on that catalog being filled when the property is
 * read.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Katalogeintrag einer Flur (Gemarkungsteil) mit den zuständigen Dienststellen.
    /// </summary>
    public sealed class AX_GemarkungsteilFlur : AX_Katalogeintrag
    {
        /// <summary> Alle gelesenen Einträge nach Gesamtschlüssel. </summary>
        public static SortedList<string, IAX_Katalogeintrag> KatalogEintrag { get; } = new KatalogEinträge();

        public SortedList<string, AX_Dienststelle_Schluessel> gehoertZu { get; private set; }

        /// <summary> Die Gemarkung der Flur: ihr Name aus dem Katalog, sonst ihr Schlüssel. </summary>
        public string Gemarkung
        {
            get
            {
                if (schluessel == null)
                    return null;
                // For example, land "12" and gemarkungsnummer "3456" give "123456". If no
                // Gemarkung is stored under that key, the key itself is returned instead of a
                // name.
                string schlüssel = schluessel["land"] + schluessel["gemarkungsnummer"];
                AX_Gemarkung gemarkung = AX_Gemarkung.getGemarkungByKey(schlüssel);
                return gemarkung == null ? schlüssel : gemarkung.Name;
            }
        }

        public AX_GemarkungsteilFlur() : this(true)
        {
        }

        public AX_GemarkungsteilFlur(bool leer) : base(leer)
        {
            // Created in the constructor every path chains to, so AnalyseXML can add to it
            // directly.
            gehoertZu = new SortedList<string, AX_Dienststelle_Schluessel>();
        }

        public AX_GemarkungsteilFlur(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_GemarkungsteilFlur", xmlR);
            // Must follow ReadXmlNodes, because GesamtSchlüssel is only set while reading and
            // TrageEin skips a null key.
            TrageEin(KatalogEintrag);
        }

        public override string Objektart { get { return "73008"; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "gehoertZu":
                    LeseDienststelle(xmlR, gehoertZu, "GHZ");
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        protected override void Write_XML_Eigene(StringBuilder xml_out, string tabs)
        {
            foreach (AX_Dienststelle_Schluessel stelle in gehoertZu.Values)
                stelle.Write_XML(xml_out, tabs);
        }
    }
}

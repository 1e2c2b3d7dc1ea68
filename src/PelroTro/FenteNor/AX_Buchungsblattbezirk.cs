/*
 * Catalog entry for a Buchungsblattbezirk, with the court it belongs to. Reading one from XML also
 * registers it in the static KatalogEintrag list. AX_Buchungsblattbezirk_Schluessel later uses
 * that list to look up the entry by its full key. Entries that have not been read yet cannot be
 * found.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Katalogeintrag eines Buchungsblattbezirks mit dem zuständigen Amtsgericht.
    /// </summary>
    public sealed class AX_Buchungsblattbezirk : AX_Katalogeintrag
    {
        /// <summary> Alle gelesenen Einträge nach Gesamtschlüssel. </summary>
        public static SortedList<string, IAX_Katalogeintrag> KatalogEintrag { get; } = new KatalogEinträge();

        /// <summary> Das zuständige Amtsgericht (Grundbuchamt). </summary>
        public AX_Dienststelle_Schluessel gehoertZu { get; private set; }

        public AX_Buchungsblattbezirk() : this(true)
        {
        }

        public AX_Buchungsblattbezirk(bool leer) : base(leer)
        {
        }

        public AX_Buchungsblattbezirk(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Buchungsblattbezirk", xmlR);
            // Registration happens after reading, once the key values are known.
            TrageEin(KatalogEintrag);
        }

        /// <summary> Der Eintrag zum Gesamtschlüssel oder null. </summary>
        public static AX_Buchungsblattbezirk getBuchungsblattbezirkByKey(string schlüssel)
        {
            IAX_Katalogeintrag eintrag;
            // The null check is needed because SortedList.TryGetValue throws ArgumentNullException
            // for a null key. An unknown key returns null.
            if (schlüssel == null || !KatalogEintrag.TryGetValue(schlüssel, out eintrag))
                return null;
            return (AX_Buchungsblattbezirk)eintrag;
        }

        public override string Objektart { get { return "73010"; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "gehoertZu":
                    // The court is a nested key read with short code GHZ.
                    gehoertZu = new AX_Dienststelle_Schluessel(xmlR, "GHZ");
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        protected override void Write_XML_Eigene(StringBuilder xml_out, string tabs)
        {
            // gehoertZu is written only if the input contained it.
            if (gehoertZu != null)
                gehoertZu.Write_XML(xml_out, tabs);
        }
    }
}

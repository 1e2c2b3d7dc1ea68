/*
 * Catalog entry of object type 73003. Each instance built from XML is filed in a static sorted
 * list under its composite key, and getRegierungsbezirkByKey looks it up there later.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Katalogeintrag eines Regierungsbezirks.
    /// </summary>
    public sealed class AX_Regierungsbezirk : AX_Katalogeintrag
    {
        /// <summary> Alle gelesenen Einträge nach Gesamtschlüssel. </summary>
        public static SortedList<string, IAX_Katalogeintrag> KatalogEintrag { get; } = new KatalogEinträge();

        public AX_Regierungsbezirk() : this(true)
        {
        }

        public AX_Regierungsbezirk(bool leer) : base(leer)
        {
        }

        public AX_Regierungsbezirk(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Regierungsbezirk", xmlR);
            // TrageEin runs after ReadXmlNodes, so the key parts are already read when the entry
            // is filed; the two constructors without a reader file nothing.
            TrageEin(KatalogEintrag);
        }

        /// <summary> Der Eintrag zum Gesamtschlüssel oder null. </summary>
        public static AX_Regierungsbezirk getRegierungsbezirkByKey(string schlüssel)
        {
            IAX_Katalogeintrag eintrag;
            // A null key returns null before the lookup, because SortedList.TryGetValue throws
            // ArgumentNullException for a null key.
            if (schlüssel == null || !KatalogEintrag.TryGetValue(schlüssel, out eintrag))
                return null;
            return (AX_Regierungsbezirk)eintrag;
        }

        public override string Objektart { get { return "73003"; } }
    }
}

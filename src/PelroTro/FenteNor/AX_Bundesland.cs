/*
 * Represents a federal-state catalog entry. The XML constructor reads the entry and registers it
 * in a shared static sorted list keyed by the full key, and getBundeslandByKey looks entries up
 * there. The parameterless and bool constructors neither read nor register.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Katalogeintrag eines Bundeslands.
    /// </summary>
    public sealed class AX_Bundesland : AX_Katalogeintrag
    {
        /// <summary> Alle gelesenen Einträge nach Gesamtschlüssel. </summary>
        public static SortedList<string, IAX_Katalogeintrag> KatalogEintrag { get; } = new KatalogEinträge();

        public AX_Bundesland() : this(true)
        {
        }

        public AX_Bundesland(bool leer) : base(leer)
        {
        }

        public AX_Bundesland(XmlReader xmlR) : this(false)
        {
            // Reading comes first, so the entry already carries its read values when TrageEin puts
            // it into KatalogEintrag.
            ReadXmlNodes("AX_Bundesland", xmlR);
            TrageEin(KatalogEintrag);
        }

        /// <summary> Der Eintrag zum Gesamtschlüssel oder null. </summary>
        public static AX_Bundesland getBundeslandByKey(string schlüssel)
        {
            IAX_Katalogeintrag eintrag;
            // A null key returns null before the lookup, because SortedList.TryGetValue throws
            // ArgumentNullException for a null key.
            if (schlüssel == null || !KatalogEintrag.TryGetValue(schlüssel, out eintrag))
                return null;
            // The cast throws InvalidCastException if an entry other than an AX_Bundesland is
            // stored under the key.
            return (AX_Bundesland)eintrag;
        }

        public override string Objektart { get { return "73002"; } }
    }
}

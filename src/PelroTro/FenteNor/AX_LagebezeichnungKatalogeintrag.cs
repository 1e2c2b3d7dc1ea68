/*
 * Catalogue entry for street names, object type 73012. Each instance read from XML registers
 * itself in the static KatalogEintrag list through TrageEin. getLagebezeichnungByKey looks entries
 * up there by their full key.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Katalogeintrag einer Lagebezeichnung (Straßenname zum Straßenschlüssel).
    /// </summary>
    public sealed class AX_LagebezeichnungKatalogeintrag : AX_Katalogeintrag
    {
        /// <summary> Alle gelesenen Einträge nach Gesamtschlüssel. </summary>
        public static SortedList<string, IAX_Katalogeintrag> KatalogEintrag { get; } = new KatalogEinträge();

        public AX_LagebezeichnungKatalogeintrag() : this(true)
        {
        }

        public AX_LagebezeichnungKatalogeintrag(bool leer) : base(leer)
        {
        }

        public AX_LagebezeichnungKatalogeintrag(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_LagebezeichnungKatalogeintrag", xmlR);
            // Registration happens after ReadXmlNodes, so the entry's content is read before it is
            // added. Instances built without a reader are never added.
            TrageEin(KatalogEintrag);
        }

        /// <summary> Der Eintrag zum Gesamtschlüssel oder null. </summary>
        public static AX_LagebezeichnungKatalogeintrag getLagebezeichnungByKey(string schlüssel)
        {
            IAX_Katalogeintrag eintrag;
            // The null check comes first because SortedList.TryGetValue throws on a null key. A
            // null key therefore gives null like an unknown one.
            if (schlüssel == null || !KatalogEintrag.TryGetValue(schlüssel, out eintrag))
                return null;
            return (AX_LagebezeichnungKatalogeintrag)eintrag;
        }

        public override string Objektart { get { return "73012"; } }
    }
}

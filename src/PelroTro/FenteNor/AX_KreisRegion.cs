using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Katalogeintrag eines Kreises oder einer Region.
    /// </summary>
    public sealed class AX_KreisRegion : AX_Katalogeintrag
    {
        /// <summary> Alle gelesenen Einträge nach Gesamtschlüssel. </summary>
        public static SortedList<string, IAX_Katalogeintrag> KatalogEintrag { get; } = new KatalogEinträge();

        public AX_KreisRegion() : this(true)
        {
        }

        public AX_KreisRegion(bool leer) : base(leer)
        {
        }

        public AX_KreisRegion(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_KreisRegion", xmlR);
            TrageEin(KatalogEintrag);
        }

        /// <summary> Der Eintrag zum Gesamtschlüssel oder null. </summary>
        public static AX_KreisRegion getKreisByKey(string schlüssel)
        {
            IAX_Katalogeintrag eintrag;
            if (schlüssel == null || !KatalogEintrag.TryGetValue(schlüssel, out eintrag))
                return null;
            return (AX_KreisRegion)eintrag;
        }

        public override string Objektart { get { return "73004"; } }
    }
}

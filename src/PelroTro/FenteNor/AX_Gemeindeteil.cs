/*
 * Reads a Gemeindeteil catalog entry. Unlike the Gemarkung, Gemeinde and Flur entries, it is not
 * entered into a static catalog, so no key lookup here can find it.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Katalogeintrag eines Gemeindeteil (Objektart 73006). </summary>
    public sealed class AX_Gemeindeteil : AX_Katalogeintrag
    {
        public AX_Gemeindeteil() : this(true)
        {
        }

        public AX_Gemeindeteil(bool leer) : base(leer)
        {
        }

        public AX_Gemeindeteil(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Gemeindeteil", xmlR);
        }

        public override string Objektart { get { return "73006"; } }
    }
}

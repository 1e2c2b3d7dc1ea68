/*
 * Reads a harbour object, which adds only its Objektart to AX_BenanntesZUSO; the base class
 * handles every child element.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Hafen (Objektart 52002). </summary>
    public sealed class AX_Hafen : AX_BenanntesZUSO
    {
        public AX_Hafen() : this(true)
        {
        }

        public AX_Hafen(bool leer) : base(leer)
        {
        }

        public AX_Hafen(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Hafen", xmlR);
        }

        public override string Objektart { get { return "52002"; } }
    }
}

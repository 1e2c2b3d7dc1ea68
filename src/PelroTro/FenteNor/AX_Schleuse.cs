/*
 * Lock of object type 52003. AX_BenanntesZUSO reads and writes all of its content; this class only
 * names the element for ReadXmlNodes and gives the type number.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Schleuse (Objektart 52003). </summary>
    public sealed class AX_Schleuse : AX_BenanntesZUSO
    {
        public AX_Schleuse() : this(true)
        {
        }

        public AX_Schleuse(bool leer) : base(leer)
        {
        }

        public AX_Schleuse(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Schleuse", xmlR);
        }

        public override string Objektart { get { return "52003"; } }
    }
}

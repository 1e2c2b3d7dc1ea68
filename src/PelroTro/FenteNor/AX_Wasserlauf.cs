/*
 * Watercourse of object type 44002. AX_BenanntesZUSO reads and writes all of its content; this
 * class names the element for ReadXmlNodes and gives the type number.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Wasserlauf (Objektart 44002). </summary>
    public sealed class AX_Wasserlauf : AX_BenanntesZUSO
    {
        public AX_Wasserlauf() : this(true)
        {
        }

        public AX_Wasserlauf(bool leer) : base(leer)
        {
        }

        public AX_Wasserlauf(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Wasserlauf", xmlR);
        }

        public override string Objektart { get { return "44002"; } }
    }
}

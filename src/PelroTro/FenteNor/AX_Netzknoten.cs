/*
 * Network node of object type 56001 that adds nothing to AX_BenanntesZUSO except its object type
 * and the name of the element it reads.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Netzknoten (Objektart 56001). </summary>
    public sealed class AX_Netzknoten : AX_BenanntesZUSO
    {
        public AX_Netzknoten() : this(true)
        {
        }

        public AX_Netzknoten(bool leer) : base(leer)
        {
        }

        public AX_Netzknoten(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Netzknoten", xmlR);
        }

        public override string Objektart { get { return "56001"; } }
    }
}

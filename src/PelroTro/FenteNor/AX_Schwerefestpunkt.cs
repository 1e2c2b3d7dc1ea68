/*
 * Gravity control point of object type 19003. AX_Festpunkt reads and writes all of its content;
 * this class gives the element name for ReadXmlNodes and the type number.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Schwerefestpunkt (Objektart 19003). </summary>
    public sealed class AX_Schwerefestpunkt : AX_Festpunkt
    {
        public AX_Schwerefestpunkt() : this(true)
        {
        }

        public AX_Schwerefestpunkt(bool leer) : base(leer)
        {
        }

        public AX_Schwerefestpunkt(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Schwerefestpunkt", xmlR);
        }

        public override string Objektart { get { return "19003"; } }
    }
}

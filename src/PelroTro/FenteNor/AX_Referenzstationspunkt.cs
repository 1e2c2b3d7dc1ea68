/*
 * Reference station point of object type 19004. AX_Festpunkt reads and writes all of its content;
 * this class supplies only the element name for ReadXmlNodes and the type number.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Referenzstationspunkt (Objektart 19004). </summary>
    public sealed class AX_Referenzstationspunkt : AX_Festpunkt
    {
        public AX_Referenzstationspunkt() : this(true)
        {
        }

        public AX_Referenzstationspunkt(bool leer) : base(leer)
        {
        }

        public AX_Referenzstationspunkt(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Referenzstationspunkt", xmlR);
        }

        public override string Objektart { get { return "19004"; } }
    }
}

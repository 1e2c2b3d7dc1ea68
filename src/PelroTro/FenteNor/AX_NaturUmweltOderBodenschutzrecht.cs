/*
 * Represents object type 71006. The parameterless constructor starts empty, while the XmlReader
 * constructor starts non-empty and lets the inherited node reading fill it from the
 * AX_NaturUmweltOderBodenschutzrecht element.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Festlegung nach Natur-, Umwelt- oder Bodenschutzrecht (Objektart 71006). </summary>
    public sealed class AX_NaturUmweltOderBodenschutzrecht : AX_Festlegung
    {
        public AX_NaturUmweltOderBodenschutzrecht() : this(true)
        {
        }

        public AX_NaturUmweltOderBodenschutzrecht(bool leer) : base(leer)
        {
        }

        public AX_NaturUmweltOderBodenschutzrecht(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_NaturUmweltOderBodenschutzrecht", xmlR);
        }

        public override string Objektart { get { return "71006"; } }
    }
}

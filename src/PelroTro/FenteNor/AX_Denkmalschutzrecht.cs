/*
 * Monument-protection designation that adds only its object type and XML element name to
 * AX_Festlegung. The bool constructor chooses between an empty object and one filled from XML.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Festlegung nach Denkmalschutzrecht (Objektart 71009). </summary>
    public sealed class AX_Denkmalschutzrecht : AX_Festlegung
    {
        public AX_Denkmalschutzrecht() : this(true)
        {
        }

        public AX_Denkmalschutzrecht(bool leer) : base(leer)
        {
        }

        /// <summary>
        /// Passing false keeps the base from creating an empty position, because a position, if
        /// there is one, comes from the XML.
        /// </summary>
        public AX_Denkmalschutzrecht(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Denkmalschutzrecht", xmlR);
        }

        public override string Objektart { get { return "71009"; } }
    }
}

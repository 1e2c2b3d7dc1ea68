/*
 * Forestry-law designation that adds only its object type and XML element name to AX_Festlegung.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Festlegung nach Forstrecht (Objektart 71010). </summary>
    public sealed class AX_Forstrecht : AX_Festlegung
    {
        public AX_Forstrecht() : this(true)
        {
        }

        public AX_Forstrecht(bool leer) : base(leer)
        {
        }

        /// <summary>
        /// Passing false creates no empty position, because the position, if there is one, comes
        /// from the XML.
        /// </summary>
        public AX_Forstrecht(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Forstrecht", xmlR);
        }

        public override string Objektart { get { return "71010"; } }
    }
}

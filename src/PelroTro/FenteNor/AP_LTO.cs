/*
 * Text placed along a line that takes all text handling from AP_TPO and adds only its object type
 * code and the element name AP_LTO.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Linienförmiges Textobjekt (Beschriftung entlang einer Linie). </summary>
    public class AP_LTO : AP_TPO
    {
        public AP_LTO() : this(true)
        {
        }

        public AP_LTO(bool leer) : base(leer)
        {
        }

        public AP_LTO(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AP_LTO", xmlR);
        }

        public override string Objektart { get { return "02342"; } }
    }
}

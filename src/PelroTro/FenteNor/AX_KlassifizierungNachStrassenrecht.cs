/*
 * Represents object type 71001. The parameterless constructor starts empty, while the XmlReader
 * constructor starts non-empty and lets the inherited node reading fill it from the
 * AX_KlassifizierungNachStrassenrecht element.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Klassifizierung nach Straßenrecht (Objektart 71001). </summary>
    public sealed class AX_KlassifizierungNachStrassenrecht : AX_Festlegung
    {
        public AX_KlassifizierungNachStrassenrecht() : this(true)
        {
        }

        public AX_KlassifizierungNachStrassenrecht(bool leer) : base(leer)
        {
        }

        public AX_KlassifizierungNachStrassenrecht(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_KlassifizierungNachStrassenrecht", xmlR);
        }

        public override string Objektart { get { return "71001"; } }
    }
}

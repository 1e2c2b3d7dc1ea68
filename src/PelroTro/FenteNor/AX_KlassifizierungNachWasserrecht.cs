/*
 * Represents object type 71003. The parameterless constructor starts empty, while the XmlReader
 * constructor starts non-empty and lets the inherited node reading fill it from the
 * AX_KlassifizierungNachWasserrecht element.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Klassifizierung nach Wasserrecht (Objektart 71003). </summary>
    public sealed class AX_KlassifizierungNachWasserrecht : AX_Festlegung
    {
        public AX_KlassifizierungNachWasserrecht() : this(true)
        {
        }

        public AX_KlassifizierungNachWasserrecht(bool leer) : base(leer)
        {
        }

        public AX_KlassifizierungNachWasserrecht(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_KlassifizierungNachWasserrecht", xmlR);
        }

        public override string Objektart { get { return "71003"; } }
    }
}

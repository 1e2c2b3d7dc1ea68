/*
 * Water-law designation that takes all designation behaviour from AX_Festlegung. It fixes only its
 * type code and the element name ReadXmlNodes expects.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Andere Festlegung nach Wasserrecht (Objektart 71004). </summary>
    public sealed class AX_AndereFestlegungNachWasserrecht : AX_Festlegung
    {
        public AX_AndereFestlegungNachWasserrecht() : this(true)
        {
        }

        public AX_AndereFestlegungNachWasserrecht(bool leer) : base(leer)
        {
        }

        public AX_AndereFestlegungNachWasserrecht(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_AndereFestlegungNachWasserrecht", xmlR);
        }

        public override string Objektart { get { return "71004"; } }
    }
}

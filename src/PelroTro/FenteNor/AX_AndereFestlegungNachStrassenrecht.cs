/*
 * Road-law designation that takes all designation behaviour from AX_Festlegung. It fixes only its
 * type code and the element name ReadXmlNodes expects.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Andere Festlegung nach Straßenrecht (Objektart 71002). </summary>
    public sealed class AX_AndereFestlegungNachStrassenrecht : AX_Festlegung
    {
        public AX_AndereFestlegungNachStrassenrecht() : this(true)
        {
        }

        public AX_AndereFestlegungNachStrassenrecht(bool leer) : base(leer)
        {
        }

        public AX_AndereFestlegungNachStrassenrecht(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_AndereFestlegungNachStrassenrecht", xmlR);
        }

        public override string Objektart { get { return "71002"; } }
    }
}

/*
 * Catalog entry of object type 73009. AX_Katalogeintrag reads all of its content. Unlike
 * AX_Regierungsbezirk, this class files the entry in no lookup list.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Katalogeintrag einer Verwaltungsgemeinschaft (Objektart 73009). </summary>
    public sealed class AX_Verwaltungsgemeinschaft : AX_Katalogeintrag
    {
        public AX_Verwaltungsgemeinschaft() : this(true)
        {
        }

        public AX_Verwaltungsgemeinschaft(bool leer) : base(leer)
        {
        }

        public AX_Verwaltungsgemeinschaft(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Verwaltungsgemeinschaft", xmlR);
        }

        public override string Objektart { get { return "73009"; } }
    }
}

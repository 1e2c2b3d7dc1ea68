using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Schlüssel eines Buchungsblattbezirks (Land und Bezirk). </summary>
    public sealed class AX_Buchungsblattbezirk_Schluessel : _AX_Schluessel
    {
        private static readonly string[] m_Teile = { "land", "bezirk" };

        public AX_Buchungsblattbezirk_Schluessel(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
        {
            ReadXmlNodes("AX_Buchungsblattbezirk_Schluessel", xmlR);
        }

        protected override string[] Teile { get { return m_Teile; } }

        public string land { get { return Teil("land"); } }

        public string bezirk { get { return Teil("bezirk"); } }

        /// <summary> Der Katalogeintrag des Bezirks oder null. </summary>
        public AX_Buchungsblattbezirk BuchungsBlattBezirk
        {
            get { return AX_Buchungsblattbezirk.getBuchungsblattbezirkByKey(GesamtSchlüssel); }
        }

        /// <summary> Der Name des Bezirks aus dem Katalog oder null. </summary>
        public string Name
        {
            get { return BuchungsBlattBezirk == null ? null : BuchungsBlattBezirk.Name; }
        }

        public string BuchungsBlattBezirkName { get { return Name; } }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            Write_XML_MitAttribut(xml_out, tabs);
        }
    }
}

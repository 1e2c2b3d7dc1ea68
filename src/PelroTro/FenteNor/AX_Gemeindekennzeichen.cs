using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Kennzeichen einer Gemeinde (Land, Regierungsbezirk, Kreis, Gemeinde und ggf. Gemeindeteil). </summary>
    public sealed class AX_Gemeindekennzeichen : _AX_Schluessel
    {
        private static readonly string[] m_Teile = { "land", "regierungsbezirk", "kreis", "gemeinde", "gemeindeteil" };

        public AX_Gemeindekennzeichen(string xmlBezeichnung, string kurzbezeichnung) : base(xmlBezeichnung, kurzbezeichnung)
        {
        }

        public AX_Gemeindekennzeichen(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
        {
            ReadXmlNodes("AX_Gemeindekennzeichen", xmlR);
        }

        protected override string[] Teile { get { return m_Teile; } }

        public string Land { get { return Teil("land"); } set { SetzeTeil("land", value); } }

        public string Regierungsbezirk { get { return Teil("regierungsbezirk"); } set { SetzeTeil("regierungsbezirk", value); } }

        public string Kreis { get { return Teil("kreis"); } set { SetzeTeil("kreis", value); } }

        public string Gemeinde { get { return Teil("gemeinde"); } set { SetzeTeil("gemeinde", value); } }

        public string Gemeindeteil { get { return Teil("gemeindeteil"); } }

        /// <summary> Land, Regierungsbezirk, Kreis und Gemeinde (ohne Gemeindeteil), der Schlüssel des Katalogs AX_Gemeinde. </summary>
        public override string GesamtSchlüssel
        {
            get { return Land + Regierungsbezirk + Kreis + Gemeinde; }
        }

        /// <summary> Der Name der Gemeinde aus dem Katalog oder null. </summary>
        public string Name
        {
            get
            {
                AX_Gemeinde gemeinde = AX_Gemeinde.getGemeindeByKey(GesamtSchlüssel);
                return gemeinde == null ? null : gemeinde.Name;
            }
        }

        /// <summary> Immer als gemeindezugehoerigkeit, auch wenn es aus gmdschl gelesen wurde. </summary>
        public string GemeindeName { get { return Name; } }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<gemeindezugehoerigkeit>");
            Write_XML_Teile(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</gemeindezugehoerigkeit>");
        }
    }
}

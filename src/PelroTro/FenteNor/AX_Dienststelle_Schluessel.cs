using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Schlüssel einer Dienststelle (Land und Stelle); Name und Art kommen aus dem Katalog AX_Dienststelle. </summary>
    public sealed class AX_Dienststelle_Schluessel : _AX_Schluessel, IAX_Dienststelle_Schluessel
    {
        private static readonly string[] m_Teile = { "land", "stelle" };

        public AX_Dienststelle_Schluessel(string xmlBezeichnung, string kurzbezeichnung) : base(xmlBezeichnung, kurzbezeichnung)
        {
        }

        public AX_Dienststelle_Schluessel(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
        {
            ReadXmlNodes("AX_Dienststelle_Schluessel", xmlR);
        }

        protected override string[] Teile { get { return m_Teile; } }

        public string land { get { return Teil("land"); } set { SetzeTeil("land", value); } }

        public string stelle { get { return Teil("stelle"); } set { SetzeTeil("stelle", value); } }

        /// <summary> Der Katalogeintrag der Dienststelle oder null. </summary>
        public AX_Dienststelle Dienststelle
        {
            get { return AX_Dienststelle.getDienststelleByKey(GesamtSchlüssel); }
        }

        public string Name
        {
            get { return Dienststelle == null ? null : Dienststelle.Name; }
        }

        /// <summary> Die Art der Dienststelle, z. B. Katasteramt. </summary>
        public override string Beschreibung
        {
            get { return Dienststelle == null ? null : Dienststelle.stellenart.Beschreibung; }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            Write_XML_MitAttribut(xml_out, tabs);
        }
    }
}

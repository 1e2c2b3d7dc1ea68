/*
 * Wraps the two-part key of a Gemarkung, land and gemarkungsnummer; the base class _AX_Schluessel
 * stores the parts and builds the Gesamtschlüssel. Each pair of lower- and upper-case properties
 * reads and writes the same part. Name resolves the key against the static AX_Gemarkung catalog at
 * the moment it is read, so it stays null until the matching Gemarkung has been read.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Schlüssel einer Gemarkung (Land und Gemarkungsnummer). </summary>
    public sealed class AX_Gemarkung_Schluessel : _AX_Schluessel
    {
        /// <summary>
        /// Part names the base class receives through Teile.
        /// </summary>
        private static readonly string[] m_Teile = { "land", "gemarkungsnummer" };

        public AX_Gemarkung_Schluessel(string xmlBezeichnung, string kurzbezeichnung) : base(xmlBezeichnung, kurzbezeichnung)
        {
        }

        public AX_Gemarkung_Schluessel(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
        {
            ReadXmlNodes("AX_Gemarkung_Schluessel", xmlR);
        }

        protected override string[] Teile { get { return m_Teile; } }

        public string land { get { return Teil("land"); } set { SetzeTeil("land", value); } }

        public string Land { get { return land; } set { land = value; } }

        public string gemarkungsnummer { get { return Teil("gemarkungsnummer"); } set { SetzeTeil("gemarkungsnummer", value); } }

        public string Gemarkungsnummer { get { return gemarkungsnummer; } set { gemarkungsnummer = value; } }

        /// <summary> Der Name der Gemarkung aus dem Katalog oder null. </summary>
        public string Name
        {
            get
            {
                AX_Gemarkung gemarkung = AX_Gemarkung.getGemarkungByKey(GesamtSchlüssel);
                return gemarkung == null ? null : gemarkung.Name;
            }
        }

        public string GemarkungName { get { return Name; } }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Written in attribute form, unlike AX_GemarkungsteilFlur_Schluessel, which writes
            // bare parts.
            Write_XML_MitAttribut(xml_out, tabs);
        }
    }
}

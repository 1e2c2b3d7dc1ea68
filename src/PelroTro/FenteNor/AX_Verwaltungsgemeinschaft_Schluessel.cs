/*
 * Four-part key of an administrative community, read from XML through _AX_Schluessel in the order
 * of m_Teile. The parts are exposed as read-only properties through Teil. Name is always null, and
 * Write_XML writes only the parts through Write_XML_Teile.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Schlüssel einer Verwaltungsgemeinschaft; das umgebende Attribut schreibt der Besitzer. </summary>
    public sealed class AX_Verwaltungsgemeinschaft_Schluessel : _AX_Schluessel, IAX_TeilVonVerwaltungsgemeinschaft
    {
        /// <summary>
        /// The order of these names is the order of the key parts that the base class works with.
        /// </summary>
        private static readonly string[] m_Teile = { "land", "regierungsbezirk", "kreis", "verwaltungsgemeinschaft" };

        public AX_Verwaltungsgemeinschaft_Schluessel(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
        {
            ReadXmlNodes("AX_Verwaltungsgemeinschaft_Schluessel", xmlR);
        }

        protected override string[] Teile { get { return m_Teile; } }

        public string Land { get { return Teil("land"); } }

        public string Regierungsbezirk { get { return Teil("regierungsbezirk"); } }

        public string Kreis { get { return Teil("kreis"); } }

        public string Verwaltungsgemeinschaft { get { return Teil("verwaltungsgemeinschaft"); } }

        /// <summary> Ein Katalog der Verwaltungsgemeinschaften wird nicht gelesen. </summary>
        public string Name { get { return null; } }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Only the part elements are written here, with no surrounding attribute element.
            Write_XML_Teile(xml_out, tabs);
        }
    }
}

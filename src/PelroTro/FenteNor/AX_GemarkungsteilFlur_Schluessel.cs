/*
 * Reads the three-part key of a Flur (land, gemarkungsnummer and gemarkungsteilFlur) from a reader
 * positioned on its own element. It writes the parts back bare, not in the Write_XML_MitAttribut
 * form that AX_Gemarkung_Schluessel uses.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Schlüssel einer Flur; der Leser steht auf dem Element AX_GemarkungsteilFlur_Schluessel selbst. </summary>
    public sealed class AX_GemarkungsteilFlur_Schluessel : _AX_Schluessel
    {
        private static readonly string[] m_Teile = { "land", "gemarkungsnummer", "gemarkungsteilFlur" };

        public AX_GemarkungsteilFlur_Schluessel(XmlReader xmlR)
        {
            xmlBezeichnung = "AX_GemarkungsteilFlur_Schluessel";
            ReadXmlNodes("AX_GemarkungsteilFlur_Schluessel", xmlR);
        }

        protected override string[] Teile { get { return m_Teile; } }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            Write_XML_Teile(xml_out, tabs);
        }
    }
}

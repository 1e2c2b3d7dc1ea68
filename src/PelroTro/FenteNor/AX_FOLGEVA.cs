/*
 * Composite key for follow-up processing, made of four named parts. Reading goes through
 * ReadXmlNodes, and writing goes through the base's Write_XML_MitAttribut.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Angaben zur Folgeverarbeitung eines Benutzungsergebnisses (Maßstab, Format, Medium, Datenformat). </summary>
    public sealed class AX_FOLGEVA : _AX_Schluessel
    {
        /// <summary>
        /// These names and their order are what Teile hands to the base class.
        /// </summary>
        private static readonly string[] m_Teile = { "ausgabemasstab", "formatangabe", "ausgabemedium", "datenformat" };

        public AX_FOLGEVA(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
        {
            ReadXmlNodes("AX_FOLGEVA", xmlR);
        }

        protected override string[] Teile { get { return m_Teile; } }

        /// <summary>
        /// Output is left entirely to Write_XML_MitAttribut of the base.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            Write_XML_MitAttribut(xml_out, tabs);
        }
    }
}

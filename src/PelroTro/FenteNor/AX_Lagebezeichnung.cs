/*
 * Reads a location designation in one of two forms. It is either plain text directly inside the
 * element, or a nested AX_Lagebezeichnung holding unverschluesselt text and/or a keyed
 * verschluesselt part. LageBezeichnung, and therefore Text, returns the plain text first, then
 * unverschluesselt, then the keyed designation. Write_XML reproduces whichever form was read.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Lagebezeichnung: unverschlüsselt als Text oder verschlüsselt (Straßenschlüssel). Namen von
    /// Gewässern oder Wegen stehen auch als bloßer Text im Element.
    /// </summary>
    public sealed class AX_Lagebezeichnung : FM_NAS_AttributBase
    {
        public string unverschluesselt { get; set; }

        public AX_VerschluesselteLagebezeichnung verschluesselt { get; set; }

        /// <summary> Das Element enthielt nur Text (z. B. &lt;name&gt;Musterweg&lt;/name&gt;). </summary>
        private readonly bool m_NurText;

        public AX_Lagebezeichnung(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
        {
            // _Text is filled by the base constructor, so a non-blank value there marks the
            // plain-text form. Whitespace-only content counts as the nested form.
            m_NurText = !string.IsNullOrWhiteSpace(_Text);
            if (m_NurText)
                ReadToEndElement(xmlR);
            else
                ReadXmlNodes("AX_Lagebezeichnung", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "unverschluesselt":
                    unverschluesselt = xmlR.ReadElementContentAsString();
                    break;
                case "verschluesselt":
                    // The keyed part reads its own subtree under short code VLB.
                    verschluesselt = new AX_VerschluesselteLagebezeichnung(xmlR, "VLB");
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary> Der Text der Lage: unverschlüsselt, sonst die Bezeichnung zum Straßenschlüssel. </summary>
        public string LageBezeichnung
        {
            get
            {
                // An element such as <name>Musterweg</name> therefore yields "Musterweg" here,
                // even though unverschluesselt and verschluesselt were never read.
                if (m_NurText)
                    return _Text;
                if (unverschluesselt != null)
                    return unverschluesselt;
                // Returns null when neither form carried a value.
                return verschluesselt == null ? null : verschluesselt.Bezeichnung;
            }
        }

        /// <summary> Der Straßenschlüssel (Land bis Lage) oder null. </summary>
        public string Schlüssel
        {
            // Only the keyed form has a key; plain-text and unverschluesselt entries give null.
            get { return verschluesselt == null ? null : verschluesselt.GesamtSchlüssel; }
        }

        public override string Text
        {
            get { return LageBezeichnung; }
            // The getter ignores what the setter stores unless the plain-text form is active,
            // because the getter always goes through LageBezeichnung.
            set { base.Text = value; }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The plain-text and empty cases use the inherited writer, so the nested wrapper is
            // only written for the structured form.
            if (m_NurText || IsEmpty)
            {
                base.Write_XML(xml_out, tabs);
                return;
            }
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<AX_Lagebezeichnung>");
            if (unverschluesselt != null)
                xml_out.AppendLine(tabs + "\t\t<unverschluesselt>" + System.Security.SecurityElement.Escape(unverschluesselt) + "</unverschluesselt>");
            if (verschluesselt != null)
                verschluesselt.Write_XML(xml_out, tabs + "\t\t");
            xml_out.AppendLine(tabs + "\t</AX_Lagebezeichnung>");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }
    }
}

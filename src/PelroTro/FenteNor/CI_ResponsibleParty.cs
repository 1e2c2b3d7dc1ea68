/*
 * Reads and writes the processor of a process step as ISO 19139 XML. The reading constructor lets
 * the base ReadXmlNodes pass each child element to AnalyseXML. AnalyseXML reads organisationName
 * through LeseText and role through LeseRolle, and hands every other element to the base.
 * Write_XML writes the name and role blocks only when their values are not null. It writes nothing
 * at all when AA_Objekt.SollAusgabe() is false.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Bearbeiter eines Prozessschritts (gmd:processor/gmd:CI_ResponsibleParty): Name der
    /// Organisation und Rolle. Ein neu angelegter Bearbeiter hat die Rolle processor.
    /// </summary>
    public sealed class CI_ResponsibleParty : FM_NAS_AttributBase
    {
        /// <summary>
        /// The default codeListValue is this URI with "_processor" appended.
        /// </summary>
        private const string RollenListe = "http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode";

        public string organisationName { get; set; }

        /// <summary>
        /// Shares its value with organisationName; the property only forwards it.
        /// </summary>
        public string OrganisationName
        {
            get { return organisationName; }
            set { organisationName = value; }
        }

        public string RoleCodeList { get; set; }
        public string RoleCodeListValue { get; set; }
        public string Role { get; set; }

        /// <summary>
        /// These defaults are set only here; the reading constructor leaves the role values null
        /// unless a role element fills them.
        /// </summary>
        public CI_ResponsibleParty(string xmlBezeichnung, string kurzbezeichnung) : base("", xmlBezeichnung, kurzbezeichnung)
        {
            RoleCodeList = RollenListe;
            RoleCodeListValue = RollenListe + "_processor";
            Role = "processor";
        }

        public CI_ResponsibleParty(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
        {
            ReadXmlNodes("CI_ResponsibleParty", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "organisationName":
                    organisationName = LeseText(xmlR);
                    break;
                case "role":
                    LeseRolle(xmlR);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary> Der Text im Element (z. B. in gco:CharacterString); der Leser steht danach hinter dem Element. </summary>
        private static string LeseText(XmlReader xmlR)
        {
            // The start depth identifies the element's own closing tag. The loop walks through
            // nested wrappers such as gco:CharacterString, and the last text or CDATA node found
            // is returned.
            int tiefe = xmlR.Depth;
            bool leer = xmlR.IsEmptyElement;
            string text = null;
            xmlR.Read();
            // An empty element has no end tag and the Read above already moved past it, so there
            // is no text.
            if (leer)
                return null;
            while (!xmlR.EOF && !(xmlR.NodeType == XmlNodeType.EndElement && xmlR.Depth == tiefe))
            {
                if (xmlR.NodeType == XmlNodeType.Text || xmlR.NodeType == XmlNodeType.CDATA)
                    text = xmlR.Value;
                xmlR.Read();
            }
            // Steps over the closing tag so that the caller continues at the next sibling.
            xmlR.Read();
            return text;
        }

        private void LeseRolle(XmlReader xmlR)
        {
            // Scans the role content up to its own end tag, using the same depth rule as LeseText.
            int tiefe = xmlR.Depth;
            bool leer = xmlR.IsEmptyElement;
            xmlR.Read();
            if (leer)
                return;
            while (!xmlR.EOF && !(xmlR.NodeType == XmlNodeType.EndElement && xmlR.Depth == tiefe))
            {
                if (xmlR.NodeType == XmlNodeType.Element && xmlR.LocalName == "CI_RoleCode")
                {
                    // The attributes must be taken before LeseText moves the reader off
                    // CI_RoleCode. That branch needs no extra Read, because LeseText already
                    // advances the reader.
                    RoleCodeList = xmlR.GetAttribute("codeList");
                    RoleCodeListValue = xmlR.GetAttribute("codeListValue");
                    Role = LeseText(xmlR);
                }
                else
                    xmlR.Read();
            }
            xmlR.Read();
        }

        /// <summary> In der NAS-Erhebung NRW entfällt der Bearbeiter. </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // When SollAusgabe is false, the whole gmd element is left out.
            if (!AA_Objekt.SollAusgabe())
                return;
            xml_out.AppendLine(tabs + "<gmd:" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<gmd:CI_ResponsibleParty>");
            if (organisationName != null)
            {
                xml_out.AppendLine(tabs + "\t\t<gmd:organisationName>");
                // SecurityElement.Escape turns <, >, &, quotes and apostrophes into entities.
                xml_out.AppendLine(tabs + "\t\t\t<gco:CharacterString>" + System.Security.SecurityElement.Escape(organisationName) + "</gco:CharacterString>");
                xml_out.AppendLine(tabs + "\t\t</gmd:organisationName>");
            }
            if (Role != null)
            {
                xml_out.AppendLine(tabs + "\t\t<gmd:role>");
                xml_out.AppendLine(tabs + "\t\t\t<gmd:CI_RoleCode codeList=\"" + RoleCodeList + "\" codeListValue=\"" + RoleCodeListValue + "\">" + Role + "</gmd:CI_RoleCode>");
                xml_out.AppendLine(tabs + "\t\t</gmd:role>");
            }
            xml_out.AppendLine(tabs + "\t</gmd:CI_ResponsibleParty>");
            xml_out.AppendLine(tabs + "</gmd:" + xmlBezeichnung + ">");
        }
    }
}

/*
 * Data source that holds one AX_Datenerhebung key. It is either built directly from a key or read
 * from XML. When read, the element inside gmd:description supplies both the key and the element
 * name used when writing. Write_XML rebuilds the nesting of the element named by xmlBezeichnung,
 * gmd:LI_Source and gmd:description. The 3D variant reuses both constructors unchanged.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Quelle einer Herkunftsangabe: die Art der Datenerhebung (gmd:source/gmd:LI_Source/gmd:description). </summary>
    public class AX_LI_Source_MitDatenerhebung : FM_NAS_AttributBase
    {
        public AX_Datenerhebung description { get; set; }

        /// <summary> Eine neue Quelle mit der Datenerhebung schlüssel. </summary>
        public AX_LI_Source_MitDatenerhebung(string schlüssel, string xmlBezeichnung, string kurzbezeichnung)
            : base("", xmlBezeichnung, kurzbezeichnung)
        {
            // The key can only be assigned after the object exists, so creation comes first.
            description = new AX_Datenerhebung();
            description.Schlüssel = schlüssel;
        }

        public AX_LI_Source_MitDatenerhebung(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            // AnalyseXML writes into description, so it must exist before ReadXmlNodes runs.
            // Otherwise the description case would fail on a null reference.
            description = new AX_Datenerhebung();
            ReadXmlNodes("LI_Source", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "description":
                    // Wie AX_LI_Source_Punktort: auf das innere Element, dessen Name bleibt erhalten.
                    PelnoLix.SkipToElement(xmlR, "AX_Datenerhebung");
                    // The element name is captured before ReadElementContentAsString moves the
                    // reader past the element.
                    string name = xmlR.LocalName;
                    description.Schlüssel = xmlR.ReadElementContentAsString();
                    description.xmlBezeichnung = name;
                    // This skips the closing description and LI_Source wrappers so that reading
                    // continues after them.
                    PelnoLix.SkipDecorator(xmlR, "description", "LI_Source");
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public string DES
        {
            // Returns null when description has been set to null; otherwise returns its key.
            get { return description == null ? null : description.Schlüssel; }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Each nesting level is written with one more tab than its parent.
            xml_out.AppendLine(tabs + "<gmd:" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<gmd:LI_Source>");
            // Both constructors create description, so it is null here only if it was replaced
            // later.
            if (description != null)
            {
                xml_out.AppendLine(tabs + "\t\t<gmd:description>");
                description.Write_XML(xml_out, tabs + "\t\t\t");
                xml_out.AppendLine(tabs + "\t\t</gmd:description>");
            }
            xml_out.AppendLine(tabs + "\t</gmd:LI_Source>");
            xml_out.AppendLine(tabs + "</gmd:" + xmlBezeichnung + ">");
        }
    }

    /// <summary> Quelle einer 3D-Herkunftsangabe, aufgebaut wie AX_LI_Source_MitDatenerhebung. </summary>
    public sealed class AX_LI_Source3D_MitDatenerhebung : AX_LI_Source_MitDatenerhebung
    {
        public AX_LI_Source3D_MitDatenerhebung(string schlüssel, string xmlBezeichnung, string kurzbezeichnung)
            : base(schlüssel, xmlBezeichnung, kurzbezeichnung)
        {
        }

        public AX_LI_Source3D_MitDatenerhebung(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
        }
    }
}

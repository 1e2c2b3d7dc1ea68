/*
 * Holds quality data whose only own child is the herkunft lineage, read element by element through
 * AnalyseXML. The data-collection type QAG comes from that lineage. Write_XML wraps the lineage
 * first in an AX_DQMitDatenerhebung element and then in the attribute's own element name.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Qualitätsangaben mit Datenerhebung: die Herkunft (gmd:LI_Lineage) mit der Art der Erhebung (QAG). </summary>
    public sealed class AX_DQMitDatenerhebung : FM_NAS_AttributBase
    {
        public AX_LI_Lineage_MitDatenerhebung herkunft { get; set; }

        public AX_DQMitDatenerhebung(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            ReadXmlNodes("AX_DQMitDatenerhebung", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "herkunft":
                    // A second herkunft element replaces the first. The lineage is read with the
                    // short designation DPL.
                    herkunft = new AX_LI_Lineage_MitDatenerhebung(xmlR, "DPL");
                    break;
                default:
                    // Any element other than herkunft is left to the base class.
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary> Die Art der Datenerhebung oder null ohne Herkunft. </summary>
        public string QAG
        {
            get { return herkunft == null ? null : herkunft.QAG; }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<AX_DQMitDatenerhebung>");
            // Without herkunft only the empty wrapper elements are written. Each nesting level
            // adds one tab.
            if (herkunft != null)
                herkunft.Write_XML(xml_out, tabs + "\t\t");
            xml_out.AppendLine(tabs + "\t</AX_DQMitDatenerhebung>");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }
    }
}

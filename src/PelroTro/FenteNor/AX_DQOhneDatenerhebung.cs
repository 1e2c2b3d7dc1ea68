/*
 * Holds quality data without a data-collection type and exposes the processor name of the first
 * process step in its herkunft lineage. The data can be read from XML, or created from text and
 * then filled by setting organisationName, which builds the lineage and the first step on demand.
 * Write_XML emits the same nested structure in both cases.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Qualitätsangaben ohne Datenerhebung: die Herkunft mit dem Bearbeiter (organisationName). </summary>
    public sealed class AX_DQOhneDatenerhebung : FM_NAS_AttributBase
    {
        public AX_LI_Lineage_MitDatenerhebung herkunft { get; set; }

        /// <summary>
        /// This constructor reads no XML, so herkunft stays null until organisationName is set.
        /// </summary>
        public AX_DQOhneDatenerhebung(string text, string xmlBezeichnung, string kurzbezeichnung)
            : base(text, xmlBezeichnung, kurzbezeichnung)
        {
        }

        public AX_DQOhneDatenerhebung(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            ReadXmlNodes("AX_DQOhneDatenerhebung", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "herkunft":
                    // A second herkunft element replaces the first. The lineage is read with the
                    // short designation DPL, the same as for quality data with data collection.
                    herkunft = new AX_LI_Lineage_MitDatenerhebung(xmlR, "DPL");
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary> Der Bearbeiter des ersten Prozessschritts; beim Setzen werden Herkunft und Schritt angelegt. </summary>
        public string organisationName
        {
            get
            {
                // Each level may be missing, so the getter returns null instead of dereferencing a
                // null lineage or reading an empty step list.
                if (herkunft == null || herkunft.processStep == null || herkunft.processStep.Count == 0)
                    return null;
                return herkunft.processStep[0].organisationName;
            }
            set
            {
                if (herkunft == null)
                {
                    // A lineage built here did not come from XML, so its element name is set by
                    // hand so that Write_XML can emit it as herkunft.
                    herkunft = new AX_LI_Lineage_MitDatenerhebung();
                    herkunft.xmlBezeichnung = "herkunft";
                }
                // Only the first step is ever created or changed. Any further steps stay
                // untouched.
                if (herkunft.processStep.Count == 0)
                {
                    AX_LI_ProcessStep_MitDatenerhebung schritt = new AX_LI_ProcessStep_MitDatenerhebung();
                    schritt.xmlBezeichnung = "processStep";
                    herkunft.processStep.Add(schritt);
                }
                // Setting null stores null in the step but keeps the lineage and step that were
                // just created.
                herkunft.processStep[0].organisationName = value;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<AX_DQOhneDatenerhebung>");
            if (herkunft != null)
                herkunft.Write_XML(xml_out, tabs + "\t\t");
            xml_out.AppendLine(tabs + "\t</AX_DQOhneDatenerhebung>");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }
    }
}

/*
 * Reads and writes a relative positional accuracy value as ISO 19139 XML. AnalyseXML steps into
 * the result, DQ_QuantitativeResult and value wrappers instead of skipping them, so their children
 * reach it on later calls. It takes the unit from the xlink:href of valueUnit, and the value and
 * its xsi:type from gco:Record. Write_XML rebuilds the full nesting and leaves out the unit or
 * value element when its string is null.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Genauigkeitswert eines Punktorts (gmd:DQ_RelativeInternalPositionalAccuracy): Einheit
    /// (valueUnit) und Wert (gco:Record).
    /// </summary>
    public sealed class DQ_RelativeInternalPositionalAccuracy : FM_NAS_AttributBase
    {
        public string valueUnit { get; set; }
        public string value { get; set; }

        /// <summary> xsi:type des Werts, wie gelesen (z. B. xs:double). </summary>
        public string valueType { get; set; }

        public DQ_RelativeInternalPositionalAccuracy(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
        {
            ReadXmlNodes("DQ_RelativeInternalPositionalAccuracy", xmlR);
        }

        /// <summary>
        /// Die Ergebnisse liegen in gmd:result/gmd:DQ_QuantitativeResult; nach dem Wert endet das
        /// Lesen am ersten Endtag, den Rest überspringt FM_NAS_AttributBase.ReadXmlNodes.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "result":
                case "DQ_QuantitativeResult":
                case "value":
                    // An empty wrapper has no content and is skipped whole; a non-empty one is
                    // entered with Read so that its children are analysed next.
                    if (xmlR.IsEmptyElement)
                        xmlR.Skip();
                    else
                        xmlR.Read();
                    break;
                case "valueUnit":
                    // GetAttribute with a prefixed name matches the qualified name as written, so
                    // the source has to use the xlink prefix.
                    valueUnit = xmlR.GetAttribute("xlink:href");
                    xmlR.Skip();
                    break;
                case "Record":
                    // The type must be read first, because ReadElementContentAsString moves the
                    // reader past the Record element.
                    valueType = xmlR.GetAttribute("xsi:type");
                    value = xmlR.ReadElementContentAsString();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Unlike CI_ResponsibleParty, this adds no gmd: prefix to the outer tag; the tag is
            // written exactly as xmlBezeichnung holds it.
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<gmd:DQ_RelativeInternalPositionalAccuracy>");
            xml_out.AppendLine(tabs + "\t\t<gmd:result>");
            xml_out.AppendLine(tabs + "\t\t\t<gmd:DQ_QuantitativeResult>");
            if (valueUnit != null)
                xml_out.AppendLine(tabs + "\t\t\t\t<gmd:valueUnit xlink:href=\"" + valueUnit + "\" />");
            if (value != null)
            {
                xml_out.AppendLine(tabs + "\t\t\t\t<gmd:value>");
                xml_out.AppendLine(tabs + "\t\t\t\t\t<gco:Record" + (valueType == null ? "" : " xsi:type=\"" + valueType + "\"") + ">" + value + "</gco:Record>");
                xml_out.AppendLine(tabs + "\t\t\t\t</gmd:value>");
            }
            xml_out.AppendLine(tabs + "\t\t\t</gmd:DQ_QuantitativeResult>");
            xml_out.AppendLine(tabs + "\t\t</gmd:result>");
            xml_out.AppendLine(tabs + "\t</gmd:DQ_RelativeInternalPositionalAccuracy>");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }
    }
}

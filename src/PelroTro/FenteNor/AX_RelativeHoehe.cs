/*
 * Relative height attribute that is read in two shapes. The base constructor fills _Text from the
 * element's own text. If that text is not blank, the value sits directly in the element with its
 * uom and the reader moves to the end element. Otherwise the nested AX_RelativeHoehe element is
 * parsed, and each of its children is stored as a name, unit and value triple. Write_XML chooses
 * the shape to write by whether any triples were collected, so it writes back the shape that was
 * read.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Relative Höhe (ab GeoInfoDok 7 als AX_RelativeHoehe mit Höhe und Einheit); ein Wert direkt im
    /// Element (uom am Element) wird ebenso gelesen. Text ist die Höhe.
    /// </summary>
    public sealed class AX_RelativeHoehe : FM_NAS_AttributBase
    {
        /// <summary> Die Angaben in AX_RelativeHoehe: Elementname, Einheit, Wert. </summary>
        private readonly List<string[]> m_Angaben = new List<string[]>();

        public string uom { get; set; }

        public AX_RelativeHoehe(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
        {
            if (!string.IsNullOrWhiteSpace(_Text))
                ReadToEndElement(xmlR);
            else
                ReadXmlNodes("AX_RelativeHoehe", xmlR);
        }

        public override void ReadAttributes(XmlReader xmlR)
        {
            // uom is kept only from the outer element; the units of the nested children are stored
            // in their triples.
            if (xmlR.LocalName != "AX_RelativeHoehe")
                uom = xmlR.GetAttribute("uom");
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            string name = xmlR.LocalName;
            string einheit = xmlR.GetAttribute("uom");
            // The name and uom are read first, because ReadElementContentAsString moves the reader
            // past the element.
            string wert = xmlR.ReadElementContentAsString();
            m_Angaben.Add(new[] { name, einheit, wert });
            // The first child's value becomes _Text, so later children do not replace it; with
            // children holding 3 and then 7, _Text is 3.
            if (_Text == null || string.IsNullOrWhiteSpace(_Text))
                _Text = wert;
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Without triples the flat shape is written, with the uom attribute only when one was
            // read.
            if (m_Angaben.Count == 0)
            {
                xml_out.AppendLine(tabs + "<" + xmlBezeichnung + (uom == null ? "" : " uom=\"" + uom + "\"") + ">" + _Text + "</" + xmlBezeichnung + ">");
                return;
            }
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<AX_RelativeHoehe>");
            foreach (string[] angabe in m_Angaben)
                xml_out.AppendLine(tabs + "\t\t<" + angabe[0] + (angabe[1] == null ? "" : " uom=\"" + angabe[1] + "\"") + ">" + angabe[2] + "</" + angabe[0] + ">");
            xml_out.AppendLine(tabs + "\t</AX_RelativeHoehe>");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }
    }
}

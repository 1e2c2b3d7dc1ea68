/*
 * Point symbol that adds a scale factor to the shared presentation fields. The scale defaults to
 * 1.0 and is parsed with the invariant culture. It is written back only from the text as read, so
 * a skalierung set only in code is not emitted.
 */
using System.Globalization;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Punktförmiges Präsentationsobjekt (Symbol mit Drehwinkel und Skalierung). </summary>
    public class AP_PPO : AP_GPO, IAP_PPO
    {
        /// <summary>
        /// Keeps the scale text exactly as read so output reproduces it; "1.50" is written as
        /// "1.50", not "1.5".
        /// </summary>
        private string m_SkalierungText;

        public double skalierung { get; set; }

        public AP_PPO() : this(true)
        {
        }

        public AP_PPO(bool leer) : base(leer)
        {
            skalierung = 1.0;
        }

        public AP_PPO(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AP_PPO", xmlR);
        }

        public override string Objektart { get { return "02310"; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "skalierung":
                    m_SkalierungText = xmlR.ReadElementContentAsString();
                    skalierung = double.Parse(m_SkalierungText.Trim(), CultureInfo.InvariantCulture);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        protected override void Write_XML_Eigene(StringBuilder xml_out, string tabs)
        {
            if (m_SkalierungText != null)
                xml_out.AppendLine(tabs + "<skalierung>" + m_SkalierungText + "</skalierung>");
        }
    }
}

using System;
using System.Globalization;
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Basis der Präsentationsobjekte (AP_GPO): Signaturnummer, Darstellungspriorität, Art,
    /// Drehwinkel und das dargestellte Objekt (dientZurDarstellungVon).
    /// </summary>
    public abstract class AP_GPO : AX_FM_BasisGeometrieobjekt, IAP_GPO
    {
        /// <summary> Der Drehwinkel wie gelesen, er wird so zurückgeschrieben. </summary>
        private string m_DrehwinkelText;
        private string m_DrehwinkelEinheit;
        private bool m_HatDarstellungsprioritaet;
        private int m_Darstellungsprioritaet;

        public IFM_NAS_Relation dientZurDarstellungVon { get; private set; }

        /// <summary> Drehwinkel im Bogenmaß (gelesene Gradangaben werden umgerechnet). </summary>
        public Iadv_drehwinkel drehwinkel { get; set; }

        public string signaturnummer { get; set; }

        public int darstellungsprioritaet
        {
            get { return m_Darstellungsprioritaet; }
            set { m_Darstellungsprioritaet = value; m_HatDarstellungsprioritaet = true; }
        }

        public string art { get; set; }

        /// <summary> Wert von art, solange keine Art angegeben ist. </summary>
        public string LeereArt { get { return null; } }

        /// <summary> Das dargestellte Objekt (nach dem Auflösen der Referenzen). </summary>
        public IAA_Objekt AA_O
        {
            get { return dientZurDarstellungVon.Objekt; }
        }

        protected AP_GPO() : this(true)
        {
        }

        protected AP_GPO(bool leer) : base(leer)
        {
            dientZurDarstellungVon = GetFM_NAS_Relation("dientZurDarstellungVon");
            drehwinkel = new adv_drehwinkel();
            art = LeereArt;
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "signaturnummer":
                    signaturnummer = xmlR.ReadElementContentAsString();
                    break;
                case "darstellungsprioritaet":
                    darstellungsprioritaet = int.Parse(xmlR.ReadElementContentAsString().Trim(), CultureInfo.InvariantCulture);
                    break;
                case "art":
                    art = xmlR.ReadElementContentAsString();
                    break;
                case "drehwinkel":
                    LeseDrehwinkel(xmlR);
                    break;
                case "dientZurDarstellungVon":
                    dientZurDarstellungVon.Read_NAS_Relations(xmlR);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary> &lt;drehwinkel uom="grad"&gt;12.5&lt;/drehwinkel&gt;: Grad werden ins Bogenmaß umgerechnet. </summary>
        private void LeseDrehwinkel(XmlReader xmlR)
        {
            m_DrehwinkelEinheit = xmlR.GetAttribute("uom");
            m_DrehwinkelText = xmlR.ReadElementContentAsString();
            double winkel = double.Parse(m_DrehwinkelText.Trim(), CultureInfo.InvariantCulture);
            if (m_DrehwinkelEinheit != null && m_DrehwinkelEinheit.EndsWith("grad"))
                winkel = winkel * Math.PI / 180.0;
            drehwinkel = new adv_drehwinkel();
            drehwinkel.Winkel = winkel;
        }

        /// <summary> Die Elemente des AP_GPO: Signaturnummer, Priorität, Art, Drehwinkel, dargestelltes Objekt. </summary>
        protected void Write_XML_GPO(StringBuilder xml_out, string tabs)
        {
            if (signaturnummer != null)
                xml_out.AppendLine(tabs + "<signaturnummer>" + signaturnummer + "</signaturnummer>");
            if (m_HatDarstellungsprioritaet)
                xml_out.AppendLine(tabs + "<darstellungsprioritaet>" + darstellungsprioritaet.ToString(CultureInfo.InvariantCulture) + "</darstellungsprioritaet>");
            if (art != null)
                xml_out.AppendLine(tabs + "<art>" + art + "</art>");
            if (m_DrehwinkelText != null)
                xml_out.AppendLine(tabs + "<drehwinkel uom=\"" + m_DrehwinkelEinheit + "\">" + m_DrehwinkelText + "</drehwinkel>");
            else if (drehwinkel != null && drehwinkel.Winkel != 0.0)
                xml_out.AppendLine(tabs + "<drehwinkel uom=\"grad\">" + (drehwinkel.Winkel * 180.0 / Math.PI).ToString("0.###", CultureInfo.InvariantCulture) + "</drehwinkel>");
            dientZurDarstellungVon.Write_XML(xml_out, tabs);
        }

        /// <summary> Schreibt das Element mit Namen Objekt_Klassenname. </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + Objekt_Klassenname + " gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            Write_XML_Eigene(xml_out, tabs + "\t");
            Write_XML_GPO(xml_out, tabs + "\t");
            Write_XML_Relationen(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</" + Objekt_Klassenname + ">");
        }

        /// <summary> Die Elemente der abgeleiteten Art zwischen Position und Signaturnummer. </summary>
        protected virtual void Write_XML_Eigene(StringBuilder xml_out, string tabs)
        {
        }

        /// <summary> Die weiteren Relationen der abgeleiteten Art nach dientZurDarstellungVon. </summary>
        protected virtual void Write_XML_Relationen(StringBuilder xml_out, string tabs)
        {
        }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }
    }
}

using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Textförmiges Präsentationsobjekt (AP_TPO): Schriftinhalt und Ausrichtung. Fehlen Text oder
    /// Signatur, liefert sie das dargestellte Objekt für die Art des Textes.
    /// </summary>
    public abstract class AP_TPO : AP_GPO, IAP_TPO
    {
        private string m_FontSperrung;
        private string m_Skalierung;

        public string schriftinhalt { get; set; }

        public string horizontaleAusrichtung { get; set; }

        public string vertikaleAusrichtung { get; set; }

        /// <summary> Die zugehörigen Linien (z. B. Pfeile) des Textes. </summary>
        public IFM_NAS_Relation hat { get; private set; }

        protected AP_TPO() : this(true)
        {
        }

        protected AP_TPO(bool leer) : base(leer)
        {
            hat = GetFM_NAS_Relation("hat");
        }

        /// <summary> Die Art des Textes; ohne Angabe die Vorgabeart des dargestellten Objekts. </summary>
        private string WirksameArt
        {
            get
            {
                if (art != LeereArt) return art;
                return AA_O == null ? null : AA_O.DefaultPtoArt;
            }
        }

        /// <summary> Die Textsignatur des dargestellten Objekts für die Art des Textes. </summary>
        private PTO_Signatur SignaturDesObjekts
        {
            get { return AA_O == null ? new PTO_Signatur() : AA_O.GetPtoSignatur(WirksameArt); }
        }

        /// <summary> Die eigene Signaturnummer, sonst die des dargestellten Objekts. </summary>
        public string BeschriftungsSignatur
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(signaturnummer))
                    return signaturnummer;
                PTO_Signatur signatur = SignaturDesObjekts;
                return signatur.IstSignatur ? signatur.Signatur : null;
            }
        }

        /// <summary> Der eigene Schriftinhalt, sonst der Text, den das dargestellte Objekt für die Art liefert. </summary>
        public string BeschriftungsText
        {
            get
            {
                if (schriftinhalt != null)
                    return schriftinhalt;
                PTO_Signatur signatur = SignaturDesObjekts;
                return signatur.IstSchrift ? signatur.Schriftinhalt : null;
            }
        }

        /// <summary> Beschriften lässt sich, wenn Text und Signatur bekannt sind. </summary>
        public bool KannBeschriften
        {
            get { return !string.IsNullOrEmpty(BeschriftungsText) && !string.IsNullOrEmpty(BeschriftungsSignatur); }
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "schriftinhalt":
                    schriftinhalt = xmlR.ReadElementContentAsString();
                    break;
                case "fontSperrung":
                    m_FontSperrung = xmlR.ReadElementContentAsString();
                    break;
                case "skalierung":
                    m_Skalierung = xmlR.ReadElementContentAsString();
                    break;
                case "horizontaleAusrichtung":
                    horizontaleAusrichtung = xmlR.ReadElementContentAsString();
                    break;
                case "vertikaleAusrichtung":
                    vertikaleAusrichtung = xmlR.ReadElementContentAsString();
                    break;
                case "hat":
                    hat.Read_NAS_Relations(xmlR);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        protected override void Write_XML_Eigene(StringBuilder xml_out, string tabs)
        {
            if (schriftinhalt != null)
                xml_out.AppendLine(tabs + "<schriftinhalt>" + System.Security.SecurityElement.Escape(schriftinhalt) + "</schriftinhalt>");
            if (m_FontSperrung != null)
                xml_out.AppendLine(tabs + "<fontSperrung>" + m_FontSperrung + "</fontSperrung>");
            if (m_Skalierung != null)
                xml_out.AppendLine(tabs + "<skalierung>" + m_Skalierung + "</skalierung>");
            if (horizontaleAusrichtung != null)
                xml_out.AppendLine(tabs + "<horizontaleAusrichtung>" + horizontaleAusrichtung + "</horizontaleAusrichtung>");
            if (vertikaleAusrichtung != null)
                xml_out.AppendLine(tabs + "<vertikaleAusrichtung>" + vertikaleAusrichtung + "</vertikaleAusrichtung>");
        }

        protected override void Write_XML_Relationen(StringBuilder xml_out, string tabs)
        {
            hat.Write_XML(xml_out, tabs);
        }
    }
}

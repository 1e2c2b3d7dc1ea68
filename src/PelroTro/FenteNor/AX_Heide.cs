using System.Xml;
using System.Text;
using PelroTro.FM_XmlBasis;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Klasse für das NAS-Datenobjekt AX_Heide - Heide
    /// </summary>
    public sealed class AX_Heide : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        #region zugelassene Objekte und Attribute
        /// <summary>
        /// Attribut "name"
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }

        #endregion

        #region Konstruktoren
        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public AX_Heide() : this(true) { }
        /// <summary>
        /// Konstruktor Heide - Heide
        /// </summary>
        /// <param name="leer">Parameter leer. ohne Funktion</param>
        public AX_Heide(bool leer) : base(leer)
        {
            // Registers the text-signature handlers before ReadXmlNodes runs in the XmlReader
            // constructor.
            Initialize();
        }
        private void Initialize()
        {
            // The key is registered in both spellings, and both point to the same handler.
            m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
            m_JumpTablePto.Add("nam", GetPtoSignatur_NAM);
        }

        /// <summary>
        /// Konstruktor Heide - Heide
        /// </summary>
        /// <param name="xmlR">Reader für ein XML-Datei, Verzeichnis und Dateiname</param>
        public AX_Heide(XmlReader xmlR) : this(false) { ReadXmlNodes("AX_Heide", xmlR); }
        #endregion

        /// <summary>
        /// XML-Knoten AX_Heide analysieren, weiter geht es in der Unterklasse
        /// </summary>
        /// <param name="xmlR">XML-Reader von hier</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            // Only "name" is handled here. Every other element goes to the base class.
            switch (xmlR.LocalName)
            {
                case "name":
                    // Each "name" element replaces the previous one.
                    name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        /// <summary>
        /// GML-Klasse des NAS-Datenobjekts
        /// </summary>
        public override string Objektart { get { return "43004"; } }
        /// <summary>
        /// kurze Objektart-Bezeichnung für Layer wird nicht benötigt
        /// </summary>
        public override string Objekt_Kurzbezeichnung { get { return ""; } }
        /// <summary>
        /// Wert aus Liste in [Symbole], anfangend mit "FAT_"
        /// </summary>
        public override string NutzungsartAllgemein { get { return "Heide"; } }
        /// <summary>
        /// Wert aus NAS-Attribut
        /// </summary>
        public override string NutzungsartZusatz
        {
            get
            {
                string _NutzungsartZusatz = null;
                // Null when no name was read; there is no coded attribute to add.
                if (name != null) _NutzungsartZusatz = name.Text;
                return _NutzungsartZusatz;
            }
        }
        /// <summary>
        /// Text aus Liste in [Symbole], anfangend mit "ZDGF_"
        /// </summary>
        public override string NutzungsartNRWBeschreibung
        {
            get
            {
                // Always "Heide", because this object has no coded attribute that could refine it.
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                return _NutzungsartNRWBeschreibung;
            }
        }
        /// <summary>
        /// siehe LfU list of 6-Folgenummern NRW Schlüssel
        /// </summary>
        /// <returns>Nutzungsart nach LfU/LVRZ NRW</returns>
        public override string NutzungsartNRWSchlüssel6()
        {
            // Constant five-digit key. No attribute can change it.
            _NutzungsartNRWSchlüssel = "34000"; //Heide
            return _NutzungsartNRWSchlüssel;
        }
        /// <summary>
        /// siehe LfU list of 7-Folgenummern NRW Schlüssel
        /// </summary>
        /// <returns>Nutzungsart nach LfU/LVRZ NRW</returns>
        public override string NutzungsartNRWSchlüssel7()
        {
            // Constant eight-digit key with the same leading digits as the five-digit key.
            _NutzungsartNRWSchlüssel = "34000000"; //Heide
            return _NutzungsartNRWSchlüssel;
        }
        /// <summary>
        /// Weiteren Nutzungsart-Schlüssel nach SN liefern
        /// </summary>
        /// <returns>Nutzungsart-Schlüssel nach LfL Sachsen</returns>
        public override string NutzungsartSNSchlüssel
        {
            get
            {
                _NutzungsartSNSchlüssel = "HEI";
                return _NutzungsartSNSchlüssel;
            }
        }
        /// <summary>
        /// NAS-XML-Text von AX_Heide
        /// </summary>
        /// <param name="xml_out">durch aufrufende Funktion bereitgestellter Ausgabe-Puffer</param>
        /// <param name="tabs">durch aufrufende Funktion bereitgestellter Einrücktext</param>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Apart from the base output, only the optional name is written.
            xml_out.AppendLine("<adv:AX_Heide gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            if (name != null) name.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_Heide>");
        }

        #region PP_FS_DEE Präsentationsparameter für die Präsentation in Form von Signaturen
        /// <summary>
        /// Signatur-Nummern für Flaechensignatur, Punktsignatur und Linensignatur mit Positionierungsregel für Fläche
        /// </summary>
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern posSigNb = new SOLDEVAN_SignaturNummern();

                // Unlike Hafenbecken and Halde, a positioning rule for the area is also set. It is
                // the same rule, 1105, that GetPpoSignatur returns.
                posSigNb.FlächenSignaturName = "1404";
                posSigNb.LinienSignaturName = "2515";
                // Same point signature that GetPpoSignatur returns.
                posSigNb.PunktSignaturName = "3474";
                posSigNb.PositionierungsregelFläche = "1105";
                return posSigNb;
            }
        }

        /// <summary>
        /// PO-Signaturen für dieses Datenobjekt [Text-] und Symbol-Signaturen
        /// </summary>
        /// <param name="ppoart">ppoart siehe ALKIS PP-Einzelsymbole</param>
        /// <returns>signatur und positionierungsregel nach ALKIS PP-Einzelsymbole</returns>
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            PPO_Signatur _PpoSignatur = new PPO_Signatur();
            // The switch has only a default branch, so every ppoart gets signature 3474 with rule
            // 1105.
            switch (ppoart)
            {
            default:
                _PpoSignatur.Signatur = "3474";
                _PpoSignatur.Positionierungsregel = "1105";
                break;
            }
            return _PpoSignatur;
        }

        /// <summary>
        /// Pto-Signatur NAM
        /// </summary>
        public void GetPtoSignatur_NAM(ref PTO_Signatur _PtoSignatur)
        {
            // Signatur is set even without a name. Schriftinhalt is then left as the caller passed
            // it.
            _PtoSignatur.Signatur = "4209";
            if (name != null)
            {
                _PtoSignatur.Schriftinhalt = name.Text;
            }
        }
        #endregion
    }
}

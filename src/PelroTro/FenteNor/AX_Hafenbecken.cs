using System.Xml;
using System.Text;
using PelroTro.FM_XmlBasis;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Klasse für das NAS-Datenobjekt AX_Hafenbecken - Hafenbecken
    /// </summary>
    public sealed class AX_Hafenbecken : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        #region zugelassene Objekte und Attribute
        /// <summary>
        /// Attribut "funktion" - ohne Angabe: "    " ... Sportboothafenbecken: "8810"
        /// </summary>
        public AX_Funktion_Hafenbecken funktion { get; set; }
        /// <summary>
        /// Attribut "name"
        /// </summary>
        public AX_Lagebezeichnung name { get; set; }
        /// <summary>
        /// Attribut "nutzung" - ohne Angabe: "    " ... Zivil: "1000", Militärisch: "2000", Teils zivil, teils militärisch: "3000"
        /// </summary>
        public AX_Nutzung_Hafenbecken nutzung { get; set; }

        #endregion

        #region Konstruktoren
        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public AX_Hafenbecken() : this(true) { }
        /// <summary>
        /// Konstruktor Hafenbecken - Hafenbecken
        /// </summary>
        /// <param name="leer">Parameter leer. ohne Funktion</param>
        public AX_Hafenbecken(bool leer) : base(leer)
        {
            // The XmlReader constructor chains through here before ReadXmlNodes runs, so funktion
            // and nutzung already exist when AnalyseXML assigns their Schlüssel. Moving this call
            // after the read would leave AnalyseXML working on null attributes.
            Initialize();
        }
        private void Initialize()
        {
            // funktion and nutzung always hold an object, so later members test Valid instead of
            // null. name stays null until a "name" element is read.
            funktion = new AX_Funktion_Hafenbecken();
            nutzung = new AX_Nutzung_Hafenbecken();
            // Maps the text-signature key "NAM" to GetPtoSignaturNAM.
            m_JumpTablePto.Add("NAM", GetPtoSignaturNAM);
        }
        /// <summary>
        /// Konstruktor Hafenbecken - Hafenbecken
        /// </summary>
        /// <param name="xmlR">Reader für ein XML-Datei, Verzeichnis und Dateiname</param>
        public AX_Hafenbecken(XmlReader xmlR) : this(false) { ReadXmlNodes("AX_Hafenbecken", xmlR); }
        #endregion

        /// <summary>
        /// XML-Knoten AX_Hafenbecken analysieren, weiter geht es in der Unterklasse
        /// </summary>
        /// <param name="xmlR">XML-Reader von hier</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            // Dispatches on the element's local name, without the namespace prefix. Names not
            // handled here go to the base class.
            switch (xmlR.LocalName)
            {
                case "funktion":
                    // ReadElementContentAsString consumes the whole element and leaves the reader
                    // after its end tag. A repeated "funktion" element overwrites the key of the
                    // same object.
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(funktion);
                    break;
                case "name":
                    // Each "name" element builds a new object, so the last one read is the one
                    // kept.
                    name = new AX_Lagebezeichnung(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "nutzung":
                    nutzung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(nutzung);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        /// <summary>
        /// GML-Klasse des NAS-Datenobjekts
        /// </summary>
        public override string Objektart { get { return "44005"; } }
        /// <summary>
        /// kurze Objektart-Bezeichnung für Layer wird nicht benötigt
        /// </summary>
        public override string Objekt_Kurzbezeichnung { get { return ""; } }
        /// <summary>
        /// NAS-Datenobjekt - wird anstelle des Objektnamens als Layername benutzt
        /// </summary>
        public override string LayerRing
        {
            get
            {
                // Layer name is the base name plus an optional funktion part, then an optional
                // nutzung part, in that order. With both set it becomes base + "_8810_" +
                // funktion.BeschreibungFürLayername + "_1000_" + nutzung.BeschreibungFürLayername.
                string _LayerRing = base.LayerRing;
                if (funktion.Valid)
                {
                    _LayerRing += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                }
                if (nutzung.Valid)
                {
                    _LayerRing += "_" + nutzung.Schlüssel + "_" + nutzung.BeschreibungFürLayername;
                }
                return _LayerRing;
            }
        }
        /// <summary>
        /// Wert aus Liste in [Symbole], anfangend mit "FAT_"
        /// </summary>
        public override string NutzungsartAllgemein { get { return "Hafenbecken"; } }
        /// <summary>
        /// Wert aus NAS-Attribut
        /// </summary>
        public override string NutzungsartZusatz
        {
            get
            {
                // Stays null when there is neither a name nor a valid nutzung. Otherwise it is the
                // location text, then a space, then nutzung.Beschreibung; when only one of the two
                // exists, there is no leading space.
                string _NutzungsartZusatz = null;
                if (name != null) _NutzungsartZusatz = name.LageBezeichnung;
                if (nutzung.Valid)
                {
                    if (_NutzungsartZusatz == null)
                    {
                        _NutzungsartZusatz = nutzung.Beschreibung;
                    }
                    else
                    {
                        _NutzungsartZusatz += " " + nutzung.Beschreibung;
                    }
                }
                return _NutzungsartZusatz;
            }
        }
        /// <summary>
        /// Wert aus NAS-Attribut
        /// </summary>
        public override string NutzungsartNRWBeschreibung
        {
            get
            {
                // Falls back to "Hafenbecken" unless funktion is valid.
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                if (funktion.Valid) { _NutzungsartNRWBeschreibung = funktion.Beschreibung; }
                return _NutzungsartNRWBeschreibung;
            }
        }
        /// <summary>
        /// siehe LfU list of 6-Folgenummern NRW Schlüssel
        /// </summary>
        /// <returns>Nutzungsart nach LfU/LVRZ NRW</returns>
        public override string NutzungsartNRWSchlüssel6()
        {
            // "42000" is kept when funktion is absent or its key has no mapping. An unmapped key
            // is also reported under the code "FKT".
            _NutzungsartNRWSchlüssel = "42000"; //Sonstige Freifläche, wenn Zuordnung nicht möglich
            if (funktion.Valid)
            {
                switch (funktion.Schlüssel)
                {
                    // 8810 is the only funktion key that has a regional key of its own.
                    case "8810": _NutzungsartNRWSchlüssel = "42010"; break;
                    default: ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel); break;
                }
            }
            return _NutzungsartNRWSchlüssel;
        }
        /// <summary>
        /// siehe LfU list of 7-Folgenummern NRW Schlüssel
        /// </summary>
        /// <returns>Nutzungsart nach LfU/LVRZ NRW</returns>
        public override string NutzungsartNRWSchlüssel7()
        {
            // Eight-digit key, independent of every attribute.
            _NutzungsartNRWSchlüssel = "42000000";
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
                _NutzungsartSNSchlüssel = "HAF";
                return _NutzungsartSNSchlüssel;
            }
        }
        /// <summary>
        /// NAS-XML-Text von AX_Hafenbecken
        /// </summary>
        /// <param name="xml_out">durch aufrufende Funktion bereitgestellter Ausgabe-Puffer</param>
        /// <param name="tabs">durch aufrufende Funktion bereitgestellter Einrücktext</param>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Child elements are written in this order: base output, funktion, name, nutzung.
            // Reordering these calls reorders the written XML.
            xml_out.AppendLine("<adv:AX_Hafenbecken gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            funktion.Write_XML(xml_out, tabs);
            // name is optional. funktion and nutzung are always passed to their writers.
            if (name != null) name.Write_XML(xml_out, tabs);
            nutzung.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_Hafenbecken>");
        }

        #region PP_FS_DEE Präsentationsparameter für die Präsentation in Form von Signaturen
        /// <summary>
        /// Signatur-Nummern für Flaechensignatur, Punktsignatur und Linensignatur
        /// </summary>
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                // A new object is built on each access, so callers can change it without affecting
                // later calls.
                SOLDEVAN_SignaturNummern posSigNb = new SOLDEVAN_SignaturNummern();

                posSigNb.FlächenSignaturName = "1410";
                posSigNb.LinienSignaturName = "2518";
                // Same point signature that GetPpoSignatur returns.
                posSigNb.PunktSignaturName = "3490";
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
            // The switch has only a default branch, so every ppoart gets signature 3490 with
            // positioning rule 1105.
            switch (ppoart)
            {
            default:
                _PpoSignatur.Signatur = "3490";
                _PpoSignatur.Positionierungsregel = "1105";
                break;
            }
            return _PpoSignatur;
        }

        /// <summary>
        /// Pto-Signatur NAM
        /// </summary>
        public void GetPtoSignaturNAM(ref PTO_Signatur _PtoSignatur)
        {
            // Signatur is set even without a name. Schriftinhalt is then left as the caller passed
            // it.
            _PtoSignatur.Signatur = "4211";
            if (name != null)
            {
                _PtoSignatur.Schriftinhalt = name.Text;
            }
        }
        #endregion
    }
}

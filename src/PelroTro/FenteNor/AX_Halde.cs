using System.Xml;
using System.Text;
using PelroTro.FM_XmlBasis;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Klasse für das NAS-Datenobjekt AX_Halde - Halde
    /// </summary>
    public sealed class AX_Halde : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        #region zugelassene Objekte und Attribute
        /// <summary>
        /// Attribut "name"
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }
        /// <summary>
        /// Attribut "lagergut" - ohne Angabe: "    " ... Baustoffe: "1000", Kohle: "2000", Erde: "4000", Schutt: "5000", Schlacke: "6000",
        /// Abraum: "7000", Schrott, Altmaterial: "8000", Sonstiges: "9999"
        /// </summary>
        public AX_Lagergut_Halde lagergut { get; set; }
        /// <summary>
        /// Attribut "zustand" - ohne Angabe: "    " ... Außer Betrieb, stillgelegt; verlassen: "2100", Erweiterung, Neuansiedlung: "8000"
        /// </summary>
        public AX_Zustand_Halde zustand { get; set; }

        #endregion

        #region Konstruktoren
        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public AX_Halde() : this(true) { }
        /// <summary>
        /// Konstruktor Halde - Halde
        /// </summary>
        /// <param name="leer">Parameter leer. ohne Funktion</param>
        public AX_Halde(bool leer) : base(leer)
        {
            // Runs before ReadXmlNodes in the XmlReader constructor, so lagergut and zustand exist
            // when AnalyseXML sets their keys.
            Initialize();
        }
        private void Initialize()
        {
            lagergut = new AX_Lagergut_Halde();
            zustand = new AX_Zustand_Halde();
            // Two text-signature keys are registered, one for the stored material and one for the
            // name.
            m_JumpTablePto.Add("Halde_LGT", GetPtoSignatur_Halde_LGT);
            m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
        }

        /// <summary>
        /// Konstruktor Halde - Halde
        /// </summary>
        /// <param name="xmlR">Reader für ein XML-Datei, Verzeichnis und Dateiname</param>
        public AX_Halde(XmlReader xmlR) : this(false) { ReadXmlNodes("AX_Halde", xmlR); }
        #endregion

        /// <summary>
        /// XML-Knoten AX_Halde analysieren, weiter geht es in der Unterklasse
        /// </summary>
        /// <param name="xmlR">XML-Reader von hier</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "name":
                    // Unlike AX_Hafenbecken, name is an IFM_NAS_StringAttribut, and its Text is
                    // read later. The last "name" element read is the one kept.
                    name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "lagergut":
                    // ReadElementContentAsString consumes the element. A repeated element
                    // overwrites the key on the same object.
                    lagergut.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(lagergut);
                    break;
                case "zustand":
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(zustand);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        /// <summary>
        /// GML-Klasse des NAS-Datenobjekts
        /// </summary>
        public override string Objektart { get { return "41003"; } }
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
                // Order is base name, then lagergut, then zustand. Each part is added only when
                // that attribute is valid.
                string _LayerRing = base.LayerRing;
                if (lagergut.Valid)
                {
                    _LayerRing += "_" + lagergut.Schlüssel + "_" + lagergut.BeschreibungFürLayername;
                }
                if (zustand.Valid)
                {
                    _LayerRing += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
                }
                return _LayerRing;
            }
        }
        /// <summary>
        /// Wert aus Liste in [Symbole], anfangend mit "FAT_"
        /// </summary>
        public override string NutzungsartAllgemein { get { return "Halde"; } }
        /// <summary>
        /// Wert aus NAS-Attribut
        /// </summary>
        public override string NutzungsartZusatz
        {
            get
            {
                // Built from name and zustand only; lagergut does not appear here. Null when
                // neither is present.
                string _NutzungsartZusatz = null;
                if (name != null) _NutzungsartZusatz = name.Text;
                if (zustand.Valid)
                {
                    if (_NutzungsartZusatz == null)
                    {
                        _NutzungsartZusatz = zustand.Beschreibung;
                    }
                    else
                    {
                        _NutzungsartZusatz += " " + zustand.Beschreibung;
                    }
                }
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
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                if (lagergut.Valid)
                {
                    // Key "9999" (Sonstiges) keeps the general text "Halde" rather than showing
                    // "Sonstiges".
                    if (lagergut.Schlüssel != "9999")
                    {
                        _NutzungsartNRWBeschreibung = lagergut.Beschreibung;
                    }
                }
                return _NutzungsartNRWBeschreibung;
            }
        }
        /// <summary>
        /// siehe LfU list of Folgenummern NRW Schlüssel
        /// </summary>
        /// <returns>5-stellige oder 8-stellige Nutzungsart nach LfU/LVRZ NRW</returns>
        public override string NutzungsartNRWSchlüssel
        {
            get
            {
                // Above version 6 the result is always the flat eight-digit "13000000" and
                // lagergut is ignored. Otherwise five-digit keys are used.
                if (AA_Objekt.GeoInfoDokVersion > 6)
                {
                    _NutzungsartNRWSchlüssel = "13000000";
                }
                else
                {
                    _NutzungsartNRWSchlüssel = "13000"; //Halde - wenn Zuordnung nicht möglich
                    if (lagergut.Valid)
                    {
                        switch (lagergut.Schlüssel)
                        {
                            // Successive regional keys follow the list order. Because the list has
                            // no 3000, 4000 maps to 13003.
                            case "1000": _NutzungsartNRWSchlüssel = "13001"; break;
                            case "2000": _NutzungsartNRWSchlüssel = "13002"; break;
                            case "4000": _NutzungsartNRWSchlüssel = "13003"; break;
                            case "5000": _NutzungsartNRWSchlüssel = "13004"; break;
                            case "6000": _NutzungsartNRWSchlüssel = "13005"; break;
                            case "7000": _NutzungsartNRWSchlüssel = "13006"; break;
                            case "8000": _NutzungsartNRWSchlüssel = "13007"; break;
                            // Listed explicitly so that "Sonstiges" yields the fallback without
                            // being reported.
                            case "9999": _NutzungsartNRWSchlüssel = "13000"; break;
                            // Any other key keeps "13000" and is reported under "LGT".
                            default: this.ReportNutzungsartNRWSchlüssel("LGT", lagergut.Schlüssel); break;
                        }
                    }
                }
                return _NutzungsartNRWSchlüssel;
            }
        }
        /// <summary>
        /// Weiteren Nutzungsart-Schlüssel nach SN liefern
        /// </summary>
        /// <returns>Nutzungsart-Schlüssel nach LfL Sachsen</returns>
        public override string NutzungsartSNSchlüssel
        {
            get
            {
                _NutzungsartSNSchlüssel = "HAL";
                return _NutzungsartSNSchlüssel;
            }
        }
        /// <summary>
        /// NAS-XML-Text von AX_Halde
        /// </summary>
        /// <param name="xml_out">durch aufrufende Funktion bereitgestellter Ausgabe-Puffer</param>
        /// <param name="tabs">durch aufrufende Funktion bereitgestellter Einrücktext</param>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Child elements are written in this order: base output, name, lagergut, zustand.
            xml_out.AppendLine("<adv:AX_Halde gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            if (name != null) name.Write_XML(xml_out, tabs);
            lagergut.Write_XML(xml_out, tabs);
            zustand.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_Halde>");
        }

        /// <summary>
        /// Only the area and line signatures are assigned here.
        /// </summary>
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern posSigNb = new SOLDEVAN_SignaturNummern();
                posSigNb.FlächenSignaturName = "1403";
                posSigNb.LinienSignaturName = "2515";
                return posSigNb;
            }
        }

        /// <summary>
        /// For any ppoart the result is a new PPO_Signatur with no field assigned.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            PPO_Signatur _PpoSignatur = new PPO_Signatur();
            return _PpoSignatur;
        }

        /// <summary>
        /// Pto-Signatur Halde_LGT
        /// </summary>
        public void GetPtoSignatur_Halde_LGT(ref PTO_Signatur _PtoSignatur)
        {
            // The label always begins with "Halde". For a valid lagergut other than "9999" it
            // becomes "Halde\n(" + Beschreibung + ")". "\\n" is a literal backslash followed by n,
            // not a line break.
            _PtoSignatur.Signatur = "4140";
            _PtoSignatur.Schriftinhalt = "Halde";
            if (lagergut.Valid)
            {
                if (lagergut.Schlüssel != "9999")
                {
                    _PtoSignatur.Schriftinhalt = _PtoSignatur.Schriftinhalt + "\\n(" + lagergut.Beschreibung + ")";
                }
            }
        }
        /// <summary>
        /// Pto-Signatur NAM
        /// </summary>
        public void GetPtoSignatur_NAM(ref PTO_Signatur _PtoSignatur)
        {
            // Signatur is set even without a name, and Schriftinhalt is then left unchanged.
            _PtoSignatur.Signatur = "4141";
            if (name != null)
            {
                _PtoSignatur.Schriftinhalt = name.Text;
            }
        }
    }
}

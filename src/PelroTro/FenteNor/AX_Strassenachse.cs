/*
 * Models a road axis (object type 42003) with keyed attributes for traffic meaning, special lanes,
 * function, state and surface material, plus optional numeric width and lane-count values.
 * Construction creates every keyed attribute and registers the FKT and FSZ text-signature
 * handlers. Reading XML then fills the keys in place, creates the numeric attributes and adds each
 * element it finds to _AlleAttribute. Function and state keys drive the layer name, the NRW use
 * key and description, and the line and area signatures. Several use-type getters write into
 * shared fields, and NutzungsartSNSchlüssel overwrites the description that
 * NutzungsartNRWSchlüssel sets, so the order in which they are read matters.
 */
using System;
using System.Xml;
using System.Text;
using PelroTro.FM_XmlBasis;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
    /// <summary>
    ///	Unter einem 'Verkehrsweg' ist eine im Zusammenhang bebaute oder unbebaute Fläche zu verstehen, auf der sich der Landverkehr vollzieht.
    ///
    ///	Ein reguläres oder irreguläres Ting ALKIS Objektartennummer 42003
    /// </summary>
    public sealed class AX_Strassenachse : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        public AX_VerkehrsbedeutungInneroertlich verkehrsbedeutungInneroertlich { get; set; }
        /// <summary>
        /// Both traffic-meaning fields use the same key class; Initialize renames the XML element
        /// of this second one.
        /// </summary>
        public AX_VerkehrsbedeutungInneroertlich verkehrsbedeutungUeberoertlich { get; set; }
        public AX_BesondereVerkehrsbedeutung besondereVerkehrsbedeutung { get; set; }
        public AX_BesondereFahrstreifen besondereFahrstreifen { get; set; }
        /// <summary>
        /// The three numeric attributes stay null until read from XML, so Write_XML and
        /// GetPtoSignatur_FSZ check them first.
        /// </summary>
        public IFM_NAS_RealAttribut breiteDerFahrbahn { get; set; }
        public IFM_NAS_IntegerAttribut breiteDesVerkehrsweges { get; set; }
        public IFM_NAS_IntegerAttribut anzahlDerFahrstreifen { get; set; }

        public AX_Funktion_Strassenachse funktion { get; set; }
        public AX_Zustand zustand { get; set; }
        public AX_Oberflaechenmaterial_Strasse oberflaechenmaterial { get; set; }

        /// <summary>
        /// Parameterless construction passes leer = true to the base.
        /// </summary>
        public AX_Strassenachse() : this(true) { }

        public AX_Strassenachse(bool leer) : base(leer)
        {
            Initialize();
        }
        #region Initialisierung von XML
        /// <summary>
        /// Every constructor calls this before any XML is read, so AnalyseXML assigns keys to
        /// objects that already exist. It also registers the FKT and FSZ handlers that look up text
        /// signatures by code.
        /// </summary>
        void Initialize()
        {
            verkehrsbedeutungInneroertlich = new AX_VerkehrsbedeutungInneroertlich();
            verkehrsbedeutungUeberoertlich = new AX_VerkehrsbedeutungInneroertlich();
            // Without this rename, the second instance would carry the
            // verkehrsbedeutungInneroertlich element name that its constructor sets.
            verkehrsbedeutungUeberoertlich.xmlBezeichnung = "verkehrsbedeutungUeberoertlich";
            besondereVerkehrsbedeutung = new AX_BesondereVerkehrsbedeutung();
            besondereFahrstreifen = new AX_BesondereFahrstreifen();

            funktion = new AX_Funktion_Strassenachse();
            zustand = new AX_Zustand();
            oberflaechenmaterial = new AX_Oberflaechenmaterial_Strasse();

            // FSZ is also the code given to anzahlDerFahrstreifen when it is read, and
            // GetPtoSignatur_FSZ takes its text from that attribute.
            m_JumpTablePto.Add("FKT", new PtoAktion(GetPtoSignatur_FKT));
            m_JumpTablePto.Add("FSZ", new PtoAktion(GetPtoSignatur_FSZ));
        }

        /// <summary>
        /// this(false) runs Initialize before ReadXmlNodes reads the AX_Strassenachse element.
        /// </summary>
        public AX_Strassenachse(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Strassenachse", xmlR);
        }

        /// <summary>
        /// Keyed attributes keep their object and only get a new key, while the numeric ones are
        /// created from the reader with codes BFR, BRV and FSZ. Each element handled here is added
        /// to _AlleAttribute; any other element goes to the base class.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "verkehrsbedeutungInneroertlich":
                    verkehrsbedeutungInneroertlich.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(verkehrsbedeutungInneroertlich);
                    break;
                case "verkehrsbedeutungUeberoertlich":
                    verkehrsbedeutungUeberoertlich.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(verkehrsbedeutungUeberoertlich);
                    break;
                case "besondereVerkehrsbedeutung":
                    besondereVerkehrsbedeutung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(besondereVerkehrsbedeutung);
                    break;
                case "besondereFahrstreifen":
                    besondereFahrstreifen.Schlüssel =  xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(besondereFahrstreifen);
                    break;
                case "breiteDerFahrbahn":
                    breiteDerFahrbahn = GetFM_NAS_RealAttribut(xmlR, "BFR");
                    _AlleAttribute.Add(breiteDerFahrbahn);
                    break;
                case "breiteDesVerkehrsweges":
                    breiteDesVerkehrsweges = GetFM_NAS_IntegerAttribut(xmlR, "BRV");
                    _AlleAttribute.Add(breiteDesVerkehrsweges);
                    break;
                case "funktion":
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(funktion);
                    break;
                case "anzahlDerFahrstreifen":
                    anzahlDerFahrstreifen = GetFM_NAS_IntegerAttribut(xmlR, "FSZ");
                    _AlleAttribute.Add(anzahlDerFahrstreifen);
                    break;
                case "zustand":
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(zustand);
                    break;
                case "oberflaechenmaterial":
                    oberflaechenmaterial.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(oberflaechenmaterial);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        #endregion

        #region Allgemeine Properties, auf alle Aktivitäten zutreffend
        public override string Objektart { get { return "42003"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        #endregion

        #region SOLDEVAN-Layering

        /// <summary>
        /// Appends the function, then the state, each as key plus layer description. Example:
        /// function 1808 and state 4000 give base + "_1808_" + description + "_4000_" +
        /// description.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string layer = base.LayerRing;

                if (funktion.Valid)
                    layer += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                if (zustand.Valid)
                    layer += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
                
                return layer;
            }
        }

        #endregion

        #region NutzungsartZuweisung

        /// <summary>
        /// In der Bundesbasis kann die Nutzungsart nur aus 
        /// 		- DKKM, 
        /// 		- DLKM ohne NRW-Attribut und 
        /// 		- DKKM 1000
        /// bestehen. 
        /// Ziel ist die Zusammenführung zur Nutzung für alle 3 Fälle für NRWDLKM
        /// 		- 'Sonstiges Bauwerk oder Einrichtung',
        /// 		- 'Straßenverkehr',
        /// 		- 'Platz' und
        /// 		- 'Sonstiges Bauwerk oder Einrichtung, bzw. Platz, Zufahrt'
        /// </summary>

        #region ALKIS_Nutzungsarten
        #region NutzungsartAllgemein
        public override string NutzungsartAllgemein
        { get { return "Straßenverkehr"; } }
        #endregion

        #region NutzungsartZusatz

        /// <summary>
        /// Returns the state text when the state key is valid, otherwise null.
        /// </summary>
        public override string NutzungsartZusatz
        {
            get
            {
                string att = null;
                if (zustand.Valid)
                {
                    if (att == null)
                        att = zustand.Text;
                    else
                        att += " " + zustand.Text;
                }
                return att;
            }
        }
        #endregion

        /// <summary>
        /// Straßenverkehr, unless a valid function key supplies its description; every read stores
        /// the result in _NutzungsartNRWBeschreibung.
        /// </summary>
        public override string NutzungsartNRWBeschreibung
        {
            get
            {
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;

                if (funktion.Valid)
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                return _NutzungsartNRWBeschreibung;
            }
        }

        /// <summary>
        /// Defaults to 21000; function keys 2311, 2312, 2313 and 5130 give 21001, 21002, 21003 and
        /// 21010. Any other valid key is reported and keeps 21000; 1808, the one key that
        /// AX_Funktion_Strassenachse lists, is not among the four cases. A valid key also
        /// overwrites _NutzungsartNRWBeschreibung as a side effect.
        /// </summary>
        public override string NutzungsartNRWSchlüssel
        {
            get
            {
                _NutzungsartNRWSchlüssel = "21000";

                if (funktion.Valid)
                {
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                    switch (funktion.Schlüssel)
                    {
                        case "2311":
                            _NutzungsartNRWSchlüssel = "21001";
                            break;
                        case "2312":
                            _NutzungsartNRWSchlüssel = "21002";
                            break;
                        case "2313":
                            _NutzungsartNRWSchlüssel = "21003";
                            break;
                        case "5130":
                            _NutzungsartNRWSchlüssel = "21010";
                            break;
                        default:
                            ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                            break;
                    }
                }
                return _NutzungsartNRWSchlüssel;
            }
        }

        /// <summary>
        /// Always returns S. It also resets _NutzungsartNRWBeschreibung to Straßenverkehr,
        /// replacing any function description that an earlier NutzungsartNRWSchlüssel read stored
        /// there.
        /// </summary>
        public override string NutzungsartSNSchlüssel
        {
            get
            {
                _NutzungsartSNSchlüssel = "S";
                _NutzungsartNRWBeschreibung = "Straßenverkehr";
                return _NutzungsartSNSchlüssel;
            }
        }
        #endregion
        #endregion

        #region XML-Schreibmethoden
        /// <summary>
        /// Unlike the special area, this method does not indent child elements deeper.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The keyed attributes are written unconditionally in a fixed order, while the three
            // numeric ones are written only when they were read.
            xml_out.AppendLine("<AX_Strassenachse " + "gml:id=" + "\"" + id + "\"" + ">");
            base.Write_XML(xml_out, tabs);
                verkehrsbedeutungInneroertlich.Write_XML(xml_out, tabs);
                verkehrsbedeutungUeberoertlich.Write_XML(xml_out, tabs);
                besondereVerkehrsbedeutung.Write_XML(xml_out, tabs);
                besondereFahrstreifen.Write_XML(xml_out, tabs);
                if (breiteDerFahrbahn != null)
                    breiteDerFahrbahn.Write_XML(xml_out, tabs);
                if (breiteDesVerkehrsweges != null)
                    breiteDesVerkehrsweges.Write_XML(xml_out, tabs);
                if (anzahlDerFahrstreifen != null)
                    anzahlDerFahrstreifen.Write_XML(xml_out, tabs);
                funktion.Write_XML(xml_out, tabs);
                zustand.Write_XML(xml_out, tabs);
                oberflaechenmaterial.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</AX_Strassenachse>");
        }
        #endregion

        #region PP-Signaturzuweisung
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern sig = new SOLDEVAN_SignaturNummern();

                if (zustand.Valid)
                {
                    switch (zustand.Schlüssel)
                    {
                        case "4000":
                            sig.LinienSignaturName = "2516";
                            break;
                        default:
                            sig.LinienSignaturName = "2515";
                            break;
                    }
                }
                else
                {
                    sig.FlächenSignaturName = "1702";
                    sig.LinienSignaturName = "2515";
                }
                if (funktion.Valid)
                    switch (funktion.Schlüssel)
                    {
                        case "2312":
                            sig.FlächenSignaturName = "1406";
                            break;
                        case "2313":
                            sig.FlächenSignaturName = "1406";
                            break;
                        case "5130":
                            sig.FlächenSignaturName = "1414";
                            break;
                    }
                return sig;
            }
        }

        /// <summary>
        /// Returns a new default PPO_Signatur for every ppoart; this class sets no point signature.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            return new PPO_Signatur();
        }

        /// <summary>
        /// Only function key 5130 fills the signature, with text signature 4100 and the function
        /// description as its text; every other case leaves the passed signature as it came in.
        /// </summary>
        public void GetPtoSignatur_FKT(ref PTO_Signatur _PtoSignatur)
        {
            if (funktion.Valid)
            {
                switch (funktion.Schlüssel)
                {
                    case "5130":
                        _PtoSignatur.Schriftinhalt = funktion.Beschreibung;
                        _PtoSignatur.Signatur = "4100";
                        break;
                }
            }
        }

        /// <summary>
        /// Shows the lane count as text with signature 4141; when no count was read, the signature
        /// is left unchanged.
        /// </summary>
        public void GetPtoSignatur_FSZ(ref PTO_Signatur _PtoSignatur)
        {
            if (anzahlDerFahrstreifen != null)
            {
                _PtoSignatur.Schriftinhalt = anzahlDerFahrstreifen.Text;
                _PtoSignatur.Signatur = "4141";
            }
        }
        #endregion
    }
}

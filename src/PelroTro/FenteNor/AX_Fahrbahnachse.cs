/*
 * Parses a road-axis feature from XML, derives layer names, usage keys and signature numbers from
 * its `funktion` and `zustand` codes, and writes the feature back out as XML. The bool constructor
 * runs `Initialize`, which creates the four code-list attribute objects and registers two label
 * handlers. Parsing later only sets the `Schlüssel` on those existing objects, so they are never
 * null. Width, lane count and direction stay null until their element is read, which is why
 * `Write_XML` and `GetPtoSignatur_FSZ` check them. The usage getters share the inherited
 * `_NutzungsartNRWBeschreibung` field, and each one overwrites it, so the value left there depends
 * on which getter ran last.
 */
using System;
using System.Xml;
using PelroTro.FenteNor;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Road-axis feature with object type code 42005; its usage and signature logic depends mainly
    /// on the `funktion` and `zustand` keys.
    /// </summary>
    public sealed class AX_Fahrbahnachse : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
		// ---------  Konstruktor  ---------
        public AX_Fahrbahnachse() : this(true){}
        /// <summary>
        /// `Initialize` runs after the base constructor, so every code-list object exists before
        /// `AnalyseXML`, `LayerRing` or `PosSignatur` can dereference it.
        /// </summary>
        public AX_Fahrbahnachse(bool leer) : base(leer)
        {
            Initialize();
        }
        /// <summary>
        /// Creating the code-list objects eagerly removes null checks for them everywhere else; the
        /// jump-table keys "FKT" and "FSZ" are the same short codes given to `funktion` and
        /// `anzahlDerFahrstreifen`.
        /// </summary>
        private void Initialize()
        {
            besondereFahrstreifen = new AX_BesondereFahrstreifen();
            funktion = new AX_Funktion_Fahrbahnachse();
            zustand = new AX_Zustand();
            oberflaechenmaterial = new AX_Oberflaechenmaterial_Strasse();
            
		    m_JumpTablePto.Add("FKT", new PtoAktion(GetPtoSignatur_FKT));
		    m_JumpTablePto.Add("FSZ", new PtoAktion(GetPtoSignatur_FSZ));
       }
        
        /// <summary>
        /// Chains to this(false), so `Initialize` has already built the attribute objects and
        /// handlers before `ReadXmlNodes` starts consuming the reader.
        /// </summary>
        public AX_Fahrbahnachse(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Fahrbahnachse", xmlR);
        }

		// ---------  Element_für_Element  ---------
	    public override void AnalyseXML(XmlReader xmlR)
        {
            // Each matched case returns, so only unmatched element names reach `base.AnalyseXML`.
            switch (xmlR.LocalName)
            {
                case "besondereFahrstreifen":
                	// Only the key of the pre-built object is replaced; a repeated element
                	// overwrites the key and adds the same object to `_AlleAttribute` a second
                	// time.
                	besondereFahrstreifen.Schlüssel = xmlR.ReadElementContentAsString();
		            _AlleAttribute.Add(besondereFahrstreifen);
        	        return;
                case "breiteDerFahrbahn":
                    // Value attributes are created fresh by `gml_Object` under the short code
                    // "BFR"; if the element never appears, the property stays null.
                    breiteDerFahrbahn = gml_Object.GetFM_NAS_RealAttribut(xmlR, "BFR");
			        _AlleAttribute.Add(breiteDerFahrbahn);
        	        return;
                case "funktion":
                	funktion.Schlüssel = xmlR.ReadElementContentAsString();
		            _AlleAttribute.Add(funktion);
        	        return;
                case "anzahlDerFahrstreifen":
                    // "FSZ" here is also the jump-table key of `GetPtoSignatur_FSZ`, which reads
                    // this attribute's `Text`.
                    anzahlDerFahrstreifen = gml_Object.GetFM_NAS_IntegerAttribut(xmlR, "FSZ");
			        _AlleAttribute.Add(anzahlDerFahrstreifen);
        	        return;
                case "zustand":
                	zustand.Schlüssel = xmlR.ReadElementContentAsString();
		            _AlleAttribute.Add(zustand);
        	        return;
                case "oberflaechenmaterial":
                	oberflaechenmaterial.Schlüssel = xmlR.ReadElementContentAsString();
		            _AlleAttribute.Add(oberflaechenmaterial);
        	        return;
                case "fahrtrichtung":
                    fahrtrichtung = gml_Object.GetFM_NAS_BooleanAttribut(xmlR, "FAR");
			        _AlleAttribute.Add(fahrtrichtung);
        	        return;
            }
            // Element names this class does not handle are left to the inherited parser.
            base.AnalyseXML(xmlR);
        }

        // ---------  Eigene Attribute  ---------
        public AX_BesondereFahrstreifen besondereFahrstreifen { get; set; }
        public IFM_NAS_RealAttribut breiteDerFahrbahn { get; set; }
        public AX_Funktion_Fahrbahnachse funktion { get; set; }
        public IFM_NAS_IntegerAttribut anzahlDerFahrstreifen { get; set; }
        public AX_Zustand zustand { get; set; }
        public AX_Oberflaechenmaterial_Strasse oberflaechenmaterial { get; set; }
        public IFM_NAS_BooleanAttribut fahrtrichtung { get; set; }

		// ---------  Properties  ---------
		public override string Objektart { get { return "42005"; } }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }
        /// <summary>
        /// Appends a key and description part for each code list that reports `Valid`. For example,
        /// base "L" with `funktion` "2311" gives "L_2311_&lt;desc&gt;", and a valid `zustand` adds
        /// a further "_&lt;key&gt;_&lt;desc&gt;".
        /// </summary>
        public override string LayerRing // Return -> OSG
        {
            get
            {
                string erg = base.LayerRing;
                if (funktion.Valid)
                    erg += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                if (zustand.Valid)
                    erg += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;

                return erg;
            }
        }
        
        public override string NutzungsartAllgemein { get { return "Straßenverkehr"; } }
        /// <summary>
        /// `erg` starts as null, so the result is `zustand.Text` when `zustand` is valid and null
        /// otherwise.
        /// </summary>
        public override string NutzungsartZusatz
        {
            get
            {
                string erg = null;
                if (zustand.Valid)
                    if (erg == null)
                        erg = zustand.Text;
                    else
                        erg += " " + zustand.Text;
                return erg;
            }
        }
        /// <summary>
        /// Falls back to "Straßenverkehr" from `NutzungsartAllgemein`, is replaced by
        /// `funktion.Beschreibung` when `funktion` is valid, and is stored in the shared field.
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
        public override string NutzungsartNRWSchlüssel
        {
            get
            {
                // The key defaults to "21000". A valid `funktion` maps 2311→21001, 2312→21002,
                // 2313→21003 and 5130→21010. Any other valid key is reported under "FKT" and the
                // key stays "21000".
                _NutzungsartNRWSchlüssel = "21000";
                if (funktion.Valid)
                {
                    // Side effect: reading this key also stores the `funktion` description in the
                    // shared description field.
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
        public override string NutzungsartSNSchlüssel
        {
            get
            {
                // The result is "S" regardless of any attribute, and the shared description is
                // reset to "Straßenverkehr", overwriting any `funktion` description that the NRW
                // getters stored.
                _NutzungsartSNSchlüssel = "S";
                _NutzungsartNRWBeschreibung = "Straßenverkehr";
                return _NutzungsartSNSchlüssel;
            }
        }

		// ---------  Write_XML  ---------
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            // Writes the opening tag with the gml:id, then the inherited content, then the
            // feature's own attributes in a fixed order. Code-list objects are always written
            // because they always exist; value attributes are written only if they were parsed.
            xml_out.AppendLine("<AX_Fahrbahnachse gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            besondereFahrstreifen.Write_XML(xml_out, tabs);
            if (breiteDerFahrbahn != null)
                breiteDerFahrbahn.Write_XML(xml_out, tabs);
            funktion.Write_XML(xml_out, tabs);
            if (anzahlDerFahrstreifen != null)
                anzahlDerFahrstreifen.Write_XML(xml_out, tabs);
            zustand.Write_XML(xml_out, tabs);
            oberflaechenmaterial.Write_XML(xml_out, tabs);
            if (fahrtrichtung != null)
                fahrtrichtung.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</AX_Fahrbahnachse>");
        }

		// ---------  Signaturen  ---------
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                // Traced cases: `zustand` valid with "4000" gives line "2516"; any other valid
                // `zustand` gives line "2515" and no area signature; an invalid `zustand` gives
                // area "1702" and line "2515". A valid `funktion` of "2312" or "2313" then sets
                // area "1406", and "5130" sets "1414"; other keys leave the area as it was.
                SOLDEVAN_SignaturNummern erg = new SOLDEVAN_SignaturNummern();
                if (zustand.Valid)
                {
                    switch (zustand.Schlüssel)
                    {
                        case "4000":
                            erg.LinienSignaturName = "2516";
                            break;
                        default:
                            erg.LinienSignaturName = "2515";
                            break;
                    }
                }
                else
                {
                    erg.FlächenSignaturName = "1702";
                    erg.LinienSignaturName = "2515";                    
                }
                if (funktion.Valid)
                {
                    switch (funktion.Schlüssel)
                    {
                        case "2312":
                        case "2313":
                            erg.FlächenSignaturName = "1406";
                            break;
                        case "5130":
                            erg.FlächenSignaturName = "1414";
                            break;
                    }
                }
                return erg;
            }
        }
        /// <summary>
        /// The `ppoart` argument is not consulted; the result is always a newly constructed default
        /// `PPO_Signatur`.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            PPO_Signatur erg = new PPO_Signatur();
            return erg;
        }
        /// <summary>
        /// Only a valid `funktion` with key "5130" sets the label text to its description and the
        /// signature to "4100"; in every other case the passed signature is left unchanged.
        /// </summary>
        public void GetPtoSignatur_FKT(ref PTO_Signatur _PtoSignatur)
        {
            if (funktion.Valid)
            {
                if (funktion.Schlüssel == "5130")
                {
                    _PtoSignatur.Schriftinhalt = funktion.Beschreibung;
                    _PtoSignatur.Signatur = "4100";
                }
            }
        }
        /// <summary>
        /// When no lane count was parsed, the passed signature keeps its previous text and number.
        /// </summary>
        public void GetPtoSignatur_FSZ(ref PTO_Signatur _PtoSignatur)
        {
            if (anzahlDerFahrstreifen != null)
            {
                _PtoSignatur.Schriftinhalt = anzahlDerFahrstreifen.Text;
                _PtoSignatur.Signatur = "4141";
            }
        }
    }
}

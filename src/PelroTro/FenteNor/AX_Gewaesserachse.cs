/*
 * Models a water axis object that is filled from XML, derives display and land-use values from its
 * keyed attributes, and writes itself back out as XML. The XmlReader constructor chains through
 * the boolean constructor, so Initialize creates the three keyed attributes before ReadXmlNodes
 * starts handing child elements to AnalyseXML. AnalyseXML can then set keys on objects that
 * already exist. The layer name, land-use keys and signature numbers are all computed on each read
 * from the funktion and zustand keys. Several of these getters also write the shared
 * _NutzungsartNRW fields as a side effect.
 */
namespace PelroTro.FenteNor {
    using System;
    using System.Text;
    using System.Xml;
    
    
    /// <summary>
    /// Konkrete_AAA_Fachobjekte
    /// </summary>
    public sealed class AX_Gewaesserachse :  AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln {
        
        /// <summary>
        /// This stays null until a breiteDesGewaessers element is read, and Write_XML skips it
        /// while null; fliessrichtung behaves the same way.
        /// </summary>
        public IFM_NAS_IntegerAttribut breiteDesGewaessers { get; set; }
        
        public AX_HydrologischesMerkmal_Gewaesserachse hydrologischesMerkmal { get; set; }
        
        public AX_Funktion_Gewaesserachse funktion { get; set; }
        
        public AX_Zustand_Gewaesserachse zustand { get; set; }
        
        public IFM_NAS_BooleanAttribut fliessrichtung { get; set; }
        
        
        public AX_Gewaesserachse() :
                this(true) {
        }
        
        public AX_Gewaesserachse(bool leer) : 
                base(leer) {
            // This runs after the base constructor so the keyed attributes exist on every path,
            // including the empty one. It also registers the FKT text handler in the base jump
            // table.
            Initialize();
        }
        void Initialize() {
            hydrologischesMerkmal = new AX_HydrologischesMerkmal_Gewaesserachse();
            funktion = new AX_Funktion_Gewaesserachse();
            zustand = new AX_Zustand_Gewaesserachse();
            m_JumpTablePto.Add("FKT", new PtoAktion(GetPtoSignatur_FKT));
        }
        
        public AX_Gewaesserachse(XmlReader xmlR) 
                    : this(false) {
            ReadXmlNodes("AX_Gewaesserachse", xmlR);
        }
        
        /// <summary>
        /// This is called for each child element. Keyed attributes take the element text as their
        /// key. Width and flow direction are built by helpers tagged BRG and FLR. Each attribute
        /// read is appended to _AlleAttribute, and element names not handled here go to the base
        /// class.
        /// </summary>
        public override void AnalyseXML(System.Xml.XmlReader xmlR) {
            switch (xmlR.LocalName) {
                case "breiteDesGewaessers":
                    this.breiteDesGewaessers = PelroTro.FM_XmlBasis.gml_Object.GetFM_NAS_IntegerAttribut(xmlR, "BRG");
                    _AlleAttribute.Add(this.breiteDesGewaessers);
                    break;
                case "hydrologischesMerkmal":
                    this.hydrologischesMerkmal.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(this.hydrologischesMerkmal);
                    break;
                case "funktion":
                    this.funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(this.funktion);
                    break;
                case "zustand":
                    this.zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(this.zustand);
                    break;
                case "fliessrichtung":
                    this.fliessrichtung = PelroTro.FM_XmlBasis.gml_Object.GetFM_NAS_BooleanAttribut(xmlR, "FLR");
                    _AlleAttribute.Add(this.fliessrichtung);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        
        public override string Objektart {
            get {
                return "44004";
            }
        }
        
        public override string Objekt_Kurzbezeichnung {
            get {
                return "";
            }
        }
        
        /// <summary>
        /// Each valid key adds an underscore, the key, an underscore and its layer description. For
        /// example, with only funktion valid as 5130, the result is the base name followed by
        /// "_5130_" and that description.
        /// </summary>
        public override string LayerRing {
            get {
                string sRes = base.LayerRing;
                if (this.funktion.Valid) {
                    sRes += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                }
                if (this.zustand.Valid) {
                    sRes += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
                }
                return sRes;
            }
        }
        
        public override string NutzungsartAllgemein {
            get {
                return @"Straßenverkehr";
            }
        }
        
        /// <summary>
        /// The result is zustand.Text when zustand is valid, and null otherwise.
        /// </summary>
        public override string NutzungsartZusatz {
            get {
                string sRueck = null;
                if (zustand.Valid) {
                    if (sRueck == null) {
                        sRueck = zustand.Text;
                    }
                    else {
                        sRueck += " " + zustand.Text;
                    }
                }
                return sRueck;
            }
        }
        
        public override string NutzungsartNRWBeschreibung {
            get {
                // The result starts as the general use text "Straßenverkehr" and is replaced by
                // the funktion description when funktion is valid.
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                if (this.funktion.Valid) {
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                }
                return _NutzungsartNRWBeschreibung;
            }
        }
        
        /// <summary>
        /// The default is 21000. A valid funktion maps 2311 to 21001, 2312 to 21002, 2313 to 21003
        /// and 5130 to 21010. Any other valid key is reported under FKT and keeps 21000. This
        /// getter also overwrites the cached NRW description.
        /// </summary>
        public override string NutzungsartNRWSchlüssel {
            get {
                _NutzungsartNRWSchlüssel = "21000";
                if (this.funktion.Valid) {
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                    switch (this.funktion.Schlüssel) {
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
                            ReportNutzungsartNRWSchlüssel("FKT", this.funktion.Schlüssel);
                            break;
                    }
                }
                return _NutzungsartNRWSchlüssel;
            }
        }
        
        /// <summary>
        /// This always returns "S". It also resets the cached NRW description to "Straßenverkehr",
        /// so whichever of these getters ran last determines that field.
        /// </summary>
        public override string NutzungsartSNSchlüssel {
            get {
                _NutzungsartSNSchlüssel = "S";
                _NutzungsartNRWBeschreibung = @"Straßenverkehr";
                return _NutzungsartSNSchlüssel;
            }
        }
        
        /// <summary>
        /// The output is the opening tag with the id, then the base content, then the attributes in
        /// a fixed order. Width and flow direction are written only when they were read.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs) {
            xml_out.AppendLine("<AX_Gewaesserachse gml:id=\"" + this.id + "\">");
            base.Write_XML(xml_out, tabs);
            if (this.breiteDesGewaessers != null) {
                ((IFM_NAS_AttributBase)this.breiteDesGewaessers).Write_XML(xml_out, tabs);
            }
            this.hydrologischesMerkmal.Write_XML(xml_out, tabs);
            this.funktion.Write_XML(xml_out, tabs);
            this.zustand.Write_XML(xml_out, tabs);
            if (this.fliessrichtung != null) {
                ((IFM_NAS_AttributBase)this.fliessrichtung).Write_XML(xml_out, tabs);
            }
            xml_out.AppendLine("</AX_Gewaesserachse>");
        }
        
        public override SOLDEVAN_SignaturNummern PosSignatur {
            get {
                SOLDEVAN_SignaturNummern posSign = new SOLDEVAN_SignaturNummern();
                
                if (this.zustand.Valid) {
                    switch (zustand.Schlüssel) {
                        case "4000":
                            posSign.LinienSignaturName = "2516";
                            break;
                        default:
                            posSign.LinienSignaturName = "2515";
                            break;
                    }
                }
                else {
                    posSign.FlächenSignaturName = "1702";
                    posSign.LinienSignaturName = "2515";
                }
                
                if (this.funktion.Valid) {
                    switch (this.funktion.Schlüssel) {
                        case "2312":
                            posSign.FlächenSignaturName = "1406";
                            break;
                        case "2313":
                            posSign.FlächenSignaturName = "1406";
                            break;
                        case "5130":
                            posSign.FlächenSignaturName = "1414";
                            break;
                        
                    }
                }
                return posSign;
            }
        }
        /// <summary>
        /// This returns a new, unfilled PPO_Signatur whatever ppoart is passed.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string ppoart) {
            PPO_Signatur ret = new PPO_Signatur();
            return ret;
        }
        
        /// <summary>
        /// This is reached through the FKT jump table entry. Only a valid funktion with key 5130
        /// sets the text to its description and the signature to 4100. In every other case the
        /// passed signature is left unchanged.
        /// </summary>
        public void GetPtoSignatur_FKT (ref PTO_Signatur _PtoSignatur) {
            if (this.funktion.Valid) {
                if (this.funktion.Schlüssel == "5130") {
                    _PtoSignatur.Schriftinhalt = this.funktion.Beschreibung;
                    _PtoSignatur.Signatur = "4100";
                }
            }
        }
    }
}

/*
 * Builds a building object of type 31001 from NAS XML, writes it back as XML and derives its
 * presentation signatures. The XmlReader constructor first runs the base constructor and
 * Initialize, so the three key-value objects exist before any element is read. AnalyseXML then
 * keeps the elements it knows and hands the others to the base class. Finish runs last because it
 * turns the raw funktion, gebnutzbez and rellage texts into bauart and lageZurErdoberflaeche.
 * After that, LayerRing, PosSignatur and the Get…Signatur methods map the stored keys to layer
 * names and signature numbers. Accept visits only objects that have a location text.
 */
using System;
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;




namespace PelroTro.FenteNor { /// <summary> 
    /// FenteNor; Klasse für Geb. Bauwerk (AX_Gebaeude, 31001); liest die Attribute aus NAS,
    /// schreibt sie als XML und liefert die Signaturen für die Präsentation.
    /// </summary>
    public sealed class GebaeudeBauwerk : AX_Gebaeude_Kerndaten, IAX_GebaeudeBauwerk {
        /// <summary>
        /// Created in Initialize and never replaced, so LayerRing, Write_XML and GetPpoSignatur can
        /// read it without a null check.
        /// </summary>
        private AX_Weitere_Gebaeudefunktion weitereGebaeudefunktion;
        /// <summary>
        /// funktion, gebnutzbez and rellage hold raw element text until Finish uses them.
        /// </summary>
        private string funktion;
        private string gebnutzbez;
        private string rellage;

        /// <summary>
        /// Its key comes from the gfkzshh element or from the GFK setter.
        /// </summary>
        public AX_Gebaeudefunktion gebaeudefunktion { get; private set; }
        public AX_Bauart_Bauteil bauart { get; set; }
        private IFM_NAS_StringAttribut gmdschl;
        private string lagebeztxt;
        private IFM_NAS_StringAttribut name;
        /// <summary>
        /// PosSignatur sets both flags to true on every call before it reads them.
        /// </summary>
        private bool GuterZustand;
        private bool GuteQualität;

        /// <summary>
        /// Null when no name element was read.
        /// </summary>
        public string Name {
            get {
                if (name != null)
                    return name.Text;
                else return null;
            }
        }


        /// <summary>
        /// Builds an empty object (leer = true) that has no XML to read.
        /// </summary>
        public GebaeudeBauwerk() : this(true) { }

        /// <summary>
        /// base(leer) runs before Initialize, so the base class is set up before the key-value
        /// objects are created.
        /// </summary>
        public GebaeudeBauwerk(bool leer) : base(leer) {
            Initialize();
        }
        private void Initialize() {
            gebaeudefunktion = new AX_Gebaeudefunktion();
            bauart = new AX_Bauart_Bauteil();
            weitereGebaeudefunktion = new AX_Weitere_Gebaeudefunktion();
        }
        /// <summary>
        /// The order matters: this(false) creates the key-value objects, ReadXmlNodes fills them
        /// from the "GebaeudeBauwerk" element, and only then can Finish derive values from the
        /// collected texts.
        /// </summary>
        public GebaeudeBauwerk(XmlReader xmlR) : this(false) {
            ReadXmlNodes("GebaeudeBauwerk", xmlR);
            Finish();
        }
        /// <summary>
        /// Each case that returns has consumed its element. Cases that break (identifier, geometrie
        /// and unknown names) reach base.AnalyseXML at the end.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR) {

            switch (xmlR.LocalName) {
                case "identifier":
                case "geometrie":
                    // werden an die Basisklasse weitergegeben
                    break;
                // Only a value of exactly 10 characters that starts with "31001" sets the function
                // key. The character at index 5 is skipped and indices 6 to 9 become the key. For
                // example, a value ending in "2000" gives Schlüssel "2000". Any other value is
                // read and ignored, leaving the key unset and adding nothing to _AlleAttribute.
                case "gfkzshh":// nur Gebäude mit Objektart 31001 (AX_Gebaeude)
                    string vstr = xmlR.ReadElementContentAsString();
                    if (vstr.Length == 10) {
                        if (vstr.Substring(0, 5) == "31001") {
                            string retrievedCode = vstr.Substring(6, 4);
                            gebaeudefunktion.Schlüssel = retrievedCode;
                            _AlleAttribute.Add(gebaeudefunktion);
                        }
                    }
                    return;
                case "funktion":
                    funktion = xmlR.ReadElementContentAsString();
                    return;

                case "gebnutzbez":
                    gebnutzbez = xmlR.ReadElementContentAsString();
                    return;
                case "rellage":
                    rellage = xmlR.ReadElementContentAsString();
                    return;
                // The helper reads the element into a string attribute tagged "GMS", which is also
                // kept in _AlleAttribute.
                case "gmdschl":
                    gmdschl = gml_Object.GetFM_NAS_StringAttribut(xmlR, "GMS");
                    _AlleAttribute.Add(gmdschl);
                    return;
                case "lagebeztxt":
                    lagebeztxt = xmlR.ReadElementContentAsString();
                    return;
                // The name is kept in _AlleAttribute and also read later by Name and
                // GetPtoSignatur("NAM").
                case "name":
                    name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);

                    return;
                // The id read here is later written as gml:id and passed along with error reports.
                case "oid":
                    id = xmlR.ReadElementContentAsString();
                    return;
                // Case order does not matter in a C# switch, so aktualit below is still matched.
                default:
                    break;
                case "aktualit":
                    // The value is read only to move the reader past the element; it is discarded.
                    xmlR.ReadElementContentAsString();
                    return;
            } // end of switch


            base.AnalyseXML(xmlR);
        }

        /// <summary>
        /// Bauart gets the funktion text only when gebnutzbez is exactly "Bauteil"; otherwise
        /// funktion is not used.
        /// </summary>
        private void Finish() {


            switch (gebnutzbez) {
                case "Bauteil":
                    if (funktion != null)
                        bauart.SchlüsselBeschreibung = funktion;
                    break;
            }

            // Position relative to ground is set only when a rellage element was read.
            if (rellage != null) {
                lageZurErdoberflaeche.SchlüsselBeschreibung = rellage;
            }
        }

        /// <summary>
        /// Also used to build the fallback signature names in GetPpoSignatur.
        /// </summary>
        public override string Objektart { get { return "31001X"; } }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        /// <summary>
        /// Layername aus dem Layernamen der Basisklasse, ergänzt um Gebäudefunktion,
        /// weitere Gebäudefunktion und Bauart, soweit diese verschlüsselt sind.
        /// </summary>
        public override string LayerRing {
            // Each part is added only if it is keyed. For example, base "B" with function key 2000
            // and description D, and no other keys, gives "B_2000_D".
            get {
                string result = base.LayerRing;
                if(gebaeudefunktion.IsSchlüssel) {
                    result += "_" + gebaeudefunktion.Schlüssel + "_" + gebaeudefunktion.BeschreibungFürLayername;
                }
                if(weitereGebaeudefunktion.IsSchlüssel) {
                    result += "_" + weitereGebaeudefunktion.Schlüssel + "_" + weitereGebaeudefunktion.BeschreibungFürLayername;
                }
                if (bauart.IsSchlüssel) {
                    result += "_" + bauart.Schlüssel + "_" + bauart.BeschreibungFürLayername;
                }
                return result;
            }
        }
        /// <summary>
        /// Schlüssel der Gebäudefunktion (GFK)
        /// </summary>
        public string GFK {
            get {
                return gebaeudefunktion.Schlüssel;
            }
            // Writes the key directly, without adding the function to _AlleAttribute as the
            // gfkzshh path does.
            set {
                gebaeudefunktion.Schlüssel = value;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs) {
            // Opens the AX_Gebaeude element with the read id. Base content and both function
            // values are written one tab deeper; Write_XMLKern gets the outer indentation.
            xml_out.AppendLine(tabs + "<AX_Gebaeude gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");

            gebaeudefunktion.Write_XML(xml_out, tabs + "\t");

            weitereGebaeudefunktion.Write_XML(xml_out, tabs + "\t");

            Write_XMLKern(xml_out, tabs);
        }

        /// <summary>
        /// Besuch nur, wenn eine Lagebezeichnung vorhanden ist
        /// </summary>
        /// <param name="visitor"></param>
        public override void Accept(IFeatureMemberVisitorInterface visitor) {
            // Objects without lagebeztxt are skipped, and the visitor receives the object as
            // IAX_GebaeudeBauwerk.
            if (lagebeztxt != null) {
                visitor.Visit((IAX_GebaeudeBauwerk)this);
            }
        }

        /// <summary>
        /// Liniensignatur je Art; für "Anpfeilung" die 2004
        /// </summary>
        /// <param name="art"></param>
        /// <returns></returns>
        public override LPO_Signatur GetLPOSignatur(string art) {
            LPO_Signatur result;
            result = new LPO_Signatur();
            // For any art other than "Anpfeilung", Signatur keeps the value the LPO_Signatur
            // constructor gives it.
            switch (art) {
                case "Anpfeilung":
                    result.Signatur = "2004";
                    break;
            }
            return result;
        }
        /// <summary>
        /// Linien- und Flächensignatur aus Gebäudefunktion und Lage zur Erdoberfläche
        /// </summary>
        public override SOLDEVAN_SignaturNummern PosSignatur {
            get {
                SOLDEVAN_SignaturNummern result = new SOLDEVAN_SignaturNummern();
                FM_NAS_SchlüsselWerte GFK = this.gebaeudefunktion;

                GuterZustand = true;
                GuteQualität = true;
                string UMD_LAGE;
                // Four blanks stand for "no position" and match the first case of the switches
                // below.
                if (lageZurErdoberflaeche == null)
                    UMD_LAGE = "    ";
                else
                    UMD_LAGE = lageZurErdoberflaeche.Schlüssel;
                result.LinienSignaturName = "2505";
                if (GFK != null) {

                    // A null or empty key counts as the blank default key.
                    string GFKgr = string.IsNullOrEmpty(GFK.Schlüssel) ? " " : GFK.Schlüssel.Substring(0, 1);
                    // Keys whose first character is not 1, 2, 3, 4 or 9 (including the blank
                    // default) leave the area signature unset.
                    switch (GFKgr) {
                        case "1":
                            result.FlächenSignaturName = "1301";
                            break;

                        case "2":
                            result.FlächenSignaturName = "1304";
                            break;

                        case "3":
                            result.FlächenSignaturName = "1309";
                            break;

                        case "4":
                            result.LinienSignaturName = "2507";
                            break;

                        case "9":
                            result.FlächenSignaturName = "1304";
                            break;
                    }
                    if (GFKgr != "4") {
                        if (GuterZustand) {
                            switch (UMD_LAGE) {
                                case "    ":
                                    if (GuteQualität) {
                                        result.LinienSignaturName = "2505";
                                    }
                                    else {
                                        result.LinienSignaturName = "8201";
                                    }
                                    break;

                                case "1400":
                                    if (!GuteQualität) {
                                        result.LinienSignaturName = "8201";
                                    }
                                    else {
                                        result.LinienSignaturName = "2031";
                                    }
                                    break;
                                default:
                                    break;
                            }// end of switch rellage
                        }// end of GuterZustand
                        else {
                            switch (UMD_LAGE) {
                                case "    ":
                                case "1400":
                                    result.LinienSignaturName = "2031";
                                    result.FlächenSignaturName = "    ";
                                    break;
                            }
                        }

                        // Position 1200 overrides whatever the switch above chose.
                        if (UMD_LAGE == "1200") {
                            result.LinienSignaturName = "2032";
                            result.FlächenSignaturName = "    ";
                        }
                    }
                }



                return result;
            }
        }

        public string AOG_Roman {
            get {
                string result = null;
                // n stays 0 if the text does not parse, since TryParse sets its out value to 0 on
                // failure.
                int n = 0;
                if (anzahlDerOberirdischenGeschosse != null) {
                    string val = anzahlDerOberirdischenGeschosse.Text;
                    int.TryParse(val, out n);
                    // 0 gives an empty string and 3 gives "III"; a negative count or one above
                    // 3999 throws from ToRoman.
                    result = ToRoman(n);
                }
                return result;
            }
        }
        public string AUG_Roman {
            get {
                string result = null;
                int n = 0;
                if (anzahlDerUnterirdischenGeschosse != null) {
                    string val = anzahlDerUnterirdischenGeschosse.Text;
                    int.TryParse(val, out n);
                    result = ToRoman(n);
                }
                return result;
            }
        }
        /// <summary>
        /// Textsignatur je Art (Hausnummer, Name)
        /// </summary>
        /// <param name="art"></param>
        /// <returns></returns>
        public override PTO_Signatur GetPtoSignatur(string art) {
            PTO_Signatur result;
            result = new PTO_Signatur();
            switch(art) {
                case "HSNR":
                    // House number text is taken from lagebeztxt through GetHausnummer.
                    result.Schriftinhalt = GetHausnummer(lagebeztxt);
                    result.Signatur = "4070";
                    break;
                case "NAM":
                    // With no name, Signatur and Schriftinhalt keep their constructor defaults.
                    if(name!=null) {
                        result.Signatur = "4074";
                        result.Schriftinhalt = name.Text;
                    }
                    break;
                default:
                    // An unknown art still gets 4070, and the request is reported.
                    result.Signatur = "4070";
                    ReportGetPtosignatur(art, result);
                    break;

            }

            return result;
        }
            /// <summary>
            /// Works recursively: it emits the symbol for the largest value that fits, including
            /// the subtractive pairs CM, CD, XC, XL, IX and IV, then recurses on the remainder
            /// until it reaches 0, which returns the empty string. Example: 1994 gives M + 994,
            /// then CM + 94, then XC + 4, then IV, so "MCMXCIV".
            /// </summary>
            internal static string ToRoman(int number) {
            if((number < 0) || (number > 3999)) {
                throw new ArgumentOutOfRangeException("insert value betwheen 1 and 3999");
            }
            if(number < 1) {
                return string.Empty;
            }               
            if(number >= 1000) {
                return "M" + ToRoman(number - 1000);
            }               
            if(number >= 900) {
                return "CM" + ToRoman(number - 900);
            }               
            if(number >= 500) {
                return "D" + ToRoman(number - 500);
            }               
            if(number >= 400) {
                return "CD" + ToRoman(number - 400);
            }              
            if(number >= 100) {
                return "C" + ToRoman(number - 100);
            }               
            if(number >= 90) {
                return "XC" + ToRoman(number - 90);
            }              
            if(number >= 50) {
                return "L" + ToRoman(number - 50);
            }               
            if(number >= 40) {
                return "XL" + ToRoman(number - 40);
            }               
            if(number >= 10) {
                return "X" + ToRoman(number - 10);
            }              
            if(number >= 9) {
                return "IX" + ToRoman(number - 9);
            }               
            if(number >= 5) {
                return "V" + ToRoman(number - 5);
            }               
            if(number >= 4) {
                return "IV" + ToRoman(number - 4);
            }              
            if(number >= 1) {
                return "I" + ToRoman(number - 1);
            }
            throw new ArgumentOutOfRangeException("something bad happened");
        }
        /// <summary>
        /// Punktsignatur je Art (GFK, WGF, top. Einmessung)
        /// </summary>
        /// <param name="art"></param>
        /// <returns></returns>
        public override PPO_Signatur GetPpoSignatur(string art) {
            PPO_Signatur result;
            result = new PPO_Signatur();
            string schlüssel;
            string wert;
            // The "GFK" and "WGF" branches map a four-character key to a point signature. Any
            // other art returns the constructor default, except "top. Einmessung".
            switch(art) {
                case "GFK":
                    schlüssel = gebaeudefunktion.Schlüssel;
                    wert = schlüssel;
                    switch(schlüssel) {
                        case "1223":
                            result.Signatur = "8303";
                            break;
                        case "2056":
                            result.Signatur = "3338";
                            break;
                        case "2460":
                        case "2461":
                            result.Signatur = "3309";
                            break;
                        case "2462":
                            result.Signatur = "3309";
                            break;
                        case "2465":
                            result.Signatur = "3336";
                            break;
                        // This one key depends on the global AA_Objekt.IsRP switch, which chooses
                        // the "RP"-prefixed signature.
                        case "2523":
                            if(AA_Objekt.IsRP)
                                result.Signatur = "RP3521";
                            else 
                                result.Signatur = "3521";
                            break;
                        case "2527":
                            result.Signatur = "8304";
                            break;
                        case "2612":
                            result.Signatur = "3311";
                            break;
                        case "2030":
                            result.Signatur = "3300";
                            break;
                        case "2071":
                            result.Signatur = "3302";
                            break;
                        case "2072":
                            result.Signatur = "3303";
                            break;
                        case "2081":
                            result.Signatur = "3305";
                            break;
                        case "2094":
                            result.Signatur = "3308";
                            break;
                        case "2092":
                            result.Signatur = "3306";
                            break;
                        case "2211":
                            result.Signatur = "8301";
                            break;
                        case "2212":
                        case "2213":
                            result.Signatur = "8031";
                            break;
                        case "3013":
                            result.Signatur = "3312";
                            break;
                        case "3032":
                            result.Signatur = "3314";
                            break;
                        case "3037":
                            result.Signatur = "3315";
                            break;
                        case "3041":
                            result.Signatur = "3316";
                            break;
                        case "3042":
                            result.Signatur = "3317";
                            break;
                        case "3043":
                            result.Signatur = "3318";
                            break;
                        case "3047":
                            result.Signatur = "3320";
                            break;
                        case "3046":
                            result.Signatur = "3319";
                            break;
                        case "3051":
                        case "3052":
                            result.Signatur = "3321";
                            break;
                        case "3065":
                            result.Signatur = "3323";
                            break;
                        case "3071":
                            result.Signatur = "3324";
                            break;
                        case "3072":
                            result.Signatur = "3326";
                            break;
                        case "3094":
                            result.Signatur = "3328";
                            break;
                        case "3095":
                            result.Signatur = "3330";
                            break;
                        case "3097":
                            result.Signatur = "3332";
                            break;
                        case "3221":
                            result.Signatur = "3334";
                            break;
                        case "3290":
                            result.Signatur = "3340";
                            break;
                        // A key not in the table gets a composite name and an error log with the
                        // object id. For example, key "9999" gives "31001X_GFK_9999".
                        default:
                            result.Signatur = Objektart + "_" + art + "_" + schlüssel;
                            NAS_Utility.ReportMessages("PELROTRO.FENTENOR.GEBAEUDEBAUWERK.GETPPOSIGNATUR",
                                LogEventType.Error,
                               "PPO 31001 GFK:" + schlüssel.ToString() + " keine Signatur definiert!",
                                this.id);
                            break;
                    }
                    break;
                case "WGF":
                    schlüssel = weitereGebaeudefunktion.Schlüssel;
                    wert = schlüssel;
                    switch(schlüssel) {
                        case "1000":
                            result.Signatur = "3300";
                            break;
                        case "1010":
                            result.Signatur = "3302";
                            break;
                        case "1020":
                            result.Signatur = "3303";
                            break;
                        case "1030":
                            result.Signatur = "3305";
                            break;
                        case "1040":
                            result.Signatur = "3306";
                            break;
                        case "1050":
                            result.Signatur = "3308";
                            break;
                        case "1060":
                            result.Signatur = "3336";
                            break;
                        case "1070":
                            result.Signatur = "3309";
                            break;
                        case "1080":
                            result.Signatur = "3311";
                            break;
                        case "1090":
                            result.Signatur = "3312";
                            break;
                        case "1110":
                            result.Signatur = "3314";
                            break;
                        case "1130":
                            result.Signatur = "3315";
                            break;
                        case "1140":
                            result.Signatur = "3318";
                            break;
                        case "1150":
                            result.Signatur = "3319";
                            break;
                        case "1160":
                            result.Signatur = "3320";
                            break;
                        case "1170":
                            result.Signatur = "3338";
                            break;
                        case "1180":
                            result.Signatur = "3324";
                            break;
                        case "1190":
                            result.Signatur = "3321";
                            break;
                        case "1200":
                            result.Signatur = "3340";
                            break;
                        case "1210":
                            result.Signatur = "3323";
                            break;
                        case "1220":
                            result.Signatur = "3342";
                            break;
                        // Same fallback as for GFK, built from Objektart, art and the key.
                        default:
                            result.Signatur = Objektart + "_" + art + "_" + wert;
                            NAS_Utility.ReportMessages("PELROTRO.FENTENOR.GEBAEUDEBAUWERK.GETPPOSIGNATUR",
                                LogEventType.Error,
                                "PPO 31001 WGF:" + wert.ToString() + " keine Signatur definiert! Nehme Vorgabe.",
                                this.id);
                            break;


                    }
                    break;
                case "top. Einmessung": 
                    result.Signatur = "TopogrEinmessung";
                    break;
                default:
                break;

            }

            return result;



        }




    }
}

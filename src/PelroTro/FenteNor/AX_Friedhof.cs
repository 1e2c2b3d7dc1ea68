/*
 * Represents a cemetery land-use object with a required function, an optional plain-text name and
 * an optional status, read from adv XML and written back to it, together with the two code-list
 * types it uses. Initialize creates both code-list objects and registers two text handlers; when
 * the object is built from an XmlReader, ReadXmlNodes is called next, and AnalyseXML is overridden
 * to fill the values. The function key selects the regional land-use key and description, while
 * name and status feed the layer name and the descriptive text. Area, line and text signatures are
 * fixed, and the point presentation always comes back empty.
 */
using System.Xml;
using System.Text;

using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    // ------------------------------------------------------------------------------------------------------------
    //
    //    	AX_Friedhof
    //
    // ------------------------------------------------------------------------------------------------------------
    public sealed class AX_Friedhof : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        // Attribute
        public AX_Funktion_Friedhof funktion { get; set; } // [Pflicht] 
        /// <summary>
        /// A plain string, unlike the attribute objects used for names in the other classes; it
        /// stays null until a name element is read.
        /// </summary>
        public string name { get; set; } // [Optional] 
        public AX_Zustand_Friedhof zustand { get; set; } // [Optional] 


        // --------------------------------------------------------
        //        Parameterloser Contructor für die Basisklasse   
        // --------------------------------------------------------
        public AX_Friedhof() : this(true)
        {
        }

        // ---------------------------------------------
        //        Konstruktor                        
        // ---------------------------------------------
        public AX_Friedhof(bool leer) : base(leer)
        {
            // Both public constructors reach Initialize before any XML is read.
            Initialize();
        }

        // ---------------------------------------------
        //        Initialisieren                     
        // ---------------------------------------------
        private void Initialize()
        {
            // AnalyseXML only assigns keys to these objects, so they must exist before
            // ReadXmlNodes runs.
            funktion = new AX_Funktion_Friedhof();
            zustand = new AX_Zustand_Friedhof();
            // Two text handlers are registered: "Friedhof" always labels with the word Friedhof,
            // while "NAM" uses the name when there is one.
            m_JumpTablePto.Add("Friedhof", GetPtoSignatur_Friedhof);
            m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
        }

        // --------------------------------------------------------------------
        //     Konstruktor  AX_Friedhof                      
        // --------------------------------------------------------------------
        public AX_Friedhof(XmlReader xmlR) : this(false)
        {
            // this(false) has already run Initialize, so the code-list objects are ready for
            // AnalyseXML.
            ReadXmlNodes("AX_Friedhof", xmlR);
        }

        // ---------------------------------------------
        // Analyse Methode des aktuellen Objekts
        // ---------------------------------------------
        public override void AnalyseXML(XmlReader xmlR)
        {
            // Values read here are stored only in the properties and are not added to
            // _AlleAttribute.
            switch (xmlR.LocalName)
            {
                case "name":
                    // ReadElementContentAsString reads the text and moves past the end tag, and a
                    // repeated name element replaces the earlier value.
                    name = xmlR.ReadElementContentAsString();
                    break;

                case "funktion":
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    break;

                case "zustand":
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    break;

                default:
                    // Unknown element names are handed to the base class.
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart
        {
            // Fixed object-kind code for cemeteries.
            get { return "41009"; }
        }
        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }
        public override string LayerRing
        {
            get
            {
                string layerRing = base.LayerRing;
                // Segments are added only for valid codes, with funktion before zustand; for
                // example, a valid funktion "9402" alone gives the base name + "_9402_" + its
                // BeschreibungFürLayername.
                if (funktion.Valid)
                {
                    layerRing += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                }
                if (zustand.Valid)
                {
                    layerRing += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
                }
                return layerRing;
            }
        }
        public override string NutzungsartAllgemein
        {
            get { return ("Friedhof"); }
        }
        public override string NutzungsartZusatz
        {
            get
            {
                string NutzungsArtZusatz = null;
                // The name comes first, then the status description after one space, and the
                // result is null if neither exists. The function does not appear in this text.
                if (name != null) NutzungsArtZusatz = name;
                if (zustand.Valid)
                {
                    if (NutzungsArtZusatz == null)
                        NutzungsArtZusatz = zustand.Beschreibung;
                    else
                        NutzungsArtZusatz = NutzungsArtZusatz + " " + zustand.Beschreibung;
                }
                return NutzungsArtZusatz;
            }
        }
        public override string NutzungsartNRWBeschreibung
        {
            get
            {
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                // A valid function's description replaces the general word "Friedhof"; otherwise
                // that word is returned.
                if (funktion.Valid) _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                return _NutzungsartNRWBeschreibung;
            }
        }
        public override string NutzungsartNRWSchlüssel // 6-stellig
        {
            get
            {
                // Fallback key when funktion is not valid; an invalid or absent function is not
                // reported.
                _NutzungsartNRWSchlüssel = "19000"; // nicht erlaubt
                if (funktion.Valid)
                {
                    switch (funktion.Schlüssel)
                    {
                        case "9401": _NutzungsartNRWSchlüssel = "19001"; break; // Friedhof: Gebäude- und Freifläche Friedhof
                        case "9402": _NutzungsartNRWSchlüssel = "19002"; break; // Friedhof: Friedhof (ohne Gebäude)
                        // The mapping is not a straight offset: "9403" maps to "19010" and "9404"
                        // to "19020".
                        case "9403": _NutzungsartNRWSchlüssel = "19010"; break; // Friedhof: Friedhof (Park)
                        case "9404": _NutzungsartNRWSchlüssel = "19020"; break; // Friedhof: Historischer Friedhof
                        // An unknown key that is still valid is reported and keeps "19000".
                        default: ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel); break;
                    }
                }
                return _NutzungsartNRWSchlüssel;
            }
        }
        public override string NutzungsartSNSchlüssel
        {
            get
            {
                // Fixed code for every cemetery.
                _NutzungsartSNSchlüssel = "FH";  // Friedhof
                return _NutzungsartSNSchlüssel;
            }
        }


        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Friedhof gml:id=\"" + id + "\">");
            // Base content comes first; after it, the name, function and status follow in that
            // order.
            base.Write_XML(xml_out, tabs);

            // SecurityElement.Escape turns <, >, &, quotes and apostrophes into XML entities so
            // the name text cannot break the markup. The element starts with a literal tab, and
            // the tabs argument is not used for it.
            if (name != null) xml_out.AppendLine("	<adv:name>" + System.Security.SecurityElement.Escape(name) + "</adv:name>");
            funktion.Write_XML(xml_out, tabs);

            zustand.Write_XML(xml_out, tabs);

            xml_out.AppendLine("</adv:AX_Friedhof>");
        }
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern Sig = new SOLDEVAN_SignaturNummern();
                // The same area, line and text signatures are used for every cemetery, whatever
                // its attributes.
                Sig.FlächenSignaturName = "1405";
                Sig.LinienSignaturName = "2515";
                Sig.SchriftSignaturName = "4140";  // Friedhof

                return Sig;
            }
        }
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            // No presentation type yields a signature: an empty PPO_Signatur comes back for every
            // ppoart, and nothing is reported.
            PPO_Signatur _PpoSignatur = new PPO_Signatur();

            return _PpoSignatur;
        }

        public void GetPtoSignatur_NAM(ref PTO_Signatur _PtoSignatur)
        {
            // With a name, the name is shown in style "4141"; without one, the result matches
            // GetPtoSignatur_Friedhof, with the text "Friedhof" and signature "4140".
            if (name != null)
            {
                _PtoSignatur.Schriftinhalt = name;
                _PtoSignatur.Signatur = "4141";
            }
            else
            {
                _PtoSignatur.Schriftinhalt = "Friedhof";
                _PtoSignatur.Signatur = "4140"; // Friedhof
            }
        }

        public void GetPtoSignatur_Friedhof(ref PTO_Signatur _PtoSignatur)
        {
            // Ignores the name and always writes the fixed word and signature into the caller's
            // PTO_Signatur.
            _PtoSignatur.Schriftinhalt = "Friedhof";
            _PtoSignatur.Signatur = "4140"; // Friedhof
        }
    }
    // ------------------------------------------------------------------------------------------------------------
    //
    //    	AX_Funktion_Friedhof ------- 
    //
    // ------------------------------------------------------------------------------------------------------------
    public sealed class AX_Funktion_Friedhof : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Built once in the static constructor and shared by all instances.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        // -------------------------------
        //        Statischer Konstruktor 
        // -------------------------------
        static AX_Funktion_Friedhof()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // Entries without a third argument have a description only; the last two keys also
            // carry a definition.
            Liste.Add("9401", "Gebäude- und Freifläche Friedhof");
            Liste.Add("9402", "Friedhof (ohne Gebäude)");
            Liste.Add("9403", "Friedhof (Park)", "'Friedhof (Park)' ist ein Friedhof, der als Park angelegt ist.");
            Liste.Add("9404", "Historischer Friedhof", "'Historischer Friedhof' ist ein Friedhof, der als historisch gilt.");
        }

        // --------------------------------------------------
        //              Parameterloser Konstruktor
        // --------------------------------------------------
        public AX_Funktion_Friedhof() : this("    ")
        {
        }

        // --------------------------------------------------
        //              Konstruktor
        // --------------------------------------------------
        private AX_Funktion_Friedhof(string schlüssel) : base(schlüssel, "funktion", "FKT")
        {
            // Attaches the shared list after the base has received the four-space initial key, the
            // element name "funktion" and the code "FKT".
            InterneListe = Liste;
        }
    }
    // ------------------------------------------------------------------------------------------------------------
    //
    //    	AX_Zustand_Friedhof ------- 
    //
    // ------------------------------------------------------------------------------------------------------------
    public sealed class AX_Zustand_Friedhof : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        // -------------------------------
        //        Statischer Konstruktor 
        // -------------------------------
        static AX_Zustand_Friedhof()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // Two status keys, each with a description only.
            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen");
            Liste.Add("8000", "Erweiterung, Neuansiedlung");
        }
        // --------------------------------------------------
        //              Parameterloser Konstruktor
        // --------------------------------------------------
        public AX_Zustand_Friedhof() : this("    ")
        {
        }

        // --------------------------------------------------
        //              Konstruktor
        // --------------------------------------------------
        private AX_Zustand_Friedhof(string schlüssel) : base(schlüssel, "zustand", "ZUS")
        {
            // Shares the static list and uses the element name "zustand" and the code "ZUS".
            InterneListe = Liste;
        }
    }
}

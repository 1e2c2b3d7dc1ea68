/*
 * Represents an air traffic land-use object that is read from adv XML and written back to it,
 * together with the four code-list types it holds for function, kind, use and status. Every
 * constructor runs Initialize first, which creates the code-list objects and registers the NAM
 * text handler. When the object is built from an XmlReader, ReadXmlNodes is called next, and this
 * class overrides AnalyseXML to fill the keys and optional attributes. The filled attributes then
 * drive the derived outputs: layer name suffixes, descriptive text, regional land-use keys, area,
 * line, point and text signatures, and the XML produced by Write_XML. Each code-list class keeps
 * one static key-to-description list that all of its instances share.
 */
using System.Xml;
using System.Text;

using PelroTro.FM_XmlBasis;


namespace PelroTro.FenteNor
{
    // ------------------------------------------------------------------------------------------------------------
    //
    //    	AX_Flugverkehr
    //
    // ------------------------------------------------------------------------------------------------------------
    public sealed class AX_Flugverkehr : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        // Attribute
        public AX_Funktion_Flugverkehr funktion { get; set; } // [Pflicht] 
        /// <summary>
        /// The four code-list properties get their objects in Initialize, so they are non-null
        /// after any constructor, and AnalyseXML only sets their keys.
        /// </summary>
        public AX_Art_Flugverkehr art { get; set; } // [Pflicht] 
        /// <summary>
        /// The optional name and bezeichnung stay null unless AnalyseXML meets their elements, and
        /// every member below checks them for null before use.
        /// </summary>
        public AX_Lagebezeichnung name { get; set; } // [Optional] 
        public IFM_NAS_StringAttribut bezeichnung { get; set; } // [Optional] 
        public AX_Nutzung_Flugverkehr nutzung { get; set; } // [Pflicht] 
        public AX_Zustand_Flugverkehr zustand { get; set; } // [Pflicht] 


        // --------------------------------------------------------
        //        Parameterloser Contructor für die Basisklasse   
        // --------------------------------------------------------
        public AX_Flugverkehr() : this(true)
        {
        }

        // ---------------------------------------------
        //        Konstruktor                        
        // ---------------------------------------------
        public AX_Flugverkehr(bool leer) : base(leer)
        {
            // Both public constructors pass through here, so Initialize always runs before any XML
            // is read.
            Initialize();
        }

        // ---------------------------------------------
        //        Initialisieren                     
        // ---------------------------------------------
        private void Initialize()
        {
            // These objects must exist before AnalyseXML runs, because it only assigns their
            // Schlüssel and never creates them; without this, the first funktion, art, nutzung or
            // zustand element would throw a NullReferenceException.
            funktion = new AX_Funktion_Flugverkehr();
            art = new AX_Art_Flugverkehr();
            nutzung = new AX_Nutzung_Flugverkehr();
            zustand = new AX_Zustand_Flugverkehr();

            // Registers GetPtoSignatur_NAM in the base class jump table under the text type "NAM",
            // so a name label request resolves to that handler by key.
            m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
        }

        // --------------------------------------------------------------------
        //     Konstruktor  AX_Flugverkehr                      
        // --------------------------------------------------------------------
        public AX_Flugverkehr(XmlReader xmlR) : this(false)
        {
            // this(false) has already run Initialize, so the code-list objects are ready when
            // ReadXmlNodes processes the "AX_Flugverkehr" element.
            ReadXmlNodes("AX_Flugverkehr", xmlR);
        }

        // ---------------------------------------------
        // Analyse Methode des aktuellen Objekts
        // ---------------------------------------------
        public override void AnalyseXML(XmlReader xmlR)
        {
            // Dispatches on the local element name, so any namespace prefix is ignored; element
            // names not listed here fall through to the base class.
            switch (xmlR.LocalName)
            {
                case "funktion":
                    // ReadElementContentAsString returns the element text and moves the reader
                    // past the end tag. The text becomes the key, and the same code-list object is
                    // then added to _AlleAttribute.
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(funktion);
                    break;

                case "art":
                    art.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(art);
                    break;

                case "name":
                    // The name is parsed as a full AX_Lagebezeichnung with attribute code "NAM",
                    // not as a plain key, and a later name element replaces the earlier object.
                    name = new AX_Lagebezeichnung(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;

                case "bezeichnung":
                    // bezeichnung comes from the gml_Object factory as a string attribute tagged
                    // "BEZ".
                    bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
                    _AlleAttribute.Add(bezeichnung);
                    break;

                case "nutzung":
                    nutzung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(nutzung);
                    break;

                case "zustand":
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(zustand);
                    break;


                default:
                    // Elements this class does not know, such as the common object data, are
                    // handled by the base class.
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        public override string Objektart
        {
            // Fixed object-kind code for this class, independent of attribute values.
            get { return "42015"; }
        }
        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }
        public override string LayerRing
        {
            get
            {
                // Starts from the base layer name and adds one "_key_label" segment for each code
                // list whose IsSchlüssel is true, always in the order funktion, art, nutzung,
                // zustand. For example, with only art "5510" set, the result is the base name +
                // "_5510_" + art's BeschreibungFürLayername.
                string layerRing = base.LayerRing;
                if (funktion.IsSchlüssel)
                {
                    layerRing += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                }
                if (art.IsSchlüssel)
                {
                    layerRing += "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername;
                }
                if (nutzung.IsSchlüssel)
                {
                    layerRing += "_" + nutzung.Schlüssel + "_" + nutzung.BeschreibungFürLayername;
                }
                if (zustand.IsSchlüssel)
                {
                    layerRing += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
                }
                return layerRing;
            }
        }
        public override string NutzungsartAllgemein
        {
            get { return ("Flugverkehr"); }
        }
        public override string NutzungsartZusatz
        {
            get
            {
                // Joins name, bezeichnung, nutzung and zustand in that order with single spaces
                // and skips parts that are absent or invalid; the result stays null when none
                // apply. For example, a name "Nord" with only nutzung "1000" valid gives "Nord" +
                // " " + the nutzung Beschreibung.
                string NutzungsArtZusatz = null;
                // A name whose LageBezeichnung is null leaves the text null, so bezeichnung then
                // takes the first place without a leading space.
                if (name != null) NutzungsArtZusatz = name.LageBezeichnung;
                if (bezeichnung != null)
                {
                    if (NutzungsArtZusatz == null)
                        NutzungsArtZusatz = bezeichnung.Text;
                    else
                        NutzungsArtZusatz = NutzungsArtZusatz + " " + bezeichnung.Text;
                }

                // The code lists count only when Valid, whereas name and bezeichnung only need to
                // be non-null.
                if (nutzung.Valid)
                {
                    if (NutzungsArtZusatz == null)
                        NutzungsArtZusatz = nutzung.Beschreibung;
                    else
                        NutzungsArtZusatz = NutzungsArtZusatz + " " + nutzung.Beschreibung;
                }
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
                // The description starts as the general word "Flugverkehr" and is stored in the
                // shared field rather than in a local variable.
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                string h = NutzungsartNRWSchlüssel;
                // The field is returned after the NutzungsartNRWSchlüssel read above, so any value
                // that read stores in _NutzungsartNRWBeschreibung replaces "Flugverkehr".
                return _NutzungsartNRWBeschreibung;
            }
        }
        public override string NutzungsartNRWSchlüssel6()  // 6-stellig
        {
            // Default key, kept when neither funktion nor art is valid.
            _NutzungsartNRWSchlüssel = "25000";  // Flugverkehr
            // funktion is checked first and art second, so a valid art overwrites both the key and
            // the description taken from funktion. For example, funktion "5501" with art "5530"
            // yields "25030" and art's Beschreibung.
            if (funktion.Valid)
            {
                _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                switch (funktion.Schlüssel)
                {
                    case "5501": _NutzungsartNRWSchlüssel = "25001"; break; // Flugverkehr, allgemein
                    // An unknown function key is reported, and the key stays at "25000" while the
                    // description still becomes the function's.
                    default: ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel); break;
                }
            }
            if (art.Valid)
            {
                _NutzungsartNRWBeschreibung = art.Beschreibung;
                switch (art.Schlüssel)
                {
                    case "5510": _NutzungsartNRWSchlüssel = "25010"; break; // Flugverkehr: Flughafen
                    case "5511": _NutzungsartNRWSchlüssel = "25011"; break; // Flugverkehr: Internationaler Flughafen
                    case "5512": _NutzungsartNRWSchlüssel = "25012"; break; // Flugverkehr: Regionalflughafen
                    case "5520": _NutzungsartNRWSchlüssel = "25020"; break; // Flugverkehr: Verkehrslandeplatz
                    case "5530": _NutzungsartNRWSchlüssel = "25030"; break; // Flugverkehr: Hubschrauberflugplatz,
                    case "5540": _NutzungsartNRWSchlüssel = "25040"; break; // Flugverkehr: Landeplatz
                    case "5550": _NutzungsartNRWSchlüssel = "25050"; break; // Flugverkehr: Segelfluggelände
                    // An unmapped art key is reported and keeps the key from the funktion step,
                    // although the description has already switched to art's.
                    default: ReportNutzungsartNRWSchlüssel("Art", art.Schlüssel); break;
                }
            }
            return _NutzungsartNRWSchlüssel;
        }
        public override string NutzungsartNRWSchlüssel7()  // 7-stellig
        {
            // Fixed value that depends on no attribute.
            _NutzungsartNRWSchlüssel = "23000000"; // Flugverkehr; nicht erlaubt
            return _NutzungsartNRWSchlüssel;
        }
        public override string NutzungsartSNSchlüssel
        {
            get
            {
                // Fixed code for every air traffic object, whatever its attributes.
                _NutzungsartSNSchlüssel = "FV";  // Flugverkehr: Flughafen
                return _NutzungsartSNSchlüssel;
            }
        }
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The id is inserted as is, and the opening and closing tags are written without the
            // tabs prefix.
            xml_out.AppendLine("<adv:AX_Flugverkehr gml:id=\"" + id + "\">");
            // Base content is written before this type's attributes, and the call order below
            // fixes the order of the child elements. funktion, art, nutzung and zustand are always
            // passed on; the two optional attributes are written only when non-null.
            base.Write_XML(xml_out, tabs);
            funktion.Write_XML(xml_out, tabs);

            art.Write_XML(xml_out, tabs);
            if (name != null) name.Write_XML(xml_out, tabs);
            if (bezeichnung != null) bezeichnung.Write_XML(xml_out, tabs);
            nutzung.Write_XML(xml_out, tabs);
            zustand.Write_XML(xml_out, tabs);

            xml_out.AppendLine("</adv:AX_Flugverkehr>");
        }
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern Sig = new SOLDEVAN_SignaturNummern();
                // A valid zustand selects only a line signature: "2516" for key "4000" (im Bau)
                // and "2515" for any other valid key. No area signature is set in this case.
                if (zustand.Valid)
                {
                    if (zustand.Schlüssel == "4000")
                        Sig.LinienSignaturName = "2516"; // schraffiert, "im Bau"
                    else
                        Sig.LinienSignaturName = "2515";
                }
                else
                {
                    // Without a valid zustand, the area gets fill "1406" and the normal border
                    // line "2515".
                    Sig.FlächenSignaturName = "1406";
                    Sig.LinienSignaturName = "2515";
                }

                return Sig;
            }
        }
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            PPO_Signatur _PpoSignatur = new PPO_Signatur();

            // Only the "ART" presentation type is handled; any other type is reported with the key
            // "____" and returns an empty signature.
            if (ppoart == "ART")
            {
                // An invalid art returns an empty signature without a report. Only the helicopter
                // field "5530" and the glider field "5550" have point symbols; other valid keys
                // are reported and left empty.
                if (art.Valid)
                {
                    switch (art.Schlüssel)
                    {
                        case "5530": _PpoSignatur.Signatur = "3438"; break; // Flugverkehr: Hubschrauberflugplatz,
                        case "5550": _PpoSignatur.Signatur = "3439"; break; // Flugverkehr: Segelfluggelände
                        default: ReportGetPpoSignatur(ppoart, art.Schlüssel); break;
                    }
                }
            }
            else
                ReportGetPpoSignatur(ppoart, "____");

            return _PpoSignatur;
        }

        public void GetPtoSignatur_NAM(ref PTO_Signatur _PtoSignatur)
        {
            // The signature number is set even when there is no name. The text is replaced only
            // when the name and its LageBezeichnung are non-null; otherwise the caller's
            // Schriftinhalt is kept through the ref parameter.
            _PtoSignatur.Signatur = "4200";
            if (name != null)
            {
                if (name.LageBezeichnung != null) _PtoSignatur.Schriftinhalt = name.LageBezeichnung;
            }
        }

    }
    // ------------------------------------------------------------------------------------------------------------
    //
    //    	AX_Funktion_Flugverkehr ------- 
    //
    // ------------------------------------------------------------------------------------------------------------
    public sealed class AX_Funktion_Flugverkehr : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Built once per type in the static constructor and shared by every instance through
        /// InterneListe.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        // -------------------------------
        //        Statischer Konstruktor 
        // -------------------------------
        static AX_Funktion_Flugverkehr()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // Each entry maps a key to its description; this list holds a single key.
            Liste.Add("5501", "Gebäude- und Freifläche zu Verkehrsanlagen, Luftfahrt");
        }

        // --------------------------------------------------
        //              Parameterloser Konstruktor
        // --------------------------------------------------
        public AX_Funktion_Flugverkehr() : this("    ")
        {
        }

        // --------------------------------------------------
        //              Konstruktor
        // --------------------------------------------------
        private AX_Funktion_Flugverkehr(string schlüssel) : base(schlüssel, "funktion", "FKT")
        {
            // Attaches the shared list after the base constructor has received the initial key,
            // the element name "funktion" and the code "FKT". The four-space initial key is not
            // one of the listed keys.
            InterneListe = Liste;
        }
    }
    // ------------------------------------------------------------------------------------------------------------
    //
    //    	AX_Art_Flugverkehr ------- 
    //
    // ------------------------------------------------------------------------------------------------------------
    public sealed class AX_Art_Flugverkehr : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        // -------------------------------
        //        Statischer Konstruktor 
        // -------------------------------
        static AX_Art_Flugverkehr()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // Each entry here takes a key, a short description and a longer definition; the keys
            // match the cases in NutzungsartNRWSchlüssel6 and GetPpoSignatur.
            Liste.Add("5510", "Flughafen", "'Flughafen' ist eine Anlage mit Gebäuden, Bauwerken, Start- und Landebahnen sowie sonstigen flugtechnischen Einrichtungen zur Abwicklung des Flugverkehrs.");
            Liste.Add("5511", "Internationaler Flughafen", "'Internationaler Flughafen' ist ein Flughafen, der in der Luftfahrtkarte 1 : 500000 (ICAO) als solcher ausgewiesen ist.");
            Liste.Add("5512", "Regionalflughafen", "'Regionalflughafen' ist ein Flughafen der gemäß Raumordnungsgesetz als Regionalflughafen eingestuft ist.");
            Liste.Add("5520", "Verkehrslandeplatz", "'Verkehrslandeplatz' ist ein Flugplatz, der in der Luftfahrtkarte 1:500000 (ICAO) als solcher ausgewiesen ist.");
            Liste.Add("5530", "Hubschrauberflugplatz", "'Hubschrauberflugplatz' ist ein Flugplatz, der in der Luftfahrtkarte 1:500000 (ICAO) als solcher ausgewiesen ist.");
            Liste.Add("5540", "Landeplatz, Sonderlandeplatz", "'Landeplatz, Sonderlandeplatz' ist eine Fläche, die in der Luftfahrtkarte 1:500000 (ICAO) als Landeplatz, Sonderlandeplatz ausgewiesen ist.");
            Liste.Add("5550", "Segelfluggelände", "'Segelfluggelände' ist eine Fläche, die in der Luftfahrtkarte 1:500000 (ICAO) als Segelfluggelände ausgewiesen ist.");

        }
        // --------------------------------------------------
        //              Parameterloser Konstruktor
        // --------------------------------------------------
        public AX_Art_Flugverkehr() : this("    ")
        {
        }

        // --------------------------------------------------
        //              Konstruktor
        // --------------------------------------------------
        private AX_Art_Flugverkehr(string schlüssel) : base(schlüssel, "art", "ART")
        {
            // Same pattern as the function list, with the element name "art" and the code "ART";
            // "ART" is also the presentation type that GetPpoSignatur answers.
            InterneListe = Liste;
        }
    }
    // ------------------------------------------------------------------------------------------------------------
    //
    //    	AX_Nutzung_Flugverkehr ------- 
    //
    // ------------------------------------------------------------------------------------------------------------
    public sealed class AX_Nutzung_Flugverkehr : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        // -------------------------------
        //        Statischer Konstruktor 
        // -------------------------------
        static AX_Nutzung_Flugverkehr()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // Three usage keys, each with a definition; the chosen description feeds
            // NutzungsartZusatz and the layer name.
            Liste.Add("1000", "Zivil", "'Zivil' bedeutet, dass 'Flugverkehr' privaten, öffentlichen oder religiösen Zwecken dient und nicht militärisch genutzt wird.");
            Liste.Add("2000", "Militärisch", "'Militärisch' bedeutet, dass 'Flugverkehr' nur von Streitkräften genutzt wird.");
            Liste.Add("3000", "Teils zivil, teils militärisch", "'Teils zivil, teils militärisch' bedeutet dass ''Flugverkehr' sowohl zivil als auch militärisch genutzt wird.");
        }
        // --------------------------------------------------
        //              Parameterloser Konstruktor
        // --------------------------------------------------
        public AX_Nutzung_Flugverkehr() : this("    ")
        {
        }

        // --------------------------------------------------
        //              Konstruktor
        // --------------------------------------------------
        private AX_Nutzung_Flugverkehr(string schlüssel) : base(schlüssel, "nutzung", "NTZ")
        {
            // Shares the static list and uses the element name "nutzung" and the code "NTZ".
            InterneListe = Liste;
        }
    }
    // ------------------------------------------------------------------------------------------------------------
    //
    //    	AX_Zustand_Flugverkehr ------- 
    //
    // ------------------------------------------------------------------------------------------------------------
    public sealed class AX_Zustand_Flugverkehr : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        // -------------------------------
        //        Statischer Konstruktor 
        // -------------------------------
        static AX_Zustand_Flugverkehr()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // "4000" is the key that PosSignatur tests to choose the hatched line.
            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt; verlassen' bedeutet, dass sich 'Flugverkehr' nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
            Liste.Add("4000", "Im Bau", "'Im Bau' bedeutet, dass 'Flugverkehr' noch nicht fertiggestellt ist.");
        }
        // --------------------------------------------------
        //              Parameterloser Konstruktor
        // --------------------------------------------------
        public AX_Zustand_Flugverkehr() : this("    ")
        {
        }

        // --------------------------------------------------
        //              Konstruktor
        // --------------------------------------------------
        private AX_Zustand_Flugverkehr(string schlüssel) : base(schlüssel, "zustand", "ZUS")
        {
            // Shares the static list and uses the element name "zustand" and the code "ZUS".
            InterneListe = Liste;
        }
    }



}

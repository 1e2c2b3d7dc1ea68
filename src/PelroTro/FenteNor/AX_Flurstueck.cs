/*
 * Represents a land parcel object: it is filled from an XML element, keeps its responsible offices
 * and a set of relation references, picks presentation signature strings and layer names from the
 * parcel's data, and writes itself back as XML. Reading starts in the XmlReader constructor. That
 * constructor first builds the base and every relation through Initialize, then hands the element
 * to ReadXmlNodes, and AnalyseXML sends each child element to the ALKIS or the other branch
 * depending on the root tag name stored at construction. LayerFläche relies on LayerRing having
 * been read first, because only LayerRing fills the shared layer base name. Static builders supply
 * sample XML, and nested NUnit tests parse it and compare the written output and the bounding box
 * against it.
 */
using System;
using System.Text;
using System.Xml;
using NUnit.Framework;
using System.Collections.Generic;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{


    /// <summary>
    /// Sealed parcel class; core attributes such as gemarkung, flurnummer, flurstuecksnummer and
    /// the deviation flag are inherited, and this class adds the relations, the offices and the
    /// presentation rules.
    /// </summary>
    public sealed class AX_Flurstueck : AX_Flurstueck_Kerndaten, IAX_Flurstueck
    {

        #region

        /// <summary>
        /// Static list shared by all instances; it is created once in the static constructor and
        /// emptied only through Reset, so its content outlives single parcel objects.
        /// </summary>
        private static List<string> FlurListe;
        /// <summary>
        /// Root tag name seen by the XmlReader constructor; it stays null for objects built without
        /// a reader, and AnalyseXML then takes the non-ALKIS branch.
        /// </summary>
        string m_Objektname;

        /// <summary>
        /// Responsible offices keyed by their GesamtSchlüssel; null until the first
        /// zustaendigeStelle element is read. SortedList keeps them ordered by key, so Write_XML
        /// emits them in key order, not in input order.
        /// </summary>
        public SortedList<string, AX_Dienststelle_Schluessel> zustaendigeStelle { get; set; }
        /// <summary>
        /// Created in Initialize with the arguments 1 and 1, unlike the other relations;
        /// Buchungsstelle and IsBuchungsStelle read from it.
        /// </summary>
        public IFM_NAS_Relation istGebucht { get; set; }
        public IFM_NAS_Relation zeigtAuf { get; set; }

        #region optionale Relationen
        public IFM_NAS_Relation weistAuf { get; set; }
        public IFM_NAS_Relation gehoertAnteiligZu { get; set; }
        public IFM_NAS_Relation beziehtSichAufFlurstueck { get; set; }
        public IFM_NAS_Relation hatBeziehungZu { get; set; } 
        public IFM_NAS_Relation möglicheNutzungsart { get; set; }
        #endregion

        public Dictionary<string, double> NutzungsartFlächen { get; set; }

        #region initialisierung
        /// <summary>
        /// Runs once before the class is first used, so FlurListe exists before any instance or
        /// Reset touches it.
        /// </summary>
        static AX_Flurstueck()
        {
            FlurListe = new List<string>();
        }

        /// <summary>
        /// Empties the shared list for all instances at once; each instance keeps its own data.
        /// </summary>
        public static void Reset()
        {
            FlurListe.Clear();
        }

        /// <summary>
        /// Parameterless construction yields an empty object: it chains to this(true), which passes
        /// true to the base and then runs Initialize.
        /// </summary>
        public AX_Flurstueck()
            : this(true)
        {
        }

        /// <summary>
        /// The flag goes to the base constructor unchanged; Initialize runs afterwards in every
        /// case, so every relation property is non-null once any constructor has finished.
        /// </summary>
        public AX_Flurstueck(bool leer)
            : base(leer)
        {
            Initialize();
        }

        /// <summary>
        /// Chains to this(false) first, so the base is built as non-empty and all relations exist
        /// before any XML child is dispatched to them.
        /// </summary>
        public AX_Flurstueck(XmlReader xmlR)
            : this(false)
        {
            // LocalName is read right after this call, so the reader must stand on the object's
            // own start element by then.
            PelnoLix.SkipToNextElement(xmlR);
            // Stored before ReadXmlNodes is called, so the name is already set whenever AnalyseXML
            // dispatches on it.
            m_Objektname = xmlR.LocalName;
            // Only the two accepted tag names trigger reading; any other tag leaves the object
            // with the empty relations from Initialize, and no error is raised here.
            switch (xmlR.LocalName)
            {
                // The tag name itself is passed on, so one reading path serves both spellings.
                case "AX_Flurstueck":
                    ReadXmlNodes("AX_Flurstueck", xmlR);
                    break;
                case "Flurstueck": // bei einigen Programmen (ev. NetSim) fehlt das AX_ bei den Tags.
                    ReadXmlNodes("Flurstueck", xmlR);
                    break;
            }
        }

        /// <summary>
        /// Sets up every relation before parsing. zustaendigeStelle is left null here and is
        /// created lazily by the first office element. istGebucht gets the arguments 1 and 1, the
        /// other relations get 0 and 1000, and möglicheNutzungsart is built from its name alone.
        /// </summary>
        private void Initialize()
        {
            // готовим реляции
            istGebucht = GetFM_NAS_Relation("istGebucht", 1, 1);
            zeigtAuf = GetFM_NAS_Relation("zeigtAuf", 0, 1000);


            weistAuf = GetFM_NAS_Relation("weistAuf", 0, 1000);
            gehoertAnteiligZu = GetFM_NAS_Relation("gehoertAnteiligZu", 0, 1000);
            beziehtSichAufFlurstueck = GetFM_NAS_Relation("beziehtSichAufFlurstueck", 0, 1000);
            hatBeziehungZu = GetFM_NAS_Relation("hatBeziehungZu", 0, 1000);
            // Created here like the other relations; Write_XML writes this one last.
            inversZu_dientZurDarstellungVon_AP_PTO = GetFM_NAS_Relation("inversZu_dientZurDarstellungVon_AP_PTO", 0, 1000);

            möglicheNutzungsart = GetFM_NAS_Relation("möglicheNutzungsart");
            NutzungsartFlächen = new Dictionary<string, double>();
        }

        #endregion

        /// <summary>
        /// Picks the parsing branch from the root tag stored by the reader constructor.
        /// "AX_Flurstueck" goes to AnalyseXMLALKIS. "Flurstueck", and the null name of objects made
        /// without a reader, go to AnalyseXMLOffen.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (m_Objektname)
            {
                case "AX_Flurstueck":
                    AnalyseXMLALKIS(xmlR);
                    break;
                default:
                    AnalyseXMLOffen(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Handles one child element at the reader's current position: office and relation elements
        /// are read here, and every other element name falls through to the base class, which
        /// covers the shared parcel attributes.
        /// </summary>
        public void AnalyseXMLALKIS(XmlReader xmlR)
        {

            switch (xmlR.LocalName)
            {
                #region ALKIS, Objart spezifische Relationen

                case "zustaendigeStelle":
                    {
                        // The office key object is read from the reader on every occurrence, even
                        // when it turns out to be a duplicate.
                        AX_Dienststelle_Schluessel curZst = new AX_Dienststelle_Schluessel(xmlR, "ZST");
                        if (zustaendigeStelle == null)
                        {
                            zustaendigeStelle = new SortedList<string, AX_Dienststelle_Schluessel>();
                        }
                        // A repeated key is reported and the later office is dropped, so the first
                        // one read wins. For example, two offices with the same GesamtSchlüssel
                        // leave one entry in the list and one error message carrying the parcel
                        // id.
                        if (!zustaendigeStelle.ContainsKey(curZst.GesamtSchlüssel))
                        {
                            zustaendigeStelle.Add(curZst.GesamtSchlüssel, curZst);
                            // Only accepted offices go into _AlleAttribute, so it never holds a
                            // dropped duplicate.
                            _AlleAttribute.Add(curZst);
                        }
                        else
                        {
                            NAS_Utility.ReportMessages("zusFl", LogEventType.Error, "Fehler beim Lesen von: AX_Flurstueck, id: " + this.id + "\r\n" +
                                                         "Doppelter Dienstellenschlüssel: " + curZst.GesamtSchlüssel + "\r\n");
                        }

                        break;
                    }
                case "istGebucht":
                    {
                        // Each relation reads its own element, for instance an xlink:href
                        // reference as in the sample data; repeated elements of the same name all
                        // go to the same relation object.
                        istGebucht.Read_NAS_Relations(xmlR);
                        break;
                    }
                case "zeigtAuf":
                    {
                        zeigtAuf.Read_NAS_Relations(xmlR);
                        break;
                    }
                case "weistAuf":
                    {
                        weistAuf.Read_NAS_Relations(xmlR);
                        break;
                    }
                case "gehoertAnteiligZu":
                    {
                        gehoertAnteiligZu.Read_NAS_Relations(xmlR);
                        break;
                    }
                case "beziehtSichAufFlurstueck":
                    {
                        beziehtSichAufFlurstueck.Read_NAS_Relations(xmlR);
                        break;
                    }
                case "hatBeziehungZu":
                    {
                        hatBeziehungZu.Read_NAS_Relations(xmlR);
                        break;
                    }
                case "inversZu_dientZurDarstellungVon_AP_PTO":
                    {
                        inversZu_dientZurDarstellungVon_AP_PTO.Read_NAS_Relations(xmlR);
                        break;
                    }
                #endregion
                // Anything not handled above, for example gemarkung or flurstuecksnummer, is left
                // to the base class.
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }


        /// <summary>
        /// Same dispatch as AnalyseXMLALKIS for the tag variant without the AX_ prefix; the
        /// relation cases are identical, and only the office handling differs.
        /// </summary>
        public void AnalyseXMLOffen(XmlReader xmlR)
        {

            switch (xmlR.LocalName)
            {
                #region Kommunale, Objart spezifische Relationen

                case "zustaendigeStelle":
                    {
                        AX_Dienststelle_Schluessel curZst = new AX_Dienststelle_Schluessel(xmlR, "ZST");
                        if (zustaendigeStelle == null)
                        {
                            zustaendigeStelle = new SortedList<string, AX_Dienststelle_Schluessel>();
                        }
                        // No duplicate check here: a second office with a key already stored
                        // reaches SortedList.Add, which throws ArgumentException, rather than
                        // being logged and skipped as in the ALKIS branch.
                        zustaendigeStelle.Add(curZst.GesamtSchlüssel, curZst);
                        _AlleAttribute.Add(curZst);
                        break;
                    }
                case "istGebucht":
                    {
                        istGebucht.Read_NAS_Relations(xmlR);
                        break;
                    }
                case "zeigtAuf":
                    {
                        zeigtAuf.Read_NAS_Relations(xmlR);
                        break;
                    }
                case "weistAuf":
                    {
                        weistAuf.Read_NAS_Relations(xmlR);
                        break;
                    }
                case "gehoertAnteiligZu":
                    {
                        gehoertAnteiligZu.Read_NAS_Relations(xmlR);
                        break;
                    }
                case "beziehtSichAufFlurstueck":
                    {
                        beziehtSichAufFlurstueck.Read_NAS_Relations(xmlR);
                        break;
                    }
                case "hatBeziehungZu":
                    {
                        hatBeziehungZu.Read_NAS_Relations(xmlR);
                        break;
                    }
                case "inversZu_dientZurDarstellungVon_AP_PTO":
                    {
                        inversZu_dientZurDarstellungVon_AP_PTO.Read_NAS_Relations(xmlR);
                        break;
                    }
                #endregion
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        #endregion



        #region interface IAA_Objekt

        /// <summary>
        /// Fixed object type code string for this class, the same for every instance.
        /// </summary>
        public override string Objektart
        {
            get
            {
                return "11001";
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return "Flurstück"; }
        }

        #endregion



        /// <summary>
        /// Takes the first object from istGebucht.Objekte and ignores any further ones; returns
        /// null when the relation yields no objects. The foreach casts each element to
        /// AX_Buchungsstelle, so an element of another type would throw InvalidCastException.
        /// </summary>
        public AX_Buchungsstelle Buchungsstelle
        {
            get
            {
                AX_Buchungsstelle _BuSt = null;
                foreach (AX_Buchungsstelle curBuSt in istGebucht.Objekte)
                {
                    _BuSt = curBuSt;
                    break;
                }
                return _BuSt;
            }
        }

        public Boolean IsBuchungsStelle
        {
            get
            {
                // Both conditions must hold: a non-zero Count on the relation and a first object
                // that is not null. && stops early, so Buchungsstelle is evaluated only when Count
                // is above zero.
                return istGebucht.Count > 0 && Buchungsstelle != null;
            }
        }

        /// <summary>
        /// Maps a line presentation kind to a signature. Only "Pfeil" is known; any other kind logs
        /// an error with the parcel id and returns the signature object as newly constructed.
        /// </summary>
        public override LPO_Signatur GetLPOSignatur(string art)
        {
            LPO_Signatur _Rückgabe = new LPO_Signatur();
            switch (art)
            {
                #region Pfeil
                case "Pfeil":
                    bool Abw = false;
                    // A missing deviation attribute counts as false, so "Pfeil" yields "2004"
                    // unless the attribute is present with value true, which yields "2005".
                    if (this._abweichenderRechtszustand != null)
                    {
                        Abw = this._abweichenderRechtszustand.Wert;
                    }
                    if (Abw)
                    {
                        _Rückgabe.Signatur = "2005";
                    }
                    else
                    {
                        _Rückgabe.Signatur = "2004";
                    }
                    break;
                #endregion
                default:
                    NAS_Utility.ReportErrorMessages("PELROTRO.FENTENOR.AX_FLURSTUECK.GETLPOSIGNATUR" + String.Format(" Art: {0} nicht behandelt. id: {1}", art, this.id));
                    break;
            }

            return _Rückgabe;  
        }

        /// <summary>
        /// Builds the signature pair for the parcel polygon from the deviation flag. True sets the
        /// area name "1003" and the line name "2029". False or a missing attribute set only the
        /// line name "2028" and leave the area name as constructed.
        /// </summary>
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern _Rückgabe = new SOLDEVAN_SignaturNummern();
                if (_abweichenderRechtszustand != null)
                {
                    IFM_NAS_BooleanAttribut bo = _abweichenderRechtszustand;
                    if (bo.Wert)
                    {
                        _Rückgabe.FlächenSignaturName = "1003";
                        _Rückgabe.LinienSignaturName = "2029";
                    }
                    else
                    {
                        _Rückgabe.LinienSignaturName = "2028";
                    }
                }
                else
                {
                    _Rückgabe.LinienSignaturName = "2028";
                }
                return _Rückgabe;
            }
        }

        /// <summary>
        /// Maps a text presentation kind to a signature. "Flur" and "GEM" give fixed values,
        /// "ZAE_NEN" also fills the text from the parcel number, and unknown kinds are logged and
        /// return the object as constructed.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            PTO_Signatur _Rückgabe = new PTO_Signatur();
            switch (Art)
            {
                #region Flur
                case "Flur":
                    _Rückgabe.Signatur = "4200";
                    break;
                #endregion
                #region GEM
                case "GEM":
                    _Rückgabe.Signatur = "4208";
                    break;
                #endregion
                #region ZAE_NEN
                case "ZAE_NEN":
                    bool Abw = false;
                    if (this._abweichenderRechtszustand != null)
                    {
                            // The field is only checked for null; the value itself is taken
                            // through the AbweichenderRechtszustand property.
                            Abw = this.AbweichenderRechtszustand;
                    }
                    // Without deviation the signature is "4111", with it "4112".
                    if (!Abw)
                    {
                        _Rückgabe.Signatur = "4111";
                    }
                    else
                    {
                        _Rückgabe.Signatur = "4112";
                    }
                    // если есть значения, то вывести их
                    if (flurstuecksnummer.zaehler != null)
                    {
                        // The numerator alone forms the text, and a denominator is appended after
                        // a slash only when a numerator exists. Numerator 7 without denominator
                        // gives "7", and with denominator 12 it gives "7/12". Without a numerator
                        // the text stays as constructed, even if a denominator is present.
                        _Rückgabe.Schriftinhalt = flurstuecksnummer.zaehler.Text;
                        if (flurstuecksnummer.nenner != null)
                        {
                            _Rückgabe.Schriftinhalt += "/" + flurstuecksnummer.nenner.Text;
                        }
                    }
                    break;
                #endregion
                // The message says a default is used, which here is whatever the freshly built
                // PTO_Signatur holds.
                default:
                    NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_FLURSTUECK.GETPTOSIGNATUR", LogEventType.Error, " Art: " + Art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);
                    break;
            }
            return _Rückgabe;
        }

        /// <summary>
        /// The text kind used by default; GetPtoSignatur handles this kind, and RegisterAP_PTO
        /// assigns it to labels that lack a kind.
        /// </summary>
        public override string DefaultPtoArt
        {
            get
            {
                return "ZAE_NEN";
            }
        }

        /// <summary>
        /// Maps a point presentation kind to a signature. Unlike the other two mapping methods, an
        /// unknown kind here is not reported and simply returns the signature object as
        /// constructed.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            PPO_Signatur _Rückgabe = new PPO_Signatur();
            switch (art)
            {
                #region Haken
                case "Haken":
                    // A missing deviation attribute and a false one both give "3010"; only a true
                    // value gives "3011".
                    if (_abweichenderRechtszustand == null)
                    {
                        _Rückgabe.Signatur = "3010";
                    }
                    else
                    {
                        if (_abweichenderRechtszustand.Wert)
                        {
                            _Rückgabe.Signatur = "3011";
                        }
                        else
                        {
                            _Rückgabe.Signatur = "3010";
                        }
                    }
                    break;
                #endregion
                #region HAKENPFEIL / GeradenFluchtbez
                // Fixed signature, independent of the parcel's attributes.
                case "Fließpfeil":
                    _Rückgabe.Signatur = "3488";
                    break;
                #endregion
                default:
                    break;
            }
            return _Rückgabe;
        }

        #region interface IAX_FM_BasisGeometrieobjekt
        /// <summary>
        /// Layer base name written as a side effect of reading LayerRing and read back by
        /// LayerFläche; it is null until LayerRing has been read at least once on this instance.
        /// </summary>
        string _BasisLayer;

        /// <summary>
        /// Builds the layer name from the group and the class name joined by an underscore, adds a
        /// suffix when the deviation flag is set, and stores the result for LayerFläche. With group
        /// "G" and class name "K" the result is "G_K", or "G_K_AbwRechtszustand" when
        /// AbweichenderRechtszustand is true.
        /// </summary>
        public override string LayerRing
        {
            get 
            {
                string LayerName = Objektartengruppe + "_" + Objekt_Klassenname;
                if (AbweichenderRechtszustand)
                {
                    LayerName += "_AbwRechtszustand";
                }
                // Trim removes only leading and trailing whitespace; inner spaces stay.
                LayerName = LayerName.Trim();
                _BasisLayer = LayerName;
                return LayerName;
            }
        }

        /// <summary>
        /// Extends the base name cached by LayerRing with the district key and the Flur number when
        /// present, then always appends "_Fläche". With base "G_K", gemarkung key "S" and
        /// flurnummer "2" the result is "G_K_Gemarkung_S_Flur_2_Fläche"; without both parts it is
        /// "G_K_Fläche".
        /// </summary>
        public override string LayerFläche
        {
            get
            {
                // If LayerRing has not been read yet, _BasisLayer is null, which string
                // concatenation treats as empty, so the name then starts directly with
                // "_Gemarkung_" or "_Fläche".
                string _Rückgabe = _BasisLayer;
                if (gemarkung != null)
                {
                    _Rückgabe += "_Gemarkung_" + gemarkung.GesamtSchlüssel;
                }
                if (flurnummer != null)
                {
                    _Rückgabe += "_Flur_" + flurnummer.Text;
                }
                _Rückgabe += "_Fläche";
                return _Rückgabe;
            }
        }

        #endregion interface IAX_FM_BasisGeometrieobjekt

        /// <summary>
        /// für NAS GCR, bei dem in einigen alten Daten der Schlüssel Fehlt.
        /// </summary>
        /// <param name="pto"></param>
        public void RegisterAP_PTO(IAP_PTO pto)
        {
            // Only labels whose kind is "KeineSignaturArt" are changed; all others pass unchanged
            // to the base registration.
            if (pto.art == "KeineSignaturArt")
            {
                pto.art = "ZAE_NEN";
                // The signature depends on whether the Nenner text is non-blank: with one it
                // becomes "4113", otherwise "4111". A whitespace-only Nenner counts as blank.
                if (!string.IsNullOrWhiteSpace(Nenner))
                {
                    pto.signaturnummer = "4113";
                }
                else
                {
                    pto.signaturnummer = "4111";
                }

                // Alignment is set to centred in both directions, and the message records the data
                // error against this object.
                pto.horizontaleAusrichtung = "zentrisch";
                pto.vertikaleAusrichtung = "Mitte";
                ReportUnbehandelteNAS_Tags("Fehler in den Daten. Keine Kennung \"ZAE_NEN\" vorhanden.");
            }
            // Runs for every label, repaired or not, so registration itself never depends on the
            // kind.
            base.RegisterAP_PTO(pto);
        }


        /// <summary>
        /// Writes the opening tag with the gml:id, then the base content, the offices and every
        /// relation one tab deeper, in a fixed order that does not follow the input order. The
        /// round-trip tests compare this output character by character with the sample strings, so
        /// changing the order or the indentation breaks them.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {

            xml_out.AppendLine(tabs + "<AX_Flurstueck gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            // Skipped when no office element was read, since the list is created only on demand.
            if (zustaendigeStelle != null)
            {
                foreach (AX_Dienststelle_Schluessel curZSt in zustaendigeStelle.Values)
                {
                    curZSt.Write_XML(xml_out, tabs + "\t");
                }
            }
            // Relations are written without null checks because Initialize created them all. T001
            // expects no line for the inversZu relation, which the full sample lacks, so a
            // relation without entries writes nothing.
            istGebucht.Write_XML(xml_out, tabs + "\t");
            zeigtAuf.Write_XML(xml_out, tabs + "\t");
            weistAuf.Write_XML(xml_out, tabs + "\t");
            gehoertAnteiligZu.Write_XML(xml_out, tabs + "\t");
            beziehtSichAufFlurstueck.Write_XML(xml_out, tabs + "\t");
            hatBeziehungZu.Write_XML(xml_out, tabs + "\t");
            inversZu_dientZurDarstellungVon_AP_PTO.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Flurstueck>");
        }

        /// <summary>
        /// Double dispatch: overload resolution picks the visitor's Visit overload for
        /// AX_Flurstueck.
        /// </summary>
        public override void Accept(IFeatureMemberVisitorInterface visitor)
        {
            visitor.Visit(this);
        }

        #region statische Methoden wegen Trennung Produktivcode (DLL) und Testprogramme (nur in den Feature_Member_Klassen)

        /// <summary>
        /// Builds a parcel from the full sample returned by GetEingabe.
        /// </summary>
        public static IAX_Flurstueck CreateTestFlurstück()
        {
            return CreateTestFlurstück(GetEingabe());
        }

        /// <summary>
        /// Prepends an opening AX_Flurstueck tag that declares the xlink, gmd, gml and gco prefixes
        /// and carries the id, then parses the combined text through the XmlReader constructor. The
        /// passed text must therefore end with the closing tag, as both sample builders' strings
        /// do.
        /// </summary>
        public static IAX_Flurstueck CreateTestFlurstück(string Eingabe)
        {
            string Zeile1_Reader = "<AX_Flurstueck xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" gml:id=\"DEBBAL680003HZG6\">\r\n";
            IAX_Flurstueck _Rückgabe = new AX_Flurstueck(PelroTro.PelnoLix.CreateReader(Zeile1_Reader + Eingabe));
            return _Rückgabe;
        }

        public static IAX_Flurstueck CreateTestFlurstückEinfach(string Eingabe)
        {
            // Differs from CreateTestFlurstück only in the id attribute, which uses the gmlx
            // prefix declared alongside; T102 checks that the id is still picked up from it.
            string Zeile1_Reader = "<AX_Flurstueck xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gmlx=\"http://www.gmlx\" xmlns:gco=\"http://www.gml\" gmlx:id=\"DEBBAL680003HZG6\">\r\n";
            IAX_Flurstueck _Rückgabe = new AX_Flurstueck(PelroTro.PelnoLix.CreateReader(Zeile1_Reader + Eingabe));
            return _Rückgabe;
        }

        /// <summary>
        /// Full sample written exactly in the shape Write_XML produces, tabs and line breaks
        /// included, so T001 can compare the written output with this text plus the expected first
        /// line.
        /// </summary>
        public static string GetEingabe()
        {
            string Eingabe = "\t<gml:identifier codeSpace=\"http://www.adv-online.de\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
            // mit lebenszeitintervall
            Eingabe += "\t<lebenszeitintervall>\r\n";
            Eingabe += "\t\t<AA_Lebenszeitintervall>\r\n";
            Eingabe += "\t\t\t<beginnt>2013-01-31T04:33:53Z</beginnt>\r\n";
            Eingabe += "\t\t</AA_Lebenszeitintervall>\r\n";
            Eingabe += "\t</lebenszeitintervall>\r\n";
            // модель
            Eingabe += "\t<modellart>\r\n";
            Eingabe += "\t\t<AA_Modellart>\r\n";
            Eingabe += "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
            Eingabe += "\t\t</AA_Modellart>\r\n";
            Eingabe += "\t</modellart>\r\n";
            Eingabe += "\t<anlass>000000</anlass>\r\n";
            Eingabe += "\t<zeigtAufExternes>\r\n";
            Eingabe += "\t\t<AA_Fachdatenverbindung>\r\n";
            Eingabe += "\t\t\t<art>urn:rp:fdv:1040</art>\r\n";
            Eingabe += "\t\t\t<fachdatenobjekt>\r\n";
            Eingabe += "\t\t\t\t<AA_Fachdatenobjekt>\r\n";
            Eingabe += "\t\t\t\t\t<name>018940200</name>\r\n";
            Eingabe += "\t\t\t\t</AA_Fachdatenobjekt>\r\n";
            Eingabe += "\t\t\t</fachdatenobjekt>\r\n";
            Eingabe += "\t\t</AA_Fachdatenverbindung>\r\n";
            Eingabe += "\t</zeigtAufExternes>\r\n";
            // T001 expects this comment line back unchanged in the written output.
            Eingabe += "\t<!-- written by UnsetRelationHandler -->\r\n";
            // позиция полигона
            Eingabe += "\t<position>\r\n";
            Eingabe += "\t\t<gml:Surface gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
            Eingabe += "\t\t\t<gml:patches>\r\n";
            Eingabe += "\t\t\t\t<gml:PolygonPatch>\r\n";
            Eingabe += "\t\t\t\t\t<gml:exterior>\r\n";
            Eingabe += "\t\t\t\t\t\t<gml:Ring>\r\n";
            Eingabe += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"T9Q\">\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
            // The five curves close one ring, and their coordinates give the bounding-box values
            // the constraint tests expect, for example the smallest easting 349600.455 and the
            // largest northing 5530796.853.
            Eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>349600.455 5530779.993 349677.340 5530670.355</gml:posList>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
            Eingabe += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
            Eingabe += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"T9R\">\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>349677.340 5530670.355 349694.413 5530688.623</gml:posList>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
            Eingabe += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
            Eingabe += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"T9S\">\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>349694.413 5530688.623 349740.348 5530684.259</gml:posList>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
            Eingabe += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
            Eingabe += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"T9T\">\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>349740.348 5530684.259 349632.160 5530796.853</gml:posList>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
            Eingabe += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
            Eingabe += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"T9U\">\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>349632.160 5530796.853 349600.455 5530779.993</gml:posList>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
            Eingabe += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
            Eingabe += "\t\t\t\t\t\t</gml:Ring>\r\n";
            Eingabe += "\t\t\t\t\t</gml:exterior>\r\n";
            Eingabe += "\t\t\t\t</gml:PolygonPatch>\r\n";
            Eingabe += "\t\t\t</gml:patches>\r\n";
            Eingabe += "\t\t</gml:Surface>\r\n";
            Eingabe += "\t</position>\r\n";
            // gemarkung
            Eingabe += "\t<gemarkung>\r\n";
            Eingabe += "\t\t<AX_Gemarkung_Schluessel>\r\n";
            Eingabe += "\t\t\t<land>07</land>\r\n";
            Eingabe += "\t\t\t<gemarkungsnummer>2566</gemarkungsnummer>\r\n";
            Eingabe += "\t\t</AX_Gemarkung_Schluessel>\r\n";
            Eingabe += "\t</gemarkung>\r\n";
            Eingabe += "\t<flurstuecksnummer>\r\n";
            Eingabe += "\t\t<AX_Flurstuecksnummer>\r\n";
            Eingabe += "\t\t\t<zaehler>7</zaehler>\r\n";
            Eingabe += "\t\t</AX_Flurstuecksnummer>\r\n";
            Eingabe += "\t</flurstuecksnummer>\r\n";
            Eingabe += "\t<flurstueckskennzeichen>07256600000007______</flurstueckskennzeichen>\r\n";
            Eingabe += "\t<amtlicheFlaeche uom=\"urn:adv:uom:m2\">6229.00</amtlicheFlaeche>\r\n";
            // flur
            Eingabe += "\t<flurnummer>0</flurnummer>\r\n";
            Eingabe += "\t<flurstuecksfolge>Keine Ahnung flstf</flurstuecksfolge>\r\n";
            Eingabe += "\t<abweichenderRechtszustand>false</abweichenderRechtszustand>\r\n";
            Eingabe += "\t<zweifelhafterFlurstuecksnachweis>true</zweifelhafterFlurstuecksnachweis>\r\n";
            Eingabe += "\t<rechtsbehelfsverfahren>false</rechtsbehelfsverfahren>\r\n";
            Eingabe += "\t<objektkoordinaten>\r\n";
            // This point lies outside the ring, yet the expected bounding box ignores it, so the
            // box comes from the position geometry alone.
            Eingabe += "\t\t<gml:Point gml:id=\"I7\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
            Eingabe += "\t\t\t<gml:pos>355148.209 5864206.992</gml:pos>\r\n";
            Eingabe += "\t\t</gml:Point>\r\n";
            Eingabe += "\t</objektkoordinaten>\r\n";
            // особенные свойства
            Eingabe += "\t<sonstigeEigenschaften>\r\n";
            Eingabe += "\t\t<AX_SonstigeEigenschaften_Flurstueck>\r\n";
            Eingabe += "\t\t\t<kennungSchluessel>35-529</kennungSchluessel>\r\n";
            Eingabe += "\t\t\t<flaecheDesAbschnitts uom=\"urn:adv:uom:m2\">8852.0</flaecheDesAbschnitts>\r\n";
            Eingabe += "\t\t</AX_SonstigeEigenschaften_Flurstueck>\r\n";
            Eingabe += "\t</sonstigeEigenschaften>\r\n";
            Eingabe += "\t<sonstigeEigenschaften>\r\n";
            Eingabe += "\t\t<AX_SonstigeEigenschaften_Flurstueck>\r\n";
            Eingabe += "\t\t\t<kennungSchluessel>35-529</kennungSchluessel>\r\n";
            Eingabe += "\t\t\t<flaecheDesAbschnitts uom=\"urn:adv:uom:m2\">1248.0</flaecheDesAbschnitts>\r\n";
            Eingabe += "\t\t\t<angabenZumAbschnittFlurstueck>azbf</angabenZumAbschnittFlurstueck>\r\n";
            Eingabe += "\t\t\t<angabenZumAbschnittStelle>anzbs</angabenZumAbschnittStelle>\r\n";
            Eingabe += "\t\t\t<angabenZumAbschnittNummerAktenzeichen>azbna</angabenZumAbschnittNummerAktenzeichen>\r\n";
            Eingabe += "\t\t\t<angabenZumAbschnittBemerkung>azab</angabenZumAbschnittBemerkung>\r\n";
            Eingabe += "\t\t</AX_SonstigeEigenschaften_Flurstueck>\r\n";
            Eingabe += "\t</sonstigeEigenschaften>\r\n";
            Eingabe += "\t<zeitpunktDerEntstehung>2008-01-01</zeitpunktDerEntstehung>\r\n";
            Eingabe += "\t<gemeindezugehoerigkeit>\r\n";
            Eingabe += "\t\t<AX_Gemeindekennzeichen>\r\n";
            Eingabe += "\t\t\t<land>07</land>\r\n";
            Eingabe += "\t\t\t<regierungsbezirk>2</regierungsbezirk>\r\n";
            Eingabe += "\t\t\t<kreis>31</kreis>\r\n";
            Eingabe += "\t\t\t<gemeinde>103</gemeinde>\r\n";
            Eingabe += "\t\t\t<gemeindeteil>1030</gemeindeteil>\r\n";
            Eingabe += "\t\t</AX_Gemeindekennzeichen>\r\n";
            Eingabe += "\t</gemeindezugehoerigkeit>\r\n";
            // публичная власть
            Eingabe += "\t<zustaendigeStelle>\r\n";
            Eingabe += "\t\t<AX_Dienststelle_Schluessel>\r\n";
            Eingabe += "\t\t\t<land>09</land>\r\n";
            Eingabe += "\t\t\t<stelle>062209001</stelle>\r\n";
            Eingabe += "\t\t</AX_Dienststelle_Schluessel>\r\n";
            Eingabe += "\t</zustaendigeStelle>\r\n";
            // These links contain no inversZu relation; with no entry that relation writes
            // nothing, which keeps the output equal to this text.
            Eingabe += "\t<istGebucht xlink:href=\"urn:adv:oid:DERP123400000c89\" />\r\n";
            Eingabe += "\t<zeigtAuf xlink:href=\"urn:adv:oid:DERP123400000a37\" />\r\n";
            Eingabe += "\t<weistAuf xlink:href=\"urn:adv:oid:DERP123400000a38\" />\r\n";
            Eingabe += "\t<gehoertAnteiligZu xlink:href=\"urn:adv:oid:DERP123400000a39\" />\r\n";
            Eingabe += "\t<beziehtSichAufFlurstueck xlink:href=\"urn:adv:oid:DERP123400000a40\" />\r\n";
            Eingabe += "\t<hatBeziehungZu xlink:href=\"urn:adv:oid:DERP123400000a41\" />\r\n";
            Eingabe += "</AX_Flurstueck>\r\n";


            return Eingabe;
        }

        /// <summary>
        /// Minimal sample without indentation and with variant spellings; GetAusgabeEinfach holds
        /// what Write_XML makes of it, and T101 compares the two.
        /// </summary>
        public static string GetEingabeEinfach()
        {

            string Eingabe = "<lebenszeitintervall>\r\n";
            Eingabe += "<AA_Lebenszeitintervall>\r\n";
            Eingabe += "<beginnt>2012-10-30T12:02:59Z</beginnt>\r\n";
            Eingabe += "</AA_Lebenszeitintervall>\r\n";
            Eingabe += "</lebenszeitintervall>\r\n";
            // модель
            Eingabe += "<modellart>\r\n";
            Eingabe += "<AA_Modellart>\r\n";
            Eingabe += "<advStandardModell>DLKM</advStandardModell>\r\n";
            Eingabe += "</AA_Modellart>\r\n";
            Eingabe += "</modellart>\r\n";
            Eingabe += "<anlass>000000</anlass>\r\n";
            Eingabe += "<zeigtAufExternes>\r\n";
            Eingabe += "<AA_Fachdatenverbindung>\r\n";
            Eingabe += "<art>https://www.geodienste-kreis-heinsberg.de/Portal/alkis/index.shtml#5200</art>\r\n";
            Eingabe += "<fachdatenobjekt>\r\n";
            Eingabe += "<AA_Fachdatenobjekt>\r\n";
            Eingabe += "<name>1997/22007-41</name>\r\n";
            Eingabe += "</AA_Fachdatenobjekt>\r\n";
            Eingabe += "</fachdatenobjekt>\r\n";
            Eingabe += "</AA_Fachdatenverbindung>\r\n";
            Eingabe += "</zeigtAufExternes>\r\n";
            Eingabe += "<zeigtAufExternes>\r\n";
            Eingabe += "<AA_Fachdatenverbindung>\r\n";
            Eingabe += "<art>https://www.geodienste-kreis-heinsberg.de/Portal/alkis/index.shtml#5300</art>\r\n";
            Eingabe += "<fachdatenobjekt>\r\n";
            Eingabe += "<AA_Fachdatenobjekt>\r\n";
            Eingabe += "<name>2005/22026-52</name>\r\n";
            Eingabe += "</AA_Fachdatenobjekt>\r\n";
            Eingabe += "</fachdatenobjekt>\r\n";
            Eingabe += "</AA_Fachdatenverbindung>\r\n";
            Eingabe += "</zeigtAufExternes>\r\n";
            // This relation appears early in the input, but Write_XML writes it last, so it moves
            // to the end in GetAusgabeEinfach.
            Eingabe += "<inversZu_dientZurDarstellungVon_AP_PTO xlink:href=\"urn:adv:oid:DENW43AL0000Gm4r\"/>\r\n";
            // позиция полигона
            Eingabe += "<position>\r\n";
            Eingabe += "<gml:Polygon srsName=\"urn:ogc:def:crs:EPSG::25832\" srsDimension=\"2\">\r\n";
            Eingabe += "<gml:exterior>\r\n";
            Eingabe += "<gml:LinearRing>\r\n";
            // Coordinates with fewer than three decimals, such as 5659935.68, come back padded to
            // three decimals in the expected output.
            Eingabe += "<gml:posList>309988.603 5660070.633 310240.043 5659935.68 310243.65 5659942.389 309990.222 5660078.413 309988.603 5660070.633</gml:posList>\r\n";
            Eingabe += "</gml:LinearRing>\r\n";
            Eingabe += "</gml:exterior>\r\n";
            Eingabe += "</gml:Polygon>\r\n";
            Eingabe += "</position>\r\n";
            // gemarkung
            Eingabe += "<gemarkung>\r\n";
            Eingabe += "<AX_Gemarkung_Schluessel>\r\n";
            Eingabe += "<land>05</land>\r\n";
            Eingabe += "<gemarkungsnummer>4522</gemarkungsnummer>\r\n";
            Eingabe += "</AX_Gemarkung_Schluessel>\r\n";
            Eingabe += "</gemarkung>\r\n";
            Eingabe += "<flurstuecksnummer>\r\n";
            Eingabe += "<AX_Flurstuecksnummer>\r\n";
            Eingabe += "<zaehler>4</zaehler>\r\n";
            Eingabe += "</AX_Flurstuecksnummer>\r\n";
            Eingabe += "</flurstuecksnummer>\r\n";
            Eingabe += "<flurstueckskennzeichen>05452200200004______</flurstueckskennzeichen>\r\n";
            // The unit "m2" and the uppercase FALSE values below come back as "urn:adv:uom:m2" and
            // lowercase false in the expected output.
            Eingabe += "<amtlicheFlaeche uom=\"m2\">2182.00</amtlicheFlaeche>\r\n";
            // flur
            Eingabe += "<flurnummer>2</flurnummer>\r\n";
            Eingabe += "<abweichenderRechtszustand>FALSE</abweichenderRechtszustand>\r\n";
            Eingabe += "<rechtsbehelfsverfahren>FALSE</rechtsbehelfsverfahren>\r\n";
            // особенные свойства
            Eingabe += "<sonstigeEigenschaften>\r\n";
            Eingabe += "<AX_SonstigeEigenschaften_Flurstueck>\r\n";
            Eingabe += "<kennungSchluessel>32-211::Ackerland</kennungSchluessel>\r\n";
            Eingabe += "<flaecheDesAbschnitts uom=\"m2\">466.000</flaecheDesAbschnitts>\r\n";
            Eingabe += "<angabenZumAbschnittFlurstueck>L    3  L  075 084</angabenZumAbschnittFlurstueck>\r\n";
            Eingabe += "</AX_SonstigeEigenschaften_Flurstueck>\r\n";
            Eingabe += "</sonstigeEigenschaften>\r\n";
            Eingabe += "<sonstigeEigenschaften>\r\n";
            Eingabe += "<AX_SonstigeEigenschaften_Flurstueck>\r\n";
            Eingabe += "<kennungSchluessel>32-211::Ackerland</kennungSchluessel>\r\n";
            Eingabe += "<flaecheDesAbschnitts uom=\"m2\">1716.000</flaecheDesAbschnitts>\r\n";
            Eingabe += "<angabenZumAbschnittFlurstueck>L    3  L  078 087</angabenZumAbschnittFlurstueck>\r\n";
            Eingabe += "</AX_SonstigeEigenschaften_Flurstueck>\r\n";
            Eingabe += "</sonstigeEigenschaften>\r\n";
            Eingabe += "<sonstigeEigenschaften>\r\n";
            Eingabe += "<AX_SonstigeEigenschaften_Flurstueck>\r\n";
            Eingabe += "<kennungSchluessel>21-611::Ackerland Ackerland</kennungSchluessel>\r\n";
            Eingabe += "<flaecheDesAbschnitts uom=\"m2\">2182.000</flaecheDesAbschnitts>\r\n";
            Eingabe += "</AX_SonstigeEigenschaften_Flurstueck>\r\n";
            Eingabe += "</sonstigeEigenschaften>\r\n";
            Eingabe += "<zeitpunktDerEntstehung>1997-01-01</zeitpunktDerEntstehung>\r\n";
            Eingabe += "<gemeindezugehoerigkeit>\r\n";
            Eingabe += "<AX_Gemeindekennzeichen>\r\n";
            Eingabe += "<land>05</land>\r\n";
            Eingabe += "<regierungsbezirk>3</regierungsbezirk>\r\n";
            Eingabe += "<kreis>70</kreis>\r\n";
            Eingabe += "<gemeinde>004</gemeinde>\r\n";
            Eingabe += "</AX_Gemeindekennzeichen>\r\n";
            Eingabe += "</gemeindezugehoerigkeit>\r\n";
            // публичная власть
            Eingabe += "<zustaendigeStelle>\r\n";
            Eingabe += "<AX_Dienststelle_Schluessel>\r\n";
            Eingabe += "<land>05</land>\r\n";
            Eingabe += "<stelle>5208</stelle>\r\n";
            Eingabe += "</AX_Dienststelle_Schluessel>\r\n";
            Eingabe += "</zustaendigeStelle>\r\n";
            Eingabe += "<istGebucht xlink:href=\"urn:adv:oid:DENW43AL0000GyaM\"/>\r\n";
            Eingabe += "<zeigtAuf xlink:href=\"urn:adv:oid:DENW43AL0000Gxpq\"/>\r\n";
            Eingabe += "</AX_Flurstueck>\r\n";

            return Eingabe;
        }
        /// <summary>
        /// Expected output for GetEingabeEinfach: indented with tabs, with normalised values, a
        /// space before "/&gt;" in relation links, and the inversZu relation moved after istGebucht
        /// and zeigtAuf.
        /// </summary>
        public static string GetAusgabeEinfach()
        {

            string Eingabe = "\t<lebenszeitintervall>\r\n";
            Eingabe += "\t\t<AA_Lebenszeitintervall>\r\n";
            Eingabe += "\t\t\t<beginnt>2012-10-30T12:02:59Z</beginnt>\r\n";
            Eingabe += "\t\t</AA_Lebenszeitintervall>\r\n";
            Eingabe += "\t</lebenszeitintervall>\r\n";
            // модель
            Eingabe += "\t<modellart>\r\n";
            Eingabe += "\t\t<AA_Modellart>\r\n";
            Eingabe += "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
            Eingabe += "\t\t</AA_Modellart>\r\n";
            Eingabe += "\t</modellart>\r\n";
            Eingabe += "\t<anlass>000000</anlass>\r\n";
            Eingabe += "\t<zeigtAufExternes>\r\n";
            Eingabe += "\t\t<AA_Fachdatenverbindung>\r\n";
            Eingabe += "\t\t\t<art>https://www.geodienste-kreis-heinsberg.de/Portal/alkis/index.shtml#5200</art>\r\n";
            Eingabe += "\t\t\t<fachdatenobjekt>\r\n";
            Eingabe += "\t\t\t\t<AA_Fachdatenobjekt>\r\n";
            Eingabe += "\t\t\t\t\t<name>1997/22007-41</name>\r\n";
            Eingabe += "\t\t\t\t</AA_Fachdatenobjekt>\r\n";
            Eingabe += "\t\t\t</fachdatenobjekt>\r\n";
            Eingabe += "\t\t</AA_Fachdatenverbindung>\r\n";
            Eingabe += "\t</zeigtAufExternes>\r\n";
            Eingabe += "\t<zeigtAufExternes>\r\n";
            Eingabe += "\t\t<AA_Fachdatenverbindung>\r\n";
            Eingabe += "\t\t\t<art>https://www.geodienste-kreis-heinsberg.de/Portal/alkis/index.shtml#5300</art>\r\n";
            Eingabe += "\t\t\t<fachdatenobjekt>\r\n";
            Eingabe += "\t\t\t\t<AA_Fachdatenobjekt>\r\n";
            Eingabe += "\t\t\t\t\t<name>2005/22026-52</name>\r\n";
            Eingabe += "\t\t\t\t</AA_Fachdatenobjekt>\r\n";
            Eingabe += "\t\t\t</fachdatenobjekt>\r\n";
            Eingabe += "\t\t</AA_Fachdatenverbindung>\r\n";
            Eingabe += "\t</zeigtAufExternes>\r\n";
            // позиция полигона
            Eingabe += "\t<position>\r\n";
            Eingabe += "\t\t<gml:Polygon srsName=\"urn:ogc:def:crs:EPSG::25832\" srsDimension=\"2\">\r\n";
            Eingabe += "\t\t\t<gml:exterior>\r\n";
            Eingabe += "\t\t\t\t<gml:LinearRing>\r\n";
            Eingabe += "\t\t\t\t\t<gml:posList>309988.603 5660070.633 310240.043 5659935.680 310243.650 5659942.389 309990.222 5660078.413 309988.603 5660070.633</gml:posList>\r\n";
            Eingabe += "\t\t\t\t</gml:LinearRing>\r\n";
            Eingabe += "\t\t\t</gml:exterior>\r\n";
            Eingabe += "\t\t</gml:Polygon>\r\n";
            Eingabe += "\t</position>\r\n";
            // gemarkung
            Eingabe += "\t<gemarkung>\r\n";
            Eingabe += "\t\t<AX_Gemarkung_Schluessel>\r\n";
            Eingabe += "\t\t\t<land>05</land>\r\n";
            Eingabe += "\t\t\t<gemarkungsnummer>4522</gemarkungsnummer>\r\n";
            Eingabe += "\t\t</AX_Gemarkung_Schluessel>\r\n";
            Eingabe += "\t</gemarkung>\r\n";
            Eingabe += "\t<flurstuecksnummer>\r\n";
            Eingabe += "\t\t<AX_Flurstuecksnummer>\r\n";
            Eingabe += "\t\t\t<zaehler>4</zaehler>\r\n";
            Eingabe += "\t\t</AX_Flurstuecksnummer>\r\n";
            Eingabe += "\t</flurstuecksnummer>\r\n";
            Eingabe += "\t<flurstueckskennzeichen>05452200200004______</flurstueckskennzeichen>\r\n";
            Eingabe += "\t<amtlicheFlaeche uom=\"urn:adv:uom:m2\">2182.00</amtlicheFlaeche>\r\n";
            // flur
            Eingabe += "\t<flurnummer>2</flurnummer>\r\n";
            Eingabe += "\t<abweichenderRechtszustand>false</abweichenderRechtszustand>\r\n";
            Eingabe += "\t<rechtsbehelfsverfahren>false</rechtsbehelfsverfahren>\r\n";
            // особенные свойства
            Eingabe += "\t<sonstigeEigenschaften>\r\n";
            Eingabe += "\t\t<AX_SonstigeEigenschaften_Flurstueck>\r\n";
            Eingabe += "\t\t\t<kennungSchluessel>32-211::Ackerland</kennungSchluessel>\r\n";
            Eingabe += "\t\t\t<flaecheDesAbschnitts uom=\"urn:adv:uom:m2\">466.000</flaecheDesAbschnitts>\r\n";
            Eingabe += "\t\t\t<angabenZumAbschnittFlurstueck>L    3  L  075 084</angabenZumAbschnittFlurstueck>\r\n";
            Eingabe += "\t\t</AX_SonstigeEigenschaften_Flurstueck>\r\n";
            Eingabe += "\t</sonstigeEigenschaften>\r\n";
            Eingabe += "\t<sonstigeEigenschaften>\r\n";
            Eingabe += "\t\t<AX_SonstigeEigenschaften_Flurstueck>\r\n";
            Eingabe += "\t\t\t<kennungSchluessel>32-211::Ackerland</kennungSchluessel>\r\n";
            Eingabe += "\t\t\t<flaecheDesAbschnitts uom=\"urn:adv:uom:m2\">1716.000</flaecheDesAbschnitts>\r\n";
            Eingabe += "\t\t\t<angabenZumAbschnittFlurstueck>L    3  L  078 087</angabenZumAbschnittFlurstueck>\r\n";
            Eingabe += "\t\t</AX_SonstigeEigenschaften_Flurstueck>\r\n";
            Eingabe += "\t</sonstigeEigenschaften>\r\n";
            Eingabe += "\t<sonstigeEigenschaften>\r\n";
            Eingabe += "\t\t<AX_SonstigeEigenschaften_Flurstueck>\r\n";
            Eingabe += "\t\t\t<kennungSchluessel>21-611::Ackerland Ackerland</kennungSchluessel>\r\n";
            Eingabe += "\t\t\t<flaecheDesAbschnitts uom=\"urn:adv:uom:m2\">2182.000</flaecheDesAbschnitts>\r\n";
            Eingabe += "\t\t</AX_SonstigeEigenschaften_Flurstueck>\r\n";
            Eingabe += "\t</sonstigeEigenschaften>\r\n";
            Eingabe += "\t<zeitpunktDerEntstehung>1997-01-01</zeitpunktDerEntstehung>\r\n";
            Eingabe += "\t<gemeindezugehoerigkeit>\r\n";
            Eingabe += "\t\t<AX_Gemeindekennzeichen>\r\n";
            Eingabe += "\t\t\t<land>05</land>\r\n";
            Eingabe += "\t\t\t<regierungsbezirk>3</regierungsbezirk>\r\n";
            Eingabe += "\t\t\t<kreis>70</kreis>\r\n";
            Eingabe += "\t\t\t<gemeinde>004</gemeinde>\r\n";
            Eingabe += "\t\t</AX_Gemeindekennzeichen>\r\n";
            Eingabe += "\t</gemeindezugehoerigkeit>\r\n";
            // публичная власть
            Eingabe += "\t<zustaendigeStelle>\r\n";
            Eingabe += "\t\t<AX_Dienststelle_Schluessel>\r\n";
            Eingabe += "\t\t\t<land>05</land>\r\n";
            Eingabe += "\t\t\t<stelle>5208</stelle>\r\n";
            Eingabe += "\t\t</AX_Dienststelle_Schluessel>\r\n";
            Eingabe += "\t</zustaendigeStelle>\r\n";
            Eingabe += "\t<istGebucht xlink:href=\"urn:adv:oid:DENW43AL0000GyaM\" />\r\n";
            Eingabe += "\t<zeigtAuf xlink:href=\"urn:adv:oid:DENW43AL0000Gxpq\" />\r\n";
            Eingabe += "\t<inversZu_dientZurDarstellungVon_AP_PTO xlink:href=\"urn:adv:oid:DENW43AL0000Gm4r\" />\r\n";
            Eingabe += "</AX_Flurstueck>\r\n";

            return Eingabe;
        }
        #endregion statische Methoden wegen Trennung Produktivcode (DLL) und Testprogramme (nur in den Feature_Member_Klassen)

        #region NUnit

        /// <summary>
        /// Tests nested in the class; each test builds its own parcel through one of the two init
        /// helpers, since only Init runs automatically.
        /// </summary>
        [TestFixture]
        public sealed class AX_FlurstueckTests
        {
            #region Variablen
            IAX_Flurstueck _AX_Flurstueck;
            string Eingabe;
            string Zeile1_Output;
            StringBuilder xml_out;
            #endregion Variablen

            #region Testvorbereitung
            /// <summary>
            /// NUnit runs this before every test, resetting two static settings so each test starts
            /// from the same values.
            /// </summary>
            [SetUp]
            public void Init()
            {
                PelroTro.FM_XmlBasis.NortaZa.XanaDu = false;
                PelroTro.VelbeTra.gml_.VorgabeKoordinatenSystem = null;
            }

            /// <summary>
            /// Called explicitly by the tests; the expected first line carries gml:id, the form
            /// Write_XML always writes.
            /// </summary>
            public void InitReader()
            {
                Zeile1_Output = "<AX_Flurstueck gml:id=\"DEBBAL680003HZG6\">\r\n";
                Eingabe = GetEingabe();
                _AX_Flurstueck = AX_Flurstueck.CreateTestFlurstück(Eingabe);
                xml_out = new StringBuilder();;
            }

            /// <summary>
            /// The expected first line uses gml:id here too, even though the parsed input declared
            /// the id under the gmlx prefix.
            /// </summary>
            public void InitReaderEinfach()
            {
                Zeile1_Output = "<AX_Flurstueck gml:id=\"DEBBAL680003HZG6\">\r\n";
                Eingabe = GetEingabeEinfach();
                _AX_Flurstueck = AX_Flurstueck.CreateTestFlurstückEinfach(Eingabe);
                xml_out = new StringBuilder(); ;
            }

            #endregion

            #region Methodentests
            #region Konstruktor
            /// <summary>
            /// Round trip: parsing GetEingabe and writing it back must reproduce the expected first
            /// line followed by the unchanged input.
            /// </summary>
            [Test]
            public void T001_Reader_WriteXml()
            {
                InitReader();
                _AX_Flurstueck.Write_XML(xml_out, "");
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
            }

            /// <summary>
            /// Round trip with normalisation: the output must equal GetAusgabeEinfach rather than
            /// the input.
            /// </summary>
            [Test]
            public void T101_Einfach_WriteXml()
            {
                InitReaderEinfach();
                _AX_Flurstueck.Write_XML(xml_out, "");
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + GetAusgabeEinfach()));
            }

            #endregion Konstruktor

            /// <summary>
            /// The id must be read even when the input carries it as gmlx:id.
            /// </summary>
            [Test]
            public void T102_Einfach_id()
            {
                InitReaderEinfach();
                Assert.That(_AX_Flurstueck.id, Is.EqualTo("DEBBAL680003HZG6"));
            }

            #endregion Methodentests

            #region Constraint Tests
            /// <summary>
            /// The four corner tests check the minimum and maximum of the ring coordinates: easting
            /// 349600.455 to 349740.348, and northing 5530670.355 to 5530796.853.
            /// </summary>
            [Test]
            public void Const_BoundingBox_LR()
            {
                InitReader();
                Assert.That(_AX_Flurstueck.BoundingBox.LowerLeftCorner.Rechts, Is.EqualTo(349600.455));
            }

            [Test]
            public void Const_BoundingBox_LH()
            {
                InitReader();
                Assert.That(_AX_Flurstueck.BoundingBox.LowerLeftCorner.Hoch, Is.EqualTo(5530670.355));
            }

            [Test]
            public void Const_BoundingBox_UR()
            {
                InitReader();
                Assert.That(_AX_Flurstueck.BoundingBox.UpperRightCorner.Rechts, Is.EqualTo(349740.348));
            }

            [Test]
            public void Const_BoundingBox_UH()
            {
                InitReader();
                Assert.That(_AX_Flurstueck.BoundingBox.UpperRightCorner.Hoch, Is.EqualTo(5530796.853));
            }

            /// <summary>
            /// A polygon made from the parcel's own bounding box must overlap the parcel. This test
            /// calls Overlaps through the interface; the next calls it through the base class, and
            /// that cast shows the parcel derives from it.
            /// </summary>
            [Test]
            public void Overlaps_OwnBoundingBox_Fl()
            {
                InitReader();
                ISimpleBoundingBox BB = _AX_Flurstueck.BoundingBox;
                ISimplePolygon P = new SimplePolygon(BB);
                Assert.That(((IAX_FM_BasisGeometrieobjekt)_AX_Flurstueck).Overlaps(P), Is.EqualTo(true));
            }

            [Test]
            public void Overlaps_OwnBoundingBox_Geo()
            {
                InitReader();
                ISimpleBoundingBox BB = _AX_Flurstueck.BoundingBox;
                ISimplePolygon P = new SimplePolygon(BB);
                AX_FM_BasisGeometrieobjekt AXG = (AX_FM_BasisGeometrieobjekt)_AX_Flurstueck;
                Assert.That(AXG.Overlaps(P), Is.EqualTo(true));
            }

            [Test]
            public void Overlaps_BoundingBox_m1000()
            {
                InitReader();
                ISimpleBoundingBox BB = _AX_Flurstueck.BoundingBox;
                // Shifting every corner by 1000 down and left gives a box from
                // 348600.455/5529670.355 to 348740.348/5529796.853. Its largest easting lies below
                // the parcel's smallest easting, 349600.455, so no overlap is expected.
                BB.LowerLeftCorner.Rechts = BB.LowerLeftCorner.Rechts - 1000;
                BB.LowerLeftCorner.Hoch = BB.LowerLeftCorner.Hoch - 1000;
                BB.UpperRightCorner.Rechts = BB.UpperRightCorner.Rechts - 1000;
                BB.UpperRightCorner.Hoch = BB.UpperRightCorner.Hoch - 1000;
                ISimplePolygon P = new SimplePolygon(BB);
                Assert.That(((IAX_FM_BasisGeometrieobjekt)_AX_Flurstueck).Overlaps(P), Is.EqualTo(false));
            }

            #endregion constraint tests
        }

        #endregion NUnit
    }
}

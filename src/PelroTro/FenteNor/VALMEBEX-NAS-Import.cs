/*
 * Models land-use feature objects read from XML. An abstract base holds the review date, review
 * result, further-use flag, quality data and an upward relation, and a railway subclass adds its
 * own attributes and key lists. Parsing runs through AnalyseXML, where each class handles the
 * element names it knows and passes the rest to its base. Key-coded attributes are built in
 * Initialize and only receive their Schlüssel when read, while text and date attributes are
 * created on read. The objects then derive layer names, display texts, NRW and SN usage keys and
 * signature numbers from the valid keys, and Write_XML emits the structure again with base fields
 * before subclass fields.
 */
namespace PelroTro.FenteNor
{
    using System;
    using System.Xml;
    using PelroTro.FM_XmlBasis;

    /// <summary>
    /// Shared base for the land-use objects: it keeps the common attributes read from XML and the
    /// virtual usage-key and description members that subclasses redefine, whose defaults return
    /// empty or null values.
    /// </summary>
    public abstract class AX_TatsaechlicheNutzung : AX_FM_BasisGeometrieobjekt, IAX_TatsaechlicheNutzung
    {
        /// <summary>
        /// Set only when its element is read, so it stays null for objects without a review date
        /// and Write_XML skips it.
        /// </summary>
        public IFM_NAS_DatumAttribut datumDerLetztenUeberpruefung { get; private set; }
        /// <summary>
        /// This and istWeitereNutzung are created in Initialize and only get their key assigned by
        /// AnalyseXML, so they are never null after construction and Write_XML writes them without
        /// a check.
        /// </summary>
        public AX_ErgebnisDerUeberpruefung_TatsaechlicheNutzung ergebnisDerUeberpruefung { get; private set; }
        public AX_WeitereNutzung_TatsaechlicheNutzung istWeitereNutzung { get; private set; }
        /// <summary>
        /// Like the review date it stays null unless read, and unlike the other attributes it is
        /// not added to _AlleAttribute.
        /// </summary>
        public AX_DQMitDatenerhebung qualitaetsangaben { get; private set; }
        public IFM_NAS_Relation hatDirektOben { get; private set; }

        /// <summary>
        /// The parameterless constructor passes true to the base, and both constructors run
        /// Initialize, so the key objects and the relation exist whichever flag is used.
        /// </summary>
        public AX_TatsaechlicheNutzung()
            : base(true)
        {
            Initialize();
        }

        public AX_TatsaechlicheNutzung(bool leer)
            : base(leer)
        {
            Initialize();
        }

        /// <summary>
        /// Private, so a subclass's own private Initialize does not replace it: for AX_Bahnverkehr
        /// this one runs first, during base construction, and the subclass one runs afterwards.
        /// </summary>
        private void Initialize()
        {
            ergebnisDerUeberpruefung = new AX_ErgebnisDerUeberpruefung_TatsaechlicheNutzung();
            istWeitereNutzung = new AX_WeitereNutzung_TatsaechlicheNutzung();

            // The relation object is fetched once here and later filled by Read_NAS_Relations,
            // rather than being created on read like the date attribute.
            hatDirektOben = GetFM_NAS_Relation("hatDirektOben");
        }


        /// <summary>
        /// Dispatches on the current element's local name. Subclasses call this for names they do
        /// not handle, and names unknown here go on to the base class, so each level sees only what
        /// the more derived levels left over.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // datumDerLetztenUeberpruefung
                case "datumDerLetztenUeberpruefung":
                    // Each read creates a new attribute object, so a repeated element replaces the
                    // earlier value held in this property.
                    datumDerLetztenUeberpruefung = FM_XmlBasis.gml_Object.GetFM_NAS_DatumAttribut(xmlR, "DLU");
                    _AlleAttribute.Add(datumDerLetztenUeberpruefung);
                    break;

                // ergebnisDerUeberpruefung
                case "ergebnisDerUeberpruefung":
                    // Only the key string is stored on the object built in Initialize; its
                    // descriptions come from the key list shared by that class.
                    ergebnisDerUeberpruefung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(ergebnisDerUeberpruefung);
                    break;

                // istWeitereNutzung
                case "istWeitereNutzung":
                    istWeitereNutzung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(istWeitereNutzung);
                    break;

                // qualitaetsangaben
                case "qualitaetsangaben":
                    qualitaetsangaben = AA_Objekt.GetAX_DQMitDatenerhebung(xmlR, "DAQ");
                    break;

                // hatDirektOben
                case "hatDirektOben":
                    hatDirektOben.Read_NAS_Relations(xmlR);
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Redefinition AA_Object
        /// </summary>
        public override string Objektart
        {
            get { return "40001"; }
        }

        /// <summary>
        /// Redefinition AA_Object
        /// </summary>
        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        /// <summary>
        /// Logs information message TN1000 when a usage key has no NRW mapping. The text ends with
        /// the current _NutzungsartNRWSchlüssel, which at call time holds the fallback already
        /// assigned, e.g. "24000" when AX_Bahnverkehr meets an unmapped funktion under the
        /// version-6 mapping.
        /// </summary>
        internal void ReportNutzungsartNRWSchlüssel(string art, string schlüssel)
        {
            NAS_Utility.ReportMessages("TN1000", LogEventType.Information, "Zu " + Objektart + " " + Objekt_Klassenname + " Nutzart NRW-" + art + ": " + schlüssel + " gibt es keinen Nutzzungsartenschlüssel. Nehme " + _NutzungsartNRWSchlüssel, id);
        }

        /// <summary>
        /// Logs information message TN1001 naming the object type, class name, art and key for
        /// which no symbol is defined.
        /// </summary>
        internal void ReportGetPpoSignatur(string art, string schlüssel)
        {
            NAS_Utility.ReportMessages("TN1001", LogEventType.Information, "Zu " + Objektart + " " + Objekt_Klassenname + " Art:" + art + " Schlüssel: " + schlüssel + " kein Symbol definiert.", id);
        }

        /// <summary>
        /// Generischer Nutzartenbegriff
        /// </summary>
        public virtual string BeschreibungNutzungsart
        {
            // Uses LayerRing as the description, so subclasses that extend LayerRing with key
            // suffixes, such as AX_Bahnverkehr, extend this text as well.
            get { return LayerRing; }
        }

        /// <summary>
        /// Generischer Nutzartenbegriff
        /// </summary>
        public virtual string NutzungsartAllgemein
        {
            get { return ""; }
        }

        /// <summary>
        /// Generischer Nutzartenbegriff
        /// </summary>
        public virtual string NutzungsartZusatz
        {
            // Null rather than empty means there is no additional text, and AX_Bahnverkehr keeps
            // that convention by returning null when none of its parts are present.
            get { return null; }
        }

        /// <summary>
        /// Written by the subclass key methods and read back by ReportNutzungsartNRWSchlüssel for
        /// its message.
        /// </summary>
        protected string _NutzungsartNRWSchlüssel;
        /// <summary>
        /// Written as a side effect of the key methods, so NutzungsartNRWBeschreibung reflects the
        /// most recent key evaluation.
        /// </summary>
        protected string _NutzungsartNRWBeschreibung;

        /// <summary>
        /// Fachliche Nutzungsart NRW
        /// </summary>
        public virtual string NutzungsartNRWSchlüssel
        {
            get
            {
                // Chooses the mapping by the global GeoInfoDok version: any value below 7 uses the
                // version-6 keys, and 7 or above uses the version-7 keys.
                if (AA_Objekt.GeoInfoDokVersion < 7)
                {
                    return NutzungsartNRWSchlüssel6();
                }
                else
                {
                    return NutzungsartNRWSchlüssel7();
                }
            }
        }

        /// <summary>
        /// Fachliche Nutzungsart NRW
        /// </summary>
        public virtual string NutzungsartNRWSchlüssel6()
        {
            // The base mapping clears the description and returns that same empty string as the
            // key.
            _NutzungsartNRWBeschreibung = "";
            return _NutzungsartNRWBeschreibung;
        }

        /// <summary>
        /// Fachliche Nutzungsart NRW
        /// </summary>
        public virtual string NutzungsartNRWSchlüssel7()
        {
            _NutzungsartNRWBeschreibung = "";
            return _NutzungsartNRWBeschreibung;
        }

        /// <summary>
        /// Fachliche Nutzungsart NRW
        /// </summary>
        public virtual string NutzungsartNRWBeschreibung
        {
            get { return _NutzungsartNRWBeschreibung; }
        }

        /// <summary>
        /// Fachliche Nutzungsart SN
        /// </summary>
        /// 
        protected string _NutzungsartSNSchlüssel;
        public virtual string NutzungsartSNSchlüssel
        {
            get
            {
                // The base implementation returns an empty key for every object.
                _NutzungsartNRWBeschreibung = "";
                return "";
            }
        }

        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            // Base content is written first, then this class's fields in a fixed order; the review
            // date and quality data are skipped when null.
            base.Write_XML(xml_out, tabs);
            //datumDerLetztenUeberpruefung
            if (datumDerLetztenUeberpruefung != null)
            {
                datumDerLetztenUeberpruefung.Write_XML(xml_out, tabs + "\t");
            }

            // ergebnisDerUeberpruefung
            ergebnisDerUeberpruefung.Write_XML(xml_out, tabs);
            // istWeitereNutzung
            istWeitereNutzung.Write_XML(xml_out, tabs);

            // qualitaetsangaben
            if (qualitaetsangaben != null)
            {
                qualitaetsangaben.Write_XML(xml_out, tabs + "\t");
            }

            // hatDirektOben
            hatDirektOben.Write_XML(xml_out, tabs + "\t");

        }

        public override void Accept(IFeatureMemberVisitorInterface visitor)
        {
            // Here this has the static type AX_TatsaechlicheNutzung, so the compiler picks the
            // visitor overload for that type or a base type. Subclasses without their own Accept,
            // such as AX_Bahnverkehr, are visited through that same overload.
            visitor.Visit(this);
        }

    }

    /// <summary>
    /// Key list for the review result, with four codes, each having a short and a long description.
    /// </summary>
    public sealed class AX_ErgebnisDerUeberpruefung_TatsaechlicheNutzung : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Static, so the static constructor builds the list once and every instance shares it
        /// through InterneListe.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_ErgebnisDerUeberpruefung_TatsaechlicheNutzung()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1000", "Fehlerkorrektur", "'Fehlerkorrektur' beschreibt dass eine Anpassung durchgeführt wurde, obwohl in der Realwelt keine tatsächliche Änderung stattgefunden hat.");
            Liste.Add("2000", "Bestätigung des Ist-Zustandes", "'Bestätigung des Ist-Zustandes' beschreibt, dass das Objekt zum Zeitpunkt einer Überprüfung als zutreffend ermittelt wurde.");
            Liste.Add("3000", "Erfassung eines neuen Objektes", "'Erfassung eines neuen Objektes' beschreibt, dass eine tatsächliche Änderung in der Realwelt zur Neubildung des Objektes geführt hat. Das bedeutet, dass eine fachliche 2Änderung auf Ebene der Objekt- und/oder Attributart stattfand.");
            Liste.Add("4000", "Geometrieveränderung eines bestehenden Objektes", "'Geometrieveränderung eines bestehenden Objektes' beschreibt eine Änderung der Umringsgeometrie in der Realwelt, ohne das eine fachliche Änderung auf Ebene der Objekt- oder Attributart stattfand.");
        }

        /// <summary>
        /// New instances start with a four-space key until AnalyseXML assigns the value read, and
        /// the private constructor binds the instance to the shared list.
        /// </summary>
        public AX_ErgebnisDerUeberpruefung_TatsaechlicheNutzung()
            : this("    ")
        {
        }

        private AX_ErgebnisDerUeberpruefung_TatsaechlicheNutzung(string Schlüssel)
            : base(Schlüssel, "ergebnisDerUeberpruefung", "EDU")
        {
            InterneListe = Liste;
        }
    }

    /// <summary>
    /// Key list for the further-use flag, holding the single code 1000.
    /// </summary>
    public sealed class AX_WeitereNutzung_TatsaechlicheNutzung : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_WeitereNutzung_TatsaechlicheNutzung()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1000", "Überlagernd", "'Überlagernd' beschreibt die Überlagerung des Objektes zu weiteren Objekten der Tatsächlichen Nutzung.");
        }
        public AX_WeitereNutzung_TatsaechlicheNutzung()
            : this("    ")
        {
        }

        private AX_WeitereNutzung_TatsaechlicheNutzung(string Schlüssel)
            : base(Schlüssel, "istWeitereNutzung", "IWN")
        {
            InterneListe = Liste;
        }
    }

    /// <summary>
    /// Intermediate base that sets all three signature flags to true; AX_Bahnverkehr supplies the
    /// matching PosSignatur, GetPpoSignatur and Pto handlers.
    /// </summary>
    public abstract class AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln : AX_TatsaechlicheNutzung
    {
        public AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln() : this(true)
        {
        }

        public AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln(bool leer) : base(leer)
        {
        }

        public override bool IsPosSignatur
        {
            get
            {
                return true;
            }
        }

        public override bool IsPpoSignatur
        {
            get
            {
                return true;
            }
        }

        public override bool IsPtoSignatur
        {
            get
            {
                return true;
            }
        }
    }

    /// <summary>
    /// Railway land-use object: it adds function, category, designation, line number, second name
    /// and state to the base attributes and maps them to layer names, NRW and SN usage keys, and
    /// signatures.
    /// </summary>
    public sealed class AX_Bahnverkehr : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// funktion, bahnkategorie and zustand are created in Initialize and are never null.
        /// bezeichnung, nummerDerBahnstrecke and zweitname stay null unless their element is read,
        /// which is why the display members check them.
        /// </summary>
        public AX_Funktion_Bahnverkehr funktion { get; set; }
        public AX_Bahnkategorie bahnkategorie { get; set; }
        public AX_Lagebezeichnung bezeichnung { get; set; }
        public IFM_NAS_StringAttribut nummerDerBahnstrecke { get; set; }
        public IFM_NAS_StringAttribut zweitname { get; set; }
        public AX_Zustand_Bahnverkehr zustand { get; set; }

        public AX_Bahnverkehr()
            : this(true)
        {
        }
        public AX_Bahnverkehr(bool leer)
            : base(leer)
        {
            Initialize();
        }

        private void Initialize()
        {
            funktion = new AX_Funktion_Bahnverkehr();
            bahnkategorie = new AX_Bahnkategorie();
            zustand = new AX_Zustand_Bahnverkehr();

            // Registers the text-signature handlers under the same short codes that are used when
            // reading zweitname (ZNM) and bezeichnung (BEZ).
            m_JumpTablePto.Add("ZNM", new PtoAktion(GetPtoSignatur_ZNM));
            m_JumpTablePto.Add("BEZ", new PtoAktion(GetPtoSignatur_BEZ));
        }

        /// <summary>
        /// this(false) runs both Initialize methods before any reading, so the key objects that
        /// AnalyseXML writes into already exist.
        /// </summary>
        public AX_Bahnverkehr(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Bahnverkehr", xmlR);
        }

        #region XML functions

        /// <summary>
        /// Virtuelle Routine zur Analyse der XML-Knoten der Klasse AX-Bahnverkehr
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            // Key-coded elements update the pre-built objects, while designation, line number and
            // second name create a new object each time they are read.
            switch (xmlR.LocalName)
            {
                case "funktion":
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(funktion);
                    break;
                case "bahnkategorie":
                    bahnkategorie.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(bahnkategorie);
                    break;
                case "bezeichnung":
                    bezeichnung = new AX_Lagebezeichnung(xmlR, "BEZ");
                    _AlleAttribute.Add(bezeichnung);
                    break;
                case "nummerDerBahnstrecke":
                    nummerDerBahnstrecke = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NRB");
                    _AlleAttribute.Add(nummerDerBahnstrecke);
                    break;
                case "zweitname":
                    zweitname = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ZNM");
                    _AlleAttribute.Add(zweitname);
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
        #endregion

        /// <summary>
        /// Redefinition AA_Object
        /// </summary>
        public override string Objektart
        {
            get { return "42010"; }
        }

        /// <summary>
        /// Redefinition AA_Object
        /// </summary>
        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        public override string LayerRing
        {
            get
            {
                // Starts from the base layer name and appends "_key_layer-text" for each valid key
                // in the order funktion, bahnkategorie, zustand; e.g. with only funktion 2322
                // valid, the result is the base name + "_2322_" + that key's layer-name text.
                string Result = base.LayerRing;

                if (funktion.Valid)
                {
                    Result += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                }

                if (bahnkategorie.Valid)
                {
                    Result += "_" + bahnkategorie.Schlüssel + "_" + bahnkategorie.BeschreibungFürLayername;
                }

                if (zustand.Valid)
                {
                    Result += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
                }

                return Result;
            }
        }

        /// <summary>
        /// Redefinition AX_TatsaechlicheNutzung.NutzungsartAllgemein
        /// </summary>
        public override string NutzungsartAllgemein
        {
            get { return "Bahnverkehr"; }
        }

        /// <summary>
        /// Redefinition AX_TatsaechlicheNutzung.NutzungsartZusatz
        /// </summary>
        public override string NutzungsartZusatz
        {
            get
            {
                // Joins designation, line number, second name and state description with single
                // spaces in that order, and stays null when none is present; e.g. only line number
                // "1234" and second name "Nord" give "1234 Nord".
                string Result = null;

                if (bezeichnung != null)
                {
                    Result = bezeichnung.LageBezeichnung;
                }

                if (nummerDerBahnstrecke != null)
                {
                    if (Result == null)
                    {
                        Result = nummerDerBahnstrecke.Text;
                    }
                    else
                    {
                        Result += " " + nummerDerBahnstrecke.Text;
                    }
                }

                if (zweitname != null)
                {
                    if (Result == null)
                    {
                        Result = zweitname.Text;
                    }
                    else
                    {
                        Result += " " + zweitname.Text;
                    }
                }

                if (zustand.Valid)
                {
                    if (Result == null)
                    {
                        Result = zustand.Beschreibung;
                    }
                    else
                    {
                        Result += " " + zustand.Beschreibung;
                    }
                }

                return Result;
            }
        }

        /// <summary>
        /// Redefinition AX_TatsaechlicheNutzung
        /// </summary>
        public override string NutzungsartNRWBeschreibung
        {
            get
            {
                // The description starts as "Bahnverkehr". Reading NutzungsartNRWSchlüssel then
                // runs the version-specific mapping, which overwrites the description with the
                // funktion or bahnkategorie text when those are valid; the key itself is not used
                // here.
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                string Schlüssel = NutzungsartNRWSchlüssel;
                return _NutzungsartNRWBeschreibung;
            }
        }

        /// <summary>
        /// Redefinition AX_TatsaechlicheNutzung
        /// </summary>
        public override string NutzungsartNRWSchlüssel6()
        {
            // Fallback key kept when no valid attribute maps to something more specific.
            _NutzungsartNRWSchlüssel = "24000";
            if (funktion.Valid)
            {
                _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                // Only 2321 and 2322 have version-6 keys; any other valid function is reported and
                // keeps 24000.
                switch (funktion.Schlüssel)
                {
                    case "2321":
                        _NutzungsartNRWSchlüssel = "24001";
                        break;
                    case "2322":
                        _NutzungsartNRWSchlüssel = "24002";
                        break;
                    default:
                        ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                        break;
                }
            }

            // Evaluated after funktion, so a valid category overrides both the key and the
            // description set from the function; e.g. funktion 2322 with category 1200 ends as
            // 24020 with the category's description.
            if (bahnkategorie.Valid)
            {
                _NutzungsartNRWBeschreibung = bahnkategorie.Beschreibung;
                switch (bahnkategorie.Schlüssel)
                {
                    case "1100":
                        _NutzungsartNRWSchlüssel = "24010";
                        break;
                    case "1102":
                        _NutzungsartNRWSchlüssel = "24011";
                        break;
                    case "1104":
                        _NutzungsartNRWSchlüssel = "24012";
                        break;
                    case "1400":
                        _NutzungsartNRWSchlüssel = "24013";
                        break;
                    case "1200":
                        _NutzungsartNRWSchlüssel = "24020";
                        break;
                    case "1201":
                        _NutzungsartNRWSchlüssel = "24021";
                        break;
                    case "1202":
                        _NutzungsartNRWSchlüssel = "24022";
                        break;
                    case "1300":
                        _NutzungsartNRWSchlüssel = "24030";
                        break;
                    case "1301":
                        _NutzungsartNRWSchlüssel = "24031";
                        break;
                    case "1302":
                        _NutzungsartNRWSchlüssel = "24032";
                        break;
                    case "1600":
                        _NutzungsartNRWSchlüssel = "24040";
                        break;
                    // An unmapped category is reported and leaves the key that funktion set, or
                    // 24000.
                    default:
                        ReportNutzungsartNRWSchlüssel("BKT", bahnkategorie.Schlüssel);
                        break;
                }
            }
            return _NutzungsartNRWSchlüssel;
        }

        /// <summary>
        /// Redefinition AX_TatsaechlicheNutzung
        /// </summary>
        public override string NutzungsartNRWSchlüssel7()
        {
            // The version-7 mapping looks only at funktion and ignores bahnkategorie; only 2322
            // changes the fallback 22000000 to 22020000.
            _NutzungsartNRWSchlüssel = "22000000";
            if (funktion.Valid)
            {
                _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                switch (funktion.Schlüssel)
                {
                    case "2322":
                        _NutzungsartNRWSchlüssel = "22020000";
                        break;
                    default:
                        ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                        break;
                }
            }

            return _NutzungsartNRWSchlüssel;
        }

        /// <summary>
        /// Redefinition AX_TatsaechlicheNutzung
        /// </summary>
        public override string NutzungsartSNSchlüssel
        {
            get
            {
                // Fixed key for every railway object, whatever its attributes.
                _NutzungsartSNSchlüssel = "BV";
                return _NutzungsartSNSchlüssel;
            }
        }

        #region Write XML for debugging Purpose

        /// <summary>
        /// Schreibt die gelesene XML-Struktur heraus
        /// </summary>
        /// <param name="tabs">eine Reihe von Tabs für das Aussehen der Ausgabe</param>
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            // Start Element
            xml_out.AppendLine("<adv:AX_Bahnverkehr gml:id=\"" + id + "\">");

            // The opening element is written before the base content so that inherited fields land
            // inside it; the three optional fields are written only when they were read.
            base.Write_XML(xml_out, tabs);

            funktion.Write_XML(xml_out, tabs);
            bahnkategorie.Write_XML(xml_out, tabs);
            if (bezeichnung != null)
            {
                bezeichnung.Write_XML(xml_out, tabs);
            }
            if (nummerDerBahnstrecke != null)
            {
                nummerDerBahnstrecke.Write_XML(xml_out, tabs);
            }
            if (zweitname != null)
            {
                zweitname.Write_XML(xml_out, tabs);
            }
            zustand.Write_XML(xml_out, tabs);

            // Ende
            xml_out.AppendLine("</adv:AX_Bahnverkehr>");
        }
        #endregion

        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                // Line signature 2516 applies only to a valid state with key 4000; any other
                // state, or no valid state, gets 2515.
                SOLDEVAN_SignaturNummern Ergebnis = new SOLDEVAN_SignaturNummern();
                if (zustand.Valid)
                {
                    switch (zustand.Schlüssel)
                    {
                        case "4000":
                            // Planung und Bau
                            // auch auf Straßensymbol
                            Ergebnis.LinienSignaturName = "2516"; // $EM@:|:2516|f1792|7:$
                            break;

                        default:
                            Ergebnis.LinienSignaturName = "2515"; // $EM@:|:2515|f1792|7:$
                            break;
                    }
                }
                else
                {
                    Ergebnis.LinienSignaturName = "2515"; // $EM@:|:2515|f1792|7:$
                }

                // An area signature is set only for funktion 2322; otherwise FlächenSignaturName
                // keeps the default of the new object.
                if (funktion.Valid)
                {
                    switch (funktion.Schlüssel)
                    {
                        case "2322":
                            // Verkehrsbegleitfläche Bahnverkehr
                            Ergebnis.FlächenSignaturName = "1406";
                            break;
                        default:
                            break;
                    }
                }
                return Ergebnis;
            }
        }


        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            // Returns a newly constructed signature for every Art; the argument is not examined.
            return new PPO_Signatur();
        }

        /// <summary>
        /// Pto handler for ZNM: it always sets signature 4141 and fills the text only when
        /// zweitname was read, otherwise Schriftinhalt keeps its incoming value.
        /// </summary>
        public void GetPtoSignatur_ZNM(ref PTO_Signatur _PtoSignatur)
        {
            _PtoSignatur.Signatur = "4141"; // $EM@:|:4141|5|7:$
            if (zweitname != null)
            {
                _PtoSignatur.Schriftinhalt = zweitname.Text;
            }
        }

        /// <summary>
        /// Pto handler for BEZ: it sets signature 4070 and uses the designation text, or the
        /// literal "Bezeichnung" when none was read.
        /// </summary>
        public void GetPtoSignatur_BEZ(ref PTO_Signatur _PtoSignatur)
        {
            _PtoSignatur.Signatur = "4070"; // $EM@:|:4070|5|7:$
            if (bezeichnung != null)
            {
                _PtoSignatur.Schriftinhalt = bezeichnung.Text;
            }
            else
            {
                _PtoSignatur.Schriftinhalt = "Bezeichnung";
            }
        }

    }

    /// <summary>
    /// Key list for the railway function: 2321 has only a short description, while 2322 also has a
    /// long one.
    /// </summary>
    public sealed class AX_Funktion_Bahnverkehr : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Funktion_Bahnverkehr()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("2321", "Gebäude- und Freifläche zu Verkehrsanlagen, Schiene");
            Liste.Add("2322", "Verkehrsbegleitfläche Bahnverkehr", "'Verkehrsbegleitfläche Bahnverkehr' bezeichnet eine bebaute oder unbebaute, an den Bahnkörper angrenzende Fläche, die dem Schienenverkehr dient.");
        }

        /// <summary>
        /// Uses the same four-space starting key and shared-list binding as the other key classes
        /// in this file.
        /// </summary>
        public AX_Funktion_Bahnverkehr()
            : this("    ")
        {
        }

        private AX_Funktion_Bahnverkehr(string Schlüssel)
            : base(Schlüssel, "funktion", "FKT")
        {
            InterneListe = Liste;
        }
    }
}

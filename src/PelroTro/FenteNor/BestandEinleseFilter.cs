/*
 * Decides, over several reading passes of a GML inventory, which object classes and which
 * individual objects the import keeps. Class-name lists (theme, presentation, catalog,
 * non-geometry) are filled by the constructor, by WithPoints and by the group setters.
 * IsObjektArtInList checks a class name against these lists, and IsObjektInList then judges each
 * parsed object by the current pass. With a bounding box set, pass 1 keeps geometry objects in the
 * clip area and records what they reference. Pass 2 keeps catalog entries and related non-geometry
 * objects, pass 3 keeps the needed presentation objects, and pass 4 repeats while related objects
 * keep turning up. The caller starts with SetFirstPath and reads a pass before each SetNextPath
 * until that returns false; featureMember must be assigned before pass 2 begins.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;

// Mehrere Durchgänge:
// erst nur die Objekte, die eine Geometrie haben, und die für das Ereignis notwendig sind
// 
// zweiter Durchgang: die Verknüpften Objekte, auf die Relationen dieser Objekte verweisen
// dritter Durchgang: die benötigten Präsentationsobjekte; danach weitere Durchgänge für noch referenzierte Objekte

namespace PelroTro.FenteNor
{
    // Cass BestandEinleseFilter, um die Zuordnung der Präsentationsobjekte zu den beiden andern Durchgängen besser handhaben zu können.
    // Darauf kann über sein Interface IBestandEinleseFilter zugegriffen werden
    /// <summary>
    /// BestandEinleseFilter handles import filter
    /// </summary>
    public sealed class BestandEinleseFilter : IBestandEinleseFilter
    {
        #region private fields

        /// <summary>
        /// Set by IsObjektInList and the relation helpers whenever an object is accepted.
        /// SetNextPath reads and clears it only once the pass number is past 3, so pass 4 repeats
        /// only while the previous pass accepted something. Because nothing clears it earlier, any
        /// acceptance in passes 1 to 3 lets the first pass 4 run.
        /// </summary>
        private bool NeuesObjekt = false;

        /// <summary>
        /// Counts SetNextPath calls since SetFirstPath or Initialize and, unlike _Path, is never
        /// clamped. SetNextPath stops once it exceeds 30, so pass 4 runs at most 28 times (after
        /// calls 3 through 30).
        /// </summary>
        private int InternerPath;

        /// <summary>
        /// Current pass, 1 to 4: it starts at 1 and is clamped back to 4 whenever SetNextPath
        /// pushes it higher; both IsObjektInList and IsObjektArtInList switch on it.
        /// </summary>
        private int _Path;
        /// <summary>
        /// When true, IsObjektArtInList treats every class name as listed; in bounding-box mode the
        /// per-pass restrictions still apply afterwards.
        /// </summary>
        private bool _AllObjects;
        /// <summary>
        /// Exposed through IsActive and also switched on by assigning a non-null ClipPolygon.
        /// </summary>
        private bool _IsActive;
        private bool _WithPoints;
        /// <summary>
        /// Multi-pass mode switch, changed only by the BoundingBox setter and by Initialize. While
        /// it is false, pass 1 accepts every listed object and SetNextPath ends after that single
        /// pass.
        /// </summary>
        private bool IsBoundingBox;

        #region Strukturen, die für das BestandEinlesen sehr wichtig sind:

        // Sämtliche Objektartennamen, aus denen das Programm AuswertungMyHandsNas die GML-Datei einliest
        private StringDictionary ThemenObjektListe { get; set; }

        // Die AP_PPO, AP_FPO und die alten, verworfenen AP_TPO
        private StringDictionary PräsentationsObjektListe { get; set; }

        /// <summary>
        /// Catalog classes. InitThemenObjektliste copies them into the theme list and
        /// CreateNonGeometryList into NonGeometry; pass 2 accepts their objects without any
        /// relation check, and pass 4 excludes them.
        /// </summary>
        private StringDictionary KatalogObjektListe { get; set; }

        /// <summary>
        /// Classes handled as objects without their own geometry. IsObjektArtInList keeps them out
        /// of pass 1 and limits passes 2 and 4 to them.
        /// </summary>
        private StringDictionary NonGeometry { get; set; }

        /// <summary>
        /// Ids of objects already read; it is never assigned here, so it must be set from outside
        /// before SetNextPath enters pass 2. An id found here counts as present: pass 4 rejects
        /// that object again, and HatRelasZuVorhandnenObjekten accepts objects that reference it.
        /// </summary>
        internal IFM_Bestand_featureMemberDictionary featureMember { get; set; }

        #endregion // Strukturen  

        #endregion // private fields


        // Zum Testzweck, wird gleich NICH mehr gebraucht !
        void IBestandEinleseFilter.ConsoleWrite()
        {
            foreach (string key in this.ThemenObjektListe.Keys)
            {
            }
            foreach (string key in this.PräsentationsObjektListe.Keys)
            {
            }
            foreach (string key in this.KatalogObjektListe.Keys)
            {
            }
            foreach (string key in this.NonGeometry.Keys)
            {
            }

        }


        #region public


        // Zum Lesen eines Ausschnitts aller Themen


        ISimplePolygon _ClipPolygon;
        /// <summary>
        /// Only a change to a non-null polygon takes effect: the box is taken from the polygon and
        /// the filter becomes active. IsBoundingBox is left untouched, so pass-wise filtering still
        /// depends on the BoundingBox setter. Assigning null only drops the polygon reference and
        /// keeps the box.
        /// </summary>
        public ISimplePolygon ClipPolygon { get { return _ClipPolygon; } set { if (this._ClipPolygon != value) { this._ClipPolygon = value; if (value != null) { _BoundingBox = this._ClipPolygon.BoundingBox; _IsActive = true; } } } }

        #endregion // public

        #region Konstruktor

        /// <summary>
        /// Order matters: CreateNonGeometryList and InitThemenObjektliste (called from Initialize)
        /// both read KatalogObjektListe and throw if it is empty, so the catalog list is built
        /// first and Initialize comes last.
        /// </summary>
        public BestandEinleseFilter()
        {
            this.CreateKatalogobjektKlassennamen();

            this.CreateNonGeometryList();

            this.Initialize();

        }
        #endregion // Konstruktor



        /// <summary>
        /// Rebuilds the theme and presentation lists and the three relation maps, then resets to
        /// pass 1. The bounding box, clip polygon, IsActive, NeuesObjekt and featureMember keep
        /// their values. IsBoundingBox is set false, so a box assigned earlier must be assigned
        /// again to re-enable multi-pass mode.
        /// </summary>
        private void Initialize()
        {
            this.ThemenObjektListe = new StringDictionary();
            this.InitThemenObjektliste();

            this.PräsentationsObjektListe = new StringDictionary();
            this.AddPräsentationsobjekte_AP();

            // RelationsTo gathers references of accepted objects, and
            // AllUnfilteredPresentationRelations gathers those of presentation objects inside the
            // area. PresentedRelations holds the presentation ids that are actually needed; all
            // three start empty here.
            this.RelationsTo = new MultipleRelationsToDictionary();
            this.AllUnfilteredPresentationRelations = new MultipleRelationsToDictionary();
            this.PresentedRelations = new RelationsToDictionary();

            this._WithPoints = false;
            this._AllObjects = false;
            this._Path = 1;
            this.InternerPath = 0;

            this.IsBoundingBox = false;
        }
        /// <summary>
        /// Only the pass number and its call counter are reset; the relation maps keep their contents.
        /// </summary>
        void IBestandEinleseFilter.SetFirstPath() { this._Path = 1; this.InternerPath = 0; }
        /// <summary>
        /// Trace with a box set: call 1 gives pass 2 and call 2 gives pass 3, both returning true.
        /// Call 3 gives pass 4 and returns true only if NeuesObjekt was set. Later calls stay at
        /// pass 4 and repeat that test until InternerPath exceeds 30.
        /// </summary>
        bool IBestandEinleseFilter.SetNextPath()
        {
            this._Path += 1;

            this.InternerPath += 1;
            // Without a bounding box there is only the one unfiltered pass, so the first call
            // returns false and leaves the pass number at 2.
            if (this.IsBoundingBox == false && this.Path > 1) return false;

            if (this.Path > 3)
            {
                // Bounds the repetition in case every pass keeps finding new related objects.
                if (this.InternerPath > 30) return false;
                this._Path = 4;
                if (this.NeuesObjekt)
                {
                    this.NeuesObjekt = false;
                    return true;
                }
                else
                    return false;
            }
            // Before pass 2 is read, each object read in pass 1 that presentation objects in the
            // area point at marks their ids as needed. This reads featureMember, which must be
            // assigned by now.
            if (this.Path == 2)
            {
                foreach (string id in this.featureMember.Keys)
                    if (this.AllUnfilteredPresentationRelations.ContainsKey(id))
                        this.CollectNeededPräsentationsObjects(id);
            }
            // By this point the needed entries have been copied into PresentedRelations, here and
            // in InListCASE_2. The unfiltered presentation references are then dropped, since pass
            // 3 matches only against PresentedRelations.
            if (this.Path == 3)
            {
                this.AllUnfilteredPresentationRelations.Clear();
                this.AllUnfilteredPresentationRelations = null;
                this.AllUnfilteredPresentationRelations = new MultipleRelationsToDictionary();
            }
            return true;
        }
        public int Path { get { return this._Path; } }
        void IBestandEinleseFilter.SetAllObjekts() { this._AllObjects = true; }
        bool IBestandEinleseFilter.IsActive { get { return this._IsActive; } set { if (this._IsActive != value) this._IsActive = value; } }

        /// <summary>
        /// Rebuilds only the theme list and clears the WithPoints flag. Presentation classes added
        /// by groups or WithPoints stay, as do the pass state and the relation maps.
        /// </summary>
        void IBestandEinleseFilter.Reset()
        {
            this.InitThemenObjektliste();
            this._WithPoints = false;
        }

        void IBestandEinleseFilter.ResetAll() { this.Initialize(); }

        /// <summary>
        /// Afterwards the theme list holds exactly the catalog classes plus AP_Darstellung. An
        /// empty catalog list throws IndexOutOfRangeException before AP_Darstellung is added.
        /// </summary>
        private void InitThemenObjektliste()
        {
            this.ThemenObjektListe.Clear();
            if (this.KatalogObjektListe.Count > 0)
            {
                foreach (string key in this.KatalogObjektListe.Keys)
                    Add(key);
            }
            else
                throw new IndexOutOfRangeException("Die KatalogObjektListe muss initialisiert sein!");
            Add("AP_Darstellung");
        }

        /// <summary>
        /// Only a change from false to true adds anything: four point classes go to the theme list
        /// and the Punktort classes to the presentation list. Setting false later removes none of
        /// them. Group setters read _WithPoints when they run, so set this first if their point
        /// classes are wanted.
        /// </summary>
        bool IBestandEinleseFilter.WithPoints
        {
            set
            {
                if (this._WithPoints != value)
                {
                    this._WithPoints = value;
                    if (this._WithPoints)
                    {
                        Add("AX_Aufnahmepunkt");
                        Add("AX_Sicherungspunkt");
                        Add("AX_SonstigerVermessungspunkt");
                        Add("AX_Netzpunkt");
                        AddPunktorte();
                    }
                }
            }
        }

        /// <summary>
        /// StringDictionary compares keys case-insensitively, and its Add throws ArgumentException
        /// on a duplicate, so each catalog name may appear only once.
        /// </summary>
        private void CreateKatalogobjektKlassennamen()
        {
            //Mit   Add(vertret, null)  zu erweitern !

            this.KatalogObjektListe = new StringDictionary();
            this.KatalogObjektListe.Add("AX_Bundesland", null);
            this.KatalogObjektListe.Add("AX_Regierungsbezirk", null);
            this.KatalogObjektListe.Add("AX_KreisRegion", null);
            this.KatalogObjektListe.Add("AX_Gemeinde", null);
            this.KatalogObjektListe.Add("AX_Gemeindeteil", null);
            this.KatalogObjektListe.Add("AX_Gemarkung", null);
            this.KatalogObjektListe.Add("AX_GemarkungsteilFlur", null);
            this.KatalogObjektListe.Add("AX_Verwaltungsgemeinschaft", null);
            this.KatalogObjektListe.Add("AX_Buchungsblattbezirk", null);
            this.KatalogObjektListe.Add("AX_Dienststelle", null);
            this.KatalogObjektListe.Add("AX_Verband", null);
            this.KatalogObjektListe.Add("AX_LagebezeichnungKatalogeintrag", null);
        }

        /// <summary>
        /// The catalog names are appended at the end, so none of them may also be listed above, or
        /// Add throws on the duplicate.
        /// </summary>
        private void CreateNonGeometryList()
        {
            //Mit   Add(vertret, null)  zu erweitern !

            this.NonGeometry = new StringDictionary();
            this.NonGeometry.Add("AP_Darstellung", null);
            this.NonGeometry.Add("AX_Grenzpunkt", null);
            this.NonGeometry.Add("AX_Aufnahmepunkt", null);
            this.NonGeometry.Add("AX_Sicherungspunkt", null);
            this.NonGeometry.Add("AX_SonstigerVermessungspunkt", null);
            this.NonGeometry.Add("AX_Netzpunkt", null);
            this.NonGeometry.Add("AX_BesondererGebaeudepunkt", null);

            this.NonGeometry.Add("AX_BesondererBauwerkspunkt", null);
            this.NonGeometry.Add("AX_Lagefestpunkt", null);
            this.NonGeometry.Add("AX_Schwerefestpunkt", null);
            this.NonGeometry.Add("AX_Hoehenfestpunkt", null);
            this.NonGeometry.Add("AX_Referenzstationspunkt", null);

            this.NonGeometry.Add("AX_LagebezeichnungMitHausnummer", null);
            this.NonGeometry.Add("AX_LagebezeichnungOhneHausnummer", null);
            this.NonGeometry.Add("AX_LagebezeichnungMitPseudonummer", null);

            this.NonGeometry.Add("AX_HistorischesFlurstueckALB", null);
            this.NonGeometry.Add("AX_Skizze", null);

            this.NonGeometry.Add("AX_Person", null);
            this.NonGeometry.Add("AX_Personengruppe", null);
            this.NonGeometry.Add("AX_Anschrift", null);
            this.NonGeometry.Add("AX_Verwaltung", null);
            this.NonGeometry.Add("AX_Vertretung", null);
            this.NonGeometry.Add("AX_Namensnummer", null);
            this.NonGeometry.Add("AX_Buchungsblatt", null);
            this.NonGeometry.Add("AX_Buchungsstelle", null);

            this.NonGeometry.Add("AX_BoeschungKliff", null);
            this.NonGeometry.Add("AX_SchutzgebietNachWasserrecht", null);
            this.NonGeometry.Add("AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht", null);
            this.NonGeometry.Add("AX_Strasse", null);
            this.NonGeometry.Add("AX_Wasserlauf", null);
            this.NonGeometry.Add("AX_Netzknoten", null);

            if (this.KatalogObjektListe.Count > 0)
            {

                foreach (string key in this.KatalogObjektListe.Keys)
                    this.NonGeometry.Add(key, null);
            }
            else
                throw new IndexOutOfRangeException("Die KatalogObjektListe muss initialisiert sein!");

        }


        /// <summary>
        /// Registers the five AP_ presentation classes; Initialize and most group setters call it,
        /// and AddPräsentation skips names already present.
        /// </summary>
        private void AddPräsentationsobjekte_AP()
        {
            AddPräsentation("AP_PPO");
            AddPräsentation("AP_FPO");
            AddPräsentation("AP_TPO");
            AddPräsentation("AP_PTO");
            AddPräsentation("AP_LTO");
        }
        /// <summary>
        /// Parcel group: presentation classes, parcel and address classes, and, only if WithPoints
        /// is already true, boundary points with the Punktort classes.
        /// </summary>
        private void SetGruppe1_Flurstuecke()
        {
            AddPräsentationsobjekte_AP();
            Add("AP_LPO");
            Add("AX_Flurstueck");
            Add("AX_LagebezeichnungMitHausnummer");
            Add("AX_BesondereFlurstuecksgrenze");
            if (this._WithPoints)
            {
                Add("AX_Grenzpunkt");
                AddPunktorte();
            }
            Add("AX_GeoreferenzierteGebaeudeadresse");
            Add("AX_Post");
            Add("AX_FortfuehrungsnachweisDeckblatt");
            Add("AX_Fortfuehrungsfall");
            Add("AX_Reservierung");
            Add("AX_PunktkennungUntergegangen");
            Add("AX_LagebezeichnungOhneHausnummer");
            Add("AX_HistorischesFlurstueck");
            Add("AX_HistorischesFlurstueckALB");
            Add("AX_HistorischesFlurstueckOhneRaumbezug");
            Add("Filter");
            Add("AX_Schwere");
            Add("AX_Lagefestpunkt");
            Add("AX_Hoehenfestpunkt");
            Add("AX_Schwerefestpunkt");
            Add("AX_Referenzstationspunkt");
            Add("AX_Skizze");
            Add("AX_Verwaltungsgemeinschaft");
            Add("AA_Antragsgebiet");
        }


        /// <summary>
        /// Punktort classes go into the presentation list, so in pass 1 such objects inside the
        /// area only contribute their references, and pass 3 decides whether they are read.
        /// </summary>
        private void AddPunktorte()
        {
            AddPräsentation("AX_PunktortAG");
            AddPräsentation("AX_PunktortAU");
            AddPräsentation("AX_PunktortTA");
        }


        /// <summary>
        /// set to true, to active all features in group
        /// </summary>
        bool IBestandEinleseFilter.Gruppe1_Flurstuecke { set { if (value) SetGruppe1_Flurstuecke(); } }


        /// <summary>
        /// set to true, to active all features in group
        /// </summary>
        bool IBestandEinleseFilter.Gruppe2_Eigentümerangaben { set { if (value) SetGruppe2_Eigentümerangaben(); } }
        /// <summary>
        /// Owner-data classes, each also listed in NonGeometry, so in bounding-box mode they can
        /// only enter from pass 2 on, through relations; this group adds no presentation classes.
        /// </summary>
        private void SetGruppe2_Eigentümerangaben()
        {
            Add("AX_Person");
            Add("AX_Personengruppe");
            Add("AX_Anschrift");
            Add("AX_Verwaltung");
            Add("AX_Vertretung");
            Add("AX_Namensnummer");
            Add("AX_Buchungsblatt");
            Add("AX_Buchungsstelle");
        }

        /// <summary>
        /// The two Lagebezeichnung classes are registered as presentation classes rather than theme
        /// classes, so IsObjektArtInList admits them in pass 3, where InListCASE_3 treats them like
        /// other presentation objects.
        /// </summary>
        private void SetGruppe3_Gebaeude()
        {
            AddPräsentationsobjekte_AP();
            Add("AX_Gebaeude");
            Add("AX_Bauteil");
            Add("AX_BesondereGebaeudelinie");
            Add("AX_Firstlinie");
            if (this._WithPoints)
            {
                Add("AX_BesondererGebaeudepunkt");
                AddPunktorte();
            }
            AddPräsentation("AX_LagebezeichnungMitHausnummer");
            AddPräsentation("AX_LagebezeichnungMitPseudonummer");
        }

        /// <summary>
        /// set to true, to active all features in group
        /// </summary>
        bool IBestandEinleseFilter.Gruppe3_Gebaeude { set { if (value) SetGruppe3_Gebaeude(); } }

        /// <summary>
        /// Adds a feature to the import list
        /// </summary>
        /// <param name="objektart">Objektart-name</param>
        private void Add(string objektart)
        {
            // Duplicates are ignored, so groups that share class names
            // (AX_LagebezeichnungMitHausnummer in groups 1 and 5, KS_Vegetationsmerkmal twice in
            // group 5) can be combined freely.
            if (this.ThemenObjektListe.ContainsKey(objektart) == false)
                this.ThemenObjektListe.Add(objektart, null);
        }
        /// <summary>
        /// Same duplicate handling as Add, for the presentation list.
        /// </summary>
        private void AddPräsentation(string objektart)
        {
            if (this.PräsentationsObjektListe.ContainsKey(objektart) == false)
                this.PräsentationsObjektListe.Add(objektart, null);
        }

        /// <summary>
        /// set to true, to active all features in group
        /// </summary>
        bool IBestandEinleseFilter.Gruppe4_TatsNutzungen { set { if (value) SetGruppe4_TatsNutzungen(); } }
        /// <summary>
        /// Actual-land-use group; AX_Strasse and AX_Wasserlauf are in NonGeometry, so in
        /// bounding-box mode they are only taken in passes 2 to 4.
        /// </summary>
        private void SetGruppe4_TatsNutzungen()
        {
            AddPräsentationsobjekte_AP();
            Add("AX_Wohnbauflaeche");
            Add("AX_IndustrieUndGewerbeflaeche");
            Add("AX_Halde");
            Add("AX_Bergbaubetrieb");
            Add("AX_TagebauGrubeSteinbruch");
            Add("AX_FlaecheGemischterNutzung");
            Add("AX_FlaecheBesondererFunktionalerPraegung");
            Add("AX_SportFreizeitUndErholungsflaeche");
            Add("AX_Friedhof");
            Add("AX_Strasse");
            Add("AX_Strassenachse");

            Add("AX_Strassenverkehr");
            Add("AX_Fahrbahnachse");
            Add("AX_Weg");
            Add("AX_Platz");
            Add("AX_Bahnverkehr");
            Add("AX_Flugverkehr");
            Add("AX_Schiffsverkehr");

            Add("AX_Landwirtschaft");
            Add("AX_Wald");

            Add("AX_Gehoelz");
            Add("AX_Heide");
            Add("AX_Moor");
            Add("AX_Sumpf");
            Add("AX_UnlandVegetationsloseFlaeche");
            Add("AX_Fliessgewaesser");
            Add("AX_Wasserlauf");
            Add("AX_Kanal");
            Add("AX_Gewaesserachse");
            Add("AX_Hafenbecken");
            Add("AX_StehendesGewaesser");
            Add("AX_Meer");
            Add("AX_Nullpunkt");
        }

        /// <summary>
        /// set to true, to active all features in group
        /// </summary>
        bool IBestandEinleseFilter.Gruppe5_Bauwerke { set { if (value) SetGruppe5_Bauwerke(); } }
        /// <summary>
        /// Structures group; with WithPoints already set it also adds the structure point class and
        /// the Punktort presentation classes.
        /// </summary>
        private void SetGruppe5_Bauwerke()
        {
            AddPräsentationsobjekte_AP();
            Add("AX_Turm");
            Add("AX_LagebezeichnungMitHausnummer");
            Add("AX_BauwerkOderAnlageFuerIndustrieUndGewerbe");
            Add("AX_VorratsbehaelterSpeicherbauwerk");
            Add("AX_Transportanlage");
            Add("AX_Leitung");
            Add("AX_BauwerkOderAnlageFuerSportFreizeitUndErholung");
            Add("AX_HistorischesBauwerkOderHistorischeEinrichtung");
            Add("AX_HeilquelleGasquelle");
            Add("AX_SonstigesBauwerkOderSonstigeEinrichtung");

            Add("AX_EinrichtungInOeffentlichenBereichen");

            if (this._WithPoints)
            {
                Add("AX_BesondererBauwerkspunkt");
                AddPunktorte();
            }
            Add("AX_BauwerkImVerkehrsbereich");
            Add("AX_Strassenverkehrsanlage");
            Add("AX_WegPfadSteig");
            Add("AX_Bahnverkehrsanlage");
            Add("AX_SeilbahnSchwebebahn");
            Add("AX_Gleis");
            Add("AX_Flugverkehrsanlage");
            Add("AX_EinrichtungenFuerDenSchiffsverkehr");
            Add("AX_BauwerkImGewaesserbereich");
            Add("AX_Vegetationsmerkmal");
            Add("AX_Gewaessermerkmal");
            Add("AX_UntergeordnetesGewaesser");
            Add("AX_Wasserspiegelhoehe");
            Add("AX_SchifffahrtslinieFaehrverkehr");
            Add("KS_EinrichtungInOeffentlichenBereichen");
            Add("KS_BauwerkAnlagenFuerVerUndEntsorgung");
            Add("KS_SonstigesBauwerk");
            Add("KS_EinrichtungImStrassenverkehr");
            Add("KS_Verkehrszeichen");
            Add("KS_EinrichtungImBahnverkehr");
            Add("KS_BauwerkImGewaesserbereich");
            Add("KS_Vegetationsmerkmal");
            Add("KS_BauRaumOderBodenordnungsrecht");
            Add("KS_KommunalerBesitz");
            Add("KS_Vegetationsmerkmal");
        }

        /// <summary>
        /// set to true, to active all features in group
        /// </summary>
        bool IBestandEinleseFilter.Gruppe6_Relief { set { if (value) SetGruppe6_Relief(); } }
        /// <summary>
        /// Relief group; AX_BoeschungKliff is in NonGeometry, so with a box it is kept out of pass
        /// 1.
        /// </summary>
        private void SetGruppe6_Relief()
        {
            AddPräsentationsobjekte_AP();
            Add("AX_BoeschungKliff");
            Add("AX_Boeschungsflaeche");
            Add("AX_DammWallDeich");
            Add("AX_Hoehleneingang");
            Add("AX_FelsenFelsblockFelsnadel");
            Add("AX_Duene");
            Add("AX_Hoehenlinie");
            if (this._WithPoints)
            {
                Add("AX_BesondererTopographischerPunkt");
                AddPunktorte();
            }
            Add("AX_Soll");
            Add("AX_Gelaendekante");
            Add("AX_MarkanterGelaendepunkt");
            Add("AX_BesondererHoehenpunkt");
        }

        /// <summary>
        /// set to true, to active all features in group
        /// </summary>
        bool IBestandEinleseFilter.Gruppe7_GesFestlegungen { set { if (value) SetGruppe7_GesFestlegungen(); } }
        /// <summary>
        /// Legal-stipulation group; both Schutzgebiet classes are in NonGeometry, so with a box
        /// they are only read through relations from pass 2 on.
        /// </summary>
        private void SetGruppe7_GesFestlegungen()
        {
            AddPräsentationsobjekte_AP();
            Add("AX_KlassifizierungNachStrassenrecht");
            Add("AX_AndereFestlegungNachStrassenrecht");
            Add("AX_KlassifizierungNachWasserrecht");
            Add("AX_AndereFestlegungNachWasserrecht");
            Add("AX_SchutzgebietNachWasserrecht");
            Add("AX_NaturUmweltOderBodenschutzrecht");
            Add("AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht");
            Add("AX_BauRaumOderBodenordnungsrecht");
            Add("AX_Denkmalschutzrecht");
            Add("AX_Forstrecht");
            Add("AX_SonstigesRecht");
            Add("AX_Schutzzone");
            Add("AX_Bodenschaetzung");
            Add("AX_MusterLandesmusterUndVergleichsstueck");
            Add("AX_GrablochDerBodenschaetzung");
            Add("AX_Bewertung");
            Add("AX_KennzifferGrabloch");
            Add("AX_Tagesabschnitt");
            Add("AX_Landschaft");
            Add("AX_KleinraeumigerLandschaftsteil");
            Add("AX_Wohnplatz");
            Add("AX_Baublock");
            Add("AX_WirtschaftlicheEinheit");
            Add("AX_KommunalesGebiet");
            Add("AX_Gebiet");
        }

        /// <summary>
        /// Adds four user-profile classes and, unlike most groups, no presentation classes.
        /// </summary>
        private void SetGruppe8_Nutzerprofile()
        {
            Add("AX_Benutzer");
            Add("AX_BenutzergruppeMitZugriffskontrolle");
            Add("AX_BenutzergruppeNBA");
            Add("AX_BereichZeitlich");
        }

        /// <summary>
        /// set to true, to active all features in group
        /// </summary>
        bool IBestandEinleseFilter.Gruppe9_Migrationsobjekte { set { if (value) SetGruppe9_Migrationsobjekte(); } }
        /// <summary>
        /// Migration group: presentation classes plus two migration classes.
        /// </summary>
        private void SetGruppe9_Migrationsobjekte()
        {
            AddPräsentationsobjekte_AP();
            Add("AX_Gebaeudeausgestaltung");
            Add("AX_TopographischeLinie");
        }


        /// <summary>
        /// Set directly by the BoundingBox setter or derived from a new ClipPolygon; CheckGeometry
        /// and Overlaps test against it.
        /// </summary>
        private ISimpleBoundingBox _BoundingBox;

        public ISimpleBoundingBox BoundingBox
        {
            get
            {
                return this._BoundingBox;
            }
            // A non-null box switches on multi-pass mode and replaces the clip polygon with a
            // closed ring of five points whose last point repeats the first. Example: lower left
            // (0, 0) and upper right (10, 20), as (Rechts, Hoch), give (0,0), (0,20), (10,20),
            // (10,0), (0,0).
            set
            {
                if (value != null)
                {
                    this.IsBoundingBox = true;
                    this._BoundingBox = value;
                    this._ClipPolygon = new SimplePolygon();
                    _ClipPolygon.Add(new SimplePoint(this._BoundingBox.LowerLeftCorner.Rechts, this._BoundingBox.LowerLeftCorner.Hoch));
                    _ClipPolygon.Add(new SimplePoint(this._BoundingBox.LowerLeftCorner.Rechts, this._BoundingBox.UpperRightCorner.Hoch));
                    _ClipPolygon.Add(new SimplePoint(this._BoundingBox.UpperRightCorner.Rechts, this._BoundingBox.UpperRightCorner.Hoch));
                    _ClipPolygon.Add(new SimplePoint(this._BoundingBox.UpperRightCorner.Rechts, this._BoundingBox.LowerLeftCorner.Hoch));   // Speicherecke schon hintendran
                    _ClipPolygon.Add(new SimplePoint(this._BoundingBox.LowerLeftCorner.Rechts, this._BoundingBox.LowerLeftCorner.Hoch));   // Speicherecke schon hintendran
                }
                else
                {
                    // Null only switches multi-pass mode off; the previous box and polygon stay,
                    // so Overlaps keeps testing against the old box.
                    this.IsBoundingBox = false;
                }
            }
        }

        /// <summary>
        /// With no box stored, every box counts as overlapping, so nothing is ruled out.
        /// </summary>
        bool IBestandEinleseFilter.Overlaps(ISimpleBoundingBox boundingBox)
        {
            if (this._BoundingBox != null)
                return this._BoundingBox.Overlaps(boundingBox);
            else
                return true;
        }


        /// <summary>
        /// A pass number outside 1 to 4 leaves the object accepted. Every accepted object sets
        /// NeuesObjekt, which drives the repetition of pass 4.
        /// </summary>
        bool IBestandEinleseFilter.IsObjektInList(IAA_Objekt newObject)
        {
            bool isInList = true;


            switch (this._Path)
            {
                case 1:
                    isInList = this.InListCASE_1_CheckgeometryOnly(newObject);
                    break;
                case 2:
                    isInList = this.InListCASE_2(newObject);
                    break;
                case 3:
                    isInList = this.InListCASE_3(newObject);
                    break;
                case 4:
                    isInList = this.InListCASE_4(newObject);
                    break;
            }
            if (isInList) this.NeuesObjekt = true;
            return isInList;
        }

        /// <summary>
        /// With a box set, only objects with geometry can pass, and only if they lie in the clip
        /// area. Without a box every object is accepted.
        /// </summary>
        private bool InListCASE_1_CheckgeometryOnly(IAA_Objekt newObject)
        {
            bool isInList = false;
            if (this.IsBoundingBox)
            {
                if (newObject.HasGeometry)
                {

                    try
                    {
                        isInList = this.CheckGeometry(newObject);
                    }
                    catch (Exception ex)
                    {
                        // A failing geometry test does not stop reading: it is reported under
                        // EX1020 with class names and id, and the object is rejected because
                        // isInList stays false.
                        NAS_Utility.ReportErrorMessages("EX1020", newObject.Objektart + " " + newObject.Objekt_Klassenname + "\r\n" + ex.ToString(), newObject.id);
                    }
                    if (isInList)
                    {
                        // Presentation objects in the area are not kept yet. Their references are
                        // stored so SetNextPath and pass 2 can decide which of them are needed,
                        // and pass 3 reads them.
                        if (this.IsPräsentationsobjekt(newObject))
                        {
                            this.CollectRelationsOfPresentationObjects(newObject);
                            isInList = false;
                        }
                        else
                            this.CollectRelations(newObject);
                    }

                }
            }
            else
                isInList = true;   // für  Einzelschritt  -  dann soll der IBestandEinleseFilter komplett außer Kraft gesetzt werden
            return isInList;
        }

        private bool CheckGeometry(IAA_Objekt newObject)
        {
            return CheckGeometry(newObject, this.BoundingBox, this._ClipPolygon);
        }

        /// <summary>
        /// The cheap bounding-box candidate test runs first, and only candidates get the exact
        /// polygon overlap test. The cast throws InvalidCastException for objects of another type;
        /// in pass 1 the caller catches and reports it.
        /// </summary>
        public static bool CheckGeometry(IAA_Objekt newObject, ISimpleBoundingBox boundingBox, ISimplePolygon clipPolygon)
        {
            bool resume = false;
            resume = newObject.IsOverlapCandidate(boundingBox);
            if (resume)
                resume = ((AX_FM_BasisGeometrieobjekt)newObject).Overlaps(clipPolygon);
            return resume;
        }



        #region Relationen

        /// <summary>
        /// Looked up by object id: an id found here is referenced by an object already accepted.
        /// </summary>
        private MultipleRelationsToDictionary RelationsTo { get; set; }
        /// <summary>
        /// As used in SetNextPath and CollectNeededPräsentationsObjects, its keys are ids of
        /// referenced objects. Its values are ids that pass 3 matches against presentation objects'
        /// own ids.
        /// </summary>
        private MultipleRelationsToDictionary AllUnfilteredPresentationRelations { get; set; }

        // Eine Liste der verbliebenden Relationen, derer wir noch mit bestandeinlesen müssen
        private sealed class RelationsToDictionary : System.Collections.Generic.Dictionary<string, string> { }
        /// <summary>
        /// Only its keys matter; every value is stored as null.
        /// </summary>
        private RelationsToDictionary PresentedRelations { get; set; }



        private bool IsPräsentationsobjekt(IAA_Objekt newObject)
        {
            return this.PräsentationsObjektListe.ContainsKey(newObject.Objekt_Klassenname);
        }
        private bool IsPräsentationsobjekt(string klassenName)
        {
            return this.PräsentationsObjektListe.ContainsKey(klassenName);
        }

        private void CollectRelationsOfPresentationObjects(IAA_Objekt newObject)
        {
            ((AA_Objekt)newObject).HoleAlleReferenceIDs(this.AllUnfilteredPresentationRelations);
        }


        private void CollectRelations(IAA_Objekt newObject)
        {
            ((AA_Objekt)newObject).HoleAlleReferenceIDs(this.RelationsTo);
        }



        /// <summary>
        /// Geometry objects were settled in pass 1 and are rejected, and catalog entries are
        /// accepted outright. Any other object is accepted if presentation objects point at it or
        /// an accepted object references it. Failing both, it is accepted if it references an
        /// object already present.
        /// </summary>
        private bool InListCASE_2(IAA_Objekt newObject)
        {
            bool isInList = true;
            if (newObject.HasGeometry)
                isInList = false;
            else
                if (this.KatalogObjektListe.ContainsKey(newObject.Objekt_Klassenname)) // Die Katalogeinträge müssen überhaupt nicht mehr zugeordnet werden
                isInList = true;
            else
            {
                // When presentation objects point at this object, their ids are marked as needed
                // before pass 3.
                if (this.AllUnfilteredPresentationRelations.ContainsKey(newObject.id))
                {
                    this.CollectNeededPräsentationsObjects(newObject.id);
                    isInList = true;
                }
                else
                    isInList = this.RelationsTo.ContainsKey(newObject.id);
                // Accepted objects add their own references to RelationsTo, so later passes can
                // follow chains of references further.
                if (isInList)
                    this.CollectRelations(newObject);
                else
                    isInList = this.HatRelasZuVorhandnenObjekten(newObject);
            }
            return isInList;
        }

        /// <summary>
        /// Callers check ContainsKey first; presentation ids already marked are skipped.
        /// </summary>
        private void CollectNeededPräsentationsObjects(string id)
        {
            foreach (string pNr in this.AllUnfilteredPresentationRelations[id])
                if (!this.PresentedRelations.ContainsKey(pNr)) this.PresentedRelations.Add(pNr, null);
        }

        /// <summary>
        /// Presentation objects pass only if marked as needed and inside the clip area. Other
        /// geometry objects are rejected, and non-geometry objects pass if referenced and not yet
        /// read.
        /// </summary>
        private bool InListCASE_3(IAA_Objekt newObject)
        {
            bool isInList = false;
            if (this.IsPräsentationsobjekt(newObject))
            {
                isInList = this.PresentedRelations.ContainsKey(newObject.id);
                if (isInList)
                    isInList = this.CheckGeometry(newObject);
            }
            else
                if (newObject.HasGeometry)
                isInList = false;
            else
                if (this.IsRelated(newObject))
            {
                this.NeuesObjekt = true;
                this.CollectRelations(newObject);
                isInList = true;
            }
            else
                isInList = false;

            return isInList;
        }

        /// <summary>
        /// True only for an object not yet in featureMember that an accepted object references.
        /// </summary>
        private bool IsRelated(IAA_Objekt newObject)
        {
            if (this.featureMember.ContainsKey(newObject.id) == false)
                return this.RelationsTo.ContainsKey(newObject.id);
            return false;
         }

        /// <summary>
        /// Checks run in order: rejects geometry objects, catalog entries and ids already read,
        /// then accepts referenced objects or objects that reference something already present.
        /// </summary>
        private bool InListCASE_4(IAA_Objekt newObject)
        {
            if (newObject.HasGeometry)
                return false;
            else
                if (this.KatalogObjektListe.ContainsKey(newObject.Objekt_Klassenname))
                return false;
            else
                if (this.featureMember.ContainsKey(newObject.id))
                return false;
            else
                if (IsRelated(newObject))
            {
                this.NeuesObjekt = true;
                this.CollectRelations(newObject);
                return true;
            }
            else
                return HatRelasZuVorhandnenObjekten(newObject);
        }
        /// <summary>
        /// Builds a throwaway map of the object's own references. The object is accepted as soon as
        /// one target is already read or referenced by an accepted object, and its references are
        /// then merged into RelationsTo. An object without references returns false.
        /// </summary>
        private bool HatRelasZuVorhandnenObjekten(IAA_Objekt newObject)
        {
            var allRelationTos = new MultipleRelationsToDictionary();
            ((AA_Objekt)newObject).HoleAlleReferenceIDs(allRelationTos);
            if (allRelationTos.Count > 0)
            {
                foreach (string key in allRelationTos.Keys)
                {
                    if (this.featureMember.ContainsKey(key))
                    {
                        this.CollectRelations(newObject);
                        this.NeuesObjekt = true;
                        return true;
                    }
                    else
                        if (this.RelationsTo.ContainsKey(key))
                    {
                        this.CollectRelations(newObject);
                        this.NeuesObjekt = true;
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion // Relationen
     
        /// <summary>
        /// Class-level check made before an object is judged; first the lists or _AllObjects
        /// decide, then in bounding-box mode the current pass narrows the result.
        /// </summary>
        bool IBestandEinleseFilter.IsObjektArtInList(string objektArt)
        {
            bool isInList = false;

            if (this._AllObjects)
                isInList = true;
            else
                isInList = (this.ThemenObjektListe.ContainsKey(objektArt) || this.PräsentationsObjektListe.ContainsKey(objektArt));
            // Example: AX_Person passes only in passes 2 to 4 because it is in NonGeometry, while
            // AX_Gebaeude passes only in pass 1. AX_Gemeinde, a catalog class, passes in passes 2
            // and 3 but not in pass 4.
            if (this.IsBoundingBox)
            {
                if (isInList)
                    switch (this._Path)
                    {
                        case 1:
                            isInList = (isInList && (this.NonGeometry.ContainsKey(objektArt) == false));
                            break;
                        case 2:
                            isInList = this.NonGeometry.ContainsKey(objektArt);
                            break;
                        case 3:
                            // Effectively true for presentation classes and NonGeometry classes.
                            isInList = this.IsPräsentationsobjekt(objektArt) || ((this.NonGeometry.ContainsKey(objektArt) && (this.NonGeometry.ContainsKey(objektArt) == true)));
                            break;
                        default:
                            // Pass 4 and any higher value: NonGeometry classes except catalog
                            // classes.
                            isInList = (this.KatalogObjektListe.ContainsKey(objektArt) == false) && (this.NonGeometry.ContainsKey(objektArt) == true);
                            break;
                    }
            }
            return isInList;
        }

        #region Tests
        /// <summary>
        /// The setup builds a filter with a test parcel's box and with all classes enabled, in pass
        /// 1.
        /// </summary>
        public class BestandEinleseFilterTests
        {
            private IBestandEinleseFilter ReadFilter;
            private IAX_Flurstueck _AX_Flurstueck;

            [NUnit.Framework.SetUp]
            public void Init()
            {
                this._AX_Flurstueck = AX_Flurstueck.CreateTestFlurstück();
                this.ReadFilter = new BestandEinleseFilter();
                // ResetAll runs before the box is assigned, because Initialize sets IsBoundingBox
                // back to false.
                this.ReadFilter.ResetAll();
                this.ReadFilter.SetFirstPath();
                this.ReadFilter.IsActive = true;
                this.ReadFilter.BoundingBox = this._AX_Flurstueck.BoundingBox;
                // Trace: _AllObjects makes AX_Flurstueck listed, and since it is not in
                // NonGeometry the pass-1 rule keeps it, so the expected result is true.
                this.ReadFilter.SetAllObjekts();
            }

            [NUnit.Framework.Test]
            public void T001_ObjektArtInList_True()
            {
                NUnit.Framework.Assert.That(this.ReadFilter.IsObjektArtInList("AX_Flurstueck"), NUnit.Framework.Is.EqualTo(true));
            }
        }
        #endregion // Tests


    } // end of class BestandEinleseFilter





}

/*
 * Builds a flat, readable description of one land parcel (AX_Flurstueck): its administrative
 * assignment, location texts, coordinates, area and special properties, and, when the parcel is a
 * booking place, its land-register sheets and owners. FlurstücksBeschreibung does all of this in
 * its constructor through a fixed chain of private Ermittle methods, each filling private fields
 * that later steps and the public properties read. The owner part gathers the parcel's
 * Buchungsstelle and every Buchungsstelle it controls, directly or indirectly. It then turns each
 * of them into a Buchungsblatt, which in turn creates one Eigentümer per Namensnummer. Lage and
 * LagebezeichnungMitHausnummer turn address objects into display strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PelroTro.FenteNor;

namespace PelroTro.GARTEVO_HelperClasses
{
	/// <summary>
	/// Ermittelt und stellt alle Flurstücksdaten zur Verfügung
	/// </summary>
	public sealed class FlurstücksBeschreibung
	{
        /// <summary>
        /// Keyed by the Stellenart key of each Dienststelle (or "unbek."); filled by
        /// ErmittleGemarkungAmtsbezirke and never holds a key twice.
        /// </summary>
        Dictionary<string, AX_Dienststelle_Schluessel> _GemarkungAmtsbezirke;
        /// <summary>
        /// Keyed by GesamtSchlüssel; stays null when the parcel has no zustaendigeStelle.
        /// </summary>
        Dictionary<string, AX_Dienststelle_Schluessel> _ZuständigeStelle;
        IAX_TeilVonVerwaltungsgemeinschaften _TeilVonVerwaltungsgemeinschaften;

        string _Flurstücksnummer;
        string _Flurstücksfolge;
        Lage _Lage;
        /// <summary>
        /// Set to "" while the sheets are analysed and to "5000" once any sheet's Blattart carries
        /// the key (5000); it stays null when the parcel is not a booking place.
        /// </summary>
        string hatFiktiv;
        string _BundeslandNummer;
        string _BundeslandName;
        string _RegierungsbezirkNummer;
        string _RegierungsbezirkName;
        string _KreisNummer;
        string _KreisName;
        string _FinanzamtNummer;
        string _FinanzamtName;
        string _GemarkungNummer;
        string _GemarkungName;
        string _GemeindeNummer;
        string _GemeindeName;
        decimal _Fläche;
        string _FlurNummer;
        string _sonstigeEigenschaften;
        string _zeitpunktDerEntstehung;

        /// <summary>
        /// Sorted by a key of "A" or "Z" plus sheet number, so sheets with Blattart (5000) come
        /// before all other sheets.
        /// </summary>
        readonly _ListeDerBuchungsBlätter _ListeDerBuchungsBlätter = new _ListeDerBuchungsBlätter();

        /// <summary>
        /// FmtbFlurstücksKennzeichen
        /// </summary>
        public string _Flurstückskennzeichen { get; set; }

        /// <summary>
        /// BuchungsstellenDerBuchungsÜbersicht
        /// </summary>
        public Buchungsstellen Buchungsstellen { get; set; }

        /// <summary>
        /// KoordinatenZeichenKette
        /// </summary>
        public string Koordinaten { get; set; }

        /// <summary>
        /// Adressangaben zum Flurstück
        /// </summary>
		public List<Lage> Lage { get; set; }

        /// <summary>
        /// AlkisDatenBasis Daten
        /// </summary>
        public AX_Flurstueck Flurstück { get; set; }

        /// <summary>
        /// gehört anteilig zu (wenn vorhanden)
        /// </summary>
        public IFM_NAS_Relation gehoertAnteiligZu { get; set; }

        /// <summary>
        /// Liste der bezieht sitch auf Flurstuecke (wenn vorhanden)
        /// </summary>
        public IFM_NAS_Relation beziehtSichAufFlurstueck { get; set; }

        /// <summary>
        /// Liste der Buchungsblaettter
        /// </summary>
        public IList<Buchungsblatt> ListeDerBuchungsBlätter => _ListeDerBuchungsBlätter.Values;

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="flurstück">fm_Flurstück</param>
        public FlurstücksBeschreibung(AX_Flurstueck flurstück)
        {
            // Only the argument is checked here; nested members such as flurstueckskennzeichen or
            // flurstuecksnummer are read without checks and would throw NullReferenceException if
            // missing.
            if (flurstück == null)
                throw new ArgumentNullException("Flurstück", "darf nicht NULL sein.");

            // Must exist before ErmittleVerwaltungszuordnung runs, because
            // ErmittleGemarkungAmtsbezirke adds to this dictionary without creating it.
            GemarkungAmtsbezirke = new Dictionary<string, AX_Dienststelle_Schluessel>();

            Flurstück = flurstück;
            // The Kennzeichen has to be set before ErmittleFlurNummer, which cuts the Flur part
            // out of it when no explicit flurnummer is given.
            _Flurstückskennzeichen = Flurstück.flurstueckskennzeichen.Text;
            _Flurstücksnummer = Flurstück.flurstuecksnummer.ToString();

            // A missing Flurstücksfolge becomes the placeholder "__" rather than null.
            _Flurstücksfolge = Flurstück.flurstuecksfolge != null ? Flurstück.flurstuecksfolge.Text : "__";

            // Order matters only where a step reads what an earlier one set: ErmittleFlurNummer
            // needs the Kennzeichen, and ErmittleGemeinde and ErmittleGemarkungAmtsbezirke read
            // the numbers they have just stored.
            ErmittleFlurNummer();
            ErmittleVerwaltungszuordnung();
            ErmittleAllgemeineAngaben();
			ErmittlereBesondereEigenschaften();

            if (Flurstück == null)
                throw new ArgumentNullException("SELF:Flurstück", "darf nicht NULL sein.");

            // Starts the sheet list empty again right before the owner data may fill it.
            _ListeDerBuchungsBlätter = new _ListeDerBuchungsBlätter();

            // Owner data is collected only for parcels flagged as a booking place; otherwise
            // Buchungsstellen stays null and the sheet list stays empty.
            if (Flurstück.IsBuchungsStelle)
                ErmittleEigentümerangaben();

            // The two relations are copied only when present, so the properties stay null
            // otherwise.
            if (Flurstück.gehoertAnteiligZu != null)
                gehoertAnteiligZu = Flurstück.gehoertAnteiligZu;
            if (Flurstück.beziehtSichAufFlurstueck != null)
                beziehtSichAufFlurstueck = Flurstück.beziehtSichAufFlurstueck;
        }

        /// <summary>
        /// An explicit flurnummer wins; otherwise the three characters at positions 6–8 of the
        /// Kennzeichen are taken and up to two leading zeros are cut off.
        /// </summary>
        private void ErmittleFlurNummer()
        {
            if (Flurstück.flurnummer != null)
            {
                _FlurNummer = Flurstück.flurnummer.Text;
                return;
            }
            // Needs a Kennzeichen of at least nine characters, or Substring throws
            // ArgumentOutOfRangeException.
            _FlurNummer = Flurstückskennzeichen.Substring(6, 3);
            // The placeholder "___" is kept as it is. Examples: "007" becomes "07" and then "7";
            // "010" becomes "10"; "000" becomes "0", as at most two zeros are removed.
            if (_FlurNummer != "___" && _FlurNummer.Substring(0, 1) == "0")
            {
                _FlurNummer = _FlurNummer.Substring(1);
                if (_FlurNummer.Substring(0, 1) == "0")
                    _FlurNummer = _FlurNummer.Substring(1);
            }
        }

        /// <summary>
        /// Each step copies or looks up one level of the administrative hierarchy; only the
        /// Gemarkung and Gemeinde steps consult static lookup tables.
        /// </summary>
        private void ErmittleVerwaltungszuordnung()
        {
            ErmittleBundesland();
            ErmittleRegBezundKreis();
            ErmittleGemeinde();
            ErmittleGemarkungAmtsbezirke();
            ErmittleZuständigeStelle();
        }

        private void ErmittleBundesland()
        {
            BundeslandNummer = Flurstück.BundeslandNummer;
            BundeslandName = Flurstück.BundeslandName;
        }

        private void ErmittleZuständigeStelle()
        {
            // Zuständiges Amt, nur zur Info, diese Angabe steht aber auch im BuchungsBlatt.
            if (Flurstück.zustaendigeStelle != null)
            {
                // A new dictionary is built per call; Dictionary.Add throws ArgumentException if
                // two entries share the same GesamtSchlüssel.
                _ZuständigeStelle = new Dictionary<string, AX_Dienststelle_Schluessel>();
                foreach (var bezirk in Flurstück.zustaendigeStelle.Values)
                    ZuständigeStelle.Add(bezirk.GesamtSchlüssel, bezirk);
            }
        }

        /// <summary>
        /// Plain copy of the district and region values the parcel object already holds.
        /// </summary>
        private void ErmittleRegBezundKreis()
        {
            #region RegBez Kreis
            _KreisNummer = Flurstück.KreisNummer;
            _KreisName = Flurstück.KreisName;
            _RegierungsbezirkName = Flurstück.RegBezName;
            _RegierungsbezirkNummer = Flurstück.RegBezNummer;
            #endregion // Reg Bez Kreis
        }

        /// <summary>
        /// Amtsbezirk und zugehördiger Gemarkung
        /// </summary>
        public Dictionary<string, AX_Dienststelle_Schluessel> GemarkungAmtsbezirke
        {
            // Plain access to the backing field; the setter lets callers replace the whole
            // dictionary.
            get { return _GemarkungAmtsbezirke; }
            set { _GemarkungAmtsbezirke = value; }
        }

        /// <summary>
        /// When the Gemarkung is found in the static table, its name and Amtsbezirke are used;
        /// otherwise the name falls back to Flurstück.GemarkungName and then to "n.v.", and no
        /// Amtsbezirke are added.
        /// </summary>
        private void ErmittleGemarkungAmtsbezirke()
        {
            #region "GemarkungAmtsbezirke"
            // The number is stored first because the lookup below reads it back through the
            // GemarkungNummer property.
            _GemarkungNummer = Flurstück.gemarkung.GesamtSchlüssel;
            var gemarkung = AX_Gemarkung.getGemarkungByKey(GemarkungNummer);
            if (gemarkung != null)
            {
                _GemarkungName = Flurstück.gemarkung.Name;
                if (gemarkung.istAmtsbezirkVon != null)
                {
                    foreach (var item in gemarkung.istAmtsbezirkVon.Values)
                    {
                        // Entries without a Dienststelle all share the key "unbek.", so only the
                        // first of them is kept.
                        var key = item.Dienststelle != null ? item.Dienststelle.stellenart.Schlüssel : "unbek.";
                        // On duplicate keys the first Amtsbezirk wins; later ones are skipped
                        // without a message.
                        if (!GemarkungAmtsbezirke.ContainsKey(key))
                            GemarkungAmtsbezirke.Add(key, item);
                    }
                }
            }
            else
            {
                if (Flurstück.GemarkungName != null)
                {
                    _GemarkungName = Flurstück.GemarkungName;
                    return;
                }
                _GemarkungName = "n.v.";
            }
            #endregion  // "GemarkungAmtsbezirke"
        }

        private void ErmittleGemeinde()
        {
            #region Gemeinde
            // Number and name come directly from the parcel; the lookup below only adds the
            // Verwaltungsgemeinschaft membership.
            _GemeindeNummer = Flurstück.GemeindeNummer;
            _GemeindeName = Flurstück.GemeindeName;

            AX_Gemeinde gemeinde = null;
            // When no Gemeinde exists for the number, _TeilVonVerwaltungsgemeinschaften stays
            // null.
            if (AX_Gemeinde.getGemeindeByKey(GemeindeNummer) != null)
            {
                gemeinde = AX_Gemeinde.getGemeindeByKey(GemeindeNummer);
                _TeilVonVerwaltungsgemeinschaften = gemeinde.istTeilVonVerwaltungsgemeinschaft;
            }
            #endregion
        }

        /// <summary>
        /// Fills the date of origin, coordinates, the Lage list and the area, in that order.
        /// </summary>
        private void ErmittleAllgemeineAngaben()
        {
            #region Lage
            // Falls back to the start of the lifetime interval when no explicit date of origin is
            // given.
            if (Flurstück.zeitpunktDerEntstehung != null)
				_zeitpunktDerEntstehung = Flurstück.zeitpunktDerEntstehung.ToString();
			else
				_zeitpunktDerEntstehung = Flurstück.lebenszeitintervall.beginnt;
            ErmittleKoordinaten();
            // A new list is created on each call, so Lage ends up empty rather than null when the
            // parcel has no addresses.
            Lage = new List<Lage>();
            // Addresses with house numbers are added first, then those without. Example: two
            // weistAuf entries A and B plus one zeigtAuf entry C give [A, B, " und ", C].
            if (Flurstück.weistAuf.Count > 0)
                ErmittleLagebezeichnungMitHausnummer();
            if (Flurstück.zeigtAuf.Count > 0)
            {
                // The " und " entry joins the two groups and is inserted only when both groups
                // exist.
                if (Flurstück.weistAuf.Count > 0)
                {
                    _Lage = new Lage();
                    _Lage.Lagebezeichnung = " und ";
                    Lage.Add(_Lage);
                }
			    ErmittleLagebezeichnungOhneHausnummer();
            }
            #endregion
            // The area is taken as stored, with no unit conversion.
            _Fläche = Flurstück.amtlicheFlaeche.Wert;

        }

        /// <summary>
        /// Leaves Koordinaten as "" when the parcel has no presentation object of art "ZAE_NEN".
        /// </summary>
        private void ErmittleKoordinaten()
        {
            Koordinaten = "";
            if (Flurstück.Hat_AP_PTO)
            {
                // All presentation objects are scanned and each "ZAE_NEN" match overwrites
                // Koordinaten, so the last match in the collection wins.
                foreach (var ptoxx in Flurstück.AP_PTOs.Values)
                {
                    if (ptoxx.art == "ZAE_NEN")
                    {
                        // The object's own point comes out as "Rechts, Hoch" and is replaced below
                        // by a polygon start point if one exists.
                        Koordinaten = ptoxx.RechtsStringMitPunkt + ", " +
                                      ptoxx.HochStringMitPunkt;
                                      // Hat Polygon - wir verwendende den Startpunkt
                        if (ptoxx.hat != null)
                        {
                            // Only the first entry of hat is ever looked at: a non-null entry
                            // supplies its line start point, a null entry is reported, and the
                            // loop ends either way.
                            foreach (var lpo in ptoxx.hat.Objekte)
                            {
                                if (lpo != null)
                                {
                                    Koordinaten = lpo.Linie.StartPunkt.RechtsStringMitPunkt + ", " +
                                                  lpo.Linie.StartPunkt.HochStringMitPunkt;
                                    break;
                                }
                                else
                                    NAS_Utility.ReportUnbehandelteNAS_Tags("EK pto:hat: nicht " + ptoxx.id);
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds one Lage per address with house number as "street number ,district". Example:
        /// "Hauptstraße" with house number "5" and district "Nord" gives "Hauptstraße 5 ,Nord".
        /// </summary>
        private void ErmittleLagebezeichnungMitHausnummer()
        {
            #region Ermittle LagebMitHausnr
            foreach (var lmh in Flurstück.weistAuf.Objekte)
            {
                if (lmh != null)
                {
                    _Lage = new Lage();
                    // Appending to the empty string set by the Lage constructor behaves like
                    // assignment here.
                    _Lage.Lagebezeichnung += lmh.lagebezeichnung.LageBezeichnung;
                    // An unkeyed (unverschlüsselt) Lagebezeichnung has no key; the registers write an empty one.
                    _Lage.Schlüssel = lmh.lagebezeichnung.Schlüssel ?? "";
                    if (lmh.hausnummer != null)
                        _Lage.Lagebezeichnung += " " + lmh.hausnummer;
                    if (lmh.ortsteil != null)
                        _Lage.Lagebezeichnung += " ," + lmh.ortsteil;
                    Lage.Add(_Lage);
                }
                else
                {
                    // The count is only used to build the text of the BT1016 message; null entries
                    // add no Lage.
                    int iii = Flurstück.zeigtAuf.Objekte.Count;
                    string scc = iii.ToString();
                    NAS_Utility.ReportErrorMessages("BT1016", $"Keine AX_LagebezeichnungMitHausnummer Anz.{scc} ", Flurstück.id);
                }
            }
            #endregion
        }

        /// <summary>
        /// Each non-null entry becomes a Lage through its constructor; null entries are reported as
        /// BT1015 with the current object count.
        /// </summary>
        private void ErmittleLagebezeichnungOhneHausnummer()
        {
            #region Ermittle LagebOhneHausnr
            foreach (var lmoh in Flurstück.zeigtAuf.Objekte)
            {
                if (lmoh != null)
                {
                    _Lage = new Lage(lmoh);
                    Lage.Add(_Lage);
                }
                else
                    NAS_Utility.ReportErrorMessages("BT1015",
"Keine AX_LagebezeichnungOhneHausnummer Anz." + Flurstück.zeigtAuf.Objekte.Count.ToString() + " ", Flurstück.id);
            }
            #endregion
        }

        /// <summary>
        /// Copies the three legal-state flags and joins the other properties into one string that
        /// begins with the separator. Example: two properties a and b give "|a|b"; none gives "".
        /// </summary>
        private void ErmittlereBesondereEigenschaften()
		{
            AbwRechtszustand = Flurstück.AbweichenderRechtszustand;
            zweifelhafterFlurstuecksnachweis = Flurstück.ZweifelhafterFlurstuecksnachweis;
            rechtsbehelfsverfahren = Flurstück.Rechtsbehelfsverfahren;
            #region "BesondereEigenschaften"
            string eigen = "";
            var separator = "|";
            if (Flurstück.sonstigeEigenschaften != null)
            {
                foreach (var se in Flurstück.sonstigeEigenschaften)
                {
                    eigen += separator + se.ToString();
                    separator = "|";
                }
            }
            // The result is "" rather than null even when the parcel has no sonstigeEigenschaften.
            this.sonstigeEigenschaften = eigen;
            #endregion
        }

        #region "Daten zum Eigentuemer ermitteln"

        /// <summary>
        /// When there is no Buchungsstelle, Buchungsstellen stays null and no sheet is analysed.
        /// </summary>
        private void ErmittleEigentümerangaben()
        {
            #region "Buchungsblaetter etc. ermitteln"

            AX_Buchungsstelle Buchungsstelle = Flurstück.Buchungsstelle;
            if (Buchungsstelle != null)
            {
                // bestimme ErstesBuchungsblatt
                Buchungsstellen = new Buchungsstellen();
                // The parcel's own Buchungsstelle goes in first so the walk below never adds it
                // again.
                Buchungsstellen.Add(Buchungsstelle.id, Buchungsstelle);
                ErmittleAlleBeherschtenBuchungsstellen(Buchungsstelle);
                // von dort die anderen Buchungsblaetter und Namensnummern

                AnalyseAlleBuchungsstellen();
            }

            #endregion
        }

        /// <summary>
        /// Walks depth first through every Buchungsstelle reachable through Beherrscht and adds
        /// each id once; ids already in the dictionary are not entered again, which stops the walk
        /// from looping on cycles.
        /// </summary>
        private void ErmittleAlleBeherschtenBuchungsstellen(AX_Buchungsstelle erstebuchungsstelle)
        {
            // Bestimme die restlichen Buchungsstellen.
            foreach (var folgebuchngsstelle in erstebuchungsstelle.Beherrscht.Values)
            {
                if (!Buchungsstellen.ContainsKey(folgebuchngsstelle.id))
                {
                    // The entry is stored before recursing so that a cycle leading back to it
                    // finds the key and ends.
                    Buchungsstellen[folgebuchngsstelle.id] = folgebuchngsstelle;
                    if (erstebuchungsstelle.id == folgebuchngsstelle.id)
                    {
                        // Reports a Buchungsstelle that names itself in its own Beherrscht list
                        // and stops processing the rest of the current list.
                        NAS_Utility.ReportErrorMessages("BT1036", "Selbst referenzierte Buchungsstelle. ",
                            erstebuchungsstelle.id + " beherrscht: " + folgebuchngsstelle.id + " Flst.:" + Flurstück.id);
                        return;
                    }
                    else
                        ErmittleAlleBeherschtenBuchungsstellen(folgebuchngsstelle);
                }
            }
        }

        /// <summary>
        /// Turns each collected Buchungsstelle into a Buchungsblatt, files it under a sortable key,
        /// and builds ListeDerBlattnummernAlsString when any sheet has Blattart (5000).
        /// </summary>
        private void AnalyseAlleBuchungsstellen()
        {
            #region AnalyseAlleBuchungsstellen
            hatFiktiv = "";
            foreach (var folgebuchngsstelle in Buchungsstellen.Values)
            {
                // A Buchungsblatt is created even without sheet data; its fields then keep their
                // "n.v." defaults.
                Buchungsblatt bb = new Buchungsblatt();
                var folgeBuchungsblatt = folgebuchngsstelle.Buchungsblatt;
                if (folgeBuchungsblatt != null)
                {
                    // General sheet data such as number and Blattart is filled only when
                    // KlarNamenErlaubt returns true; owner data is filled in every case. Without
                    // the general data Blattart stays "n.v.", so the key below starts with "Z".
                    if (KlarNamenErlaubt())
                        bb.ErmittleAllgemeineAngabenZumBuchungsblatt(folgeBuchungsblatt, folgebuchngsstelle);
                    // ErmittlePersonenDaten fills owners only; it does not set id, number or
                    // Blattart.
                    bb.ErmittlePersonenDaten(folgeBuchungsblatt);
                }

				// The prefix decides the sort position: "A" for Blattart (5000), "Z" for all
				// others. Example: a (5000) sheet "12" gets key "A12" and sorts before an ordinary
				// sheet with key "Z3".
				var key2 = "Z";
                if (bb.Blattart.Contains("(5000)"))
                {
                    key2 = "A";
                    hatFiktiv = "5000";
				}

                // Sheet number plus prefix forms the key, so two Buchungsstellen on the same sheet
                // produce the same key.
                key2 += bb.BuchungsBlattNummer;
                // On a duplicate key the first sheet stays in the list and the later one is only
                // reported as BT1035.
                if (!_ListeDerBuchungsBlätter.ContainsKey(key2))
                {
                    _ListeDerBuchungsBlätter.Add(key2, bb);
                }
                else
                {
                    var bbalt = _ListeDerBuchungsBlätter[key2];
                    NAS_Utility.ReportErrorMessages("BT1035",
                        "Doppelte   Buchungsblatt+LfdNr. Schlüssel: " + key2,
                        " BBlid: " + bb.id + " locBBlid: " + bbalt.id + " FlstId: " + Flurstück.id);
                }
            }
            // Lists the numbers of all non-(5000) sheets in key order. Example: sheets A5000, Z123
            // and Z456 give "123, 456".
            if (hatFiktiv == "5000")
            {
                try
                {
                    // The separator is empty before the first number and ", " after it, so the
                    // text has no leading comma.
                    StringBuilder sb = new StringBuilder() ;
                    string komma = "";
                    foreach(var buchblatt in _ListeDerBuchungsBlätter.Values)
                        if(!buchblatt.Blattart.Contains("(5000)"))
                        {
                            sb.Append(komma + buchblatt.BuchungsBlattNummer);
                            komma  = ", ";
                        }
                    ListeDerBlattnummernAlsString = sb.ToString();
                }
                catch (Exception ex)
                {
                    // An exception while building the text is reported as BT10155000, and the
                    // property is left as it was.
                    NAS_Utility.ReportErrorMessages("BT10155000", "HatFiktiv " + ex.ToString());
                }
            }
            else
                ListeDerBlattnummernAlsString = null;
            #endregion
        }

        /// <summary>
        /// Sofern Blatt 5000 in Buchungsblatt auftaucht, dann steht hierr die Info, ansonsten <code>NULL</code>
        /// </summary>
        public string ListeDerBlattnummernAlsString { get; set; }

		/// <summary>
		/// Returns the negation of the static flag XanaDu on NortaZa; when the flag is true,
		/// general sheet data is left out.
		/// </summary>
		private bool KlarNamenErlaubt()
		{
			return !(PelroTro.FM_XmlBasis.NortaZa.XanaDu);
		}

        #endregion

        #region "Properties"

        /// <summary>
        /// id des Flurstücks
        /// </summary>
        public string id => Flurstück.id;

        /// <summary>
        /// liefert das Flurstückskennzeichen, von denen die ersten 19 Zeichen lesbar sind
        /// </summary>
        public string FlurstückskennzeichenLesBar
        {
            // Needs a Kennzeichen of at least 20 characters, else Substring throws. Example:
            // "05123400700012000300" gives "051234-007-00012/0003_00", taken as parts of 6, 3, 5,
            // 4 and 2 characters.
            get
            {
                string fstnr = _Flurstückskennzeichen.Substring(0, 6) + "-" +
                            _Flurstückskennzeichen.Substring(6, 3) + "-" +
                            _Flurstückskennzeichen.Substring(9, 5) + "/" +
                            _Flurstückskennzeichen.Substring(14, 4) + "_" + 
                            _Flurstückskennzeichen.Substring(18, 2);
                return fstnr;
            }
        }

        /// <summary>
        /// liefert das Flurstuecksksnummer
        /// </summary>
        public string Flurstückskennzeichen
        {
            // Same backing field as the auto-property _Flurstückskennzeichen, so setting either
            // changes both.
            get { return _Flurstückskennzeichen; }
            set { _Flurstückskennzeichen = value; }
        }

        /// <summary>
        /// liefert die Flurstücksnummer
        /// </summary>
        public string Flurstücksnummer
        {
            // Set once in the constructor from flurstuecksnummer.ToString().
            get { return _Flurstücksnummer; }
            private set { _Flurstücksnummer = value; }
        }

        /// <summary>
        /// liefert die Flurstücksfolge
        /// </summary>
        public string Flurstücksfolge => _Flurstücksfolge;

        /// <summary>
        /// Liste der zuständigen Stellen
        /// </summary>
        public Dictionary<string, AX_Dienststelle_Schluessel> ZuständigeStelle => _ZuständigeStelle;

        /// <summary>
        /// Gehört zu  VerwaltunggGemeinschaft. 
        /// </summary>
        public IAX_TeilVonVerwaltungsgemeinschaften TeilVonVerwaltungsgemeinschaften => _TeilVonVerwaltungsgemeinschaften;

        /// <summary>
        /// liefert die BundeslandNummer
        /// </summary>
        public string BundeslandNummer
        {
            // Copied unchanged from the parcel by ErmittleBundesland.
            get { return _BundeslandNummer; }
            private set { _BundeslandNummer = value; }
        }

        /// <summary>
        /// liefert den BundeslandName
        /// </summary>
        public string BundeslandName
        {
            get { return _BundeslandName; }
            private set { _BundeslandName = value; }
        }

        /// <summary>
        /// liefert die RegierungsbezirkNummer
        /// </summary>
        public string RegierungsbezirkNummer
        {
            // Copied unchanged from the parcel's RegBezNummer by ErmittleRegBezundKreis.
            get { return _RegierungsbezirkNummer; }
            private set { _RegierungsbezirkNummer = value; }
        }

        /// <summary>
        /// liefert den RegierungsbezirkName
        /// </summary>
        public string RegierungsbezirkName
        {
            get { return _RegierungsbezirkName; }
            private set { _RegierungsbezirkName = value; }
        }

        /// <summary>
        /// liefert die KreisNummer
        /// </summary>
        public string KreisNummer
        {
            get { return _KreisNummer; }
            private set { _KreisNummer = value; }
        }

        /// <summary>
        /// liefert den KreisName
        /// </summary>
        public string KreisName
        {
            get { return _KreisName; }
            private set { _KreisName = value; }
        }

        /// <summary>
        /// liefert die FinanzamtNummer
        /// </summary>
        public string FinanzamtNummer
        {
            // No code in this class assigns this field, so it stays null.
            get { return _FinanzamtNummer; }
            private set { _FinanzamtNummer = value; }
        }

        /// <summary>
        /// liefert den FinanzamtName
        /// </summary>
        public string FinanzamtName
        {
            // No code in this class assigns this field, so it stays null.
            get { return _FinanzamtName; }
            private set { _FinanzamtName = value; }
        }

        /// <summary>
        /// liefert die GemarkungNummer
        /// </summary>
        public string GemarkungNummer
        {
            // The Gemarkung's GesamtSchlüssel, also used as the key for the static Gemarkung
            // lookup.
            get { return _GemarkungNummer; }
            private set { _GemarkungNummer = value; }
        }

        /// <summary>
        /// liefert den GemarkungName
        /// </summary>
        public string GemarkungName
        {
            // Either the name of the Gemarkung that was found, Flurstück.GemarkungName, or "n.v.".
            get { return _GemarkungName; }
            private set { _GemarkungName = value; }
        }

        /// <summary>
        /// liefert die Gemeindenummer
        /// </summary>
        public string GemeindeNummer
        {
            // Used as the key for the static Gemeinde lookup in ErmittleGemeinde.
            get { return _GemeindeNummer; }
            private set { _GemeindeNummer = value; ; }
        }

        /// <summary>
        /// liefert den Gemeindename
        /// </summary>
        public string GemeindeName
        {
            get { return _GemeindeName; }
            private set { _GemeindeName = value; }
        }

        /// <summary>
        /// liefert das Fläche
        /// </summary>
        public decimal Fläche
        {
            // The value of amtlicheFlaeche as stored on the parcel, not computed from geometry.
            get { return _Fläche; }
            private set { _Fläche = value; }
        }

        /// <summary>
        /// liefert die FlurNummer
        /// </summary>
        public string FlurNummer
        {
            // Either the explicit flurnummer text or the Kennzeichen part with up to two leading
            // zeros removed.
            get { return _FlurNummer; }
            private set { _FlurNummer = value; }
        }

        /// <summary>
        /// abweichendRechtszustand (Rechtsheschwerde Etc)
        /// </summary>
        public bool AbwRechtszustand { get; private set; }

        /// <summary>
        /// Zweifelhafte Flurstücksnachweis
        /// </summary>
        public bool zweifelhafterFlurstuecksnachweis { get; private set; }

        /// <summary>
        /// Beschwerdeverfahren
        /// </summary>
        public bool rechtsbehelfsverfahren { get; private set; }

        /// <summary>
        /// besondereEigenschaftenDesFlurstücks
        /// </summary>
        public string sonstigeEigenschaften
        {
            // The "|"-joined property string built by ErmittlereBesondereEigenschaften; it is ""
            // when there are none.
            get { return _sonstigeEigenschaften; }
            set { _sonstigeEigenschaften = value; }
        }

        /// <summary>
        /// ZeitpunktDerEntstehung
        /// </summary>
        public string zeitpunktDerEntstehung
        {
            // Either zeitpunktDerEntstehung as text or the start of the lifetime interval.
            get { return _zeitpunktDerEntstehung; }
            set { _zeitpunktDerEntstehung = value; }
        }
        #endregion "Properties"
    }


    /// <summary>
    /// Haelt eine Lage
    /// </summary>
    public sealed class Lage
    {
        /// <summary>
        /// Lagebezeichnung
        /// </summary>
        public string Lagebezeichnung { get; set; }

        /// <summary>
        /// GesamtSchluessel der Strasse
        /// </summary>
        public string Schlüssel { get; set; }

        /// <summary>
        /// ctor
        /// </summary>
        public Lage() 
        {
            // Both texts start as "", so the constructors that follow can append with += without a
            // null check.
            Schlüssel = "";
            Lagebezeichnung = "";
        }

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="lagebezohnehausnr"></param>
        public Lage(AX_LagebezeichnungOhneHausnummer lagebezohnehausnr) : this()
        {
            // Produces "street addition ,district", with each part added only when present.
            // Example: "Feldweg" with addition "hinten" and district "Süd" gives "Feldweg hinten
            // ,Süd".
            Lagebezeichnung += lagebezohnehausnr.lagebezeichnung.LageBezeichnung;
            Schlüssel = lagebezohnehausnr.lagebezeichnung.Schlüssel ?? "";
            if (lagebezohnehausnr.zusatzZurLagebezeichnung != null)
                Lagebezeichnung += " " + lagebezohnehausnr.zusatzZurLagebezeichnung;
            if (lagebezohnehausnr.ortsteil != null)
                Lagebezeichnung += " ," + lagebezohnehausnr.ortsteil;
        }

    }

    /// <summary>
    /// Buchungsstellen
    /// </summary>
    public sealed class Buchungsstellen : Dictionary<string, AX_Buchungsstelle>
    {
    }
    /// <summary>
    /// Sortierte Liste der Buchungsblaetter
    /// </summary>
    public sealed class _ListeDerBuchungsBlätter : SortedList<string, Buchungsblatt>
    {
    }
    /// <summary>
    /// Liste der Buchungsblaetter
    /// </summary>
    public sealed class ListeDerBuchungsBlätter : List<Buchungsblatt>
    {
    }

    /// <summary>
    /// Haelt einen Eigentuemer eines Buchungsblattes
    /// </summary>
    public sealed class Eigentümer
    {
        /// <summary>
        /// Only ErmittleNamensAngaben sets this field, which makes NamensNummer read-only from
        /// outside.
        /// </summary>
        private string _NamensNummer;

        /// <summary>
        /// IDdesBuchungsblatt
        /// </summary>
        public string IDBuchungsblatt { get; set; }
        /// <summary>
        /// IDdesFlurstückes
        /// </summary>
        public string IDFlurstueck { get; set; }
        /// <summary>
        /// NamensnummerAlsKG
        /// </summary>
        public string NamensNummer => _NamensNummer;
        /// <summary>
        /// NamensnummerZumSortieren (999999 +++)
        /// </summary>
        public string NamensNummerSort {get;set;}
        /// <summary>
        /// das Text mit dem Anteil, z.b. "zu 1/2"
        /// </summary>
        public string Anteil { get; set; }
        /// <summary>
        /// Die Adresse (Strasse Etc.)
        /// </summary>
        public List<string> Adresse { get; set; }
        /// <summary>
        /// Es steht der Name aus Nachname, akad Grad Titel, Geburtsdatum, 
        /// Geburtsnamen, Vorname 
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// NameOhneFormatierung
        /// </summary>
        public string NameProfan { get; set; }
        /// <summary>
        /// Geburtsdatum
        /// </summary>
        public string Geburtsdatum { get; set; }
        /// <summary>
        /// Angabe zu
        /// </summary>
        public string ArtDerRechtsgemeinschaft { get; set; }
        /// <summary>
        /// in Gemeineigentum oder Eigentum
        /// </summary>
        public string Eigentümerart { get; set; }
        /// <summary>
        /// SchluesseldesEigentuemerArt
        /// </summary>
        public string EigentümerartSchlüssel { get; set; }
        /// <summary>
        /// SortierbarerName
        /// </summary>
        public string SortierbarerName { get; set; }
        /// <summary>
        /// Konstruktor der Eigentümer
        /// </summary>
        public Eigentümer()
        {
            // The list exists from construction on, so ErmittlePersonenAngaben can add to it
            // directly.
            Adresse = new List<string>();
        }

        /// <summary>
        /// Fills number, share, kind of community and kind of owner from a Namensnummer, then the
        /// person's data.
        /// </summary>
        internal void ErmittleNamensAngaben(AX_Namensnummer namensnummer)
        {
            // Fallback order for the number: LfdNummer, then Nummer, then the key of
            // artDerRechtsgemeinschaft; the result may still be null, and ErmittlePersonenDaten
            // then skips the owner.
            if (namensnummer.LfdNummer != null)
                _NamensNummer = namensnummer.LfdNummer;
            else if (namensnummer.Nummer != null)
                _NamensNummer = namensnummer.Nummer;
            else
                _NamensNummer = namensnummer.artDerRechtsgemeinschaft.Schlüssel;
            // The sort key starts equal to the number; Buchungsblatt.Add files owners under it.
            NamensNummerSort = _NamensNummer;
            // Example: a share whose text is "1/2" gives Anteil " zu 1/2"; no share gives "".
            if (namensnummer.anteil != null)
                Anteil = " zu " + namensnummer.anteil.ToString();
            else
                Anteil = "";
            // Keyed value 9999 takes the free description text (or "unbek." when none is given);
            // any other keyed value gives " in " plus its description; an unkeyed value gives "".
            if (namensnummer.artDerRechtsgemeinschaft.IsSchlüssel)
                if (namensnummer.artDerRechtsgemeinschaft.Schlüssel == "9999")
                    if (namensnummer.beschriebDerRechtsgemeinschaft != null)
                        ArtDerRechtsgemeinschaft = namensnummer.beschriebDerRechtsgemeinschaft.ToString();
                    else
                        ArtDerRechtsgemeinschaft = "unbek.";
                else
                    ArtDerRechtsgemeinschaft = " in " + namensnummer.artDerRechtsgemeinschaft.Beschreibung;
            else
                ArtDerRechtsgemeinschaft = "";

            // Without a key, EigentümerartSchlüssel becomes four spaces and Eigentümerart stays
            // null.
            if (namensnummer.eigentuemerart.IsSchlüssel)
            {
                Eigentümerart = namensnummer.eigentuemerart.Beschreibung;
                EigentümerartSchlüssel = namensnummer.eigentuemerart.Schlüssel;
            }
            else
                EigentümerartSchlüssel = "    ";

            // Person data comes last; a null person leaves Name, Geburtsdatum and Adresse
            // untouched.
            ErmittlePersonenAngaben(namensnummer.Person);

        }

        private void ErmittlePersonenAngaben(AX_Person Person)
        {

            if (Person != null)
            {
                // Name is the default ToString form; NameProfan uses ToString with an empty format
                // string.
                Name =  Person.ToString();
                NameProfan = Person.ToString("");
                // A birth date whose text is not a date (Wert DateTime.MinValue) is left out.
                if (Person.geburtsdatum != null && Person.geburtsdatum.Wert != DateTime.MinValue)
                    Geburtsdatum = Person.geburtsdatum.Wert.ToString("d");
                SortierbarerName = Person.SortierbarerName;
                // Addresses are numbered only when the person has more than one address object.
                // Example: two addresses give "1. …" and "2. …"; a single address is added without
                // a number.
                int idx = 0;
                foreach (var adr in Person.hat.Objekte)
                {
                    if (adr != null)
                    {
                        // The count includes null entries, while idx rises only for non-null ones,
                        // so the numbering skips no number.
                        if (Person.hat.Objekte.Count > 1)
                        {
                            idx++;
                            Adresse.Add(idx.ToString() + ". " + adr.ToString());
                        }
                        else
                        if (Adresse != null)
                            Adresse.Add(adr.ToString());
                    }
                }
            }
        }

    }


    /// <summary>
    /// Haelt ein Buchungsblatt
    /// </summary>
    public sealed class Buchungsblatt
    {
        /// <summary>
        /// Keyed by NamensNummerSort, so owners come out in key order and each key holds at most
        /// one owner.
        /// </summary>
        SortedList<string, Eigentümer> _ListeDerEigentümer;
        /// <summary>
        /// id Der Buchung
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// Anteil
        /// </summary>
        public string Anteil = "n.v.";
        /// <summary>
        /// realAnteil
        /// </summary>
        public decimal AnteilReal = 1.0m;
        /// <summary>
        /// All texts default to "n.v.", which stays when no general sheet data is filled in.
        /// </summary>
        string _BuchungsBlattNummer = "n.v.";
        string _GehoertZuNummer = "n.v.";
        string _GehoertZuName = "n.v.";
        string _GrundbuchbezirkNummer = "n.v.";
        string _GrundbuchbezirkName = "n.v.";
        string _BuchungLfdNummer = "n.v.";
        string _Blattart = "n.v.";
        string _Buchungart = "n.v.";
        /// <summary>
        /// beschreibungDesSondereigentums
        /// </summary>
        public string beschreibungDesSondereigentums = "n.v.";

        /// <summary>
        /// ctor
        /// </summary>
        public Buchungsblatt()
        {
            // The owner list always exists, so Add and ListeDerEigentümer never meet null.
            _ListeDerEigentümer = new SortedList<string, Eigentümer>();
        }

        /// <summary>
        /// An den AlkisDatenbasis übergeben
        /// </summary>
        /// <param name="ax_buchungsblatt">in</param>
        /// <param name="ax_buchungsstelle">Buchugsstelle des Flurstücks, Buchungsart (Gebucht), Blattart</param>
        internal void ErmittleAllgemeineAngabenZumBuchungsblatt(AX_Buchungsblatt ax_buchungsblatt, AX_Buchungsstelle ax_buchungsstelle)
        {
            // Caller passes the Buchungsstelle's own sheet as ax_buchungsblatt, so values read
            // through ax_buchungsstelle.Buchungsblatt refer to the same sheet.
            id = ax_buchungsblatt.id;
            // GehoertZu and Grundbuchbezirk names are set only when the district object and its
            // gehoertZu are present; otherwise they keep "n.v.".
            if (ax_buchungsblatt.buchungsblattbezirk.BuchungsBlattBezirk != null)
            {
                var buchungsblattbezirk = ax_buchungsblatt.buchungsblattbezirk.BuchungsBlattBezirk;
                if (buchungsblattbezirk.gehoertZu != null)
                {
                    // Land and office code are joined into one string without a separator.
                    _GehoertZuNummer = buchungsblattbezirk.gehoertZu.land + buchungsblattbezirk.gehoertZu.stelle;
                    _GehoertZuName = buchungsblattbezirk.gehoertZu.Name;
                    _GrundbuchbezirkName = ax_buchungsblatt.buchungsblattbezirk.BuchungsBlattBezirkName;
                }
            }

            // The district number is the land code directly followed by the district code.
            _GrundbuchbezirkNummer = ax_buchungsblatt.buchungsblattbezirk.land +
                ax_buchungsstelle.Buchungsblatt.buchungsblattbezirk.bezirk;
            _BuchungsBlattNummer = ax_buchungsblatt.buchungsblattnummerMitBuchstabenerweiterung.Text;
            // Example: a description "Grundbuchblatt" with key "1000" gives "Grundbuchblatt
            // (1000)"; AnalyseAlleBuchungsstellen looks for the text "(5000)" in this result.
            _Blattart = ax_buchungsblatt.blattart.Beschreibung + " (" + ax_buchungsstelle.Buchungsblatt.blattart.Schlüssel + ")";
            _BuchungLfdNummer = ax_buchungsstelle.laufendeNummer.Text;
            _Buchungart = ax_buchungsstelle.buchungsart.Beschreibung + " (" + ax_buchungsstelle.buchungsart.Schlüssel + ")";
            // Without a share, Anteil stays "n.v." and AnteilReal stays 1.0, meaning the full
            // share.
            if (ax_buchungsstelle.anteil != null)
            {
                Anteil = ax_buchungsstelle.anteil.ToString();
                AnteilReal = ax_buchungsstelle.anteil.Anteil;
            }
            if (ax_buchungsstelle.beschreibungDesSondereigentums != null)
                beschreibungDesSondereigentums = ax_buchungsstelle.beschreibungDesSondereigentums.Text;
        }

        /// <summary>
        /// Creates one Eigentümer per Namensnummer of the sheet and passes it to Add; owners
        /// without a number are only written to the console.
        /// </summary>
        internal void ErmittlePersonenDaten(AX_Buchungsblatt ax_buchungsblatt)
        {
            foreach (var namensnummer in ax_buchungsblatt.NamensNummern.Values)
            {
                Eigentümer eig = new Eigentümer();
                eig.IDBuchungsblatt = ax_buchungsblatt.id;

                eig.ErmittleNamensAngaben(namensnummer);

                // Add may still drop the owner, for example when its key is already taken.
                if (eig.NamensNummer != null)
                    Add(eig);
                else
                    Console.WriteLine("PELROTRO.SOLNETOR.BUCHUNGSBLATT.ERMITTLEPERSONENDATEN " + 
                        BuchungsBlattNummer + " " + namensnummer.id);
            }
        }

        /// <summary>
        /// Add - mit Überprüfung
        /// </summary>
        /// <param name="eigentümer"></param>
        public void Add(Eigentümer eigentümer)
        {
            // Owners without a sort key are only written to the console and not stored.
            if (eigentümer.NamensNummerSort != null)
            {
                // When the key is already taken, the stored owner stays in every case; the new one
                // is never stored.
                if (_ListeDerEigentümer.ContainsKey(eigentümer.NamensNummerSort))
                {
                    var vglname = _ListeDerEigentümer[eigentümer.NamensNummerSort].SortierbarerName;

                    if (vglname != eigentümer.SortierbarerName)
                        return;
                }
                else
                {
                    // A new owner with neither a sortable name nor a kind of community is dropped.
                    if (String.IsNullOrWhiteSpace(eigentümer.SortierbarerName) &&
                        String.IsNullOrWhiteSpace(eigentümer.ArtDerRechtsgemeinschaft))
                    {
                        return;
                    }
                    
                    _ListeDerEigentümer[eigentümer.NamensNummerSort] = eigentümer;
                }
            }
            else
                Console.WriteLine("PELROTRO.SOLNETOR.BUCHUNGSBLATT.ADDNOTOK NamensNr: ");
        }
        /// <summary>
        /// Liste der Eigentümer
        /// </summary>
        public ICollection<Eigentümer> ListeDerEigentümer => _ListeDerEigentümer.Values;

        /// <summary>
        /// BuchungsBlattNummer
        /// </summary>
        public string BuchungsBlattNummer => FMString.VM_NulEli(_BuchungsBlattNummer);

        /// <summary>
        /// nummer, des Buchungsblattes, zu den gehört
        /// </summary>
        public string GehoertZuNummer => _GehoertZuNummer;

        /// <summary>
        /// Title des Buchungsblattes, zu den gehört
        /// </summary>
        public string GehoertZuName => _GehoertZuName;

        /// <summary>
        /// GrundbuchbezirkNummer
        /// </summary>
        public string GrundbuchbezirkNummer => _GrundbuchbezirkNummer;

        /// <summary>
        /// GrundbuchbezirkName
        /// </summary>
        public string GrundbuchbezirkName => _GrundbuchbezirkName;

        /// <summary>
        /// Wird zu Buchungs-Nr im Text addiert.
        /// </summary>
        public string BuchungLfdNummer => FMString.VM_NulEli(_BuchungLfdNummer);

        /// <summary>
        /// Beschreibung der Blattart, mit Schlüssel in Klammern
        /// </summary>
        public string Blattart => _Blattart;

        /// <summary>
        /// Beschreibung der Buchungsart, mit Schlüssel in Klammern
        /// </summary>
        public string Buchungart => _Buchungart;
    }

    /// <summary>
    /// Datenhalter eine Lagebezeichnung
    /// </summary>
    public sealed class LagebezeichnungMitHausnummer
    {
        /// <summary>
        /// id
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// Schlüssel der Lagebezeichnung
        /// </summary>
        public string Schlüssel { get; set; }
        /// <summary>
        /// Strassenbezeichnung
        /// </summary>
        public string Lagebezeichnung { get; set; }
        /// <summary>
        /// Hausnummer
        /// </summary>
        public string Hausnummer { get; set; }
        /// <summary>
        /// Ortsteil dazu
        /// </summary>
        public string Ortsteil { get; set; }
        /// <summary>
        /// RechtsWert
        /// </summary>
        public string Rechts { get; set; }

        /// <summary>
        /// Hochwert
        /// </summary>
        public string Hoch { get; set; }

        /// <summary>
        /// secondaryReference scc
        /// </summary>
        public AX_LagebezeichnungMitHausnummer LMH { get; set; }
        /// <summary>
        /// BeziehtSichAufGebaeude scc
        /// </summary>
        public string beziehtSichAufGebäude { get; set; }

        /// <summary>
        /// ReferenzZuEinemTurm vertikale Adressierung scc
        /// </summary>
        public string weistZumTurm { get; set; }

        /// <summary>
        /// Referenz zu Flurstück fortführung Neu-> neues FSK5 scc
        /// </summary>
        public string gehoertZuFlurstück { get; set; }

        /// <summary>
        /// Referenz zu hatHistorischesFlurstück -> altes FSK5 Trans-Hyb Fall scc
        /// </summary>
        public string hatHistorischesFlurstück { get; set; }

        /// <summary>
        /// ReferenzZumHistorischenFlurstueck  ScC
        /// </summary>
        public string beziehtSichAuchAufGeorefGebAdresse { get; set; }

        /// <summary>
        /// Ctor Konvertieren einer AX_LagebezeichnungMitHausnummer in LagebezeichnungMitHausnummer
        /// </summary>
        /// <param name="lmh">Die Lagebezeichnung</param>
        public LagebezeichnungMitHausnummer(AX_LagebezeichnungMitHausnummer lmh)
        {
            // Every step inside try runs in order; an exception is written to the console, and all
            // fields after the failing step keep their defaults.
            LMH = lmh;
            try
            {
                // The identifier's id takes priority over the object's own id.
                if (lmh.identifier != null)
                    id = lmh.identifier.id;
                else
                    id = lmh.id;
                // Appending to an unset string gives just the street text, since += treats null as
                // empty.
                Lagebezeichnung += lmh.lagebezeichnung.LageBezeichnung;
                Schlüssel = lmh.lagebezeichnung.Schlüssel;
                if (lmh.hausnummer != null)
                    Hausnummer = lmh.hausnummer;
                else
                    Hausnummer = "";
                // Missing house number and district become "" instead of null.
                if (LMH.ortsteil != null)
                    Ortsteil = lmh.ortsteil;
                else
                    Ortsteil = "";
                // Only the first presentation object supplies the coordinates; without one, Rechts
                // and Hoch stay null.
                if (lmh.Hat_AP_PTO)
                {
                    foreach (var pto in lmh.AP_PTOs.Values)
                    {
                        Rechts = pto.RechtsStringMitPunkt;
                        Hoch = pto.HochStringMitPunkt;
                        break;
                    }
                }
                // Each relation takes its first key; an empty relation gives 16 spaces, so the
                // field always has text.
                if (LMH.beziehtSichAuf.Count > 0)
                    beziehtSichAufGebäude = LMH.beziehtSichAuf.GetKey(0);
                else
                    beziehtSichAufGebäude = " ".PadRight(16);
                if (lmh.weistZum.Count > 0)
                    weistZumTurm = lmh.weistZum.GetKey(0);
                else
                    weistZumTurm = " ".PadRight(16);
                if (LMH.gehoertZu.Count > 0)
                    gehoertZuFlurstück = LMH.gehoertZu.GetKey(0);
                else
                    gehoertZuFlurstück = " ".PadRight(16);
                if (lmh.hat.Count > 0)
                    hatHistorischesFlurstück = lmh.hat.GetKey(0);
                else
                    hatHistorischesFlurstück = " ".PadRight(16);
                if (LMH.beziehtSichAuchAuf.Count > 0)
                    beziehtSichAuchAufGeorefGebAdresse = lmh.beziehtSichAuchAuf.GetKey(0);
                else
                    beziehtSichAuchAufGeorefGebAdresse = " ".PadRight(16);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }
    }
}

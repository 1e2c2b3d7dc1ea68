/*
 * Exports a Bestandsdatenauszug as a set of semicolon-separated text tables, each value in double
 * quotes, all named from one base file name. SchreibeGesamtKopf drives the run. First the catalog
 * tables from Bundesland to Flur are built in the inherited SB buffer and handed to
 * base.SchreibeFuß with _DateiName set. Then the booking and person objects, the parcels and both
 * Lagebezeichnung lists are written. Object and relation tables use StreamWriters that are opened
 * when first needed. Relation writers sit in paired flag and writer fields, shared between the
 * per-class writers that open them and the finally blocks that dispose them.
 */
using PelroTro.GARTEVO_HelperClasses;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Forstsetzung Eigentümerverzeichnis
    /// da die Flurstücke der Buchungsstellen setzen 
    /// </summary>
    public sealed class EigentümerverzeichnisStrukturiert : EigentümerverzeichnisAlsTextBase
    {
        /// <summary>
        /// Path prefix for every output file. Catalog tables append ".&lt;Name&gt;.txt" to it and
        /// CreateStreamWriter appends ".&lt;table&gt;.txt", so "out/bestand" yields
        /// "out/bestand.Bundesland.txt" and "out/bestand.AX_Person.txt".
        /// </summary>
        String _BasisDateiname;

        /// <summary>
        /// Each Is…/sw… pair below belongs to one relation table. Its Schreibe… method opens the
        /// writer and writes the header on the first call, then sets the flag so later calls only
        /// append rows. The finally blocks check the flag and then the writer before disposing.
        /// </summary>
        private bool IsBuchungsstelleVerweistAuf;
        private System.IO.StreamWriter swBuchungsstelleVerweistAuf;

        private bool IsBuchungsstelleBeziehtSichAuf;
        private System.IO.StreamWriter swBuchungsstelleBeziehtSichAuf;

        private bool IsBuchungsstelleZu;
        private System.IO.StreamWriter swBuchungsstelleZu;
        private bool IsBuchungsstelleAn;
        private System.IO.StreamWriter swBuchungsstelleAn;

        private bool IsBuchungsstelleDurch;
        private System.IO.StreamWriter swBuchungsstelleDurch;

        private bool IsBuchungsstelleHatVorgaenger;
        private System.IO.StreamWriter swBuchungsstelleHatVorgaenger;

        private bool IsBuchungsstelleGrundstueckBestehtAus;
        private System.IO.StreamWriter swBuchungsstelleGrundstueckBestehtAus;

        private bool IsBuchungsblattbestehtAus;
        private System.IO.StreamWriter swBuchungsblattbestehtAus;

        private bool IsNamensnummerhatVorgaenger;
        private System.IO.StreamWriter swNamensnummerhatVorgaenger;

        private bool IsAnschriftgehoertZu;
        private System.IO.StreamWriter swAnschriftgehoertZu;

        private bool IsAnschriftbeziehtSichAuf;
        private System.IO.StreamWriter swAnschriftbeziehtSichAuf;

        private bool IsPersongehoertZu;
        private System.IO.StreamWriter swPersongehoertZu;

        private bool IsPersonhat;
        private System.IO.StreamWriter swPersonhat;

        private bool IsPersonwirdVertretenVon;
        private System.IO.StreamWriter swPersonwirdVertretenVon;

        private bool IsPersonzeigtAuf;
        private System.IO.StreamWriter swPersonzeigtAuf;

        private bool IsPersonbenennt;
        private System.IO.StreamWriter swPersonbenennt;

        private bool IsPersonuebtAus;
        private System.IO.StreamWriter swPersonuebtAus;

        private bool IsPersonweistAuf;
        private System.IO.StreamWriter swPersonweistAuf;

        private bool IsPersonbesitzt;
        private System.IO.StreamWriter swPersonbesitzt;

        /// <summary>
        /// These four parcel relation writers are disposed at the end of SchreibeFlurstueck; every
        /// pair above them is disposed at the end of SchreibePersonenDaten.
        /// </summary>
        private bool IsFlurstueckzeigtAuf;
        private System.IO.StreamWriter swFlurstueckzeigtAuf;

        private bool IsFlurstueckweistAuf;
        private System.IO.StreamWriter swFlurstueckweistAuf;

        private bool IsFlurstueckgehoertAnteiligZu;
        private System.IO.StreamWriter swFlurstueckgehoertAnteiligZu;

        private bool IsFlurstueckbeziehtSichAufFlurstueck;
        private System.IO.StreamWriter swFlurstueckbeziehtSichAufFlurstueck;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="dateiName"></param>
        /// <param name="bestand"></param>
        public EigentümerverzeichnisStrukturiert(String dateiName, IAX_Bestandsdatenauszug bestand)
            : base(dateiName, bestand)
        {
            // Kept apart from _DateiName because _DateiName is reassigned for every catalog table,
            // while this value stays the prefix for all later names.
            _BasisDateiname = dateiName;
        }

        /// <summary>
        /// Runs the whole export in a fixed order: seven catalog tables, then booking and person
        /// objects, parcels, and the two Lagebezeichnung tables. The catalog and Lagebezeichnung
        /// steps all share SB and _DateiName, so each one finishes with its own SchreibeFuß call
        /// before the next one starts.
        /// </summary>
        public override void SchreibeGesamtKopf()
        {
            SchreibeBundesland();
            SchreibeRegierungsbezirk();
            SchreibeKreisRegion();
            SchreibeDienststelle();
            SchreibeGemeinde();
            SchreibeGemarkung();
            SchreibeFlur();

            // Person data and parcels use separate writers and flags, so swapping these two calls
            // would not change the contents of either set of files.
            SchreibePersonenDaten();
            SchreibeFlurstueck();
            SchreibeLagebezeichnungMitHausnummer();
            SchreibeLagebezeichnungOhneHausnummer();

        }

        #region Kopfdaten

        /// <summary>
        /// Writes the Bundesland catalog: a quoted header row, then one row per entry, and a second
        /// table of administrative functions when any entry has one. The base. prefix on
        /// SchreibeGesamtKopf matters, because an unqualified call would re-enter this class's
        /// override and recurse.
        /// </summary>
        private void SchreibeBundesland()
        {
            // für alle da

            base.SchreibeGesamtKopf();
            // Assigned after the base header call. This is the name the first footer call in
            // SchreibeKatalogeintrag works with.
            _DateiName = _BasisDateiname + ".Bundesland.txt";

            // SchreibeZweiSpalten adds no line end, so the header row needs the AppendLine that
            // follows.
            SchreibeZweiSpalten("Bundesland", "Schlüssel");
            SB.AppendLine();
            SchreibeKatalogeintrag(AX_Bundesland.KatalogEintrag, "Bundesland");
        }

        /// <summary>
        /// Writes one quoted name;key row per catalog entry into SB and passes SB to
        /// base.SchreibeFuß. If any entry carries administrative functions, a second buffer goes to
        /// SchreibeFuß under "&lt;base&gt;.&lt;dateiname&gt;_AdministrativeFunktion.txt". For
        /// example, dateiname "Gemarkung" gives
        /// "&lt;base&gt;.Gemarkung_AdministrativeFunktion.txt".
        /// </summary>
        void SchreibeKatalogeintrag(SortedList<String, IAX_Katalogeintrag> katalogEintrag, string dateiname)
        {

            // Set as soon as one entry has at least one administrative function. If no entry has
            // one, only the main table reaches the footer.
            bool IsAsB = false;
            // Function rows are collected here, apart from SB, so they never mix into the
            // two-column main table.
            StringBuilder SBadmn = new StringBuilder();

            foreach (IAX_Katalogeintrag Eintrag in katalogEintrag.Values)
            {
                SchreibeZweiSpalten(Eintrag.Name, Eintrag.GesamtSchlüssel);

                if (Eintrag.AdministrativeFunktion.Values.Count > 0)
                {
                    IsAsB = true;
                    // Each function becomes its own line in SBadmn, keyed by the entry's
                    // GesamtSchlüssel. An entry with two functions therefore yields two lines
                    // there but still only one row in SB.
                    SchreibeAdministrativeFunktionVonKatalogeintrag(Eintrag.GesamtSchlüssel, SBadmn, Eintrag);
                }

                // Ends this entry's row. The function rows went to SBadmn, so the row in SB has
                // exactly two fields.
                SB.AppendLine();
            }
            // rotz
            base.SchreibeFuß();

            // The first footer call has already run with the main table's name and buffer. Both
            // are swapped before the second call.
            if (IsAsB)
            {
                _DateiName = _BasisDateiname + "." + dateiname + "_AdministrativeFunktion.txt";
                // From here on the field SB refers to SBadmn, and it is not set back before the
                // method returns.
                SB = SBadmn;
                // Bundesländer haben keine Dienststelle und gehören 
                // nicht zur Gemarkung
                // stehen direkt im Grundbuch
                base.SchreibeFuß();
            }
        }

        /// <summary>
        /// Same steps as the SortedList overload, for catalogs exposed through IKatalogEinträge.
        /// Keep the two bodies alike so that both catalog kinds produce the same file layout.
        /// </summary>
        void SchreibeKatalogeintrag(IKatalogEinträge katalogEintrag, string dateiname)
        {

            bool IsAsB = false;
            StringBuilder SBadmn = new StringBuilder();

            foreach (IAX_Katalogeintrag Eintrag in katalogEintrag.Values)
            {
                SchreibeZweiSpalten(Eintrag.Name, Eintrag.GesamtSchlüssel);

                if (Eintrag.AdministrativeFunktion.Values.Count > 0)
                {
                    IsAsB = true;
                    SchreibeAdministrativeFunktionVonKatalogeintrag(Eintrag.GesamtSchlüssel, SBadmn, Eintrag);
                }

                SB.AppendLine();
            }
            // rotz
            base.SchreibeFuß();

            // Only reached when at least one entry had functions, so the _AdministrativeFunktion
            // file is never passed to the footer empty.
            if (IsAsB)
            {
                // Same naming rule as the other overload: base name, a dot, the catalog name, then
                // "_AdministrativeFunktion.txt".
                _DateiName = _BasisDateiname + "." + dateiname + "_AdministrativeFunktion.txt";
                SB = SBadmn;
                // Bundesländer haben keine Dienststelle und gehören 
                // nicht zur Gemarkung
                // stehen direkt im Grundbuch
                base.SchreibeFuß();
            }
        }

        /// <summary>
        /// Appends one line per administrative function: the entry key, then the function's key,
        /// description and text. The fields are joined by ';' and, unlike the main tables, are not
        /// quoted. Key "K1" with function key "F2", description "B" and text "T" gives K1;F2;B;T.
        /// </summary>
        void SchreibeAdministrativeFunktionVonKatalogeintrag(String schlüssel, StringBuilder sb, IAX_Katalogeintrag katalogEintrag)
        {

            foreach (AX_Administrative_Funktion admin in katalogEintrag.AdministrativeFunktion.Values)
            {
                sb.AppendLine(schlüssel + ";" + admin.Schlüssel + ";" + admin.Beschreibung + ";" + admin.Text);
            }

        }

        /// <summary>
        /// Kreis/region catalog, written the same way as SchreibeBundesland. The main file is
        /// "&lt;base&gt;.Kreisregion.txt", while the function file uses "KreisRegion" as passed on
        /// the last line.
        /// </summary>
        private void SchreibeKreisRegion()
        {
            // Tabelle s.g. angabe zum Regierungsbezirk enthalten

            base.SchreibeGesamtKopf();
            _DateiName = _BasisDateiname + ".Kreisregion.txt";

            SchreibeZweiSpalten("KreisRegion", "Schlüssel");
            SB.AppendLine();
            SchreibeKatalogeintrag(AX_KreisRegion.KatalogEintrag, "KreisRegion");
        }

        /// <summary>
        /// Regierungsbezirk catalog, written the same way as SchreibeBundesland into
        /// "&lt;base&gt;.Regierungsbezirk.txt" and, if functions exist,
        /// "&lt;base&gt;.Regierungsbezirk_AdministrativeFunktion.txt".
        /// </summary>
        private void SchreibeRegierungsbezirk()
        {
            // Tabelle s.g. angabe zum Regierungsbezirk enthalten

            base.SchreibeGesamtKopf();
            _DateiName = _BasisDateiname + ".Regierungsbezirk.txt";

            SchreibeZweiSpalten("Regierungsbezirk", "Schlüssel");
            SB.AppendLine();
            SchreibeKatalogeintrag(AX_Regierungsbezirk.KatalogEintrag, "Regierungsbezirk");
        }


        /// <summary>
        /// Dienststelle catalog, written the same way as SchreibeBundesland into
        /// "&lt;base&gt;.Dienststelle.txt" plus an optional function file.
        /// </summary>
        private void SchreibeDienststelle()
        {
            // Tabelle s.g. angabe zum Regierungsbezirk enthalten

            base.SchreibeGesamtKopf();
            _DateiName = _BasisDateiname + ".Dienststelle.txt";

            SchreibeZweiSpalten("Dienststelle", "Schlüssel");
            SB.AppendLine();
            SchreibeKatalogeintrag(AX_Dienststelle.KatalogEintrag, "Dienststelle");
        }

        /// <summary>
        /// Unlike the other catalogs, writes administrative functions inline and produces no
        /// separate function file. Each row is three quoted fields followed by
        /// ";key;description;text" per function, unquoted. A Gemeinde with two functions has 3 + 6
        /// = 9 fields against the 3-field header.
        /// </summary>
        private void SchreibeGemeinde()
        {
            // Tabelle s.g. angabe zum Regierungsbezirk enthalten

            base.SchreibeGesamtKopf();
            _DateiName = _BasisDateiname + ".Gemeinde.txt";

            SchreibeDreiSpalten("Gemeinde", "Schlüssel", "Kreis");
            SB.AppendLine();

            // SchreibeKatalogeintrag writes only two fields per row, so the extra Kreis field
            // needs this loop of its own.
            foreach (AX_Gemeinde Eintrag in AX_Gemeinde.KatalogEintrag.Values)
            {
                SchreibeDreiSpalten(Eintrag.Name, Eintrag.GesamtSchlüssel, Eintrag.Kreis);
                foreach (AX_Administrative_Funktion adm in Eintrag.AdministrativeFunktion.Values)
                {
                    SB.Append(";" + 
                        adm.Schlüssel + ";" + 
                        adm.Beschreibung + ";" + 
                        adm.Text);
                }
                // Ends the row only after all of this Gemeinde's functions have been appended, so
                // they stay on the same line.
                SB.AppendLine();
            }

            // rotz
            base.SchreibeFuß();
        }

        /// <summary>
        /// Gemarkung catalog, written the same way as SchreibeBundesland into
        /// "&lt;base&gt;.Gemarkung.txt" plus an optional function file.
        /// </summary>
        private void SchreibeGemarkung()
        {
            // Tabelle s.g. angabe zum Regierungsbezirk enthalten

            base.SchreibeGesamtKopf();
            _DateiName = _BasisDateiname + ".Gemarkung.txt";

            SchreibeZweiSpalten("Gemarkung", "Schlüssel");
            SB.AppendLine();
            SchreibeKatalogeintrag(AX_Gemarkung.KatalogEintrag, "Gemarkung");
        }
        /// <summary>
        /// Builds each row as a list, so SchreibeSpalten quotes every field. A row holds name, key
        /// and Gemarkung, then three fields per administrative function, then two per Dienststelle
        /// in gehoertZu. With one function and one Dienststelle, a row has 3 + 3 + 2 = 8 fields
        /// against the 3-field header.
        /// </summary>
        private void SchreibeFlur()
        {
            // Tabelle s.g. angabe zum Regierungsbezirk enthalten

            base.SchreibeGesamtKopf();
            _DateiName = _BasisDateiname + ".Flur.txt";

            List<String> Spalten = new List<string>();

            Spalten.Add("Flur");
            Spalten.Add("Schlüssel");
            Spalten.Add("Gemarkung");
            
            // The header goes straight into the shared SB with its own line end, ahead of the
            // rows.
            SchreibeSpalten(Spalten, SB);

            foreach (AX_GemarkungsteilFlur Eintrag in AX_GemarkungsteilFlur.KatalogEintrag.Values)
            {
                // A new list for each entry keeps the previous entry's fields out of this row.
                Spalten = new List<string>();

                Spalten.Add(Eintrag.Name);
                Spalten.Add(Eintrag.GesamtSchlüssel);
                Spalten.Add(Eintrag.Gemarkung);

                foreach (AX_Administrative_Funktion adm in Eintrag.AdministrativeFunktion.Values)
                {
                    Spalten.Add(adm.Schlüssel);
                    Spalten.Add(adm.Beschreibung);
                    Spalten.Add(adm.Text);
                }

                foreach (AX_Dienststelle_Schluessel dst in Eintrag.gehoertZu.Values)
                {
                    // The Dienststelle becomes two fields: stelle and Name joined by a space, then
                    // the key of its stellenart.
                    Spalten.Add(dst.stelle + " " + dst.Name);
                    Spalten.Add(dst.Dienststelle.stellenart.Schlüssel);
                }

                SchreibeSpalten(Spalten, SB);
            }

            // rotz
            base.SchreibeFuß();
        }
        #endregion

        /// <summary>
        /// Writes every AX_LagebezeichnungMitHausnummer from the type's Liste as a seven-field row.
        /// The last three fields are the IDs of the related objects, or empty strings when a
        /// relation is empty.
        /// </summary>
        private void SchreibeLagebezeichnungMitHausnummer()
        {
            // Tabelle s.g. angabe zum Regierungsbezirk enthalten

            base.SchreibeGesamtKopf();
            _DateiName = _BasisDateiname + ".LagebezeichnungMitHausnummer.txt";

            List<String> Spalten = new List<string>();

            Spalten.Add("id");
            Spalten.Add("Lagebezeichnung");
            Spalten.Add("Hausnummer");
            Spalten.Add("Ortsteil");
            Spalten.Add("BeziehtSichAuf_AX_Gebaeude");
            Spalten.Add("weistZum_AX_Turm");
            Spalten.Add("beziehtSichAuchAuf_AX_GeoreferenzierteGebaeudeadresse");

            // Header and data rows both pass through the same SchreibeSpalten overload, so both
            // use the same quoting.
            SchreibeSpalten(Spalten, SB);

            foreach (AX_LagebezeichnungMitHausnummer LB in AX_LagebezeichnungMitHausnummer.Liste.Values)
            {
                Spalten = new List<string>();

                Spalten.Add(LB.id);
                Spalten.Add(LB.lagebezeichnung.LageBezeichnung);
                Spalten.Add(LB.hausnummer);
                Spalten.Add(LB.ortsteil);

                // Verweisungen

                if (LB.beziehtSichAuf.Count > 0)
                {
                    // Only the relation's Objekt is read, so each relation contributes at most one
                    // ID. An empty relation writes an empty string, which keeps the row at seven
                    // fields.
                    Spalten.Add(LB.beziehtSichAuf.Objekt.id);
                }
                else
                {
                    Spalten.Add("");
                }

                if (LB.weistZum.Count > 0)
                {
                    Spalten.Add(LB.weistZum.Objekt.id);
                }
                else
                {
                    Spalten.Add("");
                }

                if (LB.beziehtSichAuchAuf.Count > 0)
                {
                    Spalten.Add(LB.beziehtSichAuchAuf.Objekt.id);
                }
                else
                {
                    Spalten.Add("");
                }

                SchreibeSpalten(Spalten, SB);
            }

            // rotz
            base.SchreibeFuß();
        }

        /// <summary>
        /// Writes four fields per entry: id, label, additional label text and Ortsteil. This table
        /// has no relation columns.
        /// </summary>
        private void SchreibeLagebezeichnungOhneHausnummer()
        {
            // Tabelle s.g. angabe zum Regierungsbezirk enthalten

            base.SchreibeGesamtKopf();
            // Like the other SB-based tables, the name is set before the rows are built and is
            // used by the footer call at the end.
            _DateiName = _BasisDateiname + ".LagebezeichnungOhneHausnummer.txt";

            List<String> Spalten = new List<string>();

            Spalten.Add("id");
            Spalten.Add("Lagebezeichnung");
            Spalten.Add("zusatzZurLagebezeichnung");
            Spalten.Add("Ortsteil");
            
            SchreibeSpalten(Spalten, SB);

            foreach (AX_LagebezeichnungOhneHausnummer LB in AX_LagebezeichnungOhneHausnummer.Liste.Values)
            {
                Spalten = new List<string>();

                Spalten.Add(LB.id);
                Spalten.Add(LB.lagebezeichnung.LageBezeichnung);
                Spalten.Add(LB.zusatzZurLagebezeichnung);
                Spalten.Add(LB.ortsteil);
                
                SchreibeSpalten(Spalten, SB);
            }

            // rotz
            base.SchreibeFuß();
        }

        #region Flurstücke
        /// <summary>
        /// Writes every AX_Flurstueck in Bestand.Flurstuecke to "&lt;base&gt;.AX_Flurstueck.txt".
        /// The four parcel relation tables are filled through SchreibeFlurstueck(sw, F). Objects
        /// with any other class name fall to the default case and are skipped. The parcel file is
        /// created only when the first parcel arrives.
        /// </summary>
        private void SchreibeFlurstueck()
        {
            // Shows whether the parcel writer and its header exist. It is checked both to open the
            // writer once and to dispose it in finally.
            bool Flurstueck = false;
            System.IO.StreamWriter swAX_Flurstueck = null;

            try
            {
                foreach (AA_Objekt o in Bestand.Flurstuecke)
                {
                    // An object that cannot be written is logged and skipped; the objects after it
                    // are still written.
                    try
                    {
                        switch (o.Objekt_Klassenname)
                        {
                            case "AX_Flurstueck":
                                // The header is written right after the writer is created and
                                // before the first data row, so it stays the first line of the
                                // file.
                                if (!Flurstueck)
                                {
                                    swAX_Flurstueck = CreateStreamWriter("AX_Flurstueck");
                                    Flurstueck = true;
                                    SchreibeFlurstueckÜberschrift(swAX_Flurstueck);
                                }
                                // The cast follows the class-name check. An object whose name
                                // reads AX_Flurstueck but whose type is different throws here and
                                // ends up in the per-object catch.
                                AX_Flurstueck F = (AX_Flurstueck)o;
                                SchreibeFlurstueck(swAX_Flurstueck, F);
                                break;

                            default:
                                break;

                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // Only failures outside the per-object try reach this catch, such as errors while
                // reading or enumerating Bestand.Flurstuecke or converting an item to AA_Objekt.
                // The remaining parcels are then not written, but finally still closes the files.
                Console.WriteLine(ex.ToString());
            }
            finally
            {
                // Disposing flushes buffered rows to disk and closes the file. Each writer is
                // closed only if its flag shows it was opened, which includes the relation writers
                // opened by the SchreibeFlurstueck… helpers.
                if (Flurstueck)
                {
                    if (swAX_Flurstueck != null)
                    {
                        swAX_Flurstueck.Dispose();
                    }
                }

                if (IsFlurstueckzeigtAuf)
                {
                    if (swFlurstueckzeigtAuf != null)
                    {
                        swFlurstueckzeigtAuf.Dispose();
                    }
                }
                if (IsFlurstueckweistAuf)
                {
                    if (swFlurstueckweistAuf != null)
                    {
                        swFlurstueckweistAuf.Dispose();
                    }
                }
                if (IsFlurstueckgehoertAnteiligZu)
                {
                    if (swFlurstueckgehoertAnteiligZu != null)
                    {
                        swFlurstueckgehoertAnteiligZu.Dispose();
                    }
                }
                if (IsFlurstueckbeziehtSichAufFlurstueck)
                {
                    if (swFlurstueckbeziehtSichAufFlurstueck != null)
                    {
                        swFlurstueckbeziehtSichAufFlurstueck.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Twenty-two header names, matched in order to the fields that SchreibeFlurstueck(sw, F)
        /// adds.
        /// </summary>
        private void SchreibeFlurstueckÜberschrift(StreamWriter sw)
        {
            List<String> Spalten = new List<string>();
            // Text
            Spalten.Add("id");
            Spalten.Add("LebenszeitintervallBeginnt");

            Spalten.Add("Land");
            Spalten.Add("Gemarkungsnummer");
            Spalten.Add("Gemarkung");

            Spalten.Add("flurstuecksnummer_zaehler");
            Spalten.Add("flurstuecksnummer_nenner");
            Spalten.Add("flurstueckskennzeichen");
            Spalten.Add("amtlicheFlaeche");
            Spalten.Add("flurnummer");

            Spalten.Add("abweichenderRechtszustand");
            Spalten.Add("zweifelhafterFlurstuecksnachweis");
            Spalten.Add("rechtsbehelfsverfahren");
            Spalten.Add("sonstigeEigenschaften");
            Spalten.Add("zeitpunktDerEntstehung");

            Spalten.Add("Regierungsbezirk");
            Spalten.Add("Kreis");
            Spalten.Add("GemeindeName");
            Spalten.Add("Gemeinde");
            // In the data rows this column holds gemeindezugehoerigkeit.Gemeindeteil.
            Spalten.Add("Gemeinde");
            Spalten.Add("zustaendigeStelle");

            Spalten.Add("istGebucht_AX_Buchungsstelle");

            SchreibeSpalten(Spalten, sw);
        }

        /// <summary>
        /// Builds the parcel row in header order and puts an empty string in place of each missing
        /// optional value, so the row keeps 22 fields. The relation rows are written first and the
        /// parcel row only after them. If any step throws, relation rows already written stay in
        /// their files, the parcel row is not written, and the caller logs the exception.
        /// </summary>
        private void SchreibeFlurstueck(StreamWriter sw, AX_Flurstueck flurstueck)
        {
            List<String> Spalten = new List<string>();
            // Text
            Spalten.Add(flurstueck.id);
            // lebenszeitintervall, gemarkung, flurstuecksnummer.zaehler, flurstueckskennzeichen
            // and amtlicheFlaeche are read without null checks. They must be present for the row
            // to be written.
            Spalten.Add(flurstueck.lebenszeitintervall.beginnt.ToString());

            Spalten.Add(flurstueck.gemarkung.Land);
            Spalten.Add(flurstueck.gemarkung.Gemarkungsnummer);
            Spalten.Add(flurstueck.gemarkung.Name);

            Spalten.Add(flurstueck.flurstuecksnummer.zaehler.Text);
            // The denominator is optional. Without it the field is empty, so "12" and "12/3"
            // differ only in this column.
            if (flurstueck.flurstuecksnummer.nenner != null)
            {
                Spalten.Add(flurstueck.flurstuecksnummer.nenner.Text);
            }
            else
            {
                Spalten.Add("");
            }

            Spalten.Add(flurstueck.flurstueckskennzeichen.Text);
            Spalten.Add(flurstueck.amtlicheFlaeche.Wert.ToString());
            if (flurstueck.flurnummer != null)
            {
                Spalten.Add(flurstueck.flurnummer.Text);
            }
            else
            {
                Spalten.Add("");
            }

            // Each of the three flags becomes "Y" when true and an empty field when false.
            if (flurstueck.AbweichenderRechtszustand)
            {
                Spalten.Add("Y");
            }
            else
            {
                Spalten.Add("");
            }
            if (flurstueck.ZweifelhafterFlurstuecksnachweis)
            {
                Spalten.Add("Y");
            }
            else
            {
                Spalten.Add("");
            }
            if (flurstueck.Rechtsbehelfsverfahren)
            {
                Spalten.Add("Y");
            }
            else
            {
                Spalten.Add("");
            }

            if (flurstueck.sonstigeEigenschaften != null)
            {
                // Only the first element of sonstigeEigenschaften is exported; any further
                // elements are not written.
                Spalten.Add(flurstueck.sonstigeEigenschaften[0].ToString());
            }
            else
            {
                Spalten.Add("");
            }

            if (flurstueck.zeitpunktDerEntstehung != null)
            {
                Spalten.Add(flurstueck.zeitpunktDerEntstehung.Text);
            }
            else
            {
                Spalten.Add("");
            }

            // Five fields come from gemeindezugehoerigkeit. When it is missing, five empty fields
            // keep the later columns aligned.
            if (flurstueck.gemeindezugehoerigkeit != null)
            {
                Spalten.Add(flurstueck.gemeindezugehoerigkeit.Regierungsbezirk);
                Spalten.Add(flurstueck.gemeindezugehoerigkeit.Kreis);
                Spalten.Add(flurstueck.gemeindezugehoerigkeit.GemeindeName);
                Spalten.Add(flurstueck.gemeindezugehoerigkeit.Gemeinde);
                Spalten.Add(flurstueck.gemeindezugehoerigkeit.Gemeindeteil);
            }
            else
            {
                Spalten.Add("");
                Spalten.Add("");
                Spalten.Add("");
                Spalten.Add("");
                Spalten.Add("");
            }
            if (flurstueck.zustaendigeStelle != null)
            {
                // Only the GesamtSchlüssel of the first zustaendigeStelle value is written.
                Spalten.Add(flurstueck.zustaendigeStelle.Values[0].GesamtSchlüssel);

            }
            else
            {
                Spalten.Add("");
            }

            if (flurstueck.istGebucht.Count > 0)
            {
                // Only the first key of istGebucht goes into the istGebucht_AX_Buchungsstelle
                // column.
                Spalten.Add(flurstueck.istGebucht.GetKey(0));
            }
            else
            {
                Spalten.Add("");
            }

            // Relationen

            if (flurstueck.zeigtAuf.Count > 0)
            {
                // A relation gets rows only when it has entries, keyed by this parcel's id. Its
                // table is therefore created only once some parcel actually has such a link.
                SchreibeFlurstueckZeigtAuf(flurstueck.id, flurstueck.zeigtAuf);
            }
            if (flurstueck.weistAuf.Count > 0)
            {
                SchreibeFlurstueckWeistAuf(flurstueck.id, flurstueck.weistAuf);
            }
            if (flurstueck.gehoertAnteiligZu.Count > 0)
            {
                SchreibeFlurstueckGehoertAnteiligZu(flurstueck.id, flurstueck.gehoertAnteiligZu);
            }
            if (flurstueck.beziehtSichAufFlurstueck.Count > 0)
            {
                SchreibeFlurstueckBeziehtSichAufFlurstueck(flurstueck.id, flurstueck.beziehtSichAufFlurstueck);
            }

            // Written last, after the relation rows. The order of rows in AX_Flurstueck follows
            // the order of Bestand.Flurstuecke.
            SchreibeSpalten(Spalten, sw);
        }

        /// <summary>
        /// On the first call, opens
        /// "&lt;base&gt;.AX_Flurstueck_zeigtAuf_AX_LagebezeichnungOhneHausnummer.txt" with a
        /// two-field header, then appends one row per related ID. The flag is set only after the
        /// header has been written.
        /// </summary>
        private void SchreibeFlurstueckZeigtAuf(String iD, IFM_NAS_Relation zeigtAuf)
        {
            if (!IsFlurstueckzeigtAuf)
            {
                swFlurstueckzeigtAuf = CreateStreamWriter("AX_Flurstueck_zeigtAuf_AX_LagebezeichnungOhneHausnummer");

                // Spaltenüberschriften
                List<String> Spalten = new List<string>();
                Spalten.Add("id");
                Spalten.Add("ID_zeigtAuf_AX_LagebezeichnungOhneHausnummer");

                SchreibeSpalten(Spalten, swFlurstueckzeigtAuf);
                IsFlurstueckzeigtAuf = true;
                // bis hier
            }

            SchreibeRelationenIDs(iD, zeigtAuf, swFlurstueckzeigtAuf);
        }

        /// <summary>
        /// Same steps as SchreibeFlurstueckZeigtAuf, for
        /// "&lt;base&gt;.AX_Flurstueck_weistAuf_AX_LagebezeichnungMitHausnummer.txt".
        /// </summary>
        private void SchreibeFlurstueckWeistAuf(String iD, IFM_NAS_Relation weistAuf)
        {
            if (!IsFlurstueckweistAuf)
            {
                swFlurstueckweistAuf = CreateStreamWriter("AX_Flurstueck_weistAuf_AX_LagebezeichnungMitHausnummer");

                // Spaltenüberschriften
                List<String> Spalten = new List<string>();
                Spalten.Add("id");
                Spalten.Add("ID_weistAuf_AX_LagebezeichnungMitHausnummer");

                SchreibeSpalten(Spalten, swFlurstueckweistAuf);
                IsFlurstueckweistAuf = true;
                // bis hier
            }

            SchreibeRelationenIDs(iD, weistAuf, swFlurstueckweistAuf);
        }
        /// <summary>
        /// Same steps as SchreibeFlurstueckZeigtAuf, for
        /// "&lt;base&gt;.AX_Flurstueck_gehoertAnteiligZu_AX_Flurstueck.txt". Both columns hold
        /// parcel IDs.
        /// </summary>
        private void SchreibeFlurstueckGehoertAnteiligZu(String iD, IFM_NAS_Relation gehoertAnteiligZu)
        {
            if (!IsFlurstueckgehoertAnteiligZu)
            {
                swFlurstueckgehoertAnteiligZu = CreateStreamWriter("AX_Flurstueck_gehoertAnteiligZu_AX_Flurstueck");

                // Spaltenüberschriften
                List<String> Spalten = new List<string>();
                Spalten.Add("id");
                Spalten.Add("ID_gehoertAnteiligZu_AX_Flurstueck");

                SchreibeSpalten(Spalten, swFlurstueckgehoertAnteiligZu);
                IsFlurstueckgehoertAnteiligZu = true;
                // bis hier
            }

            SchreibeRelationenIDs(iD, gehoertAnteiligZu, swFlurstueckgehoertAnteiligZu);
        }

        /// <summary>
        /// Same steps as SchreibeFlurstueckZeigtAuf, for
        /// "&lt;base&gt;.AX_Flurstueck_beziehtSichAufFlurstueck_AX_Flurstueck.txt", linking parcel
        /// to parcel.
        /// </summary>
        private void SchreibeFlurstueckBeziehtSichAufFlurstueck(String iD, IFM_NAS_Relation beziehtSichAufFlurstueck)
        {
            if (!IsFlurstueckbeziehtSichAufFlurstueck)
            {
                swFlurstueckbeziehtSichAufFlurstueck = CreateStreamWriter("AX_Flurstueck_beziehtSichAufFlurstueck_AX_Flurstueck");

                // Spaltenüberschriften
                List<String> Spalten = new List<string>();
                Spalten.Add("id");
                Spalten.Add("ID_beziehtSichAufFlurstueck_AX_Flurstueck");

                SchreibeSpalten(Spalten, swFlurstueckbeziehtSichAufFlurstueck);
                IsFlurstueckbeziehtSichAufFlurstueck = true;
                // bis hier
            }

            SchreibeRelationenIDs(iD, beziehtSichAufFlurstueck, swFlurstueckbeziehtSichAufFlurstueck);
        }
        #endregion
        #region Buchungs- und Personendaten

        /// <summary>
        /// Writes the five booking and person classes from Bestand.PersonenDaten, each to its own
        /// "&lt;base&gt;.&lt;class&gt;.txt" opened on first use. The per-class writers fill the
        /// relation tables held in the fields. Unknown class names are skipped, and the finally
        /// block closes every writer that was opened, whether local or held in a field.
        /// </summary>
        private void SchreibePersonenDaten()
        {
            // These flag and writer pairs live only for this call, because no other method writes
            // to these object tables.
            bool Buchungsstelle = false;
            System.IO.StreamWriter swAX_Buchungsstelle = null;

            bool Buchungsblatt = false;
            System.IO.StreamWriter swAX_Buchungsblatt = null;

            bool Namensnummer = false;
            System.IO.StreamWriter swAX_Namensnummer = null;

            bool Anschrift = false;
            System.IO.StreamWriter swAX_Anschrift = null;

            bool Person = false;
            System.IO.StreamWriter swAX_Person = null;

            try
            {
                foreach (AA_Objekt o in Bestand.PersonenDaten)
                {
                    // An object that cannot be written is logged and skipped; the objects after it
                    // are still written.
                    try
                    {
                        switch (o.Objekt_Klassenname)
                        {
                            // Each case follows the same steps: open the writer and write its
                            // header once, cast the object, then write its row and relations.
                            case "AX_Buchungsstelle":
                                if (!Buchungsstelle)
                                {
                                    swAX_Buchungsstelle = CreateStreamWriter("AX_Buchungsstelle");
                                    Buchungsstelle = true;
                                    SchreibeBuchungsStelleÜberschrift(swAX_Buchungsstelle);
                                }
                                AX_Buchungsstelle B = (AX_Buchungsstelle)o;
                                SchreibeBuchungsStelle(swAX_Buchungsstelle, B);
                                break;
                            case "AX_Buchungsblatt":
                                if (!Buchungsblatt)
                                {
                                    swAX_Buchungsblatt = CreateStreamWriter("AX_Buchungsblatt");
                                    Buchungsblatt = true;
                                    SchreibeBuchungsBlattÜberschrift(swAX_Buchungsblatt);
                                }
                                AX_Buchungsblatt bb = (AX_Buchungsblatt)o;
                                SchreibeBuchungsBlatt(swAX_Buchungsblatt, bb);
                                break;
                            case "AX_Namensnummer":
                                if (!Namensnummer)
                                {
                                    swAX_Namensnummer = CreateStreamWriter("AX_Namensnummer");
                                    Namensnummer = true;
                                    SchreibeNamensnummerÜberschrift(swAX_Namensnummer);
                                }
                                AX_Namensnummer nn = (AX_Namensnummer)o;
                                SchreibeNamensnummer(swAX_Namensnummer, nn);
                                break;
                            case "AX_Anschrift":
                                if (!Anschrift)
                                {
                                    swAX_Anschrift = CreateStreamWriter("AX_Anschrift");
                                    Anschrift = true;
                                    SchreibeAnschriftÜberschrift(swAX_Anschrift);
                                }
                                AX_Anschrift an = (AX_Anschrift)o;
                                SchreibeAnschrift(swAX_Anschrift, an);
                                break;
                            case "AX_Person":
                                if (!Person)
                                {
                                    swAX_Person = CreateStreamWriter("AX_Person");
                                    Person = true;
                                    SchreibePersonÜberschrift(swAX_Person);
                                }
                                AX_Person p = (AX_Person)o;
                                SchreibePerson(swAX_Person, p);
                                break;
                            default:
                                break;

                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached only for failures outside the per-object try, such as reading or
                // enumerating Bestand.PersonenDaten. The remaining objects are then not written.
                Console.WriteLine(ex.ToString());
            }
            finally
            {
                // Closing flushes each file. A writer is closed only if its flag shows it was
                // opened, so classes or relations that never appeared are left alone.
                if (Buchungsstelle)
                {
                    if (swAX_Buchungsstelle != null)
                    {
                        swAX_Buchungsstelle.Dispose();
                    }
                }

                if (IsBuchungsstelleVerweistAuf)
                {
                    if (swBuchungsstelleVerweistAuf != null)
                    {
                        swBuchungsstelleVerweistAuf.Dispose();
                    }
                }
                if (IsBuchungsstelleBeziehtSichAuf)
                {
                    if (swBuchungsstelleBeziehtSichAuf != null)
                    {
                        swBuchungsstelleBeziehtSichAuf.Dispose();
                    }
                }
                if (IsBuchungsstelleZu)
                {
                    if (swBuchungsstelleZu != null)
                    {
                        swBuchungsstelleZu.Dispose();
                    }
                }
                if (IsBuchungsstelleAn)
                {
                    if (swBuchungsstelleAn != null)
                    {
                        swBuchungsstelleAn.Dispose();
                    }
                }
                if (IsBuchungsstelleDurch)
                {
                    if (swBuchungsstelleDurch != null)
                    {
                        swBuchungsstelleDurch.Dispose();
                    }
                }
                if (IsBuchungsstelleHatVorgaenger)
                {
                    if (swBuchungsstelleHatVorgaenger != null)
                    {
                        swBuchungsstelleHatVorgaenger.Dispose();
                    }
                }
                if (IsBuchungsstelleGrundstueckBestehtAus)
                {
                    if (swBuchungsstelleGrundstueckBestehtAus != null)
                    {
                        swBuchungsstelleGrundstueckBestehtAus.Dispose();
                    }
                }

                // The sheet writer and its bestehtAus relation writer are closed after the
                // booking-place writers, and the same pattern continues for Namensnummer,
                // Anschrift and Person.
                if (Buchungsblatt)
                {
                    if (swAX_Buchungsblatt != null)
                    {
                        swAX_Buchungsblatt.Dispose();
                    }
                }
                if (IsBuchungsblattbestehtAus)
                {
                    if (swBuchungsblattbestehtAus != null)
                    {
                        swBuchungsblattbestehtAus.Dispose();
                    }
                }

                if (Namensnummer)
                {
                    if (swAX_Namensnummer != null)
                    {
                        swAX_Namensnummer.Dispose();
                    }
                }
                if (IsNamensnummerhatVorgaenger)
                {
                    if (swNamensnummerhatVorgaenger != null)
                    {
                        swNamensnummerhatVorgaenger.Dispose();
                    }
                }

                if (Anschrift)
                {
                    if (swAX_Anschrift != null)
                    {
                        swAX_Anschrift.Dispose();
                    }
                }

                if (IsAnschriftgehoertZu)
                {
                    if (swAnschriftgehoertZu != null)
                    {
                        swAnschriftgehoertZu.Dispose();
                    }
                }
                if (IsAnschriftbeziehtSichAuf)
                {
                    if (swAnschriftbeziehtSichAuf != null)
                    {
                        swAnschriftbeziehtSichAuf.Dispose();
                    }
                }

                if (Person)
                {
                    if (swAX_Person != null)
                    {
                        swAX_Person.Dispose();
                    }
                }

                if (IsPersongehoertZu)
                {
                    if (swPersongehoertZu != null)
                    {
                        swPersongehoertZu.Dispose();
                    }
                }
                if (IsPersonhat)
                {
                    if (swPersonhat != null)
                    {
                        swPersonhat.Dispose();
                    }
                }
                if (IsPersongehoertZu)
                {
                    if (swPersongehoertZu != null)
                    {
                        swPersongehoertZu.Dispose();
                    }
                }
                if (IsPersonwirdVertretenVon)
                {
                    if (swPersonwirdVertretenVon != null)
                    {
                        swPersonwirdVertretenVon.Dispose();
                    }
                }
                if (IsPersonzeigtAuf)
                {
                    if (swPersonzeigtAuf != null)
                    {
                        swPersonzeigtAuf.Dispose();
                    }
                }
                if (IsPersonbenennt)
                {
                    if (swPersonbenennt != null)
                    {
                        swPersonbenennt.Dispose();
                    }
                }
                if (IsPersonuebtAus)
                {
                    if (swPersonuebtAus != null)
                    {
                        swPersonuebtAus.Dispose();
                    }
                }
                if (IsPersonweistAuf)
                {
                    if (swPersonweistAuf != null)
                    {
                        swPersonweistAuf.Dispose();
                    }
                }
                if (IsPersonbesitzt)
                {
                    if (swPersonbesitzt != null)
                    {
                        swPersonbesitzt.Dispose();
                    }
                }

            }
        }

        #region AX_Buchungsstelle
        /// <summary>
        /// Twelve header names: ten value fields and two relation IDs, in the order
        /// SchreibeBuchungsStelle adds them.
        /// </summary>
        private void SchreibeBuchungsStelleÜberschrift(StreamWriter sw)
        {
            List<String> Spalten = new List<string>();
            // Text
            Spalten.Add("id");
            Spalten.Add("buchungsart_Schlüssel");
            Spalten.Add("buchungsart_Text");
            Spalten.Add("laufendeNummer");
            Spalten.Add("anteil_zaehler");
            Spalten.Add("anteil_nenner");
            Spalten.Add("nummerImAufteilungsplan");
            Spalten.Add("beschreibungDesSondereigentums");
            Spalten.Add("buchungstext");
            Spalten.Add("zeitpunktDerEintragung");

            // relationen
            Spalten.Add("ID_istBestandteilVonBuchungsblatt");
            Spalten.Add("ID_wirdVerwaltetVon");


            SchreibeSpalten(Spalten, sw);
        }

        /// <summary>
        /// Builds the twelve-field booking-place row, writes any relation rows to their files, and
        /// writes the row itself last. buchungsart and laufendeNummer are read without null checks.
        /// </summary>
        private void SchreibeBuchungsStelle(StreamWriter sw, AX_Buchungsstelle buchungsstelle)
        {
            List<String> Spalten = new List<string>();
            // Text
            Spalten.Add(buchungsstelle.id);
            Spalten.Add(buchungsstelle.buchungsart.Schlüssel);
            Spalten.Add(buchungsstelle.buchungsart.Beschreibung);
            Spalten.Add(buchungsstelle.laufendeNummer.Text);
            // anteil gives two fields, numerator and denominator. When anteil is absent, two empty
            // fields keep the columns aligned.
            if (buchungsstelle.anteil != null)
            {
                // was in der Nullspalte
                Spalten.Add(buchungsstelle.anteil.Zähler.ToString());
                Spalten.Add(buchungsstelle.anteil.Nenner.ToString());
            }
            else
            {
                Spalten.Add("");
                Spalten.Add("");
            }
            // Each optional text value that follows is either its Text or an empty field, one
            // field each.
            if (buchungsstelle.nummerImAufteilungsplan != null)
            {
                Spalten.Add(buchungsstelle.nummerImAufteilungsplan.Text);
            }
            else
            {
                Spalten.Add("");
            }
            if (buchungsstelle.beschreibungDesSondereigentums != null)
            {
                Spalten.Add(buchungsstelle.beschreibungDesSondereigentums.Text);
            }
            else
            {
                Spalten.Add("");
            }
            if (buchungsstelle.buchungstext != null)
            {
                Spalten.Add(buchungsstelle.buchungstext.Text);
            }
            else
            {
                Spalten.Add("");
            }

            if (buchungsstelle.zeitpunktDerEintragung != null)
            {
                Spalten.Add(buchungsstelle.zeitpunktDerEintragung.Text);
            }
            else
            {
                Spalten.Add("");
            }

            // Relationen

            // ID_istBestandteilVon_AX_Buchungsblatt'
            if (buchungsstelle.istBestandteilVon.Count > 0)
            {
                // Only a Count of exactly one adds the IDs from istBestandteilVon. A Count of zero
                // or more than one adds a single empty field instead.
                if (buchungsstelle.istBestandteilVon.Count == 1)
                {
                    foreach (String id in buchungsstelle.istBestandteilVon.Ids)
                    {
                        Spalten.Add(id);
                    }
                }
                else
                {
                    Spalten.Add("");
                }
            }
            else
            {
                Spalten.Add("");
            }

            if (buchungsstelle.wirdVerwaltetVon.Count > 0)
            {
                // Only the first key of wirdVerwaltetVon is used.
                Spalten.Add(buchungsstelle.wirdVerwaltetVon.GetKey(0));
                
            }
            else
            {
                Spalten.Add("");
            }

            // Buchungsstelle Relationen mit anderen Tabellen
            if (buchungsstelle.verweistAuf.Count > 0)
            {
                // Relation rows go to their separate files before the booking-place row itself is
                // written.
                SchreibeBuchungsstelleVerweistAuf(buchungsstelle.id, buchungsstelle.verweistAuf);
            }
            if (buchungsstelle.beziehtSichAuf.Count > 0)
            {
                SchreibeBuchungsstelleBeziehtSichAuf(buchungsstelle.id, buchungsstelle.beziehtSichAuf);
            }
            if (buchungsstelle.zu.Count > 0)
            {
                SchreibeBuchungsstelleZu(buchungsstelle.id, buchungsstelle.zu);
            }
            if (buchungsstelle.an.Count > 0)
            {
                SchreibeBuchungsstelleAn(buchungsstelle.id, buchungsstelle.an);
            }
            if (buchungsstelle.durch.Count > 0)
            {
                SchreibeBuchungsstelleDurch(buchungsstelle.id, buchungsstelle.durch);
            }
            if (buchungsstelle.hatVorgaenger.Count > 0)
            {
                SchreibeBuchungsstelleHatVorgaenger(buchungsstelle.id, buchungsstelle.hatVorgaenger);
            }
            if (buchungsstelle.grundstueckBestehtAus.Count > 0)
            {
                SchreibeBuchungsstelleGrundstueckBestehtAus(buchungsstelle.id, buchungsstelle.grundstueckBestehtAus);
            }

            SchreibeSpalten(Spalten, sw);
        }
        #region Buchungsstelle Relationen mit anderen Tabellen
        /// <summary>
        /// On the first call, opens "&lt;base&gt;.AX_Buchungsstelle_verweistAuf_Flurstück.txt". The
        /// flag is set right after the writer is created and again after the header, so an
        /// exception while writing the header still leaves the writer marked for disposal.
        /// </summary>
        private void SchreibeBuchungsstelleVerweistAuf(String id, IFM_NAS_Relation verweistAuf)
        {

            if (!IsBuchungsstelleVerweistAuf)
            {
                swBuchungsstelleVerweistAuf = CreateStreamWriter("AX_Buchungsstelle_verweistAuf_Flurstück");
                IsBuchungsstelleVerweistAuf = true;

                // Spaltenüberschriften
                List<String> Spalten = new List<string>();
                Spalten.Add("id");
                Spalten.Add("ID_verweistAuf_Flurstueck");

                SchreibeSpalten(Spalten, swBuchungsstelleVerweistAuf);
                IsBuchungsstelleVerweistAuf = true;
            }

            SchreibeRelationenIDs(id, verweistAuf, swBuchungsstelleVerweistAuf);
        }
        /// <summary>
        /// Same steps as SchreibeBuchungsstelleVerweistAuf, for
        /// "&lt;base&gt;.AX_Buchungsstelle_beziehtSichAuf_Buchungsblatt.txt".
        /// </summary>
        private void SchreibeBuchungsstelleBeziehtSichAuf(String id, IFM_NAS_Relation beziehtSichAuf)
        {

            if (!IsBuchungsstelleBeziehtSichAuf)
            {
                swBuchungsstelleBeziehtSichAuf = CreateStreamWriter("AX_Buchungsstelle_beziehtSichAuf_Buchungsblatt");
                IsBuchungsstelleBeziehtSichAuf = true;

                // Spaltenüberschriften
                List<String> Spalten = new List<string>();
                Spalten.Add("id");
                Spalten.Add("ID_beziehtSichAuf_Buchungsblatt");

                SchreibeSpalten(Spalten, swBuchungsstelleBeziehtSichAuf);
                IsBuchungsstelleBeziehtSichAuf = true;
            }

            SchreibeRelationenIDs(id, beziehtSichAuf, swBuchungsstelleBeziehtSichAuf);
        }
        /// <summary>
        /// Same steps as SchreibeBuchungsstelleVerweistAuf, for
        /// "&lt;base&gt;.AX_Buchungsstelle_zu_Buchungsstelle.txt".
        /// </summary>
        private void SchreibeBuchungsstelleZu(String id, IFM_NAS_Relation zu)
        {

            if (!IsBuchungsstelleZu)
            {
                swBuchungsstelleZu = CreateStreamWriter("AX_Buchungsstelle_zu_Buchungsstelle");
                IsBuchungsstelleZu = true;

                // Spaltenüberschriften
                List<String> Spalten = new List<string>();
                Spalten.Add("id");
                Spalten.Add("ID_zu_Buchungsstelle");

                SchreibeSpalten(Spalten, swBuchungsstelleZu);
                IsBuchungsstelleZu = true;
            }

            SchreibeRelationenIDs(id, zu, swBuchungsstelleZu);
        }

        /// <summary>
        /// Same steps as SchreibeBuchungsstelleVerweistAuf, for
        /// "&lt;base&gt;.AX_Buchungsstelle_an_Buchungsstelle.txt".
        /// </summary>
        private void SchreibeBuchungsstelleAn(String id, IFM_NAS_Relation an)
        {

            if (!IsBuchungsstelleAn)
            {
                swBuchungsstelleAn = CreateStreamWriter("AX_Buchungsstelle_an_Buchungsstelle");
                IsBuchungsstelleAn = true;

                // Spaltenüberschriften
                List<String> Spalten = new List<string>();
                Spalten.Add("id");
                Spalten.Add("ID_an_Buchungsstelle");

                SchreibeSpalten(Spalten, swBuchungsstelleAn);
                IsBuchungsstelleAn = true;
            }

            SchreibeRelationenIDs(id, an, swBuchungsstelleAn);
        }

        /// <summary>
        /// Same steps as SchreibeBuchungsstelleVerweistAuf, for
        /// "&lt;base&gt;.AX_Buchungsstelle_durch_Buchungsstelle.txt".
        /// </summary>
        private void SchreibeBuchungsstelleDurch(String id, IFM_NAS_Relation durch)
        {

            if (!IsBuchungsstelleDurch)
            {
                swBuchungsstelleDurch = CreateStreamWriter("AX_Buchungsstelle_durch_Buchungsstelle");
                IsBuchungsstelleDurch = true;

                // Spaltenüberschriften
                List<String> Spalten = new List<string>();
                Spalten.Add("id");
                Spalten.Add("ID_durch_Buchungsstelle");

                SchreibeSpalten(Spalten, swBuchungsstelleDurch);
                IsBuchungsstelleDurch = true;
            }

            SchreibeRelationenIDs(id, durch, swBuchungsstelleDurch);
        }

        /// <summary>
        /// Same steps as SchreibeBuchungsstelleVerweistAuf, for
        /// "&lt;base&gt;.AX_Buchungsstelle_hatVorgaenger_Buchungsstelle.txt".
        /// </summary>
        private void SchreibeBuchungsstelleHatVorgaenger(String id, IFM_NAS_Relation hatVorgaenger)
        {

            if (!IsBuchungsstelleHatVorgaenger)
            {
                swBuchungsstelleHatVorgaenger = CreateStreamWriter("AX_Buchungsstelle_hatVorgaenger_Buchungsstelle");
                IsBuchungsstelleHatVorgaenger = true;

                // Spaltenüberschriften
                List<String> Spalten = new List<string>();
                Spalten.Add("id");
                Spalten.Add("ID_hatVorgaenger_Buchungsstelle");

                SchreibeSpalten(Spalten, swBuchungsstelleHatVorgaenger);
                IsBuchungsstelleHatVorgaenger = true;
            }

            SchreibeRelationenIDs(id, hatVorgaenger, swBuchungsstelleHatVorgaenger);
        }

        /// <summary>
        /// Opens its file like the other booking-place relations, but writes its rows inline
        /// instead of through SchreibeRelationenIDs. The output is the same: one id;ID row per
        /// parcel ID in grundstueckBestehtAus.
        /// </summary>
        private void SchreibeBuchungsstelleGrundstueckBestehtAus(String id, IFM_NAS_Relation grundstueckBestehtAus)
        {

            // man löst die Relationen auf

            if (!IsBuchungsstelleGrundstueckBestehtAus)
            {
                swBuchungsstelleGrundstueckBestehtAus = CreateStreamWriter("AX_Buchungsstelle_grundstueckBestehtAus_Flurstück");
                IsBuchungsstelleGrundstueckBestehtAus = true;

                // Spaltenüberschriften
                List<String> Spalten = new List<string>();
                Spalten.Add("id");
                Spalten.Add("ID_grundstueckBestehtAus_Flurstueck");

                SchreibeSpalten(Spalten, swBuchungsstelleGrundstueckBestehtAus);
                IsBuchungsstelleGrundstueckBestehtAus = true;
            }
            // One list is reused for every row. Clearing it first is enough, because
            // SchreibeSpalten turns it into text at once.
            List<String> SpaltenFlst = new List<string>();
            foreach (String i in grundstueckBestehtAus.Ids)
            {
                SpaltenFlst.Clear();
                SpaltenFlst.Add(id);
                SpaltenFlst.Add(i);
                SchreibeSpalten(SpaltenFlst, swBuchungsstelleGrundstueckBestehtAus);
            }
        }
        #endregion

        #endregion
        #region AX_Buchungsblatt
        /// <summary>
        /// Seven header names, all filled without conditions by SchreibeBuchungsBlatt.
        /// </summary>
        private void SchreibeBuchungsBlattÜberschrift(StreamWriter sw)
        {
            List<String> Spalten = new List<string>();
            // Text
            Spalten.Add("id");
            Spalten.Add("buchungsblattkennzeichen");
            Spalten.Add("buchungsblattbezirk_SchlüsselGesamt");
            Spalten.Add("buchungsblattbezirk_Name");
            Spalten.Add("buchungsblattnummerMitBuchstabenerweiterung");
            Spalten.Add("blattart_Schlüssel");
            Spalten.Add("blattart_Beschreibung");

            SchreibeSpalten(Spalten, sw);
        }

        /// <summary>
        /// Writes the sheet row first and its bestehtAus relation afterwards, the reverse of the
        /// booking-place order. All seven values are read without null checks.
        /// </summary>
        private void SchreibeBuchungsBlatt(StreamWriter sw, AX_Buchungsblatt buchungsblatt)
        {
            List<String> Spalten = new List<string>();
            // Text
            Spalten.Add(buchungsblatt.id);
            Spalten.Add(buchungsblatt.buchungsblattkennzeichen.Text);
            Spalten.Add(buchungsblatt.buchungsblattbezirk.GesamtSchlüssel);
            Spalten.Add(buchungsblatt.buchungsblattbezirk.Name);
            Spalten.Add(buchungsblatt.buchungsblattnummerMitBuchstabenerweiterung.Text);
            Spalten.Add(buchungsblatt.blattart.Schlüssel);
            Spalten.Add(buchungsblatt.blattart.Beschreibung);

            SchreibeSpalten(Spalten, sw);

            // Tested for null rather than Count, so a relation that is present but empty still
            // creates the relation file with only its header row.
            if (buchungsblatt.bestehtAus != null)
            {
                SchreibeBuchungsblattbestehtAus(buchungsblatt.id, buchungsblatt.bestehtAus);
            }
        }
        #region AX_Buchungsstelle_bestehtAus_Buchungsblatt
        /// <summary>
        /// On the first call, opens "&lt;base&gt;.AX_Buchungsblatt_bestehtAus_Buchungsstelle.txt"
        /// with its header, then appends one sheet-id;booking-place-id row per entry.
        /// </summary>
        private void SchreibeBuchungsblattbestehtAus(string id, IFM_NAS_Relation bestehtAus)
        {
            if (!IsBuchungsblattbestehtAus)
            {
                swBuchungsblattbestehtAus = CreateStreamWriter("AX_Buchungsblatt_bestehtAus_Buchungsstelle");
                IsBuchungsblattbestehtAus = true;

                // Spaltenüberschriften
                List<String> Spalten = new List<string>();
                Spalten.Add("id");
                Spalten.Add("ID_bestehtAus_Buchungsstelle");

                SchreibeSpalten(Spalten, swBuchungsblattbestehtAus);
                IsBuchungsblattbestehtAus = true;
            }

            SchreibeRelationenIDs(id, bestehtAus, swBuchungsblattbestehtAus);
        }
        #endregion
        #endregion

        #region AX_Namensnummer
        /// <summary>
        /// Thirteen header names: ten value fields and three relation IDs.
        /// </summary>
        private void SchreibeNamensnummerÜberschrift(StreamWriter sw)
        {
            List<String> Spalten = new List<string>();
            // Text
            Spalten.Add("id");
            Spalten.Add("laufendeNummerNachDIN1421");
            Spalten.Add("nummer");
            Spalten.Add("anteil_zaehler");
            Spalten.Add("anteil_nenner");
            Spalten.Add("artDerRechtsgemeinschaft_Schlüssel");
            Spalten.Add("artDerRechtsgemeinschaft_Beschreibung");
            Spalten.Add("beschriebDerRechtsgemeinschaft");
            Spalten.Add("eigentuemerart_Schlüssel");
            Spalten.Add("eigentuemerart_Beschreibung");
            
            Spalten.Add("ID_istBestandteilVon_AX_Buchungsblatt");
            Spalten.Add("ID_benennt_AX_Person");
            Spalten.Add("ID_bestehtAusRechtsverhaeltnissenZu_AX_Person");
            SchreibeSpalten(Spalten, sw);
        }

        /// <summary>
        /// Builds the thirteen-field row. Each relation column holds an ID only when that relation
        /// has exactly one entry, and is empty otherwise. hatVorgaenger is written afterwards to
        /// its own file.
        /// </summary>
        private void SchreibeNamensnummer(StreamWriter sw, AX_Namensnummer namensnummer)
        {
            List<String> Spalten = new List<string>();
            // Text
            Spalten.Add(namensnummer.id);
            if (namensnummer.laufendeNummerNachDIN1421 != null)
            {
                Spalten.Add(namensnummer.laufendeNummerNachDIN1421.Text);
            }
            else
            {
                Spalten.Add("");
            }

            if (namensnummer.Nummer != null) // abgeändert wegen Umstellung
            {
                Spalten.Add(namensnummer.Nummer);
            }
            else
            {
                Spalten.Add("");
            }
            if (namensnummer.anteil != null)
            {
                // was in der Nullspalte
                Spalten.Add(namensnummer.anteil.Zähler.ToString());
                Spalten.Add(namensnummer.anteil.Nenner.ToString());
            }
            else
            {
                Spalten.Add("");
                Spalten.Add("");
            }

            // The key and description are written only when IsSchlüssel is set. Otherwise two
            // empty fields take their place, so both columns are empty together.
            if (namensnummer.artDerRechtsgemeinschaft.IsSchlüssel)
            {
                Spalten.Add(namensnummer.artDerRechtsgemeinschaft.Schlüssel);
                Spalten.Add(namensnummer.artDerRechtsgemeinschaft.Beschreibung);
            }
            else
            {
                Spalten.Add("");
                Spalten.Add("");
            }

            if (namensnummer.beschriebDerRechtsgemeinschaft != null)
            {
                Spalten.Add(namensnummer.beschriebDerRechtsgemeinschaft.Text);
            }
            else
            {
                Spalten.Add("");
            }
            if (namensnummer.eigentuemerart.IsSchlüssel)
            {
                Spalten.Add(namensnummer.eigentuemerart.Schlüssel);
                Spalten.Add(namensnummer.eigentuemerart.Beschreibung);
            }
            else
            {
                Spalten.Add("");
                Spalten.Add("");
            }

            // Relationen

            // ID_istBestandteilVon_AX_Buchungsblatt
            // ID_benennt_AX_Person
            // ID_besteht_AX_Person
            String wert = "";
           

            // With exactly one entry, the loop leaves that ID in wert. With zero or several
            // entries, wert stays empty.
            if (namensnummer.istBestandteilVon.Count > 0)
            {
                if (namensnummer.istBestandteilVon.Count == 1)
                {
                    foreach (String id in namensnummer.istBestandteilVon.Ids)
                    {
                        wert = id;
                    }
                }
            }
            Spalten.Add(wert);

            // wert is reset before each relation, so a relation without exactly one entry yields
            // an empty field rather than the previous relation's ID.
            wert = "";
            // benennt is tested for null, while the other two relations are read through Count
            // directly.
            if (namensnummer.benennt != null)
            {
                if (namensnummer.benennt.Count == 1)
                {
                    foreach (String id in namensnummer.benennt.Ids)
                    {
                        wert = id;
                    }
                }
            }
            Spalten.Add(wert);

            wert = "";
            if (namensnummer.bestehtAusRechtsverhaeltnissenZu.Count > 0)
            {
                if (namensnummer.bestehtAusRechtsverhaeltnissenZu.Count == 1)
                {
                    foreach (String id in namensnummer.bestehtAusRechtsverhaeltnissenZu.Ids)
                    {
                        wert = id;
                    }
                }
            }
            Spalten.Add(wert);
            SchreibeSpalten(Spalten, sw);

            // Any non-null hatVorgaenger prints "hatVorgaenger" to the console and creates the
            // predecessor file, even when the relation holds no IDs.
            if (namensnummer.hatVorgaenger != null)
            {
                Console.WriteLine("hatVorgaenger");
                SchreibeNamensnummerHatVorgaenger(namensnummer.id, namensnummer.hatVorgaenger);
            }
        }

        /// <summary>
        /// On the first call, opens
        /// "&lt;base&gt;.AX_Namensnummer_hatVorgaenger_AX_Namensnummer.txt" with its header, then
        /// appends one row per predecessor ID.
        /// </summary>
        private void SchreibeNamensnummerHatVorgaenger(String ID, IFM_NAS_Relation hatVorgaenger) // war mal AX_Namensnummer_Nummer_hatVorgaenger

        {
            if (!IsNamensnummerhatVorgaenger)
            {
                swNamensnummerhatVorgaenger = CreateStreamWriter("AX_Namensnummer_hatVorgaenger_AX_Namensnummer");
                // Spaltenüberschriften
                List<String> Spalten = new List<string>();
                Spalten.Add("id");
                Spalten.Add("ID_hatVorgaenger_AX_Namensnummer");

                SchreibeSpalten(Spalten, swNamensnummerhatVorgaenger);
                IsNamensnummerhatVorgaenger = true;
            }

            SchreibeRelationenIDs(ID, hatVorgaenger, swNamensnummerhatVorgaenger);
        }

        #endregion
        #region AX_Anschrift
        /// <summary>
        /// Twelve header names, matching the twelve fields of SchreibeAnschrift.
        /// </summary>
        private void SchreibeAnschriftÜberschrift(StreamWriter sw)
        {
            List<String> Spalten = new List<string>();
            // Text
            Spalten.Add("id");
            Spalten.Add("ort_Post");
            Spalten.Add("postleitzahlPostzustellung");
            Spalten.Add("postleitzahlPostfach");
            Spalten.Add("bestimmungsland");
            Spalten.Add("strasse");
            Spalten.Add("hausnummer");
            Spalten.Add("ort_AmtlichesOrtsnamensverzeichnis");
            Spalten.Add("postfach");
            Spalten.Add("fax");
            Spalten.Add("telefon");
            Spalten.Add("weitereAdressen");

            SchreibeSpalten(Spalten, sw);
        }

        /// <summary>
        /// Each optional field is its Text or an empty string, which keeps every row at twelve
        /// fields. The row is written first, then the gehoertZu and beziehtSichAuf relation rows.
        /// </summary>
        private void SchreibeAnschrift(StreamWriter sw, AX_Anschrift Anschrift)
        {
            List<String> Spalten = new List<string>();
            // Text
            Spalten.Add(Anschrift.id);

            if (Anschrift.ort_Post != null)
            {
                Spalten.Add(Anschrift.ort_Post.Text);
            }
            else
            {
                Spalten.Add("");
            }
            if (Anschrift.postleitzahlPostzustellung != null)
            {
                Spalten.Add(Anschrift.postleitzahlPostzustellung.Text);
            }
            else
            {
                Spalten.Add("");
            }
            if (Anschrift.postleitzahlPostfach != null)
            {
                Spalten.Add(Anschrift.postleitzahlPostfach.Text);
            }
            else
            {
                Spalten.Add("");
            }
            if (Anschrift.bestimmungsland != null)
            {
                Spalten.Add(Anschrift.bestimmungsland.Text);
            }
            else
            {
                Spalten.Add("");
            }
            if (Anschrift.strasse != null)
            {
                Spalten.Add(Anschrift.strasse.Text);
            }
            else
            {
                Spalten.Add("");
            }
            if (Anschrift.hausnummer != null)
            {
                Spalten.Add(Anschrift.hausnummer.Text);
            }
            else
            {
                Spalten.Add("");
            }
            if (Anschrift.ort_AmtlichesOrtsnamensverzeichnis != null)
            {
                Spalten.Add(Anschrift.ort_AmtlichesOrtsnamensverzeichnis.Text);
            }
            else
            {
                Spalten.Add("");
            }
            if (Anschrift.postfach != null)
            {
                Spalten.Add(Anschrift.postfach.Text);
            }
            else
            {
                Spalten.Add("");
            }
            if (Anschrift.fax != null)
            {
                Spalten.Add(Anschrift.fax.Text);
            }
            else
            {
                Spalten.Add("");
            }
            if (Anschrift.telefon != null)
            {
                Spalten.Add(Anschrift.telefon.Text);
            }
            else
            {
                Spalten.Add("");
            }
            if (Anschrift.weitereAdressen != null)
            {
                Spalten.Add(Anschrift.weitereAdressen.Text);
            }
            else
            {
                Spalten.Add("");
            }

            SchreibeSpalten(Spalten, sw);
            
            // Relationen
            if (Anschrift.gehoertZu.Count > 0)
            {
                // Both relations are read through Count, so gehoertZu and beziehtSichAuf must be
                // non-null objects.
                SchreibeAnschriftgehoertZu(Anschrift.id, Anschrift.gehoertZu);
            }
            if (Anschrift.beziehtSichAuf.Count > 0)
            {
                SchreibeAnschriftbeziehtSichAuf(Anschrift.id, Anschrift.beziehtSichAuf);
            }
            

        }
        /// <summary>
        /// On the first call, opens "&lt;base&gt;.AX_Anschrift_gehoertZu_AX_Person.txt", then adds
        /// one address-id;person-id row per entry.
        /// </summary>
        private void SchreibeAnschriftgehoertZu(String ID, IFM_NAS_Relation gehoertZu)
        {
            if (!IsAnschriftgehoertZu)
            {
                swAnschriftgehoertZu = CreateStreamWriter("AX_Anschrift_gehoertZu_AX_Person");

                // Spaltenüberschriften
                List<String> Spalten = new List<string>();
                Spalten.Add("id");
                Spalten.Add("ID_gehoertZu_AX_Person");

                SchreibeSpalten(Spalten, swAnschriftgehoertZu);
                IsAnschriftgehoertZu = true;
            }

            SchreibeRelationenIDs(ID, gehoertZu, swAnschriftgehoertZu);
        }

        /// <summary>
        /// On the first call, opens "&lt;base&gt;.AX_Anschrift_beziehtSichAuf_AX_Dienststelle.txt",
        /// then adds one row per referenced ID.
        /// </summary>
        private void SchreibeAnschriftbeziehtSichAuf(String ID, IFM_NAS_Relation beziehtSichAuf)
        {
            if (!IsAnschriftbeziehtSichAuf)
            {
                swAnschriftbeziehtSichAuf = CreateStreamWriter("AX_Anschrift_beziehtSichAuf_AX_Dienststelle");

                // Spaltenüberschriften
                List<String> Spalten = new List<string>();
                Spalten.Add("id");
                Spalten.Add("ID_beziehtSichAuf_AX_Dienststelle");

                SchreibeSpalten(Spalten, swAnschriftbeziehtSichAuf);
                IsAnschriftbeziehtSichAuf = true;
            }

            SchreibeRelationenIDs(ID, beziehtSichAuf, swAnschriftbeziehtSichAuf);
        }
        #endregion
        #region AX_Person
        /// <summary>
        /// Ten header names; anrede takes two of them, key and description.
        /// </summary>
        private void SchreibePersonÜberschrift(StreamWriter sw)
        {
            List<String> Spalten = new List<string>();
            // Text
            Spalten.Add("id");
            Spalten.Add("nachnameOderFirma");
            Spalten.Add("anrede_Schlüssel");
            Spalten.Add("anrede_Beschreibung");
            Spalten.Add("vorname");
            Spalten.Add("namensbestandteil");
            Spalten.Add("akademischerGrad");
            Spalten.Add("geburtsname");
            Spalten.Add("geburtsdatum");
            Spalten.Add("sonstigeEigenschaften");

            SchreibeSpalten(Spalten, sw);
        }

        /// <summary>
        /// Writes the ten-field person row, then each relation that has entries to its own file.
        /// The Count checks require every one of the eight relation objects to be present.
        /// </summary>
        private void SchreibePerson(StreamWriter sw, AX_Person Person)
        {
            List<String> Spalten = new List<string>();
            // Text
            Spalten.Add(Person.id);
            if (Person.nachnameOderFirma != null)
            {
                Spalten.Add(Person.nachnameOderFirma.Text);
            }
            else
            {
                Spalten.Add("");
            }
            // anrede fills both of its fields or leaves both empty, which keeps later fields
            // aligned.
            if (Person.anrede != null)
            {
                Spalten.Add(Person.anrede.Schlüssel);
                Spalten.Add(Person.anrede.Beschreibung);
            }
            else
            {
                Spalten.Add("");
                Spalten.Add("");
            }
            if (Person.vorname != null)
            {
                Spalten.Add(Person.vorname.Text);
            }
            else
            {
                Spalten.Add("");
            }
            if (Person.namensbestandteil != null)
            {
                Spalten.Add(Person.namensbestandteil.Text);
            }
            else
            {
                Spalten.Add("");
            }
            if (Person.akademischerGrad != null)
            {
                Spalten.Add(Person.akademischerGrad.Text);
            }
            else
            {
                Spalten.Add("");
            }
            if (Person.geburtsname != null)
            {
                Spalten.Add(Person.geburtsname.Text);
            }
            else
            {
                Spalten.Add("");
            }
            if (Person.geburtsdatum != null)
            {
                Spalten.Add(Person.geburtsdatum.Text);
            }
            else
            {
                Spalten.Add("");
            }
            if (Person.sonstigeEigenschaften != null)
            {
                Spalten.Add(Person.sonstigeEigenschaften.Text);
            }
            else
            {
                Spalten.Add("");
            }

            SchreibeSpalten(Spalten, sw);
            // relationen
            if (Person.hat.Count > 0)
            {
                // Each of the eight relations below goes to its own
                // "<base>.AX_Person_<relation>_<target>.txt" table, created only when the first
                // person with such a link is written.
                SchreibePersonHat(Person.id, Person.hat);
            }
            if (Person.gehoertZu.Count > 0)
            {
                SchreibePersongehoertZu(Person.id, Person.gehoertZu);
            }
            if (Person.wirdVertretenVon.Count > 0)
            {
                SchreibePersonWirdVertretenVon(Person.id, Person.wirdVertretenVon);
            }
            if (Person.zeigtAuf.Count > 0)
            {
                SchreibePersonZeigtAuf(Person.id, Person.zeigtAuf);
            }
            if (Person.benennt.Count > 0)
            {
                SchreibePersonBenennt(Person.id, Person.benennt);
            }
            if (Person.uebtAus.Count > 0)
            {
                SchreibePersonUebtAus(Person.id, Person.uebtAus);
            }
            if (Person.weistAuf.Count > 0)
            {
                SchreibePersonWeistAuf(Person.id, Person.weistAuf);
            }
            if (Person.besitzt.Count > 0)
            {
                SchreibePersonBesitzt(Person.id, Person.besitzt);
            }
            
        }
        /// <summary>
        /// On the first call, opens "&lt;base&gt;.AX_Person_hat_AX_Anschrift.txt", then adds one
        /// person-id;address-id row per entry.
        /// </summary>
        private void SchreibePersonHat(String ID, IFM_NAS_Relation hat)
        {
            if (!IsPersonhat)
            {
                swPersonhat = CreateStreamWriter("AX_Person_hat_AX_Anschrift");

                // Spaltenüberschriften
                List<String> Spalten = new List<string>();
                Spalten.Add("id");
                Spalten.Add("ID_hat_AX_Anschrift");

                SchreibeSpalten(Spalten, swPersonhat);
                IsPersonhat = true;
            }

            SchreibeRelationenIDs(ID, hat, swPersonhat);
        }

        /// <summary>
        /// On the first call, opens "&lt;base&gt;.AX_Person_gehoertZu_AX_Personengruppe.txt", then
        /// adds one row per group ID.
        /// </summary>
        private void SchreibePersongehoertZu(String ID, IFM_NAS_Relation gehoertZu)
        {
            if (!IsPersongehoertZu)
            {
                swPersongehoertZu = CreateStreamWriter("AX_Person_gehoertZu_AX_Personengruppe");

                // Spaltenüberschriften
                List<String> Spalten = new List<string>();
                Spalten.Add("id");
                Spalten.Add("ID_gehoertZu_AX_Personengruppe");

                SchreibeSpalten(Spalten, swPersongehoertZu);
                IsPersongehoertZu = true;
            }

            SchreibeRelationenIDs(ID, gehoertZu, swPersongehoertZu);
        }
        /// <summary>
        /// On the first call, opens "&lt;base&gt;.AX_Person_wirdVertretenVon_AX_Vertretung.txt",
        /// then adds one row per ID.
        /// </summary>
        private void SchreibePersonWirdVertretenVon(String ID, IFM_NAS_Relation wirdVertretenVon)
        {
            if (!IsPersonwirdVertretenVon)
            {
                swPersonwirdVertretenVon = CreateStreamWriter("AX_Person_wirdVertretenVon_AX_Vertretung");

                // Spaltenüberschriften
                List<String> Spalten = new List<string>();
                Spalten.Add("id");
                Spalten.Add("ID_wirdVertretenVon_AX_Vertretung");

                SchreibeSpalten(Spalten, swPersonwirdVertretenVon);
                IsPersonwirdVertretenVon = true;
            }

            SchreibeRelationenIDs(ID, wirdVertretenVon, swPersonwirdVertretenVon);
        }

        /// <summary>
        /// On the first call, opens "&lt;base&gt;.AX_Person_zeigtAuf_AX_Person.txt". Both columns
        /// hold person IDs.
        /// </summary>
        private void SchreibePersonZeigtAuf(String ID, IFM_NAS_Relation zeigtAuf)
        {
            if (!IsPersonzeigtAuf)
            {
                swPersonzeigtAuf = CreateStreamWriter("AX_Person_zeigtAuf_AX_Person");

                // Spaltenüberschriften
                List<String> Spalten = new List<string>();
                Spalten.Add("id");
                Spalten.Add("ID_zeigtAuf_AX_Person");

                SchreibeSpalten(Spalten, swPersonzeigtAuf);
                IsPersonzeigtAuf = true;
            }

            SchreibeRelationenIDs(ID, zeigtAuf, swPersonzeigtAuf);
        }

        /// <summary>
        /// On the first call, opens "&lt;base&gt;.AX_Person_benennt_AX_Person.txt", then adds one
        /// row per ID.
        /// </summary>
        private void SchreibePersonBenennt(String ID, IFM_NAS_Relation benennt)
        {
            if (!IsPersonbenennt)
            {
                swPersonbenennt = CreateStreamWriter("AX_Person_benennt_AX_Person");

                // Spaltenüberschriften
                List<String> Spalten = new List<string>();
                Spalten.Add("id");
                Spalten.Add("ID_benennt_AX_Person");

                SchreibeSpalten(Spalten, swPersonbenennt);
                IsPersonbenennt = true;
            }

            SchreibeRelationenIDs(ID, benennt, swPersonbenennt);
        }
        /// <summary>
        /// On the first call, opens "&lt;base&gt;.AX_Person_uebtAus_AX_Vertetung.txt", then adds
        /// one row per ID.
        /// </summary>
        private void SchreibePersonUebtAus(String ID, IFM_NAS_Relation uebtAus)
        {
            if (!IsPersonuebtAus)
            {
                swPersonuebtAus = CreateStreamWriter("AX_Person_uebtAus_AX_Vertetung");

                // Spaltenüberschriften
                List<String> Spalten = new List<string>();
                Spalten.Add("id");
                Spalten.Add("ID_uebtAus_AX_Vertetung");

                SchreibeSpalten(Spalten, swPersonuebtAus);
                IsPersonuebtAus = true;
            }

            SchreibeRelationenIDs(ID, uebtAus, swPersonuebtAus);
        }
        /// <summary>
        /// On the first call, opens "&lt;base&gt;.AX_Person_weistAuf_AX_Namensnummer.txt", then
        /// adds one person-id;Namensnummer-id row per entry.
        /// </summary>
        private void SchreibePersonWeistAuf(String ID, IFM_NAS_Relation weistAuf)
        {
            if (!IsPersonweistAuf)
            {
                swPersonweistAuf = CreateStreamWriter("AX_Person_weistAuf_AX_Namensnummer");

                // Spaltenüberschriften
                List<String> Spalten = new List<string>();
                Spalten.Add("id");
                Spalten.Add("ID_weistAuf_AX_Namensnummer");

                SchreibeSpalten(Spalten, swPersonweistAuf);
                IsPersonweistAuf = true;
            }

            SchreibeRelationenIDs(ID, weistAuf, swPersonweistAuf);
        }

        /// <summary>
        /// On the first call, opens "&lt;base&gt;.AX_Person_besitzt_AX_Gebaeude.txt", then adds one
        /// row per ID.
        /// </summary>
        private void SchreibePersonBesitzt(String ID, IFM_NAS_Relation besitzt)
        {
            if (!IsPersonbesitzt)
            {
                swPersonbesitzt = CreateStreamWriter("AX_Person_besitzt_AX_Gebaeude");

                // Spaltenüberschriften
                List<String> Spalten = new List<string>();
                Spalten.Add("id");
                Spalten.Add("ID_besitzt_AX_Gebaeude");

                SchreibeSpalten(Spalten, swPersonbesitzt);
                IsPersonbesitzt = true;
            }

            SchreibeRelationenIDs(ID, besitzt, swPersonbesitzt);
        }

        #endregion
        #region Relationen Listen schreiben
        /// <summary>
        /// Schreibt je Relation eine Zeile mit ID und verknüpfter ID
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="Relation"></param>
        /// <param name="sw"></param>
        private void SchreibeRelationenIDs(String ID, IFM_NAS_Relation Relation, StreamWriter sw)
        {
            // Writes one two-field row per ID in Relation.Ids, always with the same first field;
            // empty Ids writes nothing. ID "P1" with Ids "A1" and "A2" writes "P1";"A1" and then
            // "P1";"A2".
            List<String> Spalten = new List<string>();

            foreach (String el in Relation.Ids)
            {
                // The list is reused across rows. Clearing it before each row keeps every row at
                // exactly two fields.
                Spalten.Clear();
                Spalten.Add(ID);
                Spalten.Add(el);
                SchreibeSpalten(Spalten, sw);
            }
        }
        #endregion
        #endregion
        #region Kommonness

        private StreamWriter CreateStreamWriter(String dateiName)
        {
            // Name "AX_Person" with base "out/bestand" becomes "out/bestand.AX_Person.txt".
            String DateiName = _BasisDateiname + "." + dateiName + ".txt";

            // Replaces any existing file, since append is false. Encoding.Default is the system
            // ANSI code page on .NET Framework and UTF-8 on .NET Core and later. The caller owns
            // the returned writer and must dispose it so that buffered rows reach the file.
            StreamWriter strwr = new StreamWriter(DateiName, false, Encoding.Default);

            return strwr;
        }

        private void SchreibeZweiSpalten(string Bezeichnung, string Schlüssel)
        {
            // Appends a quoted two-field fragment to SB without a line end; callers finish the
            // line. "Name" and "K1" become "Name";"K1".
            SB.Append("\"" + Bezeichnung + "\";\"" + Schlüssel + "\"");

        }

        private void SchreibeDreiSpalten(string Bezeichnung, string Schlüssel, string Gesamtschlüssel)
        {
            // Same as SchreibeZweiSpalten with a third quoted field; Gemeinde passes its Kreis as
            // the third field.
            SB.Append("\"" + Bezeichnung + "\";\"" + Schlüssel + "\";\"" + Gesamtschlüssel + "\"");
        }

        /// <summary>
        /// Überschreiben
        /// eine Überschrift
        /// </summary>
        /// <param name="Bezeichnung"></param>
        /// <param name="SB"></param>
        private void SchreibeSpalten(string[] Bezeichnung, StringBuilder SB)
        {
            // Appends each value in double quotes, separated by ';', and then ends the line. The
            // SB parameter hides the inherited field, so text goes to whatever buffer the caller
            // passes. An empty array makes Max -1, so only the line end is appended.
            int Max = Bezeichnung.Length - 1;
            int i = 0;
            while (i <= Max)
            {
                SB.Append("\"" + Bezeichnung[i] + "\"");
                if (i < Max)
                {
                    SB.Append(";");
                }
                i++;
            }
            SB.AppendLine();
        }

        /// <summary>
        /// Überschreiben
        /// eine Überschrift
        /// </summary>
        /// <param name="Bezeichnung"></param>
        /// <param name="SB"></param>

        private void SchreibeSpalten(List<String> Bezeichnung, StringBuilder SB)
        {
            // List form of the same loop. With three values Max is 2, so separators follow only
            // indexes 0 and 1: "a";"b";"c".
            int Max = Bezeichnung.Count - 1;
            int i = 0;
            while (i <= Max)
            {
                SB.Append("\"" + Bezeichnung[i] + "\"");
                if (i < Max)
                {
                    SB.Append(";");
                }
                i++;
            }
            SB.AppendLine();
        }

        /// <summary>
        /// Überschreiben
        /// eine Überschrift
        /// </summary>
        /// <param name="Bezeichnung"></param>
        /// <param name="sw"></param>
        private void SchreibeSpalten(List<String> Bezeichnung, StreamWriter sw)
        {
            // A local buffer with the same name as the inherited SB field but separate from it.
            // Writing to a StreamWriter therefore never touches the catalog text being built in
            // SB.
            StringBuilder SB = new StringBuilder();

            int Max = Bezeichnung.Count - 1;
            int i = 0;
            while (i <= Max)
            {
                SB.Append("\"" + Bezeichnung[i] + "\"");
                if (i < Max)
                {
                    SB.Append(";");
                }
                i++;
            }

            // WriteLine adds the line end; an empty list writes an empty line.
            sw.WriteLine(SB.ToString());

        }

        #endregion
        #region closed
        /// <summary>
        /// This and every override after it have an empty body, so any call to these text-report
        /// hooks writes nothing in this class.
        /// </summary>
        public override void SchreibeFachdatenanbindung()
        {
            // wird alles vernichtet

        }

        public override void SchreibeAllgemeineAngaben_FlächeEtc()
        {

        }

        public override void SchreibeVerwaltungszuordnung()
        {

        }

        public override void SchreibeNutzungsarten()
        {

        }

        /// <summary>
        /// The parcel index i is ignored.
        /// </summary>
        public override void SchreibeKopfFürFlurstück(int i)
        {

        }

        /// <summary>
        /// The Buchungsblatt argument is ignored; no sheet summary is written here.
        /// </summary>
        public override void SchreibeAllgemeineAngabenZumBuchungsblatt(Buchungsblatt BuchungsBlatt)
        {

        }

        public override void SchreibeAllgemeineAngabenZumBuchungsblattLeer()
        {

        }

        public override void SchreibeSeitenvorschub()
        {

        }


        /// <summary>
        /// Both the index and the Eigentümer are ignored; owner shares reach the output only
        /// through the AX_Namensnummer table.
        /// </summary>
        public override void SchreibeEigentümerAnteil(int i, Eigentümer e)
        {

        }

        public override void SchreibeEigentümerAnteilLeer()
        {

        }

        /// <summary>
        /// Names and addresses reach the output only through the AX_Person and AX_Anschrift tables,
        /// so this hook stays empty.
        /// </summary>
        public override void SchreibeNameUndAdresse(Eigentümer e)
        {

        }

        public override void SchreibeNameUndAdresseLeer()
        {

        }
        #endregion
    }
}

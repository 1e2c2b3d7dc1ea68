/*
 * Backs the licence and about dialog. DoOnLoadPreBinding resolves the licence XML path under
 * LocalApplicationData, moves a file left in CommonApplicationData into it if none exists, and
 * deserializes it into LD, falling back to an empty LizenzDatei. DoOnLoadPostBinding runs
 * TestLizenz, which rebuilds an MD5 key from a salt, the licensee, the purchase date and one of
 * four product ids, compares it with the stored key, and then sets the static GCRNASApplication
 * flags and the dialog labels. OKClicked writes LD back to the same path, so it depends on cFile
 * and LD from the pre-binding step. CheckForUpdates reads a version file over HTTP and picks link
 * texts, partly from OkDemoLabel as TestLizenz left it.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor.ViewModels
{
    /// <summary>
    /// Each Set call from ObservableObject raises PropertyChanged only when the value actually
    /// changes, which is what the dialog's bindings rely on.
    /// </summary>
    public sealed class AboutMelreRaViewModel : GalaSoft.MvvmLight.ObservableObject
    {
        #region Websites
        /// <summary>
        /// Base of every LinkLabelHPLinksText; each branch of CheckForUpdates appends the
        /// "#revisionshistorie" anchor to it.
        /// </summary>
        private const string GCRBasistool = "www.renrofen.example/GCR/melrera.html";
        #endregion//eof Websites
        /// <summary>
        /// Not set by the constructor, so it stays null until DoOnLoadPreBinding runs. TestLizenz,
        /// OKClicked and CheckForUpdates read it and need that call first. It is replaced whole,
        /// never merged.
        /// </summary>
        public LizenzDatei LD { get; set; }
        #region Indiv. Text
        private string _ÜberschriftLabel;
        public string ÜberschriftLabel
        {
            get { return _ÜberschriftLabel; }
            set
            {
                Set(ref _ÜberschriftLabel, value);
            }
        }
        private string _VersionNrLabel;
        public string VersionNrLabel
        {
            get { return _VersionNrLabel; }
            set
            {
                Set(ref _VersionNrLabel, value);
            }
        }
        private string _CopyrightLabel;
        public string CopyrightLabel
        {
            get { return _CopyrightLabel; }
            set
            {
                Set(ref _CopyrightLabel, value);
            }
        }

        private string _RegistriertFürLabel;
        public string RegistriertFürLabel
        {
            get { return _RegistriertFürLabel; }
            set
            {
                Set(ref _RegistriertFürLabel, value);
            }
        }
        private string _BeginnDerLizenzperiodeLabel;
        public string BeginnDerLizenzperiodeLabel
        {
            get { return _BeginnDerLizenzperiodeLabel; }
            set
            {
                Set(ref _BeginnDerLizenzperiodeLabel, value);
            }
        }
        private string _EndeDerUpdateperiodeLabel;
        public string EndeDerUpdateperiodeLabel
        {
            get { return _EndeDerUpdateperiodeLabel; }
            set
            {
                Set(ref _EndeDerUpdateperiodeLabel, value);
            }
        }
        /// <summary>
        /// Unlike the label properties this holds a value: TesteHauptlizenz writes either
        /// LD.AblaufDatum or a dashed placeholder after each key check.
        /// </summary>
        private string _EndeDerUpdateperiode;
        public string EndeDerUpdateperiode
        {
            get { return _EndeDerUpdateperiode; }
            set
            {
                Set(ref _EndeDerUpdateperiode, value);
            }
        }
        private string _LizenzSchlüsselLabel;
        public string LizenzSchlüsselLabel
        {
            get { return _LizenzSchlüsselLabel; }
            set
            {
                Set(ref _LizenzSchlüsselLabel, value);
            }
        }
        private string _NeueingabeLizenzLabel;
        public string NeueingabeLizenzLabel
        {
            get { return _NeueingabeLizenzLabel; }
            set
            {
                Set(ref _NeueingabeLizenzLabel, value);
            }
        }
        private string _UpdateLabel;
        public string UpdateLabel
        {
            get { return _UpdateLabel; }
            set
            {
                Set(ref _UpdateLabel, value);
            }
        }
        public string UpdateToolTip { get; set; }

        private string _OkDemoLabel;
        public string OkDemoLabel
        {
            get { return _OkDemoLabel; }
            set
            {
                Set(ref _OkDemoLabel, value);
            }
        }
        public string OkDemoToolTip { get; set; }

        private string _AbbruchLabel;
        public string AbbruchLabel
        {
            get { return _AbbruchLabel; }
            set
            {
                Set(ref _AbbruchLabel, value);
            }
        }
        public string AbbruchToolTip { get; set; }
        private string _DXFCopyrightLabel;
        public string DXFCopyrightLabel
        {
            get { return _DXFCopyrightLabel; }
            set
            {
                Set(ref _DXFCopyrightLabel, value);
            }
        }
        public string ALKISCopyrightLabel { get; set; }
        public string AdVErklärungLabel { get; set; }
        #region Enable
        /// <summary>
        /// The following enable and visible flags are switched together by DisableLizenzfelder and
        /// EnableLizenzfelder.
        /// </summary>
        private bool _RegistriertFuerEnabled;
        public bool RegistriertFuerEnabled
        {
            get { return _RegistriertFuerEnabled; }
            set
            {
                Set(ref _RegistriertFuerEnabled, value);
            }
        }
        private bool _LizenzschluesselEnabled;
        public bool LizenzschluesselEnabled
        {
            get { return _LizenzschluesselEnabled; }
            set
            {
                Set(ref _LizenzschluesselEnabled, value);
            }
        }
        private bool _TagEnabled;
        public bool TagEnabled
        {
            get { return _TagEnabled; }
            set
            {
                Set(ref _TagEnabled, value);
            }
        }
        private bool _MonatEnabled;
        public bool MonatEnabled
        {
            get { return _MonatEnabled; }
            set
            {
                Set(ref _MonatEnabled, value);
            }
        }
        private bool _JahrEnabled;
        public bool JahrEnabled
        {
            get { return _JahrEnabled; }
            set
            {
                Set(ref _JahrEnabled, value);
            }
        }
        private bool _LizenzschluesselVisible;
        public bool LizenzschluesselVisible
        {
            get { return _LizenzschluesselVisible; }
            set
            {
                Set(ref _LizenzschluesselVisible, value);
            }
        }
        private bool _RegistrierSchluesselVisible;
        public bool RegistrierSchluesselVisible
        {
            get { return _RegistrierSchluesselVisible; }
            set
            {
                Set(ref _RegistrierSchluesselVisible, value);
            }
        }
        /// <summary>
        /// Starts false. Only EnableLizenzfelder and the success branch of TestLizenz set it to
        /// true, and DisableLizenzfelder leaves it as it is.
        /// </summary>
        private bool _OKEnabled;
        public bool OKEnabled
        {
            get { return _OKEnabled; }
            set
            {
                Set(ref _OKEnabled, value);
            }
        }

        #endregion//eof Enable
        #endregion//eof Indiv. Text

        /// <summary>
        /// Fills backing fields directly, bypassing Set, so no PropertyChanged is raised before the
        /// view is bound.
        /// </summary>
        public AboutMelreRaViewModel()
        {
            _ÜberschriftLabel = "GCR-NAS Basistool";
            _VersionNrLabel = "";
            _CopyrightLabel = "Copyright PelroTro 2010-2024";
            _RegistriertFürLabel = "Registriert für";
            _BeginnDerLizenzperiodeLabel = "Beginn der Updateperiode";
            _EndeDerUpdateperiodeLabel = "Ende der Updateperiode";
            _LizenzSchlüsselLabel = "Lizenzschlüssel";
            _NeueingabeLizenzLabel = "Neueingabe\nLizenz";

            _UpdateLabel = "Update\n?";
            UpdateToolTip = "Fragt über Internet auf der Homepage nach, ob ein Update zur Verfügung steht.\nWenn ja, wird ein Link eingeblendet.";
            _OkDemoLabel = "?";
            OkDemoToolTip = "Startet das Programm im DEMO-Modus.";
            _AbbruchLabel = "X";
            AbbruchToolTip = "Brechen Sie die Programausführung ab.";
            _DXFCopyrightLabel = "DXF ist ein Warenzeichen von Autodesk";
            ALKISCopyrightLabel = "ALKIS ist ein Warenzeichen der Adv";
            AdVErklärungLabel = "(AdV: Arbeitsgemeinschaft der Vermessungsverwaltungen der Länder)";
            // Goes through the setters; the licence entry fields start disabled and hidden until a
            // failed TestLizenz enables them.
            DisableLizenzfelder();
            //  Visable
            _CheckForUpdatesVisible = true;
            _LinkLabelHPVisible = true;
        }


        #region Lizenzinfos
        #region TesteHauptlizenz
        /// <summary>
        /// Prüft den LizenzSchlüssel auf Korrektheit in bezug auf den LizensiertFür Text, Kaufdatum und einer FiktivenProduktID (300428258 Update, 300428259 SuperUpdate, 300428260 Extension)
        /// </summary>
        /// <returns></returns>
        private bool TesteHauptlizenz(string ProduktId, LizenzDatei LD)
        {
            // Returns true only when the recomputed key equals LD.LizenzSchlüssel exactly. As a
            // side effect it always overwrites EndeDerUpdateperiode.
            bool ret = true;

            // UTF-8 turns umlauts in the licensee into multi-byte sequences, so a stored key only
            // matches if it was produced with the same encoding.
            Encoding enc = new System.Text.UTF8Encoding();
            // Jedes Call gilt einer signifikanten Eigenschaft, damit man diese nicht ändern kann.
            var Call = new string[4] { "LICENSE_SALT_PLACEHOLDER", "LizensiertFür", "Kaufdatum", "Fake300428258", };
            // Slot 0 keeps the fixed salt. Slots 1 to 3 take the licensee, the purchase date
            // string exactly as stored and the product id, so changing any one of them yields a
            // different key.
            Call[1] = LD.LizensiertFür;
            Call[2] = LD.Kaufdatum;
            Call[3] = ProduktId;
            string Summe;
            // C# string concatenation treats a null member as empty, so a null licensee or date
            // does not throw here.
            Summe = Call[0] + Call[1] + Call[2] + Call[3];
            byte[] data = enc.GetBytes(Summe);
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] hash = md5.ComputeHash(data);
            // The 16-byte MD5 digest becomes a 24-character Base64 string, which is compared
            // case-sensitively and ordinally with the stored key.
            string s = System.Convert.ToBase64String(hash);
            if (s != LD.LizenzSchlüssel)
            {
                ret = false;
                //Im Wiederholungsfall Key im GUI zurücksetzen.
                EndeDerUpdateperiode = "--/--/---";
            }
            else
            {
                // AblaufDatum depends on LD.OhneUpdate, which TestLizenz sets before each call, so
                // the shown end date follows the product id just tested.
                EndeDerUpdateperiode = LD.AblaufDatum;
            }//eof if
            return ret;
        }//eof TesteHauptlizenz
        #endregion//eof TesteHauptlizenz
        #region DisableLizenzfelder
        /// <summary>
        /// Leaves OKEnabled untouched, so hiding the fields after a successful check keeps the OK
        /// button enabled.
        /// </summary>
        private void DisableLizenzfelder()
        {
            RegistriertFuerEnabled = false;
            LizenzschluesselEnabled = false;
            TagEnabled = false;
            MonatEnabled = false;
            JahrEnabled = false;
            LizenzschluesselVisible = false;
            RegistrierSchluesselVisible = false;
        }//eof DisableLizenzfelder()
        #endregion//eof DisableLizenzfelder
        #region EnableLizenzfelder
        /// <summary>
        /// Public counterpart that also enables OK, letting the user enter and save a new licence.
        /// </summary>
        public void EnableLizenzfelder()
        {
            RegistriertFuerEnabled = true;
            LizenzschluesselEnabled = true;
            TagEnabled = true;
            MonatEnabled = true;
            JahrEnabled = true;
            LizenzschluesselVisible = true;
            RegistrierSchluesselVisible = true;
            OKEnabled = true;
        }//eof EnableLizenzfelder()
        #endregion//eof DisableLizenzfelder
        #region TestAufLeereEingabe
        /// <summary>
        /// Checks the LizenzDatei passed in, whereas the parameterless overload further down checks
        /// the LD property.
        /// </summary>
        private bool TestAufLeereEingabe(LizenzDatei LD)
        {
            bool ret = ((String.IsNullOrEmpty(LD.LizensiertFür)) || (String.IsNullOrEmpty(LD.LizenzSchlüssel)));
            return ret;
        }//eof TestAufLeereEingabe
        #endregion//eof TestAufLeereEingabe
        #endregion//eof Lizenzinfos

        #region Form AboutGCRVermessungsInformationsSystem ATKIS

        #region Form AboutGCRVermessungsInformationsSystem ATKIS
        /// <summary>
        /// Properties
        /// </summary>
        public string cFile { get; set; }
        /// <summary>
        /// Tooltip für den Knopf der Lizenzeingabe
        /// </summary>
        public string ButtonOKToolTip { get; set; }
        private bool _LinkLabelHPVisible;
        public bool LinkLabelHPVisible
        {
            get { return _LinkLabelHPVisible; }
            set
            {
                Set(ref _LinkLabelHPVisible, value);
            }
        }
        private string _LinkLabelHPText;
        public string LinkLabelHPText
        {
            get { return _LinkLabelHPText; }
            set
            {
                Set(ref _LinkLabelHPText, value);
            }
        }
        /// <summary>
        /// Plain auto properties set by CheckForUpdates: 0/0 when offline or up to date, 4/20 for a
        /// free update, 4/6 for a paid one.
        /// </summary>
        public int LinkLabelHPLinksX { get; set; }
        public int LinkLabelHPLinksY { get; set; }
        public string LinkLabelHPLinksText { get; set; }
        private bool _CheckForUpdatesVisible;
        public bool CheckForUpdatesVisible
        {
            get { return _CheckForUpdatesVisible; }
            set
            {
                Set(ref _CheckForUpdatesVisible, value);
            }
        }
        #endregion//eof Properties
        #region AboutGCRVermessungsInformationsSystem_DoOnLoadPreBinding

        /// <summary>
        /// Order matters: cFile must be set first, because the migration step and the read both use
        /// it.
        /// </summary>
        public void DoOnLoadPreBinding()
        {
            #region Lizenzdatei einlesen
            // Also creates the folder as a side effect, so the later write in OKClicked finds its
            // directory.
            cFile = ErzeugeNamenDerLizenzDatei();
            //~ 2024
            Umkopieren_der_alten_Lizenzdatei_aus_dem_neutrale_AppData_Verzeichnis_ins_Userspezifischen_Roaming_Verzeichnis();
            VersucheLizenzdateiZuLesen();
            #endregion//eof Lizenzdatei einlesen
        }
        private void Umkopieren_der_alten_Lizenzdatei_aus_dem_neutrale_AppData_Verzeichnis_ins_Userspezifischen_Roaming_Verzeichnis()
        {
            // Migration only runs while no licence file exists at the new path, so an existing one
            // is never overwritten.
            if (WennDieLizenzdateiNichtExistiert())
            {
                VersucheEineBestehendeLizendateiUmzukopieren();
            }
        }//eof 
        private bool WennDieLizenzdateiNichtExistiert()
        {
            return !File.Exists(cFile);
        }//eof
        private void VersucheEineBestehendeLizendateiUmzukopieren()
        {
            string bestehende = ErzeugeDateinamenInAltemAppdataVerzeichnis();
            if (File.Exists(bestehende))
            {
                // Copy with overwrite comes before Delete. If the copy throws, the old file stays,
                // and the exception is not caught anywhere in DoOnLoadPreBinding.
                File.Copy(bestehende, cFile, true);
                File.Delete(bestehende);
            }//eof 
        }
        private string ErzeugeDateinamenInAltemAppdataVerzeichnis()
        {
            // CommonApplicationData is shared by all users, while the target path from
            // ErzeugeNamenDerLizenzDatei lies in the per-user LocalApplicationData.
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\PelroTro\\GCR NAS Basistool\\Lizenz.xml";
        }
        /// <summary>
        /// Returns true only after a successful deserialize; any exception is swallowed and LD
        /// falls back to an empty object. DoOnLoadPreBinding ignores the result.
        /// </summary>
        private bool VersucheLizenzdateiZuLesen()
        {
            bool ret = false;
            bool IsError = false;
            #region If die Datei existiert ...
            if (File.Exists(cFile))
            {
                #region Try {LizenzDatei deserializieren in Fehlerroutine leere anlegen}
                StreamReader sr = null;
                try
                {
                    // Resetting the attributes to Normal clears flags such as read-only on disk,
                    // and that stays in effect for the later write in OKClicked.
                    File.SetAttributes(cFile, FileAttributes.Normal);
                    XmlSerializer sx = new XmlSerializer(typeof(LizenzDatei));
                    sr = new StreamReader(cFile);
                    // XmlSerializer fills only public fields and read/write properties, so
                    // computed get-only members like AblaufDatum are rebuilt from Kaufdatum, not
                    // read.
                    LD = (LizenzDatei)sx.Deserialize(sr);
                    ret = true;
                }
                catch
                {
                    IsError = true;
                }
                finally
                {
                    // Runs on both the success and the exception path, so the file handle is
                    // released before any later write.
                    if (sr != null)
                    {
                        sr.Dispose();
                        sr = null;
                    }
                }
                #endregion//eof into LD Objekt deserialize
            }
            else { IsError = true; }//eof //if File.Exist      
            #endregion//eof if die Datei existiert
            #region If IsError erzeuge leere Lizenzdatei.
            if (IsError == true)
            {
                // A missing file and unreadable XML end the same way: empty licensee and key, so
                // TestLizenz later takes the demo path through TestAufLeereEingabe.
                ErzeugeLeereLizenzDatei();
                ret = false;
            }//eof if IsError
            #endregion//eof IsError
            return ret;
        }
        private void ErzeugeLeereLizenzDatei()
        {
            LD = new LizenzDatei();
        }
        #endregion//eof irgendwas was vor der Datenbindung ausgeführt wird.

        #region TestLizenz
        /// <summary>
        /// Hier die Regeln der Lizenzen
        /// </summary>
        public bool TestLizenz()
        {
            // Tries up to four product ids in a fixed order and stops at the first one whose key
            // matches and whose date rule holds; the result drives the labels and the static
            // GCRNASApplication flags.
            bool ret;
            // Flags are cleared first, so rights from an earlier call do not survive a failed
            // check.
            GCRNASApplication.Basistool = false;
            GCRNASApplication.GISExtension = false;
            string ExtensionErklärung = "DEMO"; // falls kein Lizenzbegründendes Datum mehr gegeben ist
            // With OhneUpdate false, the first two checks add one year to the purchase year when
            // computing AblaufDatum.
            LD.OhneUpdate = false; // Property OhneUpdate wird nicht deserliaziert. Wird benutzt um AblaufDatum zu berechnen
            if (TestAufLeereEingabe())
            {
                ret = false; // eigentlich müsste hier der Eintrag : Demomodus stehen. (Ist in der Regel 01.01.2012.)
            }
            else
            {
                // Only an empty date or the full ten-character dd/MM/yyyy form is checked; the
                // constructor's placeholder date has a different length and fails at once.
                if (LD.Kaufdatum.Length == 10 || LD.Kaufdatum.Length == 0)
                {
                    //(1)Key 300428258, mit oder ohne updatemonate
                    ret = TesteHauptlizenz("300428258", LD);
                    // AblaufDatumAnsi is yyyyMMdd, so comparing with GCRNAS_AppDatum compares
                    // dates. A purchase exactly one year before the app date gives an equal
                    // string, which passes; one day earlier fails.
                    if (ret == true && String.Compare(LD.AblaufDatumAnsi, GCRNASApplication.GCRNAS_AppDatum) >= 0)
                    {
                        GCRNASApplication.Basistool = true;
                    }
                    else
                    {
                        //(2)Key 300428259, mit oder ohne updatemonate
                        ret = TesteHauptlizenz("300428259", LD);
                        // The second product id grants both Basistool and GISExtension, under the
                        // same one-year date rule.
                        if (ret == true && String.Compare(LD.AblaufDatumAnsi, GCRNASApplication.GCRNAS_AppDatum) >= 0)
                        {
                            GCRNASApplication.Basistool = true;
                            GCRNASApplication.GISExtension = true;
                        }
                        else
                        {
                            //(3)Key 300428260, ohne updatemonate
                            LD.OhneUpdate = true;
                            // With OhneUpdate true, AblaufDatum is the purchase date itself, so
                            // the purchase must not be earlier than GCRNAS_AppDatum. On such a
                            // match the fourth check is skipped and ret stays true, and this block
                            // sets no GCRNASApplication flag.
                            ret = TesteHauptlizenz("300428260", LD);
                            if (ret == false || String.Compare(LD.AblaufDatumAnsi, GCRNASApplication.GCRNAS_AppDatum) < 0)
                            {
                                //(4)Key 300428261, ohne updatemonate mit Neuanmeldetag
                                ret = TesteHauptlizenz("300428261", LD);
                                // The fourth product id has no year rule; it is bound to a 30-day
                                // window from the purchase day instead.
                                if (ret == true)
                                {
                                    System.DateTime now = System.DateTime.Now;
                                    now = now.AddDays(-30);
                                    String Now = now.ToString("yyyyMMdd");
                                    // Today minus 30 days is formatted as yyyyMMdd like
                                    // KaufDatumAnsi. A purchase 31 days ago sorts lower and ends
                                    // the licence, while 30 days or fewer still grants both flags.
                                    if (String.Compare(LD.KaufDatumAnsi, Now) < 0)
                                    {
                                        ret = false;
                                        // This text becomes the OK button caption in the failure
                                        // branch below, replacing "DEMO".
                                        ExtensionErklärung = "Lizenz\r\nbeendet";
                                    }
                                    else
                                    {
                                        GCRNASApplication.Basistool = true;
                                        GCRNASApplication.GISExtension = true;
                                    }
                                }//eof Druchgefallen an allen allen
                            }//eof isset
                        }//eof isset
                    }//eof isset
                }//eof Datumssachen
                else
                {
                    // Any other date length fails without hashing.
                    ret = false;
                }//eof none of above
            }
            // The extra licensee rule can only take rights away, never grant them.
            if (ret)
            {
                // Spezialübergangsregeln
                ret = TestAufHelfer(ret);
            }
            // On success the button reads "OK", which IsUpdateKostenlos later uses to detect a
            // licensed program.
            if (ret)
            {
                #region Programmablauf für die Vertragskonforme Registrierung dieses Programms nach dem letzters Update
                // Texte im Dialog ändern
                NortaZa.VariaDu = false;
                OKEnabled = true;
                OkDemoLabel = "OK";
                ButtonOKToolTip = "Startet das Programm mit vollem Funktionsumfang.";
                if (GCRNASApplication.GISExtension)
                    GCRNASApplication.GCRNAS_AppName = "GCR-NAS GIS-Extension (jetzt auch für GeoInfoDok 7)";
                else
                    GCRNASApplication.GCRNAS_AppName = "GCR-NAS Basistool (jetzt auch für GeoInfoDok 7)";
                // Set through the property, so the bound heading refreshes with the product name
                // picked just above.
                ÜberschriftLabel = GCRNASApplication.GCRNAS_AppName;
                // Copied into the static member so code that cannot reach this instance sees the
                // licensee.
                GCRNASApplication.Lizenznehmer = LD.LizensiertFür; // => rein in die statische Eigenschaft, die auch in der DLL im AboutMember verwendet wird
                #endregion//eof Programmablauf für die Vertragskonforme Registrierung dieses Programms nach dem letzters Update
            }
            else
            {
                #region Programmablauf für die nicht richtige Registrierung dieses Programms nach dem letztem Update
                // On failure the entry fields are enabled so a new licence can be typed, and the
                // caption shows "DEMO" or the ended-licence text.
                NortaZa.VariaDu = true;
                EnableLizenzfelder();
                OkDemoLabel = ExtensionErklärung;
                ButtonOKToolTip = "Startet das Programm im DEMO-Modus. ";
                GCRNASApplication.Lizenznehmer = "DEMO";
                GCRNASApplication.GISExtension = true;
                GCRNASApplication.GCRNAS_AppName = "GCR-NAS GIS-Extension (jetzt auch für GeoInfoDok 7)";
                #endregion//eof Programmablauf für die nicht richtige Registrierung dieses Programms nach dem letztem Update
            }
            return ret;
        }//eof TestLizenz
        /// <summary>
        /// Reads the LD property, so DoOnLoadPreBinding must have run; the check fails on an empty
        /// licensee or an empty key, not on whitespace.
        /// </summary>
        private bool TestAufLeereEingabe()
        {
            bool ret = ((String.IsNullOrEmpty(LD.LizensiertFür)) || (String.IsNullOrEmpty(LD.LizenzSchlüssel)));
            return ret;
        }//eof TestAufLeereEingabe

        /// <summary>
        /// Returns the incoming value unchanged unless the licensee starts with one fixed name
        /// prefix and today is past a fixed cut-off day.
        /// </summary>
        private bool TestAufHelfer(bool ret)
        {
            // nutzungsberechtung durch Alter und Mehrfachnutzung
            if (LD.LizensiertFür.StartsWith("ÖbVI Hans Muster"))
            {
                DateTime now = System.DateTime.Now;
                String Now = now.ToString("yyyyMMdd");
                // Fixed-width yyyyMMdd digit strings sort in date order, so this string comparison
                // is a date comparison.
                if (String.Compare(Now, "20240331") > 0)
                    ret = false;
            }
            return ret;
        }//eof

        #endregion//eof TestLizenz

        #region AboutGCRVatsmerkmale_DoOnLoadPostBinding

        /// <summary>
        /// On success the entry fields are hidden again and the licence is copied to the statics.
        /// On failure they stay as TestLizenz left them: enabled, in demo mode.
        /// </summary>
        public void DoOnLoadPostBinding()
        {
            if (TestLizenz())
            {
                //Wenn die Lizenz korrekt ist die Neuregistrierung sowie Lizenzanzeife ausblenden.
                DisableLizenzfelder();
                GCRNASApplication.Lizenznehmer = LD.LizensiertFür;
                GCRNASApplication.Kaufdatum = LD.Kaufdatum;
            }
        }
        #endregion//eof AboutGCRVatsmerkmale_DoOnLoadPostBinding

        #region ErzeugeNamenDerLizenzDatei
        /// <summary>
        /// CreateDirectory does nothing if the folder exists; it makes sure both the migration copy
        /// and OKClicked can write the file.
        /// </summary>
        private string ErzeugeNamenDerLizenzDatei()
        {
            string ret;
            ret = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\PelroTro\\GCR NAS Basistool";
            System.IO.Directory.CreateDirectory(ret);
            ret = ret + "\\Lizenz.xml";
            return ret;
        }//eof ErzeugeNamenDerLizenzDatei
        #endregion//eof ErzeugeNamenDerLizenzDatei

        #region AboutGCRVermessungsInformationsSystem_OKClicked

        /// <summary>
        /// Saves LD exactly as entered, overwriting the file without running TestLizenz again; the
        /// entry is only verified on the next load.
        /// </summary>
        public void OKClicked()
        {
            #region LizenzDatei serialize
            XmlSerializer sx = new XmlSerializer(typeof(LizenzDatei));
            StreamWriter sw = new StreamWriter(cFile);
            // Get-only members such as AblaufDatum are not written by XmlSerializer; Kaufdatum and
            // the key fields are.
            sx.Serialize(sw, LD);
            sw.Dispose();
            sw = null;
            #endregion//eof LizenzDatei serialize
            GCRNASApplication.Lizenznehmer = LD.LizensiertFür;
            GCRNASApplication.Kaufdatum = LD.Kaufdatum;
        }
        #endregion//eof AboutGCRVermessungsInformationsSystem_OKClicked

        #region AboutGCRVermessungsInformationsSystem_CheckForUpdates
        /// <summary>
        /// Expects the server text as "version;dd/MM/yyyy". Any exception, whether network or
        /// parsing, is reported as having no internet connection.
        /// </summary>
        public void CheckForUpdates()
        {
            string pageContents = null;
            string Versionsnr;
            string Erscheinungsdatum;
            System.Net.HttpWebRequest CheckForUpdatesWebRequest;
            System.Net.HttpWebResponse CheckForUpdatesWebResponse;
            System.IO.Stream CheckForUpdatesResponseStream;
            System.IO.StreamReader CheckForUpdatesStreamReader;
            #region Versucht die Variable pageContents innerhalb der DLL mit dem Inhalt der Datei aus meinem persönlichen Storage zu befüllen.
            try
            {
                //TLS support
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12 | System.Net.SecurityProtocolType.Tls13;
                // A fixed HTTPS address; the TLS line above widens the allowed protocols before
                // the request is made.
                CheckForUpdatesWebRequest = (HttpWebRequest)WebRequest.Create("https://www.renrofen.example/GCR/download_offen/MelreRaVersion.txt");
                CheckForUpdatesWebRequest.Credentials = System.Net.CredentialCache.DefaultCredentials;
                CheckForUpdatesWebResponse = (HttpWebResponse)CheckForUpdatesWebRequest.GetResponse();
                CheckForUpdatesResponseStream = CheckForUpdatesWebResponse.GetResponseStream();
                CheckForUpdatesStreamReader = new StreamReader(CheckForUpdatesResponseStream);
                pageContents = CheckForUpdatesStreamReader.ReadToEnd();
                // Token 0 is taken as the version as is, so a trailing line break would keep it
                // from ever equalling the local version string.
                var Tokens = pageContents.Split(new char[] { ';' });
                Versionsnr = Tokens[0];
                if (Tokens.Length > 1)
                {
                    // Rebuilds dd/MM/yyyy as yyyyMMdd, the same form as AblaufDatumAnsi.
                    // Characters after position ten are ignored, and a shorter token throws into
                    // the catch.
                    Erscheinungsdatum = Tokens[1].Substring(6, 4) + Tokens[1].Substring(3, 2) + Tokens[1].Substring(0, 2);
                }
                else
                    Erscheinungsdatum = "20110525"; // Datum des ersten Releases dieses Tools

                // These are closed only on the success path; an exception above leaves them to the
                // garbage collector.
                CheckForUpdatesStreamReader.Dispose();
                CheckForUpdatesResponseStream.Close();
                CheckForUpdatesWebResponse.Close();

            }
            catch
            {
                #region In diesem Zweig haben wir die Versuche die Datei vom Internet zu holen.
                // Returns early, so the update button is hidden and no version comparison happens.
                LinkLabelHPVisible = true;
                LinkLabelHPText = "Sie haben keine Internetverbindung.";
                LinkLabelHPLinksX = 0;
                LinkLabelHPLinksY = 0;
                LinkLabelHPLinksText = GCRBasistool + "#revisionshistorie";
                CheckForUpdatesVisible = false;
                return;
                #endregion//eof try  webread
            }//eof try Webread
            #endregion

            LinkLabelHPVisible = true;
            #region Wenn die Hard 'drive' Versionsnr eine andere als die realte Version hat ...
            if (pageContents != null)
            {
                // Plain string inequality: any difference, older or newer on the server, counts as
                // another version.
                if (Versionsnr != GCRNASApplication.GCRNAS_Versionsnr)
                {
                    #region AndereVersionsnummergef
                    AndereVersionsNummer(Versionsnr, Erscheinungsdatum);
                    #endregion//eof AndereVersionsnummergef
                }
                else
                {
                    #region VersionsnummerGleich
                    GleicheVersionsNummer();
                    #endregion//eof VersionsnummerGleich
                }
            }//eof If pagecontents is null
            #endregion//eof Wenn die Hard 'drive' Versionsnr eine andere als die aktuelle Version hat ..
            // The button is hidden after one completed check, whatever the result.
            CheckForUpdatesVisible = false;
        }//eof check for Updates

        /// <summary>
        /// Füllt Texte wenn die Versionsnr auf dem Updateserver vom lokalen unterschiedlich sind.
        /// </summary>
        /// <param name="versionnummeraufserver"></param>
        /// <param name="versiondatumaufserver"></param>
        private void AndereVersionsNummer(string versionnummeraufserver, string versiondatumaufserver)
        {
            #region If Ablaufdatum is bigger als Erscheinungsdatum, setze Ablaufdatum forward

            // Only the wording and link values differ between the two branches; the link target is
            // the same.
            if (IsUpdateKostenlos(versiondatumaufserver))
            {
                // das Programm ist im Testmodus ... somit immer kostenlos  oder das Erscheinungsdatum im Internet ist kleiner als das Ablaufdatum
                LinkLabelHPText = "Auf www.renrofen.example/GCR steht ein kostenloses Update zur Verfügung. (Version " + versionnummeraufserver + ")";
                LinkLabelHPLinksX = 4;
                LinkLabelHPLinksY = 20;
                LinkLabelHPLinksText = GCRBasistool + "#revisionshistorie";
            }
            else
            {
                //Das Programm muss durch Lizenzverlängerung nachbesorgt werden ...
                LinkLabelHPText = "Das Update ist kostenpflichtig. (Version " + versionnummeraufserver + ") Sie müssen vor dem Update Ihre Lizenz verlängern.";
                LinkLabelHPLinksX = 4;
                LinkLabelHPLinksY = 6;
                LinkLabelHPLinksText = GCRBasistool + "#revisionshistorie";
            }//eof AblaufDatum is Smaller
            #endregion//eof true false test
        }//eof AndereVersionsnummer

        /// <summary>
        /// The update is free if the program is unlicensed or the licence's update period ends
        /// strictly after the server release date. An equal date counts as paid.
        /// </summary>
        private bool IsUpdateKostenlos(string versiondatumaufserver)
        {
            bool ret = false;
            // OkDemoLabel is "OK" only after a successful TestLizenz, so any other caption means
            // no valid licence.
            if (OkDemoLabel != "OK") // ist nur falls noch keine Lizenz vorliegt.
            {
                ret = true;
            }//eof
            // AblaufDatum größer als versiondatumaufserver
            if (String.Compare(LD.AblaufDatumAnsi, versiondatumaufserver) > 0)
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Füllt Texte wenn die Versionsnr auf dem Updateserver vom lokalen gleich sind.
        /// </summary>
        private void GleicheVersionsNummer()
        {
            //Das Programm ist auf dem neusten Stand gemäß des Updateservers ...
            LinkLabelHPText = "Das Programm ist auf dem neuesten Stand.";
            // IsDemo is false once either flag is set; the dd/MM/yyyy end date is shown with dots
            // instead of slashes.
            if (!GCRNASApplication.IsDemo) LinkLabelHPText = "Das Programm ist auf dem neuesten Stand.\nKostenlos updatefähig bis:" + LD.AblaufDatum.Replace("/", ".");
            LinkLabelHPLinksX = 0;
            LinkLabelHPLinksY = 0;
            LinkLabelHPLinksText = GCRBasistool + "#revisionshistorie";
        }//eof VersionsNummerGleich
        #endregion//AboutGCRVermessungsInformationsSystem_CheckForUpdates
        #endregion//eof Form FormGCRVatsmerkmale
    }
}

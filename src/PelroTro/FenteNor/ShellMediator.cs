using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using PelroTro.FM_XmlBasis;
using PelroTro.FenteNor.ViewModels;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Runs the jobs of the main window (gui) and of batch mode (no gui). The options are saved
    /// on Close and loaded at the next start.
    /// No CAD program or other application is started here: StarteProgramme hands the files it would
    /// open to the stand-in stubs/ProgrammStart.cs, which logs them (see README).
    /// </summary>
    public sealed class ShellMediator : IShellMediator
    {
        private static ShellMediator _instance = null;

        public static IShellMediator getInstance(IShellMediatorGUI gui)
        {
            if (_instance == null)
                _instance = new ShellMediator(gui, null);
            return _instance;
        }

        public static IShellMediator getInstance(string[] args)
        {
            if (_instance == null)
                _instance = new ShellMediator(null, args);
            return _instance;
        }

        /// <summary>
        /// Null in batch mode.
        /// </summary>
        private readonly IShellMediatorGUI GUI;
        private readonly string[] Args;
        private readonly IGCRNAS_Basistool_ClassFactory Factory;
        private readonly DXFAusgabeOptionen Config;
        private readonly ILogFile Log;
        private IAX_Bestandsdatenauszug Bestand;
        /// <summary>
        /// Kept from the transformation command for writing with AufAnderesSystem.
        /// </summary>
        private ITransformationsparameter Transformationsparameter;
        private readonly List<string> GeschriebeneDateien = new List<string>();

        private ShellMediator(IShellMediatorGUI gui, string[] args)
        {
            GUI = gui;
            Args = args;
            Factory = new GCRNAS_Basistool_ClassFactory();
            Config = LadeOptionen();
            Log = Factory.MakeLogFile();
            NAS_Utility.DelegateNAS_Utility_SchreibeMeldung = Log.SchreibeMeldung;
            if (GUI != null)
            {
                GUI.SetzeBindings(Config);
                HostBindings.FolgeÄnderungen((Control)GUI, Config);
            }
        }

        /// <summary>
        /// The program's folder, where the licence file lives too.
        /// </summary>
        private static string OptionenDatei
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PelroTro", "GCR NAS Basistool", "DXFAusgabeOptionen.xml");
            }
        }

        private static DXFAusgabeOptionen LadeOptionen()
        {
            if (File.Exists(OptionenDatei))
            {
                try
                {
                    using (StreamReader reader = new StreamReader(OptionenDatei))
                        return (DXFAusgabeOptionen)new XmlSerializer(typeof(DXFAusgabeOptionen)).Deserialize(reader);
                }
                catch (Exception e)
                {
                    Console.WriteLine(OptionenDatei + ": " + e.Message);
                }
            }
            DXFAusgabeOptionen optionen = new DXFAusgabeOptionen();
            ((IDXFAusgabeOptionen)optionen).Initialize();
            return optionen;
        }

        public string ProduktName
        {
            get { return GCRNASApplication.GCRNAS_AppName.Trim() + " " + GCRNASApplication.GCRNAS_Versionsnr + " - " + GCRNASApplication.Lizenznehmer; }
        }

        public IEnumerable<string> MaßstabListe
        {
            get { return new string[] { "250", "500", "1000", "2000", "2500", "5000" }; }
        }

        /// <summary>
        /// After the licence test the data's restriction follows its result: without a licence
        /// every run stays DEMO.
        /// </summary>
        public void DoShowAboutGCRALKISBasisTool()
        {
            Factory.MakeAboutGCRALKISBasisToolShower(this, Config, Bestand).DoIt();
            ÜbernehmeLizenz();
        }

        private void ÜbernehmeLizenz()
        {
            NortaZa.XanaDu = NortaZa.VariaDu;
            Config.IsGISExtension = GCRNASApplication.GISExtension;
        }

        public void DoAuswahlBestandsdatenGUI()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Multiselect = true;
                dialog.Filter = "NAS-Dateien (*.xml;*.zip;*.gz)|*.xml;*.zip;*.gz|Alle Dateien (*.*)|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                    DoAuswahlBestandsdatenGUI(dialog.FileNames);
            }
        }

        /// <summary>
        /// Reads the files into a new registry, or with Hinzu into the one read before, and fills
        /// the window's lists and the object-type tree.
        /// </summary>
        public void DoAuswahlBestandsdatenGUI(string[] files)
        {
            IGCR_NAS_AusgabeViewModel maske = Config;
            maske.DisableMaske();
            if (GUI != null)
            {
                GUI.HoleConfig(Config);
                GUI.SetUseWaitCursor(true);
            }
            try
            {
                if (!Config.Hinzu || Bestand == null)
                {
                    Config.DateiNameOhneEndung = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(files[0])), Path.GetFileNameWithoutExtension(files[0]));
                    Log.DateiName = Config.DateiNameOhneEndung + ".log";
                    Log.SchreibeMeldung(string.Join(Environment.NewLine, Config.GetOptionslist().Cast<string>()));
                    Bestand = ErzeugeBestand();
                    Transformationsparameter = null;
                }
                foreach (string file in files)
                    Log.SchreibeMeldung("Lese " + file);
                Factory.MakeLeseNAS(this, Config).Lese(files, Bestand);

                List<string> koordinatensysteme = Bestand.NamenDerKoordinatensysteme;
                Config.StandardKoordinatenSystem = Bestand.StandardKoordinatenSystem;
                List<string> modelle = Bestand.NamenDerModelle;
                Config.ObjektMengen = ObjektMenge.Erzeuge(Bestand);
                // Every object type read counts as checked, as in the tree filled below; without a window it stays so.
                Config.Objektarten = Bestand.MemberNachObjektarten.Keys.ToList();
                if (GUI != null)
                {
                    GUI.FülleKoordinatenSysteme(koordinatensysteme);
                    GUI.FülleModelle(modelle);
                    GUI.FülleObjektBaum(Config.ObjektMengen);
                }
                Config.HatBestandsdaten = true;
            }
            finally
            {
                maske.EnableMaske();
                if (GUI != null)
                    GUI.SetUseWaitCursor(false);
            }
        }

        private IAX_Bestandsdatenauszug ErzeugeBestand()
        {
            AX_Bestandsdatenauszug bestand = new AX_Bestandsdatenauszug();
            if (GUI != null)
            {
                bestand.LeseXmlStartend += new LeseXmlInitProgressBarEventHandler(GUI.LeseXmlInitProgressBar);
                bestand.LeseXmlFortschreitend += new LeseXmlUpdateProgressBarEventHandler(GUI.LeseXmlUpdateProgressBar);
            }
            bestand.Statusmeldend += delegate (object sender, StatusmeldungEventArgs e) { Config.StatusLabel2 = e.Meldung; };
            bestand.FehlerOderWarnungenGefunden += delegate (object sender, FehlerWarnungenEventArgs e)
            {
                Log.SchreibeMeldung(e.FehlerOderWarnungenStatus + " " + e.FehlerNummer + ": " + e.Meldung);
            };
            return bestand;
        }

        public void DoLeseDXF()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "DXF-Dateien (*.dxf)|*.dxf";
                if (dialog.ShowDialog() == DialogResult.OK)
                    Factory.MakeLeseDXF(this, Config).Lese(dialog.FileName);
            }
        }

        public void DoRechneTransformationsparameter()
        {
            if (GUI != null)
                GUI.HoleConfig(Config);
            if (Bestand == null)
                return;
            ITransformationsparameterRechner rechner = Factory.MakeTransformationsparameterRechner(this, Config, Bestand);
            rechner.DoIt();
            if (rechner.Transformationsparameter != null)
                Transformationsparameter = rechner.Transformationsparameter;
        }

        /// <summary>
        /// Writes every chosen output of the data read last; the file names come from
        /// HoleDateiName.
        /// </summary>
        public void DoSchreibeRaus()
        {
            if (GUI != null)
                GUI.HoleConfig(Config);
            if (Bestand == null)
                return;
            GeschriebeneDateien.Clear();
            RechneKoordinaten();
            if (Config.DXFSchreiben)
                Factory.MakeGrundrissSchreiber(this, Config, Bestand).DoIt();
            if (Config.Signaturen)
                Factory.MakeAlleSignaturenErzeuger(this, Config, Bestand).DoIt();
            if (Config.PunktdateiNrwTxt || Config.PunktdateiNrwCsv || Config.PunktdateiGsi16 || Config.PunktdateiEinfach
                || Config.PunktdateiLiPuLi || Config.PunktdateiAlkis || Config.PunktdateiGEOmobile)
                Factory.MakePunktealsTextdateiSchreiber(this, Config, Bestand).DoIt();
            if (Config.EigentümerHtml || Config.EigentümerHtmlMiniGis || Config.EigentümerText || Config.EigentümerTabelle
                || Config.EigentümerHausnummern || Config.EigentümerStruct)
                Factory.MakeEigentümerVerzeichnisSchreiber(this, Config, Bestand).DoIt();
            // A writer may write under other names than the one handed out, or nothing at all.
            GeschriebeneDateien.RemoveAll(datei => !File.Exists(datei));
            foreach (string datei in GeschriebeneDateien)
                Log.SchreibeMeldung("Geschrieben: " + datei);
            if (GUI != null)
            {
                StarteProgramme();
                Factory.MakeDXF_Ausgabe_Beendet().ShowDialog();
            }
        }

        /// <summary>
        /// Starts from the coordinates as read, then transforms to the other system, takes the
        /// projection scale out (of the mean easting, or of each point's own easting) and shifts the
        /// lower left point to zero, as chosen. The mean easting and the lower left point come from
        /// the drawing's system: the point locations in another system stay out.
        /// </summary>
        private void RechneKoordinaten()
        {
            NortaZa.FixeAllePunkte();
            if (!Config.KoordinatenTransformation)
                return;
            if (Config.AufAnderesSystem && Transformationsparameter != null)
                NortaZa.TransformiereAllePunkte(Transformationsparameter);
            // A location's point is known by its coordinates as read.
            HashSet<Tuple<double, double>> andereSysteme = new HashSet<Tuple<double, double>>(Bestand.Punktorte.Values
                .Where(po => po.crs != Config.StandardKoordinatenSystem).Select(po => Tuple.Create(po.RechtsFix, po.HochFix)));
            List<NortaZa> punkte = NortaZa.AllePunkte.Where(p => !double.IsNaN(p.Rechts) && !double.IsNaN(p.Hoch)
                && !andereSysteme.Contains(Tuple.Create(p.RechtsFix, p.HochFix))).ToList();
            if (punkte.Count == 0)
                return;
            if (Config.MaßstabHerausrechnen)
                NortaZa.RechneMaßstabrausAllePunkte(punkte.Average(p => p.Rechts));
            else if (Config.IndividuellerMaßstab)
                NortaZa.RechneIndividuellenMaßstabrausAllePunkte();
            if (Config.VerschiebenAufNull)
                NortaZa.SchiebeAllePunkte(-punkte.Min(p => p.Rechts), -punkte.Min(p => p.Hoch));
        }

        /// <summary>
        /// Stand-in for starting the CAD program (StarteAutoCAD) and the associated programs
        /// (AutomAppStart) with the written files: it only logs them.
        /// </summary>
        private void StarteProgramme()
        {
            foreach (string datei in GeschriebeneDateien)
            {
                bool istDXF = datei.EndsWith(".dxf", StringComparison.OrdinalIgnoreCase);
                if ((istDXF && Config.StarteAutoCAD) || (!istDXF && Config.AutomAppStart))
                    ProgrammStart.Starte(datei, Log);
            }
        }

        public string HoleDateiName(string endung, string filter)
        {
            string dateiName = Config.DateiNameOhneEndung + endung;
            if (!Config.VorgabeDateinamen && GUI != null)
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Filter = filter;
                    dialog.InitialDirectory = Path.GetDirectoryName(dateiName);
                    dialog.FileName = Path.GetFileName(dateiName);
                    dateiName = dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
                }
            }
            if (dateiName != null)
                GeschriebeneDateien.Add(dateiName);
            return dateiName;
        }

        /// <summary>
        /// The arguments are the NAS files; they are read and written as a drop on the write button
        /// does, with the saved options and default file names, without dialogs.
        /// </summary>
        public void DoBatch()
        {
            AboutMelreRaViewModel about = new AboutMelreRaViewModel();
            about.DoOnLoadPreBinding();
            about.TestLizenz();
            ÜbernehmeLizenz();
            Config.VorgabeDateinamen = true;
            Config.Hinzu = false;
            try
            {
                DoAuswahlBestandsdatenGUI(Args);
                DoSchreibeRaus();
            }
            catch (Exception e)
            {
                // Batch mode runs unattended: a failure goes to the log, not into a dialog.
                Console.WriteLine(e.ToString());
                Log.SchreibeMeldung(e.ToString());
            }
            finally
            {
                Log.SchließeLog();
            }
        }

        /// <summary>
        /// Saves the options for the next start, then closes the log.
        /// </summary>
        public void Close()
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(OptionenDatei));
                using (StreamWriter writer = new StreamWriter(OptionenDatei))
                    new XmlSerializer(typeof(DXFAusgabeOptionen)).Serialize(writer, Config);
            }
            finally
            {
                Log.SchließeLog();
            }
        }
    }
}

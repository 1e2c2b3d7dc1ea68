/*
 * Tests that drive the main window through its mediator and the class factory, and the batch start
 * through Functions.Start. Each test builds its NAS input with the TestBestand helpers in the
 * temporary folder from SetUp. Files reach the window as synthetic drop events, so no file dialog
 * opens. Every modal dialog a job opens is answered by MitDialogAntwort. The mediator singleton is
 * reset before each test, and again in the middle of a test whenever a second window is started,
 * so each window gets a mediator bound to itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using NUnit.Framework;
using PelroTro;
using PelroTro.FenteNor;
using PelroTro.FM_XmlBasis;

namespace Tests
{
    /// <summary>
    /// The window's jobs through the mediator (ShellMediator) and the class factory; the file dialogs
    /// are avoided by drops and default file names, the modal dialogs answered by MitDialogAntwort.
    /// </summary>
    public partial class StartTests
    {
        /// <summary>
        /// Every test starts without a mediator (it is a singleton per process).
        /// </summary>
        [SetUp]
        public void OhneMediator()
        {
            // Clears the private static field through reflection, so the next
            // ShellMediator.getInstance builds a new mediator for the window it is given. Without
            // the reset, a second window would be paired with the mediator of a disposed one.
            typeof(ShellMediator).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        /// <summary>
        /// The start as Functions.Start does it, up to the shown window (About closed).
        /// </summary>
        static GCRALKIS_Shell StarteFenster()
        {
            // Init must receive the mediator before Show, because showing the window opens the
            // About dialog, and MitDialogAntwort cancels that dialog from its timer.
            GCRALKIS_Shell fenster = new GCRALKIS_Shell();
            fenster.Init(ShellMediator.getInstance(fenster));
            MitDialogAntwort(DialogResult.Cancel, fenster.Show);
            return fenster;
        }

        /// <summary>
        /// Builds drop arguments whose data holds the paths in the FileDrop format, so the drop
        /// handlers read the same file list a drag from Explorer would give. The key state and
        /// coordinates are zero and only Copy is offered.
        /// </summary>
        static DragEventArgs Drop(params string[] dateien)
        {
            return new DragEventArgs(new DataObject(DataFormats.FileDrop, dateien), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
        }

        /// <summary>
        /// Options as the window saves them on close, read by the next start.
        /// </summary>
        void SpeichereOptionen(Action<DXFAusgabeOptionen> setze)
        {
            // Initialize fills the defaults first, so the callback only has to change the options
            // a test needs, and every other option keeps its default value.
            DXFAusgabeOptionen optionen = new DXFAusgabeOptionen();
            ((IDXFAusgabeOptionen)optionen).Initialize();
            setze(optionen);
            // Ordner stands in for XDG_DATA_HOME (see SetUp), so this is where the started program
            // looks for its saved options.
            string datei = Path.Combine(Ordner, "PelroTro", "GCR NAS Basistool", "DXFAusgabeOptionen.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(datei));
            using (StreamWriter writer = new StreamWriter(datei))
                new XmlSerializer(typeof(DXFAusgabeOptionen)).Serialize(writer, optionen);
        }

        /// <summary>
        /// A NAS file with one survey point, located in ETRS89_UTM32, NW177 and NW101.
        /// </summary>
        string NasMitAufnahmepunkt()
        {
            // The name "a" also fixes the output names: the tests expect a.NRW.csv, a.Einfach.txt
            // and a.log beside it, even when a second input file is dropped as well.
            string datei = Path.Combine(Ordner, "a.xml");
            File.WriteAllText(datei, TestBestand.FinishBestand(TestBestand.AddAufnahmepunkt177_101_Std(TestBestand.ErzeugeKopf(TestBestand.InitBestand()))));
            return datei;
        }

        /// <summary>
        /// A zip holding a NAS file with one building point, located in ETRS89_UTM32 and NW101.
        /// </summary>
        string ZipMitGebäudepunkt()
        {
            // The zip's inner using closes first, so the writer flushes into the entry before the
            // archive is disposed and writes its directory.
            string datei = Path.Combine(Ordner, "b.zip");
            using (ZipArchive zip = ZipFile.Open(datei, ZipArchiveMode.Create))
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry("b.xml").Open()))
                writer.Write(TestBestand.FinishBestand(TestBestand.AddBesGebpunktStd_101(TestBestand.ErzeugeKopf(TestBestand.InitBestand()))));
            return datei;
        }

        static string[] Objektarten(GCRALKIS_Shell fenster)
        {
            // Walks three levels below the first root node and keeps the first five characters of
            // each leaf's text, in tree order. A leaf text shorter than five characters would
            // throw.
            TreeView baum = Steuerelement<TreeView>(fenster, "trvObjektarten");
            return baum.Nodes[0].Nodes.Cast<TreeNode>().SelectMany(b => b.Nodes.Cast<TreeNode>()).SelectMany(g => g.Nodes.Cast<TreeNode>())
                .Select(a => a.Text.Substring(0, 5)).ToArray();
        }

        [Test]
        public void Start_ZeigtFensterNachDemoLizenz()
        {
            // The flag is cleared first, so the assertion below shows that the start itself set
            // it.
            NortaZa.XanaDu = false;
            using (GCRALKIS_Shell fenster = StarteFenster())
            {
                Assert.That(fenster.Text, Does.Contain("DEMO"));
                Assert.That(NortaZa.XanaDu, Is.True);
            }
        }

        [Test]
        public void DropUndHinzu_LesenDieDateienInDenBestand()
        {
            using (GCRALKIS_Shell fenster = StarteFenster())
            {
                fenster.pbEinlesenNASDragDrop(null, Drop(NasMitAufnahmepunkt()));
                // The assertion is exact: only the two DE_DHDN systems are listed, and
                // ETRS89_UTM32 does not appear.
                Assert.That(Steuerelement<CheckedListBox>(fenster, "chklbKoordinatensysteme").Items.Cast<string>(),
                    Is.EquivalentTo(new[] { "DE_DHDN_3GK2_NW101", "DE_DHDN_3GK2_NW177" }));
                string[] gelesen = Objektarten(fenster);
                Assert.That(Steuerelement<Button>(fenster, "pbEinlesenNasHinzu").Enabled, Is.True);
                // Adding the zip's building point must keep every object type from the first read
                // and add at least one, so the result is a strict superset.
                fenster.pbEinlesenNasHinzuDragDrop(null, Drop(ZipMitGebäudepunkt()));
                string[] danach = Objektarten(fenster);
                Assert.That(danach, Is.SupersetOf(gelesen));
                Assert.That(danach.Length, Is.GreaterThan(gelesen.Length));
            }
        }

        /// <summary>
        /// The window as Functions.Start runs it: a text file named .xml shows its error (an
        /// exception from an event handler goes to Application.OnThreadException, as Windows Forms
        /// hands it on), and the window goes on and reads a NAS file.
        /// </summary>
        [Test]
        public void Start_FalscheDatei_ZeigtDenFehlerUndDasFensterLiestWeiter()
        {
            string text = Path.Combine(Ordner, "text.xml");
            File.WriteAllText(text, "kein NAS");
            string nas = NasMitAufnahmepunkt();
            string[] gelesen = null;
            int schritt = 0;
            List<string> titel;
            // This timer works alongside the one in MitDialogAntwort. It waits until the shell
            // exists and no modal form is open, so it never acts while the About or error dialog
            // is showing.
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    GCRALKIS_Shell fenster = Application.OpenForms.OfType<GCRALKIS_Shell>().FirstOrDefault();
                    if (fenster == null || Application.OpenForms.Cast<Form>().Any(f => f.Modal))
                        return;
                    // The timer is stopped before the work because the error handling opens a
                    // modal dialog, which pumps messages and would fire Tick again in the middle
                    // of this handler.
                    timer.Stop();
                    // The post-increment makes the first eligible tick handle the text file and
                    // the second one handle the NAS file.
                    if (schritt++ == 0)
                    {
                        try { fenster.pbEinlesenNASDragDrop(null, Drop(text)); }
                        catch (Exception e) { Application.OnThreadException(e); }
                        timer.Start();
                    }
                    else
                    {
                        fenster.pbEinlesenNASDragDrop(null, Drop(nas));
                        gelesen = Objektarten(fenster);
                        // Closing the window ends the message loop that Functions.Start runs, so
                        // the call below returns and the test can assert.
                        fenster.Close();
                    }
                };
                timer.Start();
                // Both the About dialog and the error dialog are cancelled, and their titles are
                // collected for the assertion.
                titel = MitDialogAntwort(DialogResult.Cancel, () => Functions.Start(new string[0]));
            }
            Assert.That(titel, Has.Some.EqualTo("GCRNASSTART.EXE:START"));
            Assert.That(gelesen, Is.Not.Empty);
        }

        /// <summary>
        /// A modal dialog disables the window for its time; "Verschieben auf Null" stays free with
        /// the transformation on.
        /// </summary>
        [Test]
        public void VerschiebenAufNull_BleibtNachEinemDialogFrei()
        {
            using (GCRALKIS_Shell fenster = StarteFenster())
            {
                fenster.pbEinlesenNASDragDrop(null, Drop(NasMitAufnahmepunkt()));
                Steuerelement<CheckBox>(fenster, "chkKoordinatenTransformation").Checked = true;
                // The DXF read opens a modal dialog, which is cancelled. The checkbox must be
                // enabled again once the window is no longer disabled by that dialog.
                MitDialogAntwort(DialogResult.Cancel, () => fenster.pbLeseDXFClick(null, EventArgs.Empty));
                Assert.That(Steuerelement<CheckBox>(fenster, "chkVerschiebenAufNull").Enabled, Is.True);
            }
        }

        [Test]
        public void HoleConfig_NachDemLesen_NimmtNurGehakteObjektartenUndLässtAnderesSystemOhneTransformationGesperrt()
        {
            using (GCRALKIS_Shell fenster = StarteFenster())
            {
                fenster.pbEinlesenNASDragDrop(null, Drop(NasMitAufnahmepunkt(), ZipMitGebäudepunkt()));
                string[] alle = Objektarten(fenster);
                // This is the first leaf in the same walk that Objektarten uses, so its code is
                // alle[0]. That is why the expected list skips exactly one entry.
                TreeNode erste = Steuerelement<TreeView>(fenster, "trvObjektarten").Nodes[0].Nodes[0].Nodes[0].Nodes[0];
                erste.Checked = false;
                CheckedListBox systeme = Steuerelement<CheckedListBox>(fenster, "chklbKoordinatensysteme");
                // One other system is ticked while the transformation stays off, and the assertion
                // expects the "other system" option to remain disabled.
                systeme.SetItemChecked(0, true);
                DXFAusgabeOptionen optionen = new DXFAusgabeOptionen();
                ((IShellMediatorGUI)fenster).HoleConfig(optionen);
                Assert.That(optionen.Objektarten, Is.EquivalentTo(alle.Skip(1)));
                Assert.That(Steuerelement<RadioButton>(fenster, "rbnAufAnderesSystem").Enabled, Is.False);
            }
        }

        [Test]
        public void Transformationsparameter_AusDenPasspunktenWerdenMitOKBehalten()
        {
            GCRNAS_Basistool_ClassFactory factory = new GCRNAS_Basistool_ClassFactory();
            DXFAusgabeOptionen optionen = new DXFAusgabeOptionen();
            ((IDXFAusgabeOptionen)optionen).Initialize();
            AX_Bestandsdatenauszug bestand = new AX_Bestandsdatenauszug();
            // The factory is given no owner window. Both files are read into one inventory, so the
            // calculator has survey and building points to use as control points.
            factory.MakeLeseNAS(null, optionen).Lese(new[] { NasMitAufnahmepunkt(), ZipMitGebäudepunkt() }, bestand);
            optionen.StandardKoordinatenSystem = "ETRS89_UTM32";
            optionen.AnderesSystem = "DE_DHDN_3GK2_NW101";
            ITransformationsparameterRechner rechner = factory.MakeTransformationsparameterRechner(null, optionen, bestand);
            // Cancelling the parameter dialog must leave no parameters. Answering OK on a second
            // run keeps them.
            MitDialogAntwort(DialogResult.Cancel, rechner.DoIt);
            Assert.That(rechner.Transformationsparameter, Is.Null);
            MitDialogAntwort(DialogResult.OK, rechner.DoIt);
            ISimplePoint punkt = rechner.Transformationsparameter.Transformiere(new SimplePoint(310923.646, 5662183.054));
            // A tolerance of 0.001 allows 1 mm of rounding in each coordinate.
            Assert.That(punkt.Rechts, Is.EqualTo(521107.930).Within(0.001));
            Assert.That(punkt.Hoch, Is.EqualTo(5660584.580).Within(0.001));
        }

        [Test]
        public void DropAufAusgabe_SchreibtDieGewähltenDateienBeiDerNasDatei()
        {
            // VorgabeDateinamen lets the output use default names instead of a save dialog. OK
            // answers the dialog that the write opens.
            SpeichereOptionen(o => { o.VorgabeDateinamen = true; o.PunktdateiNrwCsv = true; o.ACAD2007 = false; });
            using (GCRALKIS_Shell fenster = StarteFenster())
            {
                string nas = NasMitAufnahmepunkt();
                MitDialogAntwort(DialogResult.OK, () => fenster.pbSchreibeDXFDragDrop(null, Drop(nas)));
                Assert.That(File.ReadAllText(Path.Combine(Ordner, "a.NRW.csv")), Does.Contain("323105662000107"));
            }
        }

        [Test]
        public void Schließen_SpeichertDieOptionenFürDenNächstenStart()
        {
            using (GCRALKIS_Shell fenster = StarteFenster())
            {
                Steuerelement<CheckBox>(fenster, "chkSignaturen").Checked = true;
                // CloseShell is the step that saves the options, so the second window started
                // below reads the ticked checkbox back from Ordner.
                fenster.CloseShell();
            }
            OhneMediator();
            using (GCRALKIS_Shell fenster = StarteFenster())
                Assert.That(Steuerelement<CheckBox>(fenster, "chkSignaturen").Checked, Is.True);
        }

        [Test]
        public void Batch_SchreibtDieGespeichertenAusgabenUndDasLog()
        {
            SpeichereOptionen(o => { o.PunktdateiNrwCsv = true; o.EigentümerHtml = true; o.ACAD2007 = false; });
            // Calling Start with file arguments runs without a window, writes the saved outputs,
            // and returns 0 as a success code.
            Assert.That(Functions.Start(new[] { NasMitAufnahmepunkt(), ZipMitGebäudepunkt() }), Is.EqualTo(0));
            string punkte = File.ReadAllText(Path.Combine(Ordner, "a.NRW.csv"));
            Assert.That(punkte, Does.Contain("323105662000107").And.Contain("323105662100101"));
            // Without parcels no owner register is written, and none is logged.
            Assert.That(File.ReadAllText(Path.Combine(Ordner, "a.log")), Does.Contain("Geschrieben: " + Path.Combine(Ordner, "a.NRW.csv"))
                .And.Not.Contain("Geschrieben: " + Path.Combine(Ordner, "a.html")));
        }

        /// <summary>
        /// The survey point's locations in NW177 and NW101 take no part in the mean easting and the
        /// lower left point: the factor is the one of its ETRS89_UTM32 easting, and the shift brings it to zero.
        /// </summary>
        [TestCase(false, "323105662000107 310912.000 5661962.000")]
        [TestCase(true, "323105662000107 0.000 0.000")]
        public void Batch_MaßstabUndVerschiebungNurAusDemSystemDerZeichnung(bool verschieben, string zeile)
        {
            SpeichereOptionen(o => { o.PunktdateiEinfach = true; o.ACAD2007 = false; o.KoordinatenTransformation = true; o.MaßstabHerausrechnen = true; o.VerschiebenAufNull = verschieben; });
            Functions.Start(new[] { NasMitAufnahmepunkt() });
            // The DEMO rounding shows in the three decimals: the unshifted case expects 310912.000
            // and 5661962.000.
            Assert.That(File.ReadAllText(Path.Combine(Ordner, "a.Einfach.txt")), Is.EqualTo(zeile + "\r\n"));
        }

        /// <summary>
        /// Written from the window, where the data is read without the DEMO rounding (TestBestand): each
        /// point is scaled by the factor of its own easting, 0.99996104 at 310923.646, 0.99996116 at 310950.120.
        /// </summary>
        [Test]
        public void DropAufAusgabe_IndividuellerMaßstab_JederPunktMitDemFaktorSeinesRechtswerts()
        {
            // IndividuellerMaßstab is set instead of MaßstabHerausrechnen, so the asserted easting
            // shows the factor per point. For example, 310923.646 × 0.99996104 gives 310911.532,
            // and 310950.120 × 0.99996116 gives 310938.043.
            SpeichereOptionen(o => { o.VorgabeDateinamen = true; o.PunktdateiEinfach = true; o.ACAD2007 = false; o.KoordinatenTransformation = true; o.IndividuellerMaßstab = true; });
            using (GCRALKIS_Shell fenster = StarteFenster())
            {
                string[] dateien = { NasMitAufnahmepunkt(), ZipMitGebäudepunkt() };
                MitDialogAntwort(DialogResult.OK, () => fenster.pbSchreibeDXFDragDrop(null, Drop(dateien)));
                Assert.That(File.ReadAllText(Path.Combine(Ordner, "a.Einfach.txt")), Is.EqualTo(
                    "323105662000107 310911.532 5661962.439\r\n323105662100101 310938.043 5661981.410\r\n"));
            }
        }
    }
}

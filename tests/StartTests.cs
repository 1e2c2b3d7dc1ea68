/*
 * Tests for the About dialog and licence, the coordinate-system list and DXF reading. The file
 * also holds the fixture setup that the partial test class shares. SetUp points XDG_DATA_HOME at a
 * fresh temporary folder, so licence files and saved options are written and read there, and
 * TearDown restores the variable and deletes the folder. MitDialogAntwort lets a job that opens
 * modal dialogs run to its end on the single test thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using NUnit.Framework;
using PelroTro.FenteNor;
using PelroTro.FenteNor.ViewModels;
using PelroTro.FM_XmlBasis;

namespace Tests
{
    /// <summary>
    /// The start: window, mediator, About dialog and licence, the window's jobs.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public partial class StartTests
    {
        string Ordner;
        string XdgDataHome;

        /// <summary>
        /// The program's folder (licence file, saved options) goes to an empty temporary folder.
        /// </summary>
        [SetUp]
        public void SetUp()
        {
            // The GUID in format "N" gives 32 hex digits without hyphens, so every test gets a
            // folder of its own.
            Ordner = Path.Combine(Path.GetTempPath(), "start_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Ordner);
            XdgDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Ordner);
        }

        [TearDown]
        public void TearDown()
        {
            // The previous value is restored, including null when the variable was unset before,
            // which removes it again.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", XdgDataHome);
            Directory.Delete(Ordner, true);
        }

        /// <summary>
        /// Runs a job and answers every modal dialog it opens (About, parameters, finished); gives
        /// their titles back.
        /// </summary>
        static List<string> MitDialogAntwort(DialogResult antwort, Action job)
        {
            List<string> titel = new List<string>();
            // A Windows Forms timer ticks on this thread, but only while messages are pumped, so
            // it acts inside the job's modal loops. It is disposed when the job returns and stops
            // answering from then on.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    // The open forms are copied to a list first because closing a dialog changes
                    // Application.OpenForms during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        if (form.Modal)
                        {
                            titel.Add(form.Text);
                            // Setting DialogResult on a modal form ends its ShowDialog with that
                            // result. Non-modal forms, such as the shell, are left open.
                            form.DialogResult = antwort;
                        }
                };
                timer.Start();
                job();
            }
            return titel;
        }

        static T Steuerelement<T>(Form form, string name) where T : Control
        {
            // Searches all nested controls. When no control has the name, indexing the empty
            // result throws, which makes the test fail.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// A licence file whose key does not fit licensee and purchase date is read, and the
        /// program stays DEMO.
        /// </summary>
        [Test]
        public void Lizenz_MitFalschemSchlüssel_BleibtDemo()
        {
            LizenzDatei lizenz = new LizenzDatei { LizensiertFür = "Vermessungsbüro Muster", LizenzSchlüssel = "AAAAAAAAAAAAAAAAAAAAAA==", Kaufdatum = "01/06/2024" };
            string datei = Path.Combine(Ordner, "PelroTro", "GCR NAS Basistool", "Lizenz.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(datei));
            using (StreamWriter writer = new StreamWriter(datei))
                new XmlSerializer(typeof(LizenzDatei)).Serialize(writer, lizenz);
            // The flag is cleared first, so the assertion shows that reading the licence set it
            // again.
            NortaZa.VariaDu = false;
            AboutMelreRaViewModel viewmodel = new AboutMelreRaViewModel();
            using (AboutGCRALKISBasistool about = new AboutGCRALKISBasistool(viewmodel))
                MitDialogAntwort(DialogResult.Cancel, () => about.ShowDialog());
            Assert.That(viewmodel.LD.LizensiertFür, Is.EqualTo("Vermessungsbüro Muster"));
            Assert.That(viewmodel.OkDemoLabel, Is.EqualTo("DEMO"));
            Assert.That(NortaZa.VariaDu, Is.True);
            Assert.That(GCRNASApplication.Lizenznehmer, Is.EqualTo("DEMO"));
        }

        /// <summary>
        /// "Update ?" without a network: the button gives way to the fallback text.
        /// </summary>
        [Test]
        public void Update_OhneNetz_ZeigtDenErsatztext()
        {
            AboutMelreRaViewModel viewmodel = new AboutMelreRaViewModel();
            using (AboutGCRALKISBasistool about = new AboutGCRALKISBasistool(viewmodel))
            {
                // The click is performed in Shown, so it runs while the dialog is open.
                // MitDialogAntwort cancels the dialog afterwards. The assertions expect the update
                // check to fail.
                about.Shown += delegate { Steuerelement<Button>(about, "btnCheckForUpdates").PerformClick(); };
                MitDialogAntwort(DialogResult.Cancel, () => about.ShowDialog());
            }
            Assert.That(viewmodel.LinkLabelHPText, Is.EqualTo("Sie haben keine Internetverbindung."));
            Assert.That(viewmodel.CheckForUpdatesVisible, Is.False);
        }

        [Test]
        public void Koordinatensysteme_Haken_WirdSofortGezählt()
        {
            DXFAusgabeOptionen optionen = new DXFAusgabeOptionen();
            ((IDXFAusgabeOptionen)optionen).Initialize();
            using (GCRALKIS_Shell fenster = new GCRALKIS_Shell())
            {
                ((IShellMediatorGUI)fenster).SetzeBindings(optionen);
                ((IShellMediatorGUI)fenster).FülleKoordinatenSysteme(new List<string> { "A", "B" });
                Steuerelement<CheckedListBox>(fenster, "chklbKoordinatensysteme").SetItemChecked(1, true);
                // The count changes right after SetItemChecked, with no focus change or commit
                // needed.
                Assert.That(optionen.CheckedKoordinatensysteme, Is.EqualTo(1));
            }
        }

        /// <summary>
        /// A DXF with a polyline on layer "0" and one on layer "Umring" (300 × 300 m).
        /// </summary>
        string DxfMitUmring()
        {
            string datei = Path.Combine(Ordner, "umring.dxf");
            // A minimal DXF ENTITIES section. Group code 0 starts an entity, 8 gives the layer, 90
            // the vertex count, 70 = 1 marks the polyline as closed, and 10 and 20 carry x and y.
            string text = "  0\r\nSECTION\r\n  2\r\nENTITIES\r\n";
            foreach (string layer in new[] { "0", "Umring" })
            {
                // The layer-"0" polyline is moved 1000 m east, so it spans 313100 to 313400 and
                // cannot be confused with the Umring polyline at 312100 to 312400.
                double versatz = layer == "0" ? 1000 : 0;
                text += "  0\r\nLWPOLYLINE\r\n  8\r\n" + layer + "\r\n 90\r\n4\r\n 70\r\n1\r\n";
                foreach (double[] punkt in new[] { new[] { 312100.0, 5654200.0 }, new[] { 312400.0, 5654200.0 }, new[] { 312400.0, 5654500.0 }, new[] { 312100.0, 5654500.0 } })
                    text += " 10\r\n" + (punkt[0] + versatz).ToString(System.Globalization.CultureInfo.InvariantCulture) + "\r\n 20\r\n" + punkt[1].ToString(System.Globalization.CultureInfo.InvariantCulture) + "\r\n";
            }
            File.WriteAllText(datei, text + "  0\r\nENDSEC\r\n  0\r\nEOF\r\n");
            return datei;
        }

        [Test]
        public void LeseDXF_UmringWirdFilterpolygonUndFenster()
        {
            DXFAusgabeOptionen optionen = new DXFAusgabeOptionen();
            ((ILeseDXF)new LeseDXF(optionen)).Lese(DxfMitUmring());
            Assert.That(optionen.Polygons.Count, Is.EqualTo(2));
            // The lower-left corner comes from the Umring polyline alone, which is the only one
            // starting at 312100.
            Assert.That(optionen.GetUmring().BoundingBox.LowerLeftCorner.Rechts, Is.EqualTo(312100));
            Assert.That(optionen.MitEinleseFilterFenster, Is.True);
            // The window spans both polylines, so the 1330 m width covers the 1300 m from 312100
            // to 313400, while the height covers only the 300 m span. The lower-left corner lies
            // 10 m below and to the left of the smallest coordinates.
            Assert.That(new[] { optionen.Links, optionen.Unten, optionen.Breite, optionen.Höhe }, Is.EqualTo(new[] { 312090.0, 5654190.0, 1330.0, 330.0 }));
        }
    }
}

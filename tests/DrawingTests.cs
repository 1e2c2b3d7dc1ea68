using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using NUnit.Framework;
using PelroTro.CadBase;
using PelroTro.FenteNor;

namespace Tests
{
    /// <summary>
    /// The DXF drawing writer: the registry as a drawing per AutoCAD version with the drawing of all signatures, through
    /// the mediator (DrawingTests.Bestand.cs), and the rules the writer rests on.
    /// </summary>
    [TestFixture]
    public partial class DrawingTests
    {
        string Ordner;
        string XdgDataHome;

        /// <summary>
        /// The program's folder (saved options) goes to an empty temporary folder; no mediator from an earlier test.
        /// </summary>
        [SetUp]
        public void SetUp()
        {
            Ordner = Path.Combine(Path.GetTempPath(), "drawing_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Ordner);
            XdgDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Ordner);
            typeof(ShellMediator).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        [TearDown]
        public void TearDown()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", XdgDataHome);
            Directory.Delete(Ordner, true);
        }

        /// <summary>
        /// Options as the window saves them on close, read by the next start.
        /// </summary>
        void SpeichereOptionen(Action<DXFAusgabeOptionen> setze)
        {
            DXFAusgabeOptionen optionen = new DXFAusgabeOptionen();
            ((IDXFAusgabeOptionen)optionen).Initialize();
            setze(optionen);
            string datei = Path.Combine(Ordner, "PelroTro", "GCR NAS Basistool", "DXFAusgabeOptionen.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(datei));
            using (StreamWriter writer = new StreamWriter(datei))
                new XmlSerializer(typeof(DXFAusgabeOptionen)).Serialize(writer, optionen);
        }

        /// <summary>
        /// The mediator's part in writing: default file names in the test folder.
        /// </summary>
        sealed class Mediator : IShellMediator
        {
            readonly string Ordner;
            public Mediator(string ordner) { Ordner = ordner; }
            public string HoleDateiName(string endung, string filter) { return Path.Combine(Ordner, "plan" + endung); }
            public string ProduktName { get { throw new NotSupportedException(); } }
            public IEnumerable<string> MaßstabListe { get { throw new NotSupportedException(); } }
            public void DoShowAboutGCRALKISBasisTool() { throw new NotSupportedException(); }
            public void DoAuswahlBestandsdatenGUI() { throw new NotSupportedException(); }
            public void DoAuswahlBestandsdatenGUI(string[] files) { throw new NotSupportedException(); }
            public void DoLeseDXF() { throw new NotSupportedException(); }
            public void DoRechneTransformationsparameter() { throw new NotSupportedException(); }
            public void DoSchreibeRaus() { throw new NotSupportedException(); }
            public void DoBatch() { throw new NotSupportedException(); }
            public void Close() { throw new NotSupportedException(); }
        }

        static IDXFAusgabeOptionen Optionen()
        {
            IDXFAusgabeOptionen config = new DXFAusgabeOptionen();
            config.KartenMaßstab = "1000";
            config.Gruppe1_Flurstuecke = config.Gruppe3_Gebaeude = config.Gruppe4_TatsNutzungen = config.Gruppe5_Bauwerke = true;
            return config;
        }

        /// <summary>
        /// The (code, value) pairs of a DXF file.
        /// </summary>
        static List<KeyValuePair<string, string>> Gruppen(string datei)
        {
            string[] zeilen = File.ReadAllLines(datei);
            var gruppen = new List<KeyValuePair<string, string>>();
            for (int i = 0; i + 1 < zeilen.Length; i += 2)
                gruppen.Add(new KeyValuePair<string, string>(zeilen[i].Trim(), zeilen[i + 1]));
            return gruppen;
        }

        /// <summary>
        /// For each entity or table entry of the type, the first value with the code.
        /// </summary>
        static List<string> Folgende(List<KeyValuePair<string, string>> dxf, string typ, string code)
        {
            var werte = new List<string>();
            for (int i = 0; i < dxf.Count; i++)
                if (dxf[i].Key == "0" && dxf[i].Value == typ)
                    for (int k = i + 1; k < dxf.Count && dxf[k].Key != "0"; k++)
                        if (dxf[k].Key == code)
                        {
                            werte.Add(dxf[k].Value);
                            break;
                        }
            return werte;
        }
    }
}

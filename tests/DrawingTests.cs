using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NUnit.Framework;
using PelroTro.CadBase;
using PelroTro.FenteNor;

namespace Tests
{
    /// <summary>
    /// The DXF drawing writer: the registry as a drawing per AutoCAD version (DrawingTests.Bestand.cs), the drawing of all
    /// signatures, and the rules the writer rests on.
    /// </summary>
    [TestFixture]
    public partial class DrawingTests
    {
        string Ordner;

        [SetUp]
        public void SetUp()
        {
            Ordner = Path.Combine(Path.GetTempPath(), "drawing_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Ordner);
        }

        [TearDown]
        public void TearDown()
        {
            Directory.Delete(Ordner, true);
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

        [Test]
        public void Signaturen_OneBlockInsertedPerCatalogueSymbolAndATextStylePerTextSignature()
        {
            IDXFAusgabeOptionen config = Optionen();
            config.ACAD2010 = true;

            new AlleSignaturenErzeuger(new Mediator(Ordner), config, null).DoIt();

            List<KeyValuePair<string, string>> dxf = Gruppen(Path.Combine(Ordner, "plan.Signaturen.dxf"));
            var katalog = new ALKIS_SignaturDefinitionen();
            List<string> eingefügt = Folgende(dxf, "INSERT", "2");
            Assert.That(eingefügt, Is.Unique.And.Count.EqualTo(katalog.SymbolSignaturen.Count));
            Assert.That(Folgende(dxf, "BLOCK", "2"), Is.SupersetOf(eingefügt));
            Assert.That(Folgende(dxf, "STYLE", "2"), Is.SupersetOf(katalog.SchriftSignaturen.Select(s => s.Name)));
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

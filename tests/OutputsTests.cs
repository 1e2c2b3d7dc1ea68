using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using NUnit.Framework;
using PelroTro.FenteNor;
using PelroTro.FM_XmlBasis;

namespace Tests
{
    /// <summary>
    /// The point files and owner registers of the write button, each written through its command
    /// (PunktealsTextdateiSchreiber, EigentümerVerzeichnisSchreiber) from a registry read from NAS XML.
    /// </summary>
    [TestFixture]
    public class OutputsTests
    {
        private string Ordner;

        /// <summary>
        /// Mediator stand-in: the file name of an extension in the test folder, as in batch mode; null when
        /// the user cancels.
        /// </summary>
        private sealed class Mediator : IShellMediator
        {
            /// <summary>
            /// Base path without an extension. When it is null, every HoleDateiName call returns
            /// null.
            /// </summary>
            private readonly string Basis;
            public Mediator(string basis) { Basis = basis; }
            public string HoleDateiName(string endung, string filter) => Basis == null ? null : Basis + endung;
            public string ProduktName => "Test";
            /// <summary>
            /// The remaining members return an empty list or a fixed name, or do nothing.
            /// </summary>
            public IEnumerable<string> MaßstabListe => new string[0];
            public void DoShowAboutGCRALKISBasisTool() { }
            public void DoAuswahlBestandsdatenGUI() { }
            public void DoAuswahlBestandsdatenGUI(string[] files) { }
            public void DoLeseDXF() { }
            public void DoRechneTransformationsparameter() { }
            public void DoSchreibeRaus() { }
            public void DoBatch() { }
            public void Close() { }
        }

        [SetUp]
        public void LegeOrdnerAn()
        {
            // The GUID gives each test its own folder, so the exact file-list assertions see only
            // that test's output.
            Ordner = Path.Combine(Path.GetTempPath(), "OutputsTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Ordner);
        }

        [TearDown]
        public void RäumeAuf()
        {
            Directory.Delete(Ordner, true);
            // Reset after every test, including those that set it themselves, so the next test
            // finds NortaZa.XanaDu true.
            NortaZa.XanaDu = true;
        }

        /// <summary>
        /// Base path of every written file; the writers append their extension, as in
        /// Bestand.NRW.txt.
        /// </summary>
        private string Basis => Path.Combine(Ordner, "Bestand");

        /// <summary>
        /// Sets each named property to true by reflection, and all other properties keep their
        /// defaults. A name that is not a public property makes GetProperty return null and
        /// SetValue throw, so a misspelled option fails the test.
        /// </summary>
        private static DXFAusgabeOptionen Optionen(params string[] optionen)
        {
            var config = new DXFAusgabeOptionen();
            foreach (string option in optionen)
                typeof(DXFAusgabeOptionen).GetProperty(option).SetValue(config, true);
            return config;
        }

        /// <summary>
        /// Builds the header, lets inhalt append objects to that text, finishes the document and
        /// parses it into a registry. inhalt receives the whole text so far and must return all of
        /// it, not just its additions.
        /// </summary>
        private static IAX_Bestandsdatenauszug Bestand(Func<string, string> inhalt)
        {
            string text = TestBestand.ErzeugeKopf(TestBestand.InitBestand());
            return TestBestand.ErzeugeBestandsdatenauszug(TestBestand.FinishBestand(inhalt(text)));
        }

        #region Punktdateien

        // The Aufnahmepunkt 323105662000107 of TestBestand, read without the DEMO rounding.
        [TestCase("PunktdateiNrwTxt", ".NRW.txt", "323105662000107;  310923,646;5662183,054;13001;1100;2000;1000;1010;89\r\n")]
        [TestCase("PunktdateiNrwCsv", ".NRW.csv", "323105662000107;  310923,646;5662183,054;13001;1100;2000;1000;1010;89\r\n")]
        [TestCase("PunktdateiLiPuLi", ".LiPuLi.txt", "AP ,323105662000107,1100,    ,1010,2000,    ,1000,:310923.64600,5662183.054,\r\n")]
        [TestCase("PunktdateiGsi16", ".gsi", "*110000+0000000000000107 81..16+0000003109236460 82..16+0000056621830540 83..16+0000000000000000 \r\n")]
        [TestCase("PunktdateiEinfach", ".Einfach.txt", "323105662000107 310923.646 5662183.054\r\n")]
        [TestCase("PunktdateiAlkis", ".ALKIS.csv", "punktkennung;rechts;hoch;crs;objektart;koordinatenstatus;genauigkeitsstufe;herkunft\r\n"
                                                  + "323105662000107;310923.646;5662183.054;ETRS89_UTM32;13001;1000;2000;1010\r\n")]
        [TestCase("PunktdateiGEOmobile", ".GEOmobile.csv", "Punktnummer;Rechtswert;Hochwert\r\n323105662000107;310923.646;5662183.054\r\n")]
        public void Punktdatei(string option, string endung, string inhalt)
        {
            var bestand = Bestand(TestBestand.AddAufnahmepunkt177_101_Std);
            new PunktealsTextdateiSchreiber(new Mediator(Basis), Optionen(option), bestand).DoIt();

            // Each case sets exactly one format, so exactly one file with that format's extension
            // may be written.
            Assert.That(Directory.GetFiles(Ordner), Is.EqualTo(new[] { Basis + endung }));
            Assert.That(File.ReadAllText(Basis + endung, Encoding.Default), Is.EqualTo(inhalt));
        }

        [Test]
        public void PunktdateiImAnderenSystem()
        {
            var config = Optionen("PunktdateiNrwTxt");
            config.CheckedKoordinatensysteme = 1;   // AufAnderesSystem needs a chosen system
            config.AufAnderesSystem = true;
            config.AnderesSystem = "DE_DHDN_3GK2_NW177";
            // With AufAnderesSystem the row keeps the original fields up to 89 and then adds the
            // point in DE_DHDN_3GK2_NW177. That is why only the end of the line is checked.
            new PunktealsTextdateiSchreiber(new Mediator(Basis), config, Bestand(TestBestand.AddAufnahmepunkt177_101_Std)).DoIt();

            Assert.That(File.ReadAllText(Basis + ".NRW.txt", Encoding.Default), Does.EndWith(
                ";89; 25215660100107; 2521107,900;5660584,570;177;DE_DHDN_3GK2_NW177;2100\r\n"));
        }

        #endregion

        #region Eigentümerverzeichnisse

        // Parcel 1 is booked on a sheet with one owner (Max Mustermann, born 21.02.1967), has a house-number
        // address and refers to parcels 2 and 3, which are not booked.
        private static string Eigentümer(string text)
        {
            // The objects link by id. FS01 istGebucht BS01, BS01 istBestandteilVon sheet BB01, and
            // NN01 istBestandteilVon BB01 and benennt PE01. PE01 hat AN01, and FS01 weistAuf LM01.
            // FS02 and FS03 carry no relations.
            text += TestBestand.Flurstück("DENW44AL0000FS01", "07256600000001______", "1", "2013-01-31T04:33:53Z",
                TestBestand.Relation("istGebucht", "DENW44AL0000BS01") + TestBestand.Relation("weistAuf", "DENW44AL0000LM01")
                + TestBestand.Relation("gehoertAnteiligZu", "DENW44AL0000FS02") + TestBestand.Relation("gehoertAnteiligZu", "DENW44AL0000FS03"));
            text += TestBestand.Flurstück("DENW44AL0000FS02", "07256600000002______", "2", "2013-01-31T04:33:53Z", "");
            text += TestBestand.Flurstück("DENW44AL0000FS03", "07256600000003______", "3", "2013-01-31T04:33:53Z", "");
            text += TestBestand.Objektbeginn("AX_Buchungsstelle", "DENW44AL0000BS01")
                    + "\t\t\t\t\t<buchungsart>1100</buchungsart>\r\n\t\t\t\t\t<laufendeNummer>1</laufendeNummer>\r\n"
                    + TestBestand.Relation("istBestandteilVon", "DENW44AL0000BB01") + TestBestand.Objektende("AX_Buchungsstelle");
            text += TestBestand.Objektbeginn("AX_Buchungsblatt", "DENW44AL0000BB01")
                    + "\t\t\t\t\t<buchungsblattkennzeichen>0725660054507</buchungsblattkennzeichen>\r\n"
                    + "\t\t\t\t\t<buchungsblattbezirk>\r\n\t\t\t\t\t\t<AX_Buchungsblattbezirk_Schluessel>\r\n"
                    + "\t\t\t\t\t\t\t<land>07</land>\r\n\t\t\t\t\t\t\t<bezirk>2566</bezirk>\r\n"
                    + "\t\t\t\t\t\t</AX_Buchungsblattbezirk_Schluessel>\r\n\t\t\t\t\t</buchungsblattbezirk>\r\n"
                    + "\t\t\t\t\t<buchungsblattnummerMitBuchstabenerweiterung>54507</buchungsblattnummerMitBuchstabenerweiterung>\r\n"
                    + "\t\t\t\t\t<blattart>1000</blattart>\r\n" + TestBestand.Objektende("AX_Buchungsblatt");
            text += TestBestand.Objektbeginn("AX_Namensnummer", "DENW44AL0000NN01")
                    + "\t\t\t\t\t<laufendeNummerNachDIN1421>0001.00.00.00.00</laufendeNummerNachDIN1421>\r\n"
                    + "\t\t\t\t\t<eigentuemerart>1000</eigentuemerart>\r\n"
                    + TestBestand.Relation("istBestandteilVon", "DENW44AL0000BB01") + TestBestand.Relation("benennt", "DENW44AL0000PE01")
                    + TestBestand.Objektende("AX_Namensnummer");
            text += TestBestand.Objektbeginn("AX_Person", "DENW44AL0000PE01")
                    + "\t\t\t\t\t<nachnameOderFirma>Mustermann</nachnameOderFirma>\r\n\t\t\t\t\t<vorname>Max</vorname>\r\n"
                    + "\t\t\t\t\t<geburtsdatum>1967-02-21</geburtsdatum>\r\n"
                    + TestBestand.Relation("hat", "DENW44AL0000AN01") + TestBestand.Objektende("AX_Person");
            text += TestBestand.Objektbeginn("AX_Anschrift", "DENW44AL0000AN01")
                    + "\t\t\t\t\t<ort_Post>Musterstadt</ort_Post>\r\n\t\t\t\t\t<postleitzahlPostzustellung>12345</postleitzahlPostzustellung>\r\n"
                    + "\t\t\t\t\t<strasse>Musterweg</strasse>\r\n\t\t\t\t\t<hausnummer>1</hausnummer>\r\n" + TestBestand.Objektende("AX_Anschrift");
            text += TestBestand.Objektbeginn("AX_LagebezeichnungMitHausnummer", "DENW44AL0000LM01")
                    + "\t\t\t\t\t<lagebezeichnung>\r\n\t\t\t\t\t\t<AX_Lagebezeichnung>\r\n"
                    + "\t\t\t\t\t\t\t<unverschluesselt>Am Markt</unverschluesselt>\r\n"
                    + "\t\t\t\t\t\t</AX_Lagebezeichnung>\r\n\t\t\t\t\t</lagebezeichnung>\r\n"
                    + "\t\t\t\t\t<hausnummer>12</hausnummer>\r\n" + TestBestand.Objektende("AX_LagebezeichnungMitHausnummer");
            return text;
        }

        /// <summary>
        /// Writes the register of one option in DEMO (as every run is) and returns the folder's files.
        /// </summary>
        private string[] SchreibeVerzeichnis(params string[] optionen)
        {
            var bestand = Bestand(Eigentümer);
            NortaZa.XanaDu = true;
            new EigentümerVerzeichnisSchreiber(new Mediator(Basis), Optionen(optionen), bestand).DoIt();
            // Only file names are returned, sorted, so tests can compare them with a fixed array
            // whatever order the file system lists them in.
            return Directory.GetFiles(Ordner).Select(Path.GetFileName).OrderBy(d => d).ToArray();
        }

        // Each register names the owner only with the DEMO stand-in name, never with the real one.
        [TestCase("EigentümerHtml", "Bestand.html", new[] { "Flurstücks-/Eigentümernachweis", "geb. am: 21.02.1967", " Seite 1</div>" })]
        [TestCase("EigentümerText", "Bestand.txt", new[] { "Am Markt 12\r\n", "geb. am: 21.02.1967", "Eigentümernachweis             Seite 1\r\n" })]
        [TestCase("EigentümerTabelle", "Bestand.csv", new[] { "DENW44AL0000FS01;2013-01-31T04:33:53Z;07256600000001______;", ";Am Markt 12;" })]
        [TestCase("EigentümerTabelle", "Bestand.Mehrzeilig.csv", new[] { "DENW44AL0000FS01;2013-01-31T04:33:53Z;07256600000001______;" })]
        [TestCase("EigentümerHausnummern", "Bestand.Hausnummern.csv", new[] { "DENW44AL0000LM01;;Am Markt;12;" })]
        public void Eigentümerverzeichnis(string option, string datei, string[] inhalt)
        {
            Assert.That(SchreibeVerzeichnis(option), Does.Contain(datei));
            string text = File.ReadAllText(Path.Combine(Ordner, datei), Encoding.Default);
            foreach (string teil in inhalt)
                Assert.That(text, Does.Contain(teil));
            // Mustermann is PE01's nachnameOderFirma. The birth date fragments checked above
            // belong to that same person, so the owner is listed while that surname never appears.
            Assert.That(text, Does.Not.Contain("Mustermann"));
        }

        // A name number without a person that names the kind of community (here an Erbengemeinschaft) stands in
        // each register.
        [TestCase("EigentümerHtml", "Bestand.html")]
        [TestCase("EigentümerText", "Bestand.txt")]
        [TestCase("EigentümerTabelle", "Bestand.csv")]
        public void RechtsgemeinschaftOhnePersonImVerzeichnis(string option, string datei)
        {
            // NN02 is appended after the Eigentümer objects. It belongs to sheet BB01 like NN01,
            // but has no benennt relation, so it reaches the registers only through the sheet.
            var bestand = Bestand(t => Eigentümer(t) + TestBestand.Objektbeginn("AX_Namensnummer", "DENW44AL0000NN02")
                + "\t\t\t\t\t<laufendeNummerNachDIN1421>0002.00.00.00.00</laufendeNummerNachDIN1421>\r\n"
                + "\t\t\t\t\t<artDerRechtsgemeinschaft>1000</artDerRechtsgemeinschaft>\r\n"
                + TestBestand.Relation("istBestandteilVon", "DENW44AL0000BB01") + TestBestand.Objektende("AX_Namensnummer"));
            new EigentümerVerzeichnisSchreiber(new Mediator(Basis), Optionen(option), bestand).DoIt();

            string text = File.ReadAllText(Path.Combine(Ordner, datei), Encoding.Default);
            Assert.That(text, Does.Contain("in Erbengemeinschaft"));
        }

        [Test]
        public void EigentümerverzeichnisMiniGIS()
        {
            // One HTML file is written per parcel, named by its key, for all three parcels, booked
            // or not, plus the index file. The sorted list puts the index last.
            Assert.That(SchreibeVerzeichnis("EigentümerHtmlMiniGis"), Is.EqualTo(new[] {
                "07256600000001______.html", "07256600000002______.html", "07256600000003______.html", "Bestand.MiniGIS.html" }));
            Assert.That(File.ReadAllText(Path.Combine(Ordner, "Bestand.MiniGIS.html"), Encoding.Default),
                Does.Contain("href=\"07256600000002______.html\""));
            Assert.That(File.ReadAllText(Path.Combine(Ordner, "07256600000001______.html"), Encoding.Default),
                Does.Contain("geb. am: 21.02.1967").And.Not.Contain("Mustermann"));
        }

        [Test]
        public void HtmlVerweistAufJedesFlurstück()
        {
            SchreibeVerzeichnis("EigentümerHtml");
            // Parcels 2 and 3 are referred to from parcel 1 by gehoertAnteiligZu, and neither is
            // booked.
            string text = File.ReadAllText(Basis + ".html", Encoding.Default);
            // The cross-references name each referred parcel once (the index links every parcel anyway).
            Assert.That(text, Does.Contain("Flurst. 2</a>").And.Contain("Flurst. 3</a>"));
        }

        // Without a usage a row ends before the last column (Tatsächliche Nutzungen), as the code writes it, unless
        // "Mit Nutzung" assigned the usages; every other column stands under its heading, also for a parcel without booking.
        [TestCase("Bestand.csv", false)]
        [TestCase("Bestand.Mehrzeilig.csv", false)]
        [TestCase("Bestand.csv", true)]
        public void TabelleHatDieSpaltenDerKopfzeile(string datei, bool mitNutzung)
        {
            // The table option writes both Bestand.csv and Bestand.Mehrzeilig.csv, so either file
            // can be checked from the same run.
            SchreibeVerzeichnis(mitNutzung ? new[] { "EigentümerTabelle", "AusgabeMitNutzungsarten" } : new[] { "EigentümerTabelle" });
            string[] zeilen = File.ReadAllLines(Path.Combine(Ordner, datei), Encoding.Default);
            // Expected field count per row. With 10 header fields a row has 9 without usages and
            // 10 with them. The assertion expects exactly three data rows, each with that count.
            int spalten = zeilen[0].Split(';').Length - (mitNutzung ? 0 : 1);
            Assert.That(zeilen.Skip(1).Select(z => z.Split(';').Length), Is.EqualTo(new[] { spalten, spalten, spalten }));
        }

        // A land use from east links to links + 190 m over the rows of the TestBestand parcels.
        private static string Nutzung(string objektart, string id, int links, string attribute)
        {
            // The posList is a closed ring of five positions, easting before northing: a rectangle
            // from links to links + 190 east and from 5530650 to 5530800 north. For links 349550
            // it spans 349550 to 349740. attribute is placed after the geometry and before the
            // object end.
            return TestBestand.Objektbeginn(objektart, id) + "\t\t\t\t\t<position><gml:Surface gml:id=\"" + id + "S\" srsName=\"urn:adv:crs:ETRS89_UTM32\">"
                + "<gml:patches><gml:PolygonPatch><gml:exterior><gml:Ring><gml:curveMember><gml:Curve gml:id=\"" + id + "C\"><gml:segments><gml:LineStringSegment><gml:posList>"
                + links + " 5530650 " + (links + 190) + " 5530650 " + (links + 190) + " 5530800 " + links + " 5530800 " + links + " 5530650"
                + "</gml:posList></gml:LineStringSegment></gml:segments></gml:Curve></gml:curveMember></gml:Ring></gml:exterior></gml:PolygonPatch></gml:patches></gml:Surface></position>\r\n"
                + attribute + TestBestand.Objektende(objektart);
        }

        // "Mit Nutzung": parcel 1 lies in a Wohnbaufläche, parcel 4, booked on the same sheet east of it, on Ackerland.
        // Each register names them, and each table row fills the last column.
        [Test]
        public void EigentümerverzeichnisMitNutzung()
        {
            // The Replace calls apply to parcel 4's text only. They move its 349600.000 and
            // 349700.000 values to 349800.000 and 349900.000, out of the Wohnbau rectangle (349550
            // to 349740) and into the Landwirtschaft one (349760 to 349950).
            var bestand = Bestand(t => Eigentümer(t) + TestBestand.Flurstück("DENW44AL0000FS04", "07256600000004______", "4", "2013-01-31T04:33:53Z",
                    TestBestand.Relation("istGebucht", "DENW44AL0000BS01")).Replace("349700.000", "349900.000").Replace("349600.000", "349800.000")
                + Nutzung("AX_Wohnbauflaeche", "DENW44AL0000WB01", 349550, "")
                + Nutzung("AX_Landwirtschaft", "DENW44AL0000LW01", 349760, "\t\t\t\t\t<vegetationsmerkmal>1010</vegetationsmerkmal>\r\n"));
            NortaZa.XanaDu = true;
            // All three register options and AusgabeMitNutzungsarten run together, so the HTML,
            // text and both table files come from one usage assignment.
            new EigentümerVerzeichnisSchreiber(new Mediator(Basis), Optionen("EigentümerHtml", "EigentümerText", "EigentümerTabelle", "AusgabeMitNutzungsarten"), bestand).DoIt();

            Assert.That(File.ReadAllText(Basis + ".html", Encoding.Default), Does.Contain("Wohnbaufläche").And.Contain("Ackerland"));
            Assert.That(File.ReadAllText(Basis + ".txt", Encoding.Default), Does.Contain("Wohnbaufläche").And.Contain("Ackerland"));
            foreach (string datei in new[] { ".csv", ".Mehrzeilig.csv" })
            {
                string[] zeilen = File.ReadAllLines(Basis + datei, Encoding.Default);
                // Every parcel here has a usage, so each row has as many fields as the header.
                Assert.That(zeilen.Skip(1).Select(z => z.Split(';').Length), Has.All.EqualTo(zeilen[0].Split(';').Length));
                // Single also checks that each parcel has exactly one row starting with its id.
                Assert.That(zeilen.Single(z => z.StartsWith("DENW44AL0000FS01;")), Does.Contain("Wohnbaufläche").And.Not.Contain("Ackerland"));
                Assert.That(zeilen.Single(z => z.StartsWith("DENW44AL0000FS04;")), Does.Contain("Ackerland").And.Not.Contain("Wohnbaufläche"));
            }
        }

        [Test]
        public void StrukturiertJedeAdministrativeFunktionAufEigenerZeile()
        {
            // An AX_Bundesland with two administrativeFunktion values, appended after the
            // Eigentümer objects.
            var bestand = Bestand(t => Eigentümer(t) + TestBestand.Objektbeginn("AX_Bundesland", "DENW44AL0000BL07")
                + "\t\t\t\t\t<schluesselGesamt>07</schluesselGesamt>\r\n\t\t\t\t\t<bezeichnung>Rheinland-Pfalz</bezeichnung>\r\n"
                + "\t\t\t\t\t<administrativeFunktion>1001</administrativeFunktion>\r\n"
                + "\t\t\t\t\t<administrativeFunktion>2001</administrativeFunktion>\r\n" + TestBestand.Objektende("AX_Bundesland"));
            new EigentümerVerzeichnisSchreiber(new Mediator(Basis), Optionen("EigentümerStruct"), bestand).DoIt();

            // Only rows starting with 07; are compared: one row per administrativeFunktion value,
            // with 1001 before 2001.
            Assert.That(File.ReadAllLines(Basis + ".Bundesland_AdministrativeFunktion.txt", Encoding.Default).Where(z => z.StartsWith("07;")),
                Is.EqualTo(new[] { "07;1001;;1001", "07;2001;;2001" }));
        }

        // An object that cannot be written (a parcel without area, a booking without running number) is skipped;
        // the objects read after it stand in their files.
        [TestCase("AX_Flurstueck", "\"DENW44AL0000FS01\";")]
        [TestCase("AX_Buchungsstelle", "\"DENW44AL0000BS01\";")]
        [TestCase("AX_Person", "\"DENW44AL0000PE01\";")]
        public void StrukturiertSchreibtDieObjekteNachEinemFehlerhaften(string tabelle, string zeile)
        {
            // The faulty objects go into the text before Eigentümer appends the valid ones, so
            // they are read first. Replace strips FS00's amtlicheFlaeche line, and BS00 has no
            // laufendeNummer. Each case then expects a row of a valid object, with its id quoted,
            // in that type's table.
            var bestand = Bestand(t => Eigentümer(t + TestBestand.Flurstück("DENW44AL0000FS00", "07256600000009______", "9", "2013-01-31T04:33:53Z", "")
                    .Replace("\t\t\t\t\t<amtlicheFlaeche uom=\"urn:adv:uom:m2\">6229.00</amtlicheFlaeche>\r\n", "")
                + TestBestand.Objektbeginn("AX_Buchungsstelle", "DENW44AL0000BS00") + "\t\t\t\t\t<buchungsart>1100</buchungsart>\r\n"
                + TestBestand.Objektende("AX_Buchungsstelle")));
            new EigentümerVerzeichnisSchreiber(new Mediator(Basis), Optionen("EigentümerStruct"), bestand).DoIt();

            // The file name is the base, the type name and .txt, as in Bestand.AX_Person.txt.
            Assert.That(File.ReadAllLines(Basis + "." + tabelle + ".txt", Encoding.Default), Has.Some.StartsWith(zeile));
        }

        [Test]
        public void OhneDateinamenWirdNichtsGeschrieben()
        {
            var config = Optionen("PunktdateiNrwTxt", "PunktdateiGsi16", "EigentümerHtml", "EigentümerText", "EigentümerTabelle");
            var bestand = Bestand(t => Eigentümer(TestBestand.AddAufnahmepunkt177_101_Std(t)));
            // A null base makes every file name request return null, even with point and register
            // options set, so the folder must stay empty.
            new PunktealsTextdateiSchreiber(new Mediator(null), config, bestand).DoIt();
            new EigentümerVerzeichnisSchreiber(new Mediator(null), config, bestand).DoIt();
            Assert.That(Directory.GetFiles(Ordner), Is.Empty);
        }

        #endregion
    }
}

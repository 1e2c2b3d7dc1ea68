/*
 * Parses a Caplan N text file into approximate coordinates, a title, connection coordinates,
 * horizontal distances and stations with their directions. Both constructors hand the source to
 * DateiLeserBase and then run Initialize, so the whole file is parsed before construction returns.
 * Initialize reads the leading block without a header first. For each later block it reads an
 * identifier line and points the AnalyseZeile delegate at that block's handler. LeseZeilen then
 * feeds every line up to the next blank line to that delegate, and the station handlers swap the
 * delegate between themselves. A nested NUnit fixture checks the parse of the sample data built by
 * CreateTestDaten.
 */
using System;
using System.IO;
using System.Text;
using NUnit.Framework;

namespace PelroTro.SYBEVANFileFormats
{

    public sealed class CaplanNDatei : DateiLeserBase
    {
        /// <summary>
        /// Station most recently created by AddStandpunkte; AddRichtungen attaches direction lines
        /// to it, so it is only set once the first data line of an R block has been read.
        /// </summary>
        private CaplanNStandpunkt AktStandpunkt;

        /// <summary>
        /// Zahl der in der Datei gelesenen Zeilen 
        /// </summary>
        public int ZahlDerZeilen;

        /// <summary>
        /// Holds the last line of the T block with trailing whitespace removed; stays null if the
        /// file has no T block.
        /// </summary>
        public string Titel;

        /// <summary>
        /// Handler for the lines of the current block; LeseZeilen calls whatever it holds at each
        /// line, so reassigning it, even from inside a handler, changes how the very next line is
        /// parsed.
        /// </summary>
        private AnalyseZeileDelegate AnalyseZeile;

        /// <summary>
        /// Created in every case by Initialize, unlike the other three collections, which stay null
        /// until their block's identifier line is read.
        /// </summary>
        private CaplanNNäherungskoordinaten _CaplanNNäherungskoordinaten;

        /// <summary>
        /// Replaced by a new empty collection at each F identifier line, so if F appears twice only
        /// the entries of the last F block remain; the same holds for the E and R collections
        /// below.
        /// </summary>
        private CaplanNAnschlusskoordinaten _CaplanNAnschlusskoordinaten;

        private CaplanNhorizontaleStrecken _CaplanNhorizontaleStrecken;

        private CaplanNStandpunkte _CaplanNStandpunkte;

        /// <summary>
        /// TextDatei lesend öffnen
        /// </summary>
        /// <param name="stream"></param>
        public CaplanNDatei(Stream stream) :
            base(stream, Encoding.Default)
        {
            // Streams are decoded with Encoding.Default; because parsing runs inside the
            // constructor, a malformed file surfaces as an exception from new rather than from a
            // later call.
            Initialize();
        }

        /// <summary>
        /// TextDatei lesend öffnen
        /// </summary>
        /// <param name="textreader"></param>
        public CaplanNDatei(TextReader textreader) :
            base(textreader)
        {
            Initialize();
        }

        /// <summary>
        /// The file starts with a headerless block of approximate coordinates, read first; every
        /// later block must open with an identifier line whose first letter is T, F, E or R,
        /// followed by data lines and a closing blank line. Example from the test data: the blank
        /// after the two coordinate lines ends the first LeseZeilen call, the line 'T' selects
        /// AddTitel, and the next call stores 'Lagenetz (20123041)' and stops at the following
        /// blank.
        /// </summary>
        private void Initialize()
        {
            _CaplanNNäherungskoordinaten = new CaplanNNäherungskoordinaten();

            AnalyseZeile = AddNäherungskoordinaten;

            LeseZeilen();

            while (!EndeDerDatei)
            {
                // Only the identifier line is trimmed at the end, so 'T   ' still matches; data
                // lines reach the handlers untrimmed.
                Input = NextInput.TrimEnd();
                // The read that hit the end of the file produced no line, so the loop stops before
                // counting or dispatching it.
                if (EndeDerDatei)
                    return;
                // Identifier lines count towards ZahlDerZeilen just like data and blank lines.
                ZahlDerZeilen++;

                // Only the first character is tested, so any line starting with T is taken as the
                // title identifier.
                if (Input.StartsWith("T"))
                    AnalyseZeile = AddTitel;
                else if (Input.StartsWith("F"))
                {
                    _CaplanNAnschlusskoordinaten = new CaplanNAnschlusskoordinaten();
                    AnalyseZeile = AddAnschlusskoordinaten;
                }
                else if (Input.StartsWith("E"))
                {
                    _CaplanNhorizontaleStrecken = new CaplanNhorizontaleStrecken();
                    AnalyseZeile = AddStrecken;
                }
                else if (Input.StartsWith("R"))
                {
                    _CaplanNStandpunkte = new CaplanNStandpunkte();
                    AnalyseZeile = AddStandpunkte;
                }
                else
                    throw new ArgumentException("Keine Kennung");

                // Reads the block's data lines with the handler just chosen, stopping at the next
                // blank line or the end of the file.
                LeseZeilen();
            }
        }

        /// <summary>
        /// Each line of the headerless first block becomes one entry; the collection is keyed by
        /// PKZ, so a repeated point number makes the sorted list throw.
        /// </summary>
        private void AddNäherungskoordinaten(string input)
        {
            _CaplanNNäherungskoordinaten.Add(new CaplanNNäherungskoordinate(input));
        }

        /// <summary>
        /// Eingabezeilen bis zur nächsten Leerzeile analysieren 
        /// </summary>
        private void LeseZeilen()
        {
            // The closing blank line is consumed and counted but never passed to a handler, so
            // Initialize's next read is the following identifier line.
            while (!EndeDerDatei)
            {
                Input = NextInput;

                try
                {
                    // End of file also ends the block, so the last block needs no closing blank
                    // line.
                    if (EndeDerDatei)
                        return;

                    ZahlDerZeilen++;

                    if (IsLeereZeile(Input))
                        return;

                    AnalyseZeile(Input);
                }
                catch (Exception exception)
                {
                    // The exception is written to the console and then rethrown with its original
                    // stack, so construction still fails.
                    Console.WriteLine(exception.ToString());
                    throw;
                }
            }
        }

        /// <summary>
        /// Null and whitespace-only lines both count as block separators; a line of spaces ends a
        /// block just like an empty one.
        /// </summary>
        private bool IsLeereZeile(string input)
        {
            if (input == null)
                return true;

            if (input.Trim().Length == 0)
                return true;

            return false;
        }

        /// <summary>
        /// Each line of the T block overwrites the previous one, so with several title lines only
        /// the last is kept.
        /// </summary>
        private void AddTitel(string input)
        {
            Titel = input.TrimEnd();
        }

        private void AddAnschlusskoordinaten(string input)
        {
            _CaplanNAnschlusskoordinaten.Add(new CaplanNAnschlusskoordinate(input));
        }

        private void AddStrecken(string input)
        {
            _CaplanNhorizontaleStrecken.Add(new CaplanNhorizontaleStrecke(input));
        }

        /// <summary>
        /// Every line passed here starts a new station and becomes AktStandpunkt; the handler then
        /// switches to AddRichtungen so that the lines below are read as its directions.
        /// </summary>
        private void AddStandpunkte(string input)
        {
            AktStandpunkt = new CaplanNStandpunkt(input);
            _CaplanNStandpunkte.Add(AktStandpunkt);
            AnalyseZeile = AddRichtungen;
        }

        /// <summary>
        /// A line is a direction of the current station only when its parsed CaplanNRichtung
        /// reports no PKZA but a PKZE; any other line goes back to AddStandpunkte and opens the
        /// next station. In the test data the first station takes the two indented lines below it,
        /// then ' 324535662800101' starts the second, which collects three.
        /// </summary>
        private void AddRichtungen(string input)
        {
            CaplanNRichtung caplanNRichtung = new CaplanNRichtung(input);

            if (!caplanNRichtung.IsPKZA && caplanNRichtung.IsPKZE)
                AktStandpunkt.AddRichtung(input);
            else
                AddStandpunkte(input);
        }

        /// <summary>
        /// Gibt die Zahl der Näherungskoordinaten zurück.
        /// </summary>
        public int ZahlDerNäherungskoordinaten
        {
            get
            {
                if (_CaplanNNäherungskoordinaten != null)
                    return (_CaplanNNäherungskoordinaten.Count);

                return 0;
            }
        }

        /// <summary>
        /// Gibt die Näherungskoordinaten zurück.
        /// </summary>
        public CaplanNNäherungskoordinaten Näherungskoordinaten
        {
            get { return _CaplanNNäherungskoordinaten; }
        }

        /// <summary>
        /// Gibt die Zahl der Anschlusskoordinaten zurück.
        /// </summary>
        public int ZahlDerAnschlusskoordinaten
        {
            get
            {
                if (_CaplanNAnschlusskoordinaten != null)
                    return (_CaplanNAnschlusskoordinaten.Count);

                return 0;
            }
        }

        /// <summary>
        /// Gibt die Anschlusskoordinaten zurück.
        /// </summary>
        public CaplanNAnschlusskoordinaten Anschlusskoordinaten
        {
            // Null, not an empty collection, when the file had no F block;
            // ZahlDerAnschlusskoordinaten returns 0 in that case and is the check to make first.
            // The same applies to HorizontaleStrecken and Standpunkte.
            get { return _CaplanNAnschlusskoordinaten; }
        }

        /// <summary>
        /// Gibt die Zahl der Strecken zurück.
        /// </summary>
        public int ZahlDerStrecken
        {
            get
            {
                if (_CaplanNhorizontaleStrecken != null)
                    return (_CaplanNhorizontaleStrecken.Count);

                return 0;
            }
        }

        /// <summary>
        /// Gibt die horizontalen Strecken zurück.
        /// </summary>
        public CaplanNhorizontaleStrecken HorizontaleStrecken
        {
            get { return _CaplanNhorizontaleStrecken; }
        }

        /// <summary>
        /// Gibt die Zahl der Standpunkte zurück.
        /// </summary>
        public int ZahlDerStandpunkte
        {
            get
            {
                if (_CaplanNStandpunkte != null)
                    return (_CaplanNStandpunkte.Count);

                return 0;
            }
        }

        /// <summary>
        /// Gibt die Standpunkte zurück.
        /// </summary>
        public CaplanNStandpunkte Standpunkte
        {
            get { return _CaplanNStandpunkte; }
        }

        /// <summary>
        /// Kommentarzeile ?
        /// </summary>
        /// <param name="input">Eingabezeile</param>
        /// <returns>Datei-Eingabezeile ist Kommentarzeile</returns>
        public static bool _isKommentarZeile(string input)
        {
            // The marker is only recognised in the first column; Substring(0, 1) throws
            // ArgumentOutOfRangeException on an empty string, so callers must pass a line with at
            // least one character.
            bool isKommentarZeile = false;

            // Kommentarzeile
            if (input.Substring(0, 1) == "!")
                isKommentarZeile = true;

            return (isKommentarZeile);
        }

        /// <summary>
        /// Kommentarzeile ?
        /// </summary>
        /// <param name="input">Eingabezeile</param>
        /// <returns>Datei-Eingabezeile ist Kommentarzeile</returns>
        internal override bool isKommentarZeile(string input)
        {
            // A line is a comment if either this class's '!' rule or the base class rule accepts
            // it.
            return (_isKommentarZeile(input) || base.isKommentarZeile(input));
        }


        /// <summary>
        /// Erstellung Testdaten 
        /// </summary>
        /// <returns>Testdaten</returns>
        public static string CreateTestDaten()
        {
            // Sample file for the tests: two '!' comment lines and two approximate coordinate
            // lines in the headerless block, then T, F, E and R blocks, each closed by a blank
            // line; the R block holds two stations with two and three direction lines. The
            // expected counts in the tests depend on this exact layout.
            string gsiString = "! Die Punkte und Beobachtungen bilden ein Lagenetz.";
            gsiString += "\r\n!     Punkt-Name W    Rechtswert      Hochwert         Höhe |Objektart|Attribute...";
            gsiString +=
                "\r\n 324535662004386 3 32453204.0286  5662692.4010       .      || Aus|0.0344";
            gsiString +=
                "\r\n 324535662800001 7 32453205.3610  5662708.4740    503.92000 |GNSS";
            gsiString += "\r\n";
            gsiString += "\r\nT";
            gsiString += "\r\nLagenetz (20123041)";
            gsiString += "\r\n";
            gsiString += "\r\nF";
            gsiString +=
                "\r\n 324535662800001         1                     0.00079";
            gsiString +=
                "\r\n 324535662800001         2                     0.00601";
            gsiString += "\r\n";
            gsiString += "\r\nE";
            gsiString += "\r\n 324535662800100 324535662004386     11.9844   0.00317";
            gsiString += "\r\n";
            gsiString += "\r\nR";
            gsiString += "\r\n 324535662800100";
            gsiString +=
                "\r\n                 324535662800002   286.68851  0.003090";
            gsiString +=
                "\r\n                 324535662800001     5.32045  0.028166";
            gsiString += "\r\n 324535662800101";
            gsiString +=
                "\r\n                 324535662800005   204.71974  0.005878";
            gsiString +=
                "\r\n                 324535662800200   283.86890  0.004727";
            gsiString +=
                "\r\n                 324535662004386   205.29227  0.009751";
            gsiString += "\r\n";
            return (gsiString);
        }

        /// <summary>
        /// SetUp parses a fresh instance from CreateTestDaten before each test, so tests share no
        /// parsing state.
        /// </summary>
        [TestFixture]
        public class CaplanNDateiTests
        {
            #region Properties

            protected CaplanNDatei CaplanNDatei;

            #endregion

            [SetUp]
            public void Init()
            {
                string teststring = CreateTestDaten();
                CaplanNDatei = new CaplanNDatei(new StringReader(teststring));
            }

            [Test]
            public void T001__IsKommentarAusr_TRUE()
            {
                Assert.AreEqual(true,
                    CaplanNDatei.isKommentarZeile("! ".PadRight(80)));
            }

            [Test]
            public void T002__IsKommentarStern_FALSE()
            {
                // A '*' at the end of a space-padded line leaves a space in the first column, so
                // the '!' rule fails; the test expects the base rule to reject it as well.
                Assert.AreEqual(false,
                    CaplanNDatei.isKommentarZeile("*".PadLeft(69)));
            }

            [Test]
            public void T010_ZeilenZahl_21()
            {
                // 21 equals the sample lines from the first coordinate line through the last
                // direction line, blank and identifier lines included.
                Assert.AreEqual(21,
                    CaplanNDatei.ZahlDerZeilen);
            }

            [Test]
            public void T011_ZahlDerNäherungskoordinaten_2()
            {
                Assert.AreEqual(2,
                    CaplanNDatei.ZahlDerNäherungskoordinaten);
            }

            [Test]
            public void T012_Titel_Lagenetz()
            {
                Assert.AreEqual("Lagenetz (20123041)",
                    CaplanNDatei.Titel);
            }

            [Test]
            public void T013_ZahlDerAnschlusskoordinaten_2()
            {
                Assert.That(CaplanNDatei.ZahlDerAnschlusskoordinaten, Is.EqualTo(2));
            }

            [Test]
            public void T014_ZahlDerStrecken_1()
            {
                Assert.AreEqual(1,
                    CaplanNDatei.ZahlDerStrecken);
            }

            [Test]
            public void T015_ZahlDerStandpunkte_2()
            {
                Assert.AreEqual(2,
                    CaplanNDatei.ZahlDerStandpunkte);
            }

            [Test]
            public void T021_NäherungskoordinatenZ1PKZ_324535662004386()
            {
                // Values of a SortedList come in key order, and ' 324535662004386' sorts before '
                // 324535662800001', so it is the first item.
                foreach (CaplanNNäherungskoordinate item in CaplanNDatei.Näherungskoordinaten.Values)
                {
                    Assert.AreEqual(" 324535662004386",
                        item.PKZ);
                    break;
                }
            }

            [Test]
            public void T022_AnschlussskoordinatenZ1PKZ_324535662800001()
            {
                foreach (CaplanNAnschlusskoordinate item in CaplanNDatei.Anschlusskoordinaten.Values)
                {
                    Assert.AreEqual(" 324535662800001",
                        item.PKZ);
                    break;
                }
            }

            [Test]
            public void T023_HorizontaleStreckenZ1PKZ_324535662800001()
            {
                Assert.AreEqual(" 324535662800100",
                    CaplanNDatei.HorizontaleStrecken[0].PKZA);
            }

            [Test]
            public void T024_StandpunkteZ1PKZ_324535662800100()
            {
                Assert.AreEqual(" 324535662800100",
                    CaplanNDatei.Standpunkte[0].PKZ);
            }

            [Test]
            public void T025_StandpunkteZ1AnzRi_2()
            {
                // The first station owns the two indented lines below it, the second the three
                // below it (T026).
                Assert.AreEqual(2,
                    CaplanNDatei.Standpunkte[0].ZahlDerRichtungen);
            }

            [Test]
            public void T026_StandpunkteZ2AnzRi_3()
            {
                Assert.AreEqual(3,
                    CaplanNDatei.Standpunkte[1].ZahlDerRichtungen);
            }
        }
    }
}

/*
 * Models one GSI measurement line: a point number plus an optional horizontal direction, zenith
 * distance, slope distance, symbol code and laser word. A line is either parsed through the
 * GsiMessZeileAbstract string constructor, with SpecialErmittleIsInfo storing the words it
 * recognises, or built from values whose setters also raise a presence flag. SpecialToString
 * writes back only the values whose flag is set, in a fixed order, so a value of zero still
 * appears while an unset one is left out. A nested NUnit fixture checks both the parse of a
 * recorded line and the formatting of new lines.
 */
using System;
using System.Text;
using NUnit.Framework;

namespace PelroTro.SYBEVANFileFormats
{
    /// <summary>
    /// GSI Zeile mit Messergebnissen
    /// </summary>
    public sealed class GsiMessZeile : GsiMessZeileAbstract
    {
        /// <summary>
        /// Laserstrahl?
        /// </summary>
        private bool _IsLaser;

        /// <summary>
        /// Richtung vorhanden?
        /// </summary>
        private bool _IsRichtung;
        
        /// <summary>
        /// Richtung
        /// </summary>
        private double _Richtung;

        /// <summary>
        /// Zenitdistanz vorhanden?
        /// </summary>
        private bool _IsZenitdistanz;
        
        /// <summary>
        /// Zenitdistanz
        /// </summary>
        private double _Zenitdistanz;
        
        /// <summary>
        /// Schrägstrecke vorhanden?
        /// </summary>
        private bool _IsSchrägstrecke;
        
        /// <summary>
        /// Schrägstrecke
        /// </summary>
        private double _Schrägstrecke;

        /// <summary>
        /// Attributcode: Symbol
        /// </summary>
        private string _SymbolCode;

        #region Propertys
        
        /// <summary>
        /// IsLaser
        /// </summary>
        public bool IsLaser
        {
            // Nothing in this class sets the laser flag while parsing; it is only changed through
            // this property.
            get { return _IsLaser; }
            set { _IsLaser = value; }
        }

        /// <summary>
        /// IsRichtung
        /// </summary>
        public bool IsRichtung
        {
            // Unlike the other two flags this one has a public setter, so a caller can clear it to
            // leave a stored direction out of the output without touching _Richtung.
            get { return _IsRichtung; }
            set { _IsRichtung = value; }
        }

        /// <summary>
        /// Richtung
        /// </summary>
        public double Richtung
        {
            get { return _Richtung; }
            set
            {
                _Richtung = value;
                // Setting any value marks it as present, so 0.0 is written out rather than treated
                // as missing.
                IsRichtung = true;
            }
        }

        /// <summary>
        /// IsZenitdistanz
        /// </summary>
        public bool IsZenitdistanz
        {
            // Read-only: only the Zenitdistanz setter or a parsed zenith word sets it, and nothing
            // in this class clears it.
            get { return _IsZenitdistanz; }
        }

        /// <summary>
        /// Zenitdistanz
        /// </summary>
        public double Zenitdistanz
        {
            get { return _Zenitdistanz; }
            set
            {
                _Zenitdistanz = value;
                _IsZenitdistanz = true;
            }
        }

        /// <summary>
        /// IsSchrägstrecke
        /// </summary>
        public bool IsSchrägstrecke
        {
            get { return _IsSchrägstrecke; }
        }

        /// <summary>
        /// Schrägstrecke
        /// </summary>
        public double Schrägstrecke
        {
            get { return _Schrägstrecke; }
            set
            {
                _Schrägstrecke = value;
                _IsSchrägstrecke = true;
            }
        }

        /// <summary>
        /// Attributcode: Symbol
        /// </summary>
        public string SymbolCode
        {
            // Not filled from a parsed line by this class; when non-null it is written as a symbol
            // word after the slope distance.
            get { return _SymbolCode; }
            set { _SymbolCode = value; }
        }
        #endregion

        #region Konstruktoren

        /// <summary>
        /// neue leere Zeile
        /// </summary>
        public GsiMessZeile()
        {
        }

        /// <summary>
        /// bestehende Datei einlesen
        /// </summary>
        /// <param name="input">Eingabezeile</param>
        public GsiMessZeile(string input)
            : base(input)
        {
        }

        /// <summary>
        /// neue Zeile mit Messwerten erstellen
        /// </summary>
        /// <param name="pnr">Punktnummer</param>
        /// <param name="richtung">Richtung in Gon</param>
        /// <param name="zenitdistanz">Zenitdistanz in Gon</param>
        /// <param name="schrägstrecke">Schrägstrecke in Meter</param>
        public GsiMessZeile(string pnr, double richtung, double zenitdistanz, double schrägstrecke)
        {
            // The point number is assigned first; the three setters then flag each value as
            // present, so the result formats exactly like setting the properties one by one (T220
            // and T230 expect the same string).
            PNR = pnr;
            Richtung = richtung;
            Zenitdistanz = zenitdistanz;
            Schrägstrecke = schrägstrecke;
        }
        #endregion

        #region Überschreibungen von Methoden

        /// <summary>
        /// Speicherung Gsi_16 spezifischer Werte 
        /// </summary>
        public override void SpecialErmittleIsInfo(GsiMessWort gsiMessWort)
        {
            // Only direction, zenith distance and slope distance words are kept; every other word
            // type is ignored by this override.
            switch (gsiMessWort.Typ)
            {
                case GsiMessWortInfo.Richtung:
                    _IsRichtung = true;
                    _Richtung = gsiMessWort.RealInfo;
                    break;

                case GsiMessWortInfo.Zenitdistanz:
                    _IsZenitdistanz = true;
                    _Zenitdistanz = gsiMessWort.RealInfo;
                    break;

                case GsiMessWortInfo.Schrägstrecke:
                    _IsSchrägstrecke = true;
                    _Schrägstrecke = gsiMessWort.RealInfo;
                    break;
            }
        }

        /// <summary>
        /// Speicherung Gsi_16 spezifischer Werte in StringBuilder
        /// </summary>
        public override void SpecialToString(StringBuilder sb)
        {
            // Words are appended in a fixed order of direction, zenith distance, slope distance,
            // symbol and laser; the tests show the point number word written before them.
            GsiMessWort gsiMessWort;

            if (_IsRichtung)
            {
                // Angles are written in gon; T200 expects 1.2345 to appear as
                // '21.322+0000000000123450'.
                gsiMessWort = new GsiMessWort(GsiMessWortInfo.Richtung, GsiMessWortMassEinheit.Gon, _Richtung);
                sb.Append(gsiMessWort.ToString());
            }

            if (_IsZenitdistanz)
            {
                gsiMessWort = new GsiMessWort(GsiMessWortInfo.Zenitdistanz, GsiMessWortMassEinheit.Gon, _Zenitdistanz);
                sb.Append(gsiMessWort.ToString());
            }

            if (_IsSchrägstrecke)
            {
                // The slope distance uses the tenth-of-millimetre unit, so T220 expects 3.2345 to
                // appear as '31..06+0000000000032345'.
                gsiMessWort = new GsiMessWort(GsiMessWortInfo.Schrägstrecke, GsiMessWortMassEinheit.ZehntelMilliMeter, _Schrägstrecke);
                sb.Append(gsiMessWort.ToString());
            }

            // Checked for null rather than a flag, so an empty string would still produce a symbol
            // word.
            if (SymbolCode != null)
            {
                gsiMessWort = new GsiMessWort(GsiMessWortInfo.Symbol, GsiMessWortMassEinheit.None, _SymbolCode);
                sb.Append(gsiMessWort.ToString());
            }

            if (_IsLaser)
            {
                // Appended verbatim as a fixed word; the line carries no variable laser value.
                sb.Append("51..1.+000000000000+034");
            }
        }
        #endregion

        /// <summary>
        /// Testklasse
        /// </summary>
        [TestFixture]
        public class GsiMessZeileTests
        {
            #region Properties

            /// <summary>
            /// Reassigned by each test, which builds its own instance, so no state carries over
            /// between tests.
            /// </summary>
            protected GsiMessZeile GsiMessZeile;
            

            protected string Gsizeile;

            #endregion

            public GsiMessZeileTests()
            {
                // All parsing tests read this one recorded line, so changing it changes their
                // expected values.
                Gsizeile = "*110004+00000000000000A2 21.322+0000000037309320 22.322+0000000009951200 31..06+0000000000392340 51..1.-000000000008+000 71....+0000000000000001 19....+0000000001021539 18....+0000000012100000 87..10+0000000000000000 ";
            }

            [Test]
            public void T010_IsCodezeile_True()
            {
                GsiMessZeile = new GsiMessZeile(Gsizeile);
                Assert.AreEqual(false, GsiMessZeile.IsCodezeile);
            }

            [Test]
            public void T020_IsGsi16_True()
            {
                GsiMessZeile = new GsiMessZeile(Gsizeile);
                Assert.AreEqual(true, GsiMessZeile.IsGsi16);
            }

            [Test]
            public void T030_isPNR_TRUE()
            {
                GsiMessZeile = new GsiMessZeile(Gsizeile);
                Assert.AreEqual(true, GsiMessZeile.IsPNR);
            }

            [Test]
            public void T040_isRichtung_TRUE()
            {
                GsiMessZeile = new GsiMessZeile(Gsizeile);
                Assert.AreEqual(true, GsiMessZeile.IsRichtung);
            }

            [Test]
            public void T050_isZenitdistanz_TRUE()
            {
                GsiMessZeile = new GsiMessZeile(Gsizeile);
                Assert.AreEqual(true, GsiMessZeile.IsZenitdistanz);
            }

            [Test]
            public void T060_isSchrägstrecke_TRUE()
            {
                GsiMessZeile = new GsiMessZeile(Gsizeile);
                Assert.AreEqual(true, GsiMessZeile.IsSchrägstrecke);
            }

            [Test]
            public void T070_PNR_1()
            {
                GsiMessZeile = new GsiMessZeile(Gsizeile);
                // The point number word '+00000000000000A2' is expected to yield 'A2' without its
                // leading zeros.
                Assert.AreEqual("A2", GsiMessZeile.PNR);
            }

            [Test]
            public void T080_Richtung_37309320()
            {
                 GsiMessZeile = new GsiMessZeile(Gsizeile);
                // Compared for exact double equality, so the parser must produce precisely
                // 373.0932.
                Assert.AreEqual(373.0932, GsiMessZeile.Richtung);
            }

            [Test]
            public void T090_Zenitdistanz_9951200()
            {
                GsiMessZeile = new GsiMessZeile(Gsizeile);
                // Rounded to five places before comparing, unlike the direction test.
                Assert.AreEqual(99.512, Math.Round(GsiMessZeile.Zenitdistanz, 5));
            }


            [Test]
            public void T100_Schrägstrecke_39234()
            {
                GsiMessZeile = new GsiMessZeile(Gsizeile);
                // The word '31..06+0000000000392340' is expected to give 39.234.
                Assert.AreEqual(39.234, GsiMessZeile.Schrägstrecke);
            }


            [Test]
            public void T110_Neu_IsPNR_TRUE()
            {
                GsiMessZeile = new GsiMessZeile();
                GsiMessZeile.PNR = "4712";
                Assert.AreEqual(true, GsiMessZeile.IsPNR);
            }

            [Test]
            public void T120_Neu_PNR_4712()
            {
                GsiMessZeile = new GsiMessZeile();
                GsiMessZeile.PNR = "4712";
                Assert.AreEqual("4712", GsiMessZeile.PNR);
            }

            [Test]
            public void T130_Neu_IsRichtung_TRUE()
            {
                GsiMessZeile = new GsiMessZeile();
                GsiMessZeile.PNR = "4712";
                GsiMessZeile.Richtung = 1.2345;
                Assert.AreEqual(true, GsiMessZeile.IsRichtung);
            }

            [Test]
            public void T140_Neu_Richtung_1_2345()
            {
                GsiMessZeile = new GsiMessZeile();
                GsiMessZeile.PNR = "4712";
                GsiMessZeile.Richtung = 1.2345;
                Assert.AreEqual(1.2345m, GsiMessZeile.Richtung);
            }


            [Test]
            public void T150_eNeu_IsZenitdistanz_TRUE()
            {
                GsiMessZeile = new GsiMessZeile();
                GsiMessZeile.PNR = "4712";
                GsiMessZeile.Zenitdistanz = 2.2345;
                Assert.AreEqual(true, GsiMessZeile.IsZenitdistanz);
            }

            [Test]
            public void T160_Neu_Zenitdistanz_2_2345()
            {
                GsiMessZeile = new GsiMessZeile();
                GsiMessZeile.PNR = "4712";
                GsiMessZeile.Zenitdistanz = 2.2345;
                Assert.AreEqual(2.2345m, GsiMessZeile.Zenitdistanz);
            }

            [Test]
            public void T170_Neu_IsSchrägstrecke_TRUE()
            {
                GsiMessZeile = new GsiMessZeile();
                GsiMessZeile.PNR = "4712";
                GsiMessZeile.Schrägstrecke = 3.2345;
                Assert.AreEqual(true, GsiMessZeile.IsSchrägstrecke);
            }

            [Test]
            public void T180_Neu_Schrägstrecke_3_2345()
            {
                GsiMessZeile = new GsiMessZeile();
                GsiMessZeile.PNR = "4712";
                GsiMessZeile.Schrägstrecke = 3.2345;
                Assert.AreEqual(3.2345m, GsiMessZeile.Schrägstrecke);
            }

            [Test]
            public void T190_Neu_ToString_PNR()
            {
                GsiMessZeile = new GsiMessZeile();
                GsiMessZeile.PNR = "4717";
                // With no value set, only the point number word is written, zero-padded and
                // followed by a space.
                Assert.AreEqual("*110000+0000000000004717 ", GsiMessZeile.ToString());
            }

            [Test]
            public void T200_Neu_ToString_PNRRi()
            {
                GsiMessZeile = new GsiMessZeile();
                GsiMessZeile.PNR = "4717";
                GsiMessZeile.Richtung = 1.2345;
                Assert.AreEqual("*110000+0000000000004717 21.322+0000000000123450 ", GsiMessZeile.ToString());
            }

            [Test]
            public void T210_Neu_ToString_PNRRiZe()
            {
                GsiMessZeile = new GsiMessZeile();
                GsiMessZeile.PNR = "4717";
                GsiMessZeile.Richtung = 1.2345;
                GsiMessZeile.Zenitdistanz = 2.2345;
                Assert.AreEqual("*110000+0000000000004717 21.322+0000000000123450 22.322+0000000000223450 ", GsiMessZeile.ToString());
            }

            [Test]
            public void T220_Neu_ToString_PNRRiZeSch()
            {
                GsiMessZeile = new GsiMessZeile();
                GsiMessZeile.PNR = "4717";
                GsiMessZeile.Richtung = 1.2345;
                GsiMessZeile.Zenitdistanz = 2.2345;
                GsiMessZeile.Schrägstrecke = 3.2345;

                Assert.AreEqual("*110000+0000000000004717 21.322+0000000000123450 22.322+0000000000223450 31..06+0000000000032345 ", GsiMessZeile.ToString());
            }

            [Test]
            public void T230_NeuII_ToString_PNRRiZeSch()
            {
                GsiMessZeile = new GsiMessZeile("4717", 1.2345, 2.2345, 3.2345);
                Assert.AreEqual("*110000+0000000000004717 21.322+0000000000123450 22.322+0000000000223450 31..06+0000000000032345 ", GsiMessZeile.ToString());
            }

            [Test]
            public void T240_NeuII_ToString_PNR()
            {
                // A bare point number is not a GSI line, and the string constructor is expected to
                // throw ArgumentOutOfRangeException on it; new lines take their number through the
                // PNR property instead.
                Assert.Throws<ArgumentOutOfRangeException>(() => _GsiMessZeileNeuII_ToString_PNR());
            }

            private void _GsiMessZeileNeuII_ToString_PNR()
            {
                GsiMessZeile = new GsiMessZeile("4717");
            }

        }
    }
}

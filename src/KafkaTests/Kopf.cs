/*
 * NUnit tests pin how two header record types are parsed and how column layouts are derived from
 * Fortran-style format strings. Each fixture's SetUp builds a fresh object from a literal before
 * every test, and each test reads one property or calls one method on it. The Kopfdaten fixtures
 * check typed fields taken from a space-padded 80-column record and a few distance-dependent
 * accuracy values. The format fixtures check the tokens produced from a format string, and the
 * zero-based start column and width of every field. Within a format fixture, the expected start
 * columns are running sums of the descriptor widths.
 */
using System;
using NUnit.Framework;
using PelroTro.GCRFileFormats;

namespace KafkaTests
{
    /// <summary>
    /// Checks that one 80-column header record is split into single-character flags (compared as
    /// strings), an int (Kontrolle) and doubles for the accuracy settings, and that two
    /// distance-dependent accuracy methods return the expected values.
    /// </summary>
    [TestFixture]
    public class Kopfdaten1Tests
    {
        /// <summary>
        /// Reassigned by Init before every test, so no test sees state left behind by another.
        /// </summary>
        protected Kopfdaten1 Kopfdaten1;

        #region BasisTests

        /// <summary>
        /// The literal is a compressed form of the reference record in the comment below.
        /// PadRight(80) fills it with spaces to the full 80-column width of such a record.
        /// </summary>
        [SetUp()]
        public void Init()
        {
            //      Kopfdaten 1:      1  5  1  1      0.0040      0.0100      5.      1.      1.  -13.350      50.0000  0.00100    3.30
            this.Kopfdaten1 = new Kopfdaten1(" 1 5 1 1  0.0040  0.0100  5.      1.      1.     -13.350  50.000  0.0010  3.3".PadRight(80));
        }

        /// <summary>
        /// The flags are compared with the string "1", not the number 1, so they come back as
        /// unparsed characters. Kontrolle, by contrast, is compared with the int 5.
        /// </summary>
        [Test()]
        public void Kopfdaten1_GKReduktion_1() { Assert.AreEqual("1", this.Kopfdaten1.GKReduktion); }

        [Test()]
        public void Kopfdaten1_Kontrolle_5() { Assert.AreEqual(5, this.Kopfdaten1.Kontrolle); }

        [Test()]
        public void Kopfdaten1_Sortierung1_1() { Assert.AreEqual("1", this.Kopfdaten1.Sortierung1); }

        [Test()]
        public void Kopfdaten1_Sortierung2_1() { Assert.AreEqual("1", this.Kopfdaten1.Sortierung2); }

        /// <summary>
        /// Exact double equality with no tolerance: this holds only because parsing the text
        /// "0.0040" gives the same double as the literal 0.0040.
        /// </summary>
        [Test()]
        public void Kopfdaten1_Sigmarichtung_0_0040() { Assert.AreEqual(0.0040, this.Kopfdaten1.SigmaRichtung); }

        [Test()]
        public void Kopfdaten1_A1ElektroOptisch_0_0100() { Assert.AreEqual(0.010, this.Kopfdaten1.A1ElktroOptisch); }

        [Test()]
        public void Kopfdaten1_A3ElektroOptisch_5_0000() { Assert.AreEqual(5.0000, this.Kopfdaten1.A3ElktroOptisch); }

        [Test()]
        public void Kopfdaten1_Mr0Richtungen_1_0000() { Assert.AreEqual(1.0000, this.Kopfdaten1.Mr0Richtungen); }

        [Test()]
        public void Kopfdaten1_Ms0Strecken_1_0000() { Assert.AreEqual(1.0000, this.Kopfdaten1.Ms0Strecken); }

        /// <summary>
        /// The field text is "-13.350", so the leading minus sign must survive parsing.
        /// </summary>
        [Test()]
        public void Kopfdaten1_MaßStabNetz__13_3500() { Assert.AreEqual(-13.35, this.Kopfdaten1.MaßstabNetz); }

        [Test()]
        public void Kopfdaten1_SigmaMaßStabNetz_50_0000() { Assert.AreEqual(50.0000, this.Kopfdaten1.SigmaMaßstabNetz); }

        [Test()]
        public void Kopfdaten1_Zieleinstellfehler_0_0010() { Assert.AreEqual(0.0010, this.Kopfdaten1.Zieleinstellfehler); }

        [Test()]
        public void Kopfdaten1_GrenzwertNormierteVerbesserung_3_3000() { Assert.AreEqual(3.3000, this.Kopfdaten1.GrenzwertNormierteVerbesserung); }

        /// <summary>
        /// The expectation is a decimal literal while the argument is a double. NUnit's AreEqual
        /// compares numeric values across numeric types, so this checks the value 0.015 and not the
        /// return type.
        /// </summary>
        [Test()]
        public void Kopfdaten1_SigmaStrecken_1() { Assert.AreEqual(0.015m, this.Kopfdaten1.GetSigmaElOptStrecken(1000d)); }

        #endregion BasisTests

        #region Sigma-Richtung

        /// <summary>
        /// Math.Round(…, 7) trims the result to seven decimals, so digits beyond 0.0040005 cannot
        /// fail the test. The expected value lies 0.0000005 above the 0.004 returned at distance 0
        /// (next test), which pins how much a distance of 1000 adds.
        /// </summary>
        [Test()]
        public void Kopfdaten1_SigmaRichtungen_1() { Assert.AreEqual(0.0040005, Math.Round(this.Kopfdaten1.GetSigmaRichtungen(1000d),7)); }

        /// <summary>
        /// At distance 0 the result equals SigmaRichtung (0.0040) exactly, so no rounding is
        /// applied here.
        /// </summary>
        [Test()]
        public void Kopfdaten1_SigmaRichtungen_2() { Assert.AreEqual(0.004000m, this.Kopfdaten1.GetSigmaRichtungen(0d)); }

        #endregion Sigma-Richtung

    }

    /// <summary>
    /// Checks the second header record, whose constructor also takes a KAFKASteuerdatei. That
    /// object is default-constructed here and is not read by any test.
    /// </summary>
    [TestFixture]
    public class Kopfdaten2Tests
    {
        protected Kopfdaten2 Kopfdaten2;

        #region BasisTests

        /// <summary>
        /// The literal carries eight decimal values, whereas the reference record in the comment
        /// below has nine. The trailing 0.0000 is absent, so the last field falls into the padding.
        /// </summary>
        [SetUp()]
        public void Init()
        {
            //             Kopfdaten 2:      4  6    20      0.0100      0.0002      0.0030      0.0400      0.0500      6.0000      0.0700      0.8000      0.0000
            this.Kopfdaten2 = new Kopfdaten2(" 4 6  20  0.0100  0.0002  0.0030  0.0400  0.0500  6.0000  0.0700  0.800".PadRight(80),
                                             new KAFKASteuerdatei());
        }

        [Test()]
        public void Kopfdaten2_KoordinatenAusgabe_4() { Assert.AreEqual("4", this.Kopfdaten2.KoordinatenAusgabe); }

        /// <summary>
        /// The second value in the literal, "6", is expected as the int 6.
        /// </summary>
        [Test()]
        public void Kopfdaten2_AnzahlIterationen_3() { Assert.AreEqual(6, this.Kopfdaten2.AnzahlIterationen); }

        /// <summary>
        /// Expected as a single space: a blank flag column is returned untrimmed, not as an empty
        /// string.
        /// </summary>
        [Test()]
        public void Kopfdaten2_Höhenausgleichung__() { Assert.AreEqual(" ", this.Kopfdaten2.Höhenausgleichung); }

        /// <summary>
        /// In the literal, "2" and "0" stand together as "20", yet Restklaffenverteilung and
        /// Winkeleinheit expect them separately. The record is therefore cut at fixed columns, not
        /// split on whitespace.
        /// </summary>
        [Test()]
        public void Kopfdaten2_Restklaffenverteilung_2() { Assert.AreEqual("2", this.Kopfdaten2.Restklaffenverteilung); }

        [Test()]
        public void Kopfdaten2_Winkeleinheit_0() { Assert.AreEqual("0", this.Kopfdaten2.Winkeleinheit); }

        [Test()]
        public void Kopfdaten2_A1Messband_0_0100() { Assert.AreEqual(0.0100, this.Kopfdaten2.A1Messband); }

        [Test()]
        public void Kopfdaten2_A2Messband_0_0002() { Assert.AreEqual(0.0002, this.Kopfdaten2.A2Messband); }

        [Test()]
        public void Kopfdaten2_A3Messband_0_0030() { Assert.AreEqual(0.0030, this.Kopfdaten2.A3Messband); }

        [Test()]
        public void Kopfdaten2_SigmaRechtwinkel_0_0400() { Assert.AreEqual(0.0400, this.Kopfdaten2.SigmaRechtwinkel); }

        [Test()]
        public void Kopfdaten2_SigmaDurchflucht_0_0500() { Assert.AreEqual(0.0500, this.Kopfdaten2.SigmaDurchflucht); }

        [Test()]
        public void Kopfdaten2_GewichtsfaktorAnschlusspunkte_6_0000() { Assert.AreEqual(6.0000, this.Kopfdaten2.GewichtsfaktorAnschlusspunkte); }

        [Test()]
        public void Kopfdaten2_SigmaLinienMaßstäbe_0_0700() { Assert.AreEqual(0.0700, this.Kopfdaten2.SigmaLinienMaßstäbe); }

        [Test()]
        public void Kopfdaten2_ZuschlägeDxDy_0_8000() { Assert.AreEqual(0.8000, this.Kopfdaten2.ZuschlägeDxDy); }

        /// <summary>
        /// This field lies entirely in the PadRight spaces, and the test expects 0d, so a blank
        /// numeric field reads as zero.
        /// </summary>
        [Test()]
        public void Kopfdaten2_MittlereGeländehöhe_0_0000() { Assert.AreEqual(0d, this.Kopfdaten2.MittlereGeländehöhe); }

        #endregion BasisTests

        #region Sigma-Strecke

        /// <summary>
        /// At distance 0 the result equals A1Messband (0.0100). The 100 case below expects 0.0600,
        /// which pins the growth with distance.
        /// </summary>
        [Test()]
        public void Kopfdaten2_SigmaMessbandStrecken_1() { Assert.AreEqual(0.0100, this.Kopfdaten2.GetSigmaMessbandStrecken(0d)); }

        [Test()]
        public void Kopfdaten2_SigmaMessbandStrecken_2() { Assert.AreEqual(0.0600, this.Kopfdaten2.GetSigmaMessbandStrecken(100d)); }

        #endregion Sigma-Strecke


    }

    /// <summary>
    /// Field positions are derived from Fortran-style edit descriptors. Iw, Fw.d and Aw each take w
    /// columns, and a leading count such as the 2 in 2F13.3 repeats the descriptor.
    /// </summary>
    [TestFixture]
    public class FestpunktFormatTests
    {
        protected FestpunktFormat FestpunktFormat;
        [SetUp()]
        public void Init()
        {
            // Widths: I1=1, 2I4=8, I1=1, F5.0=5, 2F13.3=2×13, F6.3=6, F10.4=10. The final A has no
            // width.
            this.FestpunktFormat = new FestpunktFormat("(I1,2I4,I1,F5.0,2F13.3,F6.3,F10.4,A)");
        }
        #region Basis

        /// <summary>
        /// An empty format string does not throw and leaves PKZ_Von at 0.
        /// </summary>
        [Test()]
        public void LeereInitialisierung() { PelroTro.GCRFileFormats.FestpunktFormat x = new FestpunktFormat(""); Assert.AreEqual(0, x.PKZ_Von); }

        [Test()]
        public void Initialisierung()
        {
            Assert.AreEqual("(I1,2I4,I1,F5.0,2F13.3,F6.3,F10.4,A)", this.FestpunktFormat.FormatString);
        }

        #endregion Basis

        #region Positionen

        /// <summary>
        /// Positions are zero-based: the I1 Kennung occupies column 0 only.
        /// </summary>
        [Test()]
        public void Kennung_Start_0() { Assert.AreEqual(0, this.FestpunktFormat.Kennung_Von); }
        [Test()]
        public void Kennung_Länge_1() { Assert.AreEqual(1, this.FestpunktFormat.Kennung_Länge); }

        [Test()]
        public void PKZ_Start_1() { Assert.AreEqual(1, this.FestpunktFormat.PKZ_Von); }
        /// <summary>
        /// 14 = 8 (2I4) + 1 (I1) + 5 (F5.0): three descriptors combine into one PKZ field.
        /// </summary>
        [Test()]
        public void PKZ_Länge_14() { Assert.AreEqual(14, this.FestpunktFormat.PKZ_Länge); }

        /// <summary>
        /// 1 + 14 = 15. The two repetitions of 2F13.3 become separate Rechts and Hoch fields, so
        /// Hoch starts at 15 + 13 = 28.
        /// </summary>
        [Test()]
        public void Rechts_Start_15() { Assert.AreEqual(15, this.FestpunktFormat.Rechts_Von); }
        [Test()]
        public void Rechts_Länge_13() { Assert.AreEqual(13, this.FestpunktFormat.Rechts_Länge); }

        [Test()]
        public void Hoch_Start_28() { Assert.AreEqual(28, this.FestpunktFormat.Hoch_Von); }
        [Test()]
        public void Hoch_Länge_13() { Assert.AreEqual(13, this.FestpunktFormat.Hoch_Länge); }

        /// <summary>
        /// 28 + 13 = 41 with width 6 from F6.3. Höhe then starts at 41 + 6 = 47, with width 10 from
        /// F10.4.
        /// </summary>
        [Test()]
        public void Mittl_Start_41() { Assert.AreEqual(41, this.FestpunktFormat.MittlererPunktFehler_Von); }
        [Test()]
        public void Mittl_Länge_6() { Assert.AreEqual(6, this.FestpunktFormat.MittlererPunktFehler_Länge); }

        [Test()]
        public void Höhe_Start_47() { Assert.AreEqual(47, this.FestpunktFormat.Höhe_Von); }
        [Test()]
        public void Höhe_Länge_6() { Assert.AreEqual(10, this.FestpunktFormat.Höhe_Länge); }
        
        /// <summary>
        /// 47 + 10 = 57. The trailing A has no width, so only its start column is checked.
        /// </summary>
        [Test()]
        public void Komment_Start_57() { Assert.AreEqual(57, this.FestpunktFormat.Kommentar_Von); }

        #endregion Positionen

        #region Tokens

        /// <summary>
        /// TempString is FormatString with the enclosing parentheses removed.
        /// </summary>
        [Test()]
        public void TempString() { Assert.AreEqual("I1,2I4,I1,F5.0,2F13.3,F6.3,F10.4,A", this.FestpunktFormat.TempString); }
        /// <summary>
        /// Tokens are split at the commas with repeat counts kept attached ("2I4", "2F13.3"), so
        /// there are eight tokens although the record has more fields.
        /// </summary>
        [Test()]
        public void GetTokens_0_I1() { Assert.AreEqual("I1", this.FestpunktFormat.GetToken(0)); }
        [Test()]
        public void GetTokens_1_2I4() { Assert.AreEqual("2I4", this.FestpunktFormat.GetToken(1)); }
        [Test()]
        public void GetTokens_2_I1() { Assert.AreEqual("I1", this.FestpunktFormat.GetToken(2)); }
        [Test()]
        public void GetTokens_3_F5p0() { Assert.AreEqual("F5.0", this.FestpunktFormat.GetToken(3)); }
        [Test()]
        public void GetTokens_4_2F13p3() { Assert.AreEqual("2F13.3", this.FestpunktFormat.GetToken(4)); }
        [Test()]
        public void GetTokens_5_F6p3() { Assert.AreEqual("F6.3", this.FestpunktFormat.GetToken(5)); }
        [Test()]
        public void GetTokens_6_2F10p4() { Assert.AreEqual("F10.4", this.FestpunktFormat.GetToken(6)); }
        [Test()]
        public void GetTokens_7_A() { Assert.AreEqual("A", this.FestpunktFormat.GetToken(7)); }
        /// <summary>
        /// An index past the last token returns an empty string rather than throwing.
        /// </summary>
        [Test()]
        public void GetTokens_99__() { Assert.AreEqual("", this.FestpunktFormat.GetToken(99)); }

        #endregion Tokens

    }


    /// <summary>
    /// The two point identifiers come from one parenthesised group that is repeated twice. The
    /// tests check how tokens, group contents and positions handle that group.
    /// </summary>
    [TestFixture]
    public class MesswertFormatTests
    {
        protected MesswertFormat MesswertFormat;
        [SetUp()]
        public void Init()
        {
            // The group (1X,2I4,I1,F5.0) skips one column, then covers 8 + 1 + 5 = 14. Repeated
            // twice, it spans 30 columns after the I1.
            this.MesswertFormat = new MesswertFormat("(I1,2(1X,2I4,I1,F5.0),2F11.5,4F6.3)");
        }
        #region Basis

        [Test()]
        public void LeereInitialisierung() { PelroTro.GCRFileFormats.MesswertFormat x = new MesswertFormat(""); Assert.AreEqual(0, x.PKZ1_Von); }

        [Test()]
        public void Initialisierung()
        {
            Assert.AreEqual("(I1,2(1X,2I4,I1,F5.0),2F11.5,4F6.3)", this.MesswertFormat.FormatString);
        }

        #endregion Basis

        #region Tokens

        [Test()]
        public void TempString() { Assert.AreEqual("I1,2(1X,2I4,I1,F5.0),2F11.5,4F6.3", this.MesswertFormat.TempString); }
        [Test()]
        public void GetTokens_0_I1() { Assert.AreEqual("I1", this.MesswertFormat.GetToken(0)); }
        /// <summary>
        /// The split happens at every comma, even inside the group, so the opening parenthesis
        /// stays on "2(1X" and the closing one on "F5.0)" (next tokens).
        /// </summary>
        [Test()]
        public void GetTokens_1_2_() { Assert.AreEqual("2(1X", this.MesswertFormat.GetToken(1)); }
        [Test()]
        public void GetTokens_2_2I4() { Assert.AreEqual("2I4", this.MesswertFormat.GetToken(2)); }
        [Test()]
        public void GetTokens_3_I1() { Assert.AreEqual("I1", this.MesswertFormat.GetToken(3)); }
        [Test()]
        public void GetTokens_4_F5K() { Assert.AreEqual("F5.0)", this.MesswertFormat.GetToken(4)); }
        [Test()]
        public void GetTokens_5_2F115() { Assert.AreEqual("2F11.5", this.MesswertFormat.GetToken(5)); }
        [Test()]
        public void GetTokens_5_4F63() { Assert.AreEqual("4F6.3", this.MesswertFormat.GetToken(6)); }
        [Test()]
        public void GetTokens_99_4F63() { Assert.AreEqual("", this.MesswertFormat.GetToken(99)); }

        /// <summary>
        /// This is the group's contents, without the repeat count and the parentheses.
        /// </summary>
        [Test()]
        public void FormatFürPKZ__1X2I4I1F5() { Assert.AreEqual("1X,2I4,I1,F5.0", this.MesswertFormat.FormatFürPKZ); }
        /// <summary>
        /// 5 is the index of "2F11.5", the first token after the group: index 0 is I1, and indexes
        /// 1 to 4 belong to the group.
        /// </summary>
        [Test()]
        public void MesswertFormat_NächstesToken_5() { Assert.AreEqual(5, this.MesswertFormat.NächstesToken); }

        #endregion Tokens

        #region Positionen

        [Test()]
        public void Kennung_Start_0() { Assert.AreEqual(0, this.MesswertFormat.Kennung_Von); }
        [Test()]
        public void Kennung_Länge_1() { Assert.AreEqual(1, this.MesswertFormat.Kennung_Länge); }

        /// <summary>
        /// Starts at 2, not 1: column 0 is the I1 and column 1 is skipped by 1X.
        /// </summary>
        [Test()]
        public void PKZ1_Start_1() { Assert.AreEqual(2, this.MesswertFormat.PKZ1_Von); }
        [Test()]
        public void PKZ1_Länge_14() { Assert.AreEqual(14, this.MesswertFormat.PKZ1_Länge); }

        /// <summary>
        /// 2 + 14 = 16 is consumed by the second 1X, so PKZ2 starts at 17.
        /// </summary>
        [Test()]
        public void PKZ2_Start_1() { Assert.AreEqual(17, this.MesswertFormat.PKZ2_Von); }
        [Test()]
        public void PKZ2_Länge_14() { Assert.AreEqual(14, this.MesswertFormat.PKZ2_Länge); }

        /// <summary>
        /// 17 + 14 = 31. 2F11.5 then yields Mess1 at 31 and Mess2 at 42.
        /// </summary>
        [Test()]
        public void Mess1_Start_31() { Assert.AreEqual(31, this.MesswertFormat.Mess1_Von); }
        [Test()]
        public void Mess1_Länge_11() { Assert.AreEqual(11, this.MesswertFormat.Mess1_Länge); }

        [Test()]
        public void Mess2_Start_42() { Assert.AreEqual(42, this.MesswertFormat.Mess2_Von); }
        [Test()]
        public void Mess2_Länge_11() { Assert.AreEqual(11, this.MesswertFormat.Mess2_Länge); }

        /// <summary>
        /// 4F6.3 yields starts at 53, 59, 65 and 71. The last field ends at column 77, inside an
        /// 80-column record.
        /// </summary>
        [Test()]
        public void Mess3_Start_53() { Assert.AreEqual(53, this.MesswertFormat.Mess3_Von); }
        [Test()]
        public void Mess3_Länge_6() { Assert.AreEqual(6, this.MesswertFormat.Mess3_Länge); }

        [Test()]
        public void Mess4_Start_59() { Assert.AreEqual(59, this.MesswertFormat.Mess4_Von); }
        [Test()]
        public void Mess4_Länge_6() { Assert.AreEqual(6, this.MesswertFormat.Mess4_Länge); }

        [Test()]
        public void Mess5_Start_65() { Assert.AreEqual(65, this.MesswertFormat.Mess5_Von); }
        [Test()]
        public void Mess5_Länge_6() { Assert.AreEqual(6, this.MesswertFormat.Mess5_Länge); }

        [Test()]
        public void Mess6_Start_71() { Assert.AreEqual(71, this.MesswertFormat.Mess6_Von); }
        [Test()]
        public void Mess6_Länge_6() { Assert.AreEqual(6, this.MesswertFormat.Mess6_Länge); }

        #endregion Positionen

    }

    /// <summary>
    /// The same layout written with A14 in place of 2I4,I1,F5.0. Every expected position matches
    /// the first fixture because A14 covers the same 14 columns.
    /// </summary>
    [TestFixture]
    public class FestpunktFormatTests2
    {
        protected FestpunktFormat FestpunktFormat;
        [SetUp()]
        public void Init()
        {
            this.FestpunktFormat = new FestpunktFormat("(I1,A14,2F13.3,F6.3,F10.4,A)");
        }
        #region Basis

        [Test()]
        public void LeereInitialisierung() { PelroTro.GCRFileFormats.FestpunktFormat x = new FestpunktFormat(""); Assert.AreEqual(0, x.PKZ_Von); }

        [Test()]
        public void Initialisierung()
        {
            Assert.AreEqual("(I1,A14,2F13.3,F6.3,F10.4,A)", this.FestpunktFormat.FormatString);
        }

        #endregion Basis

        #region Positionen

        [Test()]
        public void Kennung_Start_0() { Assert.AreEqual(0, this.FestpunktFormat.Kennung_Von); }
        [Test()]
        public void Kennung_Länge_1() { Assert.AreEqual(1, this.FestpunktFormat.Kennung_Länge); }

        [Test()]
        public void PKZ_Start_1() { Assert.AreEqual(1, this.FestpunktFormat.PKZ_Von); }
        [Test()]
        public void PKZ_Länge_14() { Assert.AreEqual(14, this.FestpunktFormat.PKZ_Länge); }

        [Test()]
        public void Rechts_Start_15() { Assert.AreEqual(15, this.FestpunktFormat.Rechts_Von); }
        [Test()]
        public void Rechts_Länge_13() { Assert.AreEqual(13, this.FestpunktFormat.Rechts_Länge); }

        [Test()]
        public void Hoch_Start_28() { Assert.AreEqual(28, this.FestpunktFormat.Hoch_Von); }
        [Test()]
        public void Hoch_Länge_13() { Assert.AreEqual(13, this.FestpunktFormat.Hoch_Länge); }

        [Test()]
        public void Mittl_Start_41() { Assert.AreEqual(41, this.FestpunktFormat.MittlererPunktFehler_Von); }
        [Test()]
        public void Mittl_Länge_6() { Assert.AreEqual(6, this.FestpunktFormat.MittlererPunktFehler_Länge); }

        [Test()]
        public void Höhe_Start_47() { Assert.AreEqual(47, this.FestpunktFormat.Höhe_Von); }
        [Test()]
        public void Höhe_Länge_6() { Assert.AreEqual(10, this.FestpunktFormat.Höhe_Länge); }

        [Test()]
        public void Komment_Start_57() { Assert.AreEqual(57, this.FestpunktFormat.Kommentar_Von); }

        #endregion Positionen

        #region Tokens

        [Test()]
        public void TempString() { Assert.AreEqual("I1,A14,2F13.3,F6.3,F10.4,A", this.FestpunktFormat.TempString); }
        [Test()]
        public void GetTokens_0_I1() { Assert.AreEqual("I1", this.FestpunktFormat.GetToken(0)); }
        /// <summary>
        /// Index 1 is now "A14", and the later tokens sit two indexes lower than in the first
        /// fixture.
        /// </summary>
        [Test()]
        public void GetTokens_1_2I4() { Assert.AreEqual("A14", this.FestpunktFormat.GetToken(1)); }
        [Test()]
        public void GetTokens_4_2F13p3() { Assert.AreEqual("2F13.3", this.FestpunktFormat.GetToken(2)); }
        [Test()]
        public void GetTokens_5_F6p3() { Assert.AreEqual("F6.3", this.FestpunktFormat.GetToken(3)); }
        [Test()]
        public void GetTokens_6_2F10p4() { Assert.AreEqual("F10.4", this.FestpunktFormat.GetToken(4)); }
        [Test()]
        public void GetTokens_7_A() { Assert.AreEqual("A", this.FestpunktFormat.GetToken(5)); }
        [Test()]
        public void GetTokens_99__() { Assert.AreEqual("", this.FestpunktFormat.GetToken(99)); }

        #endregion Tokens

    }


    /// <summary>
    /// Group variant with (1X,A14). The expected positions match the first MesswertFormat fixture,
    /// since A14 equals 2I4,I1,F5.0 in width.
    /// </summary>
    [TestFixture]
    public class MesswertFormatTests2
    {
        protected MesswertFormat MesswertFormat;
        [SetUp()]
        public void Init()
        {
            this.MesswertFormat = new MesswertFormat("(I1,2(1X,A14),2F11.5,4F6.3)");
        }
        #region Basis

        [Test()]
        public void LeereInitialisierung() { PelroTro.GCRFileFormats.MesswertFormat x = new MesswertFormat(""); Assert.AreEqual(0, x.PKZ1_Von); }

        [Test()]
        public void Initialisierung()
        {
            Assert.AreEqual("(I1,2(1X,A14),2F11.5,4F6.3)", this.MesswertFormat.FormatString);
        }

        #endregion Basis

        #region Tokens

        [Test()]
        public void TempString() { Assert.AreEqual("I1,2(1X,A14),2F11.5,4F6.3", this.MesswertFormat.TempString); }
        [Test()]
        public void GetTokens_0_I1() { Assert.AreEqual("I1", this.MesswertFormat.GetToken(0)); }
        [Test()]
        public void GetTokens_1_2_() { Assert.AreEqual("2(1X", this.MesswertFormat.GetToken(1)); }
        /// <summary>
        /// The group's closing parenthesis stays attached to the token, as in the first fixture.
        /// </summary>
        [Test()]
        public void GetTokens_2_2I4() { Assert.AreEqual("A14)", this.MesswertFormat.GetToken(2)); }
        [Test()]
        public void GetTokens_5_2F115() { Assert.AreEqual("2F11.5", this.MesswertFormat.GetToken(3)); }
        [Test()]
        public void GetTokens_5_4F63() { Assert.AreEqual("4F6.3", this.MesswertFormat.GetToken(4)); }
        [Test()]
        public void GetTokens_99_4F63() { Assert.AreEqual("", this.MesswertFormat.GetToken(99)); }

        [Test()]
        public void FormatFürPKZ__1XA14() { Assert.AreEqual("1X,A14", this.MesswertFormat.FormatFürPKZ); }
        /// <summary>
        /// The group spans only tokens 1 and 2 here, so the token after it, "2F11.5", is at index
        /// 3.
        /// </summary>
        [Test()]
        public void MesswertFormat_NächstesToken_3() { Assert.AreEqual(3, this.MesswertFormat.NächstesToken); }

        #endregion Tokens

        #region Positionen

        [Test()]
        public void Kennung_Start_0() { Assert.AreEqual(0, this.MesswertFormat.Kennung_Von); }
        [Test()]
        public void Kennung_Länge_1() { Assert.AreEqual(1, this.MesswertFormat.Kennung_Länge); }

        /// <summary>
        /// As before, column 0 holds I1 and column 1 is skipped by 1X, so PKZ1 starts at 2.
        /// </summary>
        [Test()]
        public void PKZ1_Start_1() { Assert.AreEqual(2, this.MesswertFormat.PKZ1_Von); }
        [Test()]
        public void PKZ1_Länge_14() { Assert.AreEqual(14, this.MesswertFormat.PKZ1_Länge); }

        [Test()]
        public void PKZ2_Start_1() { Assert.AreEqual(17, this.MesswertFormat.PKZ2_Von); }
        [Test()]
        public void PKZ2_Länge_14() { Assert.AreEqual(14, this.MesswertFormat.PKZ2_Länge); }

        [Test()]
        public void Mess1_Start_31() { Assert.AreEqual(31, this.MesswertFormat.Mess1_Von); }
        [Test()]
        public void Mess1_Länge_11() { Assert.AreEqual(11, this.MesswertFormat.Mess1_Länge); }

        [Test()]
        public void Mess2_Start_42() { Assert.AreEqual(42, this.MesswertFormat.Mess2_Von); }
        [Test()]
        public void Mess2_Länge_11() { Assert.AreEqual(11, this.MesswertFormat.Mess2_Länge); }

        [Test()]
        public void Mess3_Start_53() { Assert.AreEqual(53, this.MesswertFormat.Mess3_Von); }
        [Test()]
        public void Mess3_Länge_6() { Assert.AreEqual(6, this.MesswertFormat.Mess3_Länge); }

        [Test()]
        public void Mess4_Start_59() { Assert.AreEqual(59, this.MesswertFormat.Mess4_Von); }
        [Test()]
        public void Mess4_Länge_6() { Assert.AreEqual(6, this.MesswertFormat.Mess4_Länge); }

        [Test()]
        public void Mess5_Start_65() { Assert.AreEqual(65, this.MesswertFormat.Mess5_Von); }
        [Test()]
        public void Mess5_Länge_6() { Assert.AreEqual(6, this.MesswertFormat.Mess5_Länge); }

        [Test()]
        public void Mess6_Start_71() { Assert.AreEqual(71, this.MesswertFormat.Mess6_Von); }
        [Test()]
        public void Mess6_Länge_6() { Assert.AreEqual(6, this.MesswertFormat.Mess6_Länge); }

        #endregion Positionen


    }

}

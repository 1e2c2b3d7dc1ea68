/*
 * NUnit tests for the measurement-word class, in three groups: the kind read from a parsed word,
 * the digits kept in Info, and the text ToString produces. ToString is checked both for parsed
 * words and for words built from a kind, a unit and an optional number. Each expected string
 * follows from the class's fixed prefixes, unit digits and sixteen-digit zero padding. Every test
 * assigns a new instance to the shared field before reading it, so no result depends on another
 * test.
 */
using NUnit.Framework;
using PelroTro.GCRFileFormats;

namespace PelroTro.GCRFileFormats
    {
    [TestFixture]
    public class GsiMessWorttTests
        {
        /// <summary>
        /// Shared instance that each test overwrites first; no setup method resets it.
        /// </summary>
        protected GsiMessWort GsiMessWort;

        #region Typ

        [Test]
        public void T010_Typ_PNR()
            {
            this.GsiMessWort = new GsiMessWort("110008+0000000000000001 ");

            // Enum values are cast to int, so a failing assert reports numbers, not names.
            Assert.AreEqual((int)GsiMessWortInfo.PNR, (int)this.GsiMessWort.Typ);
            }

        [Test]
        public void T011_Typ_Richtung()
            {
            // Unit character 2 makes this a Gon word, and the digits "0000000022915870" are read
            // as Info "22915870".
            this.GsiMessWort = new GsiMessWort("21.322+0000000022915870 ");

            Assert.AreEqual((int)GsiMessWortInfo.Richtung, (int)this.GsiMessWort.Typ);
            }
        [Test]
        public void T012_Typ_Zenitdistanz()
            {
            this.GsiMessWort = new GsiMessWort("220008+0000000000000001 ");

            Assert.AreEqual((int)GsiMessWortInfo.Zenitdistanz, (int)this.GsiMessWort.Typ);
            }
        [Test]
        public void T013_Typ_Schrägstrecke()
            {
            this.GsiMessWort = new GsiMessWort("310008+0000000000000001 ");

            Assert.AreEqual((int)GsiMessWortInfo.Schrägstrecke, (int)this.GsiMessWort.Typ);
            }

        [Test]
        public void T015_Typ_Rechts()
            {
            this.GsiMessWort = new GsiMessWort("810008+0000000000000001 ");

            Assert.AreEqual((int)GsiMessWortInfo.Rechts, (int)this.GsiMessWort.Typ);
            }
        [Test]
        public void T016_Typ_Hoch()
            {
            this.GsiMessWort = new GsiMessWort("820008+0000000000000001 ");

            Assert.AreEqual((int)GsiMessWortInfo.Hoch, (int)this.GsiMessWort.Typ);
            }
        [Test]
        public void T017_Typ_Höhe()
            {
            this.GsiMessWort = new GsiMessWort("830008+0000000000000001 ");

            Assert.AreEqual((int)GsiMessWortInfo.Höhe, (int)this.GsiMessWort.Typ);
            }


        #endregion

        #region Info

        [Test]
        public void T021_PNR_1()
            {
            this.GsiMessWort = new GsiMessWort("110008+0000000000000001 ");

            // The first fifteen digits are all zeros and trim to nothing; the last digit "1" is
            // appended untrimmed, giving "1".
            Assert.AreEqual("1", this.GsiMessWort.Info);
            }


        #endregion

        #region ToString

        [Test]
        public void T022_ToString_000()
            {
            // PNR skips the unit, so the 8 is dropped. Zeilennummer 0 is written as "0000", and
            // Info "0" is padded back to sixteen zeros.
            this.GsiMessWort = new GsiMessWort("110008+0000000000000000 ");

            Assert.AreEqual("110000+0000000000000000 ", this.GsiMessWort.ToString());
            }

        [Test]
        public void T023_ToString_Ri()
            {
            // The dots in the input do not matter: kind 21 and unit 2 give the fixed prefix
            // "21.32" plus the digit "2".
            this.GsiMessWort = new GsiMessWort("21...2+0000000000000000 ");

            Assert.AreEqual("21.322+0000000000000000 ", this.GsiMessWort.ToString());
            }

        [Test]
        public void T024_ToString_Zenit()
            {
            this.GsiMessWort = new GsiMessWort("22...2+0000000000000022 ");

            Assert.AreEqual("22.322+0000000000000022 ", this.GsiMessWort.ToString());
            }

        [Test]
        public void T025_ToString_SS()
            {
            // Unit 6 is ZehntelMilliMeter. Schrägstrecke's prefix "31..0" plus that digit gives
            // "31..06", and Info "22" is padded back.
            this.GsiMessWort = new GsiMessWort("31...6+0000000000000022 ");

            Assert.AreEqual("31..06+0000000000000022 ", this.GsiMessWort.ToString());
            }
        [Test]
        public void T026_ToString_Re()
            {
            // Rechts uses the prefix "81..1", so "81...6" is written as "81..16".
            this.GsiMessWort = new GsiMessWort("81...6+0000000000000022 ");

            Assert.AreEqual("81..16+0000000000000022 ", this.GsiMessWort.ToString());
            }
        [Test]
        public void T027_ToString_ReMi()
            {
            // The minus at index 6 is kept as the sign and written back at the same place.
            this.GsiMessWort = new GsiMessWort("81...6-0000000000000022 ");

            Assert.AreEqual("81..16-0000000000000022 ", this.GsiMessWort.ToString());
            }
        [Test]
        public void T026_ToString_Ho()
            {
            this.GsiMessWort = new GsiMessWort("82...6+0000000000000022 ");

            Assert.AreEqual("82..16+0000000000000022 ", this.GsiMessWort.ToString());
            }
        [Test]
        public void T027_ToString_HoMi()
            {
            this.GsiMessWort = new GsiMessWort("82...6-0000000000000022 ");

            Assert.AreEqual("82..16-0000000000000022 ", this.GsiMessWort.ToString());
            }
        [Test]
        public void T026_ToString_HöRe()
            {
            this.GsiMessWort = new GsiMessWort("83...6+0000000000000022 ");

            Assert.AreEqual("83..16+0000000000000022 ", this.GsiMessWort.ToString());
            }
        [Test]
        public void T027_ToString_HöReMi()
            {
            // The input starts with 81, so this word is read as Rechts and written with the prefix
            // "81..1".
            this.GsiMessWort = new GsiMessWort("81...6-0000000000000022 ");

            Assert.AreEqual("81..16-0000000000000022 ", this.GsiMessWort.ToString());
            }

        #endregion

        #region New

        [Test]
        public void T110_NeuPNR_0()
            {
            // With unit None: "11" plus Zeilennummer 0 as "0000", no unit digit, sign "+", then
            // Info "0" padded.
            this.GsiMessWort = new GsiMessWort(GsiMessWortInfo.PNR, GsiMessWortMassEinheit.None);

            Assert.AreEqual("110000+0000000000000000 ", this.GsiMessWort.ToString());
            }

        [Test]
        public void T111_NeuRichtung_0()
            {
            // A new word starts at Info "0" with sign "+", so in this group only the prefix and
            // the unit digit change.
            this.GsiMessWort = new GsiMessWort(GsiMessWortInfo.Richtung, GsiMessWortMassEinheit.Gon);

            Assert.AreEqual("21.322+0000000000000000 ", this.GsiMessWort.ToString());
            }
        [Test]
        public void T112_NeuZenitdistanz_0()
            {
            this.GsiMessWort = new GsiMessWort(GsiMessWortInfo.Zenitdistanz, GsiMessWortMassEinheit.Gon);

            Assert.AreEqual("22.322+0000000000000000 ", this.GsiMessWort.ToString());
            }
        [Test]
        public void T113_NeuSchrägstreckeMilliMeter_0()
            {
            this.GsiMessWort = new GsiMessWort(GsiMessWortInfo.Schrägstrecke, GsiMessWortMassEinheit.MilliMeter);

            // MilliMeter writes unit digit 0 after "31..0".
            Assert.AreEqual("31..00+0000000000000000 ", this.GsiMessWort.ToString());
            }
        [Test]
        public void T114_NeuSchrägstreckeZehntelMilliMeter_0()
            {
            this.GsiMessWort = new GsiMessWort(GsiMessWortInfo.Schrägstrecke, GsiMessWortMassEinheit.ZehntelMilliMeter);

            Assert.AreEqual("31..06+0000000000000000 ", this.GsiMessWort.ToString());
            }
        [Test]
        public void T115_NeuSchrägstreckeHundertstelMilliMeter_0()
            {
            this.GsiMessWort = new GsiMessWort(GsiMessWortInfo.Schrägstrecke, GsiMessWortMassEinheit.HundertstelMilliMeter);

            // HundertstelMilliMeter writes unit digit 8.
            Assert.AreEqual("31..08+0000000000000000 ", this.GsiMessWort.ToString());
            }
        [Test]
        public void T116_NeuRechtsZehntelMilliMeter_0()
            {
            this.GsiMessWort = new GsiMessWort(GsiMessWortInfo.Rechts, GsiMessWortMassEinheit.ZehntelMilliMeter);

            Assert.AreEqual("81..16+0000000000000000 ", this.GsiMessWort.ToString());
            }
        #endregion

        #region New with values

        [Test]
        public void T120_Richtung_10012345()
            {
            // The RealInfo setter scales 100.12345 by 1e5 for Gon to 10012345, which is then
            // padded to sixteen digits.
            this.GsiMessWort = new GsiMessWort(GsiMessWortInfo.Richtung, GsiMessWortMassEinheit.Gon, 100.12345);

            Assert.AreEqual("21.322+0000000010012345 ", this.GsiMessWort.ToString());
            }
        [Test]
        public void T121_Zenitdistanz_10012345()
            {
            this.GsiMessWort = new GsiMessWort(GsiMessWortInfo.Zenitdistanz, GsiMessWortMassEinheit.Gon, 100.12345);

            Assert.AreEqual("22.322+0000000010012345 ", this.GsiMessWort.ToString());
            }
        [Test]
        public void T122_SchrägstreckeMilliMeter_10012345()
            {
            // MilliMeter scales by 1e3: 100123.45 is rounded by F0 to "100123".
            this.GsiMessWort = new GsiMessWort(GsiMessWortInfo.Schrägstrecke, GsiMessWortMassEinheit.MilliMeter, 100.12345);

            Assert.AreEqual("31..00+0000000000100123 ", this.GsiMessWort.ToString());
            }
        [Test]
        public void T123_SchrägstreckeZehntelMilliMeter_10012345()
            {
            // ZehntelMilliMeter scales by 1e4 to about 1001234.5, which F0 writes as "1001235".
            this.GsiMessWort = new GsiMessWort(GsiMessWortInfo.Schrägstrecke, GsiMessWortMassEinheit.ZehntelMilliMeter, 100.12345);

            Assert.AreEqual("31..06+0000000001001235 ", this.GsiMessWort.ToString());
            }
        [Test]
        public void T124_SchrägstreckeHundertstelMilliMeter_10012345()
            {
            // HundertstelMilliMeter scales by 1e5 like Gon, so the digits equal those of the
            // Richtung case.
            this.GsiMessWort = new GsiMessWort(GsiMessWortInfo.Schrägstrecke, GsiMessWortMassEinheit.HundertstelMilliMeter, 100.12345);

            Assert.AreEqual("31..08+0000000010012345 ", this.GsiMessWort.ToString());
            }
        [Test]
        public void T125_RechtsMilliMeter_566()
            {
            // 5662183.054 × 1e3 gives 5662183054, with unit digit 0 after "81..1".
            this.GsiMessWort = new GsiMessWort(GsiMessWortInfo.Rechts, GsiMessWortMassEinheit.MilliMeter, 5662183.054);

            Assert.AreEqual("81..10+0000005662183054 ", this.GsiMessWort.ToString());
            }
        [Test]
        public void T126_RechtsZehntelMilliMeter_566()
            {
            // × 1e4 gives 56621830540, one digit longer than the MilliMeter case.
            this.GsiMessWort = new GsiMessWort(GsiMessWortInfo.Rechts, GsiMessWortMassEinheit.ZehntelMilliMeter, 5662183.054);

            Assert.AreEqual("81..16+0000056621830540 ", this.GsiMessWort.ToString());
            }
        [Test]
        public void T127_RechtsHundertstelMilliMeter_566()
            {
            // × 1e5 gives 566218305400, twelve digits padded to sixteen.
            this.GsiMessWort = new GsiMessWort(GsiMessWortInfo.Rechts, GsiMessWortMassEinheit.HundertstelMilliMeter, 5662183.054);

            Assert.AreEqual("81..18+0000566218305400 ", this.GsiMessWort.ToString());
            }

        [Test]
        public void T128_RechtsHundertstelMilliMeter_Minus566()
            {
            // A negative value sets sign "-" and stores the digits of its magnitude, so only the
            // sign differs from the test above.
            this.GsiMessWort = new GsiMessWort(GsiMessWortInfo.Rechts, GsiMessWortMassEinheit.HundertstelMilliMeter, -5662183.054);

            Assert.AreEqual("81..18-0000566218305400 ", this.GsiMessWort.ToString());
            }


        #endregion

        }
    }

/*
 * Tests parse single fixed-point lines with FestpunktZeile, using the column layout
 * (I1,2I4,I1,F5.0,2F13.3,F6.3,F10.4,A). One default KAFKASteuerdatei is passed to every parse, and
 * SetUp rebuilds the standard line before each test. FestpunktZeile also keeps type-level defaults
 * taken from earlier lines, which ResetVorgaben clears. Results for shortened coordinates
 * therefore depend on what was parsed before.
 */
using System;
using PelroTro.GCRFileFormats;
using NUnit.Framework;

namespace KafkaTests
{
    [TestFixture]
    public class FestpunktZeileTests
    {
        protected FestpunktZeile Festpunkt;
        private KAFKASteuerdatei SteuerDatei;

        public FestpunktZeileTests()
        {
            // A single empty control file, created per fixture instance, is shared by every parse
            // in these tests.
            SteuerDatei = new KAFKASteuerdatei();
        }

        /// <summary>
        /// Column layout: 1 is Kennung, 2–9 are the two blank I4 fields, and 10 is the I1 digit.
        /// Columns 11–15 hold the F5.0 id '   10'. Then come the 13-wide Rechts and Hoch, the
        /// 6-wide error '  .030', and a 10-wide height that takes '  234.123' plus the next space,
        /// which leaves the A text starting with one space.
        /// </summary>
        [SetUp]
        public void Init()
        {
            // ARRANGE
            Festpunkt = new FestpunktZeile("2" + "        " + "1 " + "  " + "10" + "  " + "2505025.090" + "  " + "5627082.380" + "  " + ".030" + "  " + "234.123" + "  " + "STADT-AACHEN", new FestpunktFormat("(I1,2I4,I1,F5.0,2F13.3,F6.3,F10.4,A)"), SteuerDatei);
        }

        [Test]
        public void Kennung_2()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual(2, Festpunkt.Kennung);
        }

        [Test]
        public void PKZ_10()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.That(Festpunkt.PKZ, Is.EqualTo("   10"));
        }

        /// <summary>
        /// Here the 14 digits fill columns 2–15, the whole id area. PKZ is expected back with a 3
        /// placed in front, 15 characters long.
        /// </summary>
        [Test]
        public void PKZ_UTM()
        {
            // ARRANGE
            Festpunkt = new FestpunktZeile("2" + "23125664000200" + "  " + "2505025.090" + "  " + "5627082.380" + "  " + ".030" + "  " + "234.123" + "  " + "STADT-AACHEN", new FestpunktFormat("(I1,2I4,I1,F5.0,2F13.3,F6.3,F10.4,A)"), SteuerDatei);
            // ACT
            // ASSERT
            Assert.That(Festpunkt.PKZ, Is.EqualTo("3" + "23125664000200"));
        }

        [Test]
        public void Rechts_2505025_090()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual(2505025.090, Festpunkt.Rechts);
            // This line is parsed after the SetUp line, so the shortened '05092.75' is expected to
            // take the leading 25 of the earlier 2505025.090, giving 2505092.750.
            FestpunktZeile _Festpunkt2 = new FestpunktZeile("2        1   20    05092.75     27036.04   .03".PadRight(80), new FestpunktFormat("(I1,2I4,I1,F5.0,2F13.3,F6.3,F10.4,A)"), SteuerDatei);
            Assert.That(_Festpunkt2.Rechts, Is.EqualTo(2505092.750));
        }

        [Test]
        public void Hoch_5627082_380()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.That(Festpunkt.Hoch, Is.EqualTo(5627082.380));
        }

        [Test]
        public void _MittlP_0_030()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.That(Festpunkt.MittlererPunktFehler, Is.EqualTo(0.030));
        }

        [Test]
        public void Zeile_Höhe_234_123()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.That(Festpunkt.Höhe, Is.EqualTo(234.123));
        }

        [Test]
        public void Komment_STADTAACHEN()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.That(Festpunkt.Kommentar.TrimEnd(), Is.EqualTo(" STADT-AACHEN"));
        }

        /// <summary>
        /// ResetVorgaben clears the carried-over defaults first. The same shortened values then
        /// stay 5092.75 and 27036.04, and the empty height and error fields read as 0.
        /// </summary>
        [Test]
        public void Rechts_2505092_750()
        {
            // ARRANGE
            FestpunktZeile.ResetVorgaben();
            // ACT
            FestpunktZeile _Festpunkt = new FestpunktZeile("2        1   20    05092.75     27036.04   ".PadRight(80), new FestpunktFormat("(I1,2I4,I1,F5.0,2F13.3,F6.3,F10.4,A)"), SteuerDatei);
            // ASSERT
            Assert.That(Math.Round(_Festpunkt.Rechts, 3), Is.EqualTo(005092.75));
            // Rounding to 3 places absorbs binary floating-point error in the parsed doubles
            // before the exact comparison.
            Assert.That(Math.Round(_Festpunkt.Hoch, 3), Is.EqualTo(027036.04));
            Assert.That(Math.Round(_Festpunkt.Höhe, 3), Is.EqualTo(0.000));
            Assert.That(Math.Round(_Festpunkt.MittlererPunktFehler, 3), Is.EqualTo(0.000));
        }
    }
}

/*
 * Tests split measurement lines with MesswertZeile using the layout
 * (I1,2(1X,2I4,I1,F5.0),2F11.5,4F6.3), passing a default KAFKASteuerdatei. Before each test, SetUp
 * parses one line with short point ids and one with 14-digit ids. Other tests parse C lines that
 * carry text after a § or ! marker. The last test converts a GPS week and seconds into a DateTime.
 */
using System;
using PelroTro.GCRFileFormats;
using NUnit.Framework;

namespace KafkaTests
{
    [TestFixture]
    public class MesswertZeileTests
    {
        private MesswertZeile Messwerte;
        private MesswertZeile MesswerteUTM;
        private KAFKASteuerdatei SteuerDatei;

        public MesswertZeileTests()
        {
            // This control file is shared by both SetUp lines and by the comment-line tests that
            // replace Messwerte.
            SteuerDatei = new KAFKASteuerdatei();
        }

        /// <summary>
        /// Short line: column 1 holds 1. Each group then has a skipped space, eight blank I4
        /// columns, a 1 and the id '   10' or '   20'. Next come '    0.10000' and '     .20000' in
        /// 11 columns each and four 6-column values, and ';123456' is left over as RestZeile.
        /// </summary>
        [SetUp]
        public void Init()
        {
            // ARRANGE
            Messwerte = new MesswertZeile("1         1   10         1   20    0.10000     .20000 1.300 1.400 1.500 1.600;123456", new MesswertFormat("(I1,2(1X,2I4,I1,F5.0),2F11.5,4F6.3)"), SteuerDatei);
            // Here each 14-digit id fills the 14 columns after the skipped space. PKZ1 and PKZ2
            // are expected with a 3 in front, the same as for fixed points.
            MesswerteUTM = new MesswertZeile("1 23125664000200 23125664000201    0.10000     .20000 1.300 1.400 1.500 1.600;123456", new MesswertFormat("(I1,2(1X,2I4,I1,F5.0),2F11.5,4F6.3)"), SteuerDatei);
        }

        [Test]
        public void T000_Kennung_1()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual("1", Messwerte.Kennung);
        }

        [Test]
        public void T010_PKZ1_UTM()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual("32312566" + "4000200", MesswerteUTM.PKZ1);
        }

        [Test]
        public void T011_PKZ1_1()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual("   10", Messwerte.PKZ1);
        }
        [Test]
        public void T020_PKZ2_UTM()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual("32312566" + "4000201", MesswerteUTM.PKZ2);
        }

        [Test]
        public void T021_PKZ2_1()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual("   20", Messwerte.PKZ2);
        }

        [Test]
        public void T030_Messwert1_0()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual(0.1, Messwerte.Beobachtung1);
        }

        /// <summary>
        /// Beobachtung1 and Beobachtung2 are the two F11.5 fields. '.20000' without a leading zero
        /// still reads as 0.2.
        /// </summary>
        [Test]
        public void T031_Messwert2_0()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual(0.2, Messwerte.Beobachtung2);
        }

        /// <summary>
        /// The four F6.3 fields map in order to Messwert3 through Messwert6.
        /// </summary>
        [Test]
        public void T032_Messwert3_0()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual(1.3, Messwerte.Messwert3);
        }

        [Test]
        public void T033_Messwert4_0()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual(1.4, Messwerte.Messwert4);
        }

        [Test]
        public void T034_Messwert5_0()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual(1.5, Messwerte.Messwert5);
        }

        [Test]
        public void T035_Messwert6_0()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual(1.6, Messwerte.Messwert6);
        }

        [Test]
        public void T040_RestZeile_0()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual(";123456", Messwerte.RestZeile);
        }

        /// <summary>
        /// After C and the § marker, the text is split at the space: the word goes to PKZ1 and the
        /// rest to PKZ2.
        /// </summary>
        [Test]
        public void T050_CommZeile_0()
        {
            // ARRANGE
            Messwerte = new MesswertZeile("C" + "§InstrNr 123456", new MesswertFormat("(I1,2(1X,2I4,I1,F5.0),2F11.5,4F6.3)"), SteuerDatei);
            // ACT
            // ASSERT
            Assert.AreEqual("InstrNr", Messwerte.PKZ1);
        }

        [Test]
        public void T051_CommZeile_1()
        {
            // ARRANGE
            Messwerte = new MesswertZeile("C" + "§InstrNr 123456", new MesswertFormat("(I1,2(1X,2I4,I1,F5.0),2F11.5,4F6.3)"), SteuerDatei);
            // ACT
            // ASSERT
            Assert.AreEqual("InstrNr" + "123456", Messwerte.PKZ1 + Messwerte.PKZ2);
        }

        /// <summary>
        /// With the ! marker, the colon after the word moves to the start of PKZ2 and the space
        /// after it is dropped.
        /// </summary>
        [Test]
        public void T052_CommZeile_2()
        {
            // ARRANGE
            Messwerte = new MesswertZeile("C" + "!InstrNr: 123456", new MesswertFormat("(I1,2(1X,2I4,I1,F5.0),2F11.5,4F6.3)"), SteuerDatei);
            // ACT
            // ASSERT
            Assert.AreEqual("InstrNr" + ":123456", Messwerte.PKZ1 + Messwerte.PKZ2);
        }

        /// <summary>
        /// PKZ1Orig and PKZ2Orig are expected to split the same way as PKZ1 and PKZ2.
        /// </summary>
        [Test]
        public void T053_CommZeile_3()
        {
            // ARRANGE
            Messwerte = new MesswertZeile("C" + "!Datum: 20.10.2018", new MesswertFormat("(I1,2(1X,2I4,I1,F5.0),2F11.5,4F6.3)"), SteuerDatei);
            // ACT
            // ASSERT
            Assert.AreEqual("Datum" + ":20.10.2018", Messwerte.PKZ1Orig + Messwerte.PKZ2Orig);
        }

        /// <summary>
        /// 304958 s is 3 days plus 45758 s, which is 12:42:38 into the fourth day of week 2031. The
        /// expected 12:42:20 is 18 s earlier, the GPS-to-UTC leap-second offset.
        /// </summary>
        [Test]
        public void T060_GPSTime_1()
        {
            // ARRANGE
            PelroTro.GCRFileFormats.GPSTime time;
            time = new PelroTro.GCRFileFormats.GPSTime();
            time.GPSWeek = 2031;
            time.Seconds = 304958;
            // ACT
            // ASSERT
            Assert.That(time.Datum, Is.EqualTo(new DateTime(2018, 12, 12, 12, 42, 20)));
        }
    }
}

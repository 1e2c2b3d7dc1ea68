/*
 * Unit tests pin down how CaplanNRichtung holds a direction observation: which of its two point
 * ids, its direction and its standard deviation are present, and how a text line is split into
 * them. Each test builds a fresh instance into the shared field, so nothing carries from one test
 * to the next. The first region checks that each Is… flag starts false and turns true once its
 * property is assigned. The second region checks the string constructor on a line with one id and
 * on a full observation line.
 */
using PelroTro.GCRFileFormats;
using NUnit.Framework;

namespace CaplanTests
{
    [TestFixture]
    public class CaplanNRichtungTests
    {
        protected CaplanNRichtung CaplanNRichtung;

        public CaplanNRichtungTests()
        {
        }

        #region CaplanNRichtung IsPKZA
        [Test]
        public void CaplanNRichtung_IsPKZA_FALSE()
        {
            // ARRANGE
            CaplanNRichtung = new CaplanNRichtung();
            // ACT
            // ASSERT
            Assert.AreEqual(false, CaplanNRichtung.IsPKZA);
        }

        [Test]
        public void CaplanNRichtung_IsPKZA_TRUE()
        {
            // ARRANGE
            CaplanNRichtung = new CaplanNRichtung();
            // ACT
            CaplanNRichtung.PKZA = "PKZA";
            // ASSERT
            Assert.AreEqual(true, CaplanNRichtung.IsPKZA);
        }

        [Test]
        public void CaplanNRichtung_PKZ_PKZA()
        {
            // ARRANGE
            CaplanNRichtung = new CaplanNRichtung();
            // ACT
            CaplanNRichtung.PKZA = "PKZA";
            // ASSERT
            Assert.AreEqual("PKZA", CaplanNRichtung.PKZA);
        }

        [Test]
        public void CaplanNRichtung_IsPKZE_FALSE()
        {
            // ARRANGE
            CaplanNRichtung = new CaplanNRichtung();
            // ACT
            // ASSERT
            Assert.AreEqual(false, CaplanNRichtung.IsPKZE);
        }

        [Test]
        public void CaplanNRichtung_IsPKZE_TRUE()
        {
            // ARRANGE
            CaplanNRichtung = new CaplanNRichtung();
            // ACT
            CaplanNRichtung.PKZE = "PKZE";
            // ASSERT
            Assert.AreEqual(true, CaplanNRichtung.IsPKZE);
        }

        [Test]
        public void CaplanNRichtung_PKZE_PKZE()
        {
            // ARRANGE
            CaplanNRichtung = new CaplanNRichtung();
            // ACT
            CaplanNRichtung.PKZE = "PKZE";
            // ASSERT
            Assert.AreEqual("PKZE", CaplanNRichtung.PKZE);
        }

        [Test]
        public void CaplanNRichtung_IsRichtung_FALSE()
        {
            // ARRANGE
            CaplanNRichtung = new CaplanNRichtung();
            // ACT
            // ASSERT
            Assert.AreEqual(false, CaplanNRichtung.IsRichtung);
        }

        /// <summary>
        /// Assigning 0 still sets IsRichtung, so the flag tracks whether a value was given, not
        /// whether it is nonzero.
        /// </summary>
        [Test]
        public void CaplanNRichtung_IsRichtung_TRUE()
        {
            // ARRANGE
            CaplanNRichtung = new CaplanNRichtung();
            // ACT
            CaplanNRichtung.Richtung = 0;
            // ASSERT
            Assert.AreEqual(true, CaplanNRichtung.IsRichtung);
        }

        /// <summary>
        /// new decimal(10, 0, 0, false, 1) is 10 scaled by 10^-1, which is 1.0. Decimal equality
        /// compares values, so the assigned 1 matches even though its scale is 0.
        /// </summary>
        [Test]
        public void CaplanNRichtung_Richtung_1()
        {
            // ARRANGE
            CaplanNRichtung = new CaplanNRichtung();
            // ACT
            CaplanNRichtung.Richtung = 1;
            // ASSERT
            Assert.AreEqual(new decimal(10, 0, 0, false, 1), CaplanNRichtung.Richtung);
        }

        [Test]
        public void CaplanNRichtung_IsStdAbw_FALSE()
        {
            // ARRANGE
            CaplanNRichtung = new CaplanNRichtung();
            // ACT
            // ASSERT
            Assert.AreEqual(false, CaplanNRichtung.IsStandardabweichung);
        }

        /// <summary>
        /// As with Richtung, a zero deviation still counts as present.
        /// </summary>
        [Test]
        public void CaplanNRichtung_IsStdAbw_TRUE()
        {
            // ARRANGE
            CaplanNRichtung = new CaplanNRichtung();
            // ACT
            CaplanNRichtung.Standardabweichung = 0;
            // ASSERT
            Assert.AreEqual(true, CaplanNRichtung.IsStandardabweichung);
        }

        /// <summary>
        /// new decimal(20, 0, 0, false, 1) is 20 × 10^-1 = 2.0, the value assigned below.
        /// </summary>
        [Test]
        public void CaplanNRichtung_StdAbw_0()
        {
            // ARRANGE
            CaplanNRichtung = new CaplanNRichtung();
            // ACT
            CaplanNRichtung.Standardabweichung = 2;
            // ASSERT
            Assert.AreEqual(new decimal(20, 0, 0, false, 1), CaplanNRichtung.Standardabweichung);
        }
        #endregion

        #region CaplanNRichtung Tests I
        /// <summary>
        /// A 16-character line holding one id is taken whole as PKZA, including its leading space.
        /// </summary>
        [Test]
        public void CaplanNRichtung_IsPKZAI_TRUE()
        {
            // ARRANGE
            CaplanNRichtung = new CaplanNRichtung(" 324535662800100");
            // ACT
            // ASSERT
            Assert.AreEqual(true, CaplanNRichtung.IsPKZA);
        }

        [Test]
        public void CaplanNRichtung_PKZAI_324535662800100()
        {
            // ARRANGE
            CaplanNRichtung = new CaplanNRichtung(" 324535662800100");
            // ACT
            // ASSERT
            Assert.AreEqual(" 324535662800100", CaplanNRichtung.PKZA);
        }

        /// <summary>
        /// On the full line the first 16 characters are blank, so no PKZA is set and PKZA stays
        /// null rather than becoming an empty string.
        /// </summary>
        [Test]
        public void CaplanNRichtung_PKZAI_FALSE()
        {
            // ARRANGE
            CaplanNRichtung = new CaplanNRichtung("                 324535662800002   286.68851  0.003090");
            // ACT
            // ASSERT
            Assert.AreEqual(false, CaplanNRichtung.IsPKZA);
        }

        [Test]
        public void CaplanNRichtung_PKZAI_324535662800002()
        {
            // ARRANGE
            CaplanNRichtung = new CaplanNRichtung("                 324535662800002   286.68851  0.003090");
            // ACT
            // ASSERT
            Assert.AreEqual(null, CaplanNRichtung.PKZA);
        }

        [Test]
        public void CaplanNRichtung_IsPKZEI_TRUE()
        {
            // ARRANGE
            CaplanNRichtung = new CaplanNRichtung("                 324535662800002   286.68851  0.003090");
            // ACT
            // ASSERT
            Assert.AreEqual(true, CaplanNRichtung.IsPKZE);
        }

        /// <summary>
        /// PKZE is the 16-character field from column 17 to column 32. The 17th leading space
        /// therefore stays in front of the 15 digits.
        /// </summary>
        [Test]
        public void CaplanNRichtung_PKZEI_324535662800002()
        {
            // ARRANGE
            CaplanNRichtung = new CaplanNRichtung("                 324535662800002   286.68851  0.003090");
            // ACT
            // ASSERT
            Assert.AreEqual(" 324535662800002", CaplanNRichtung.PKZE);
        }

        [Test]
        public void CaplanNRichtung_IsRichtungI_TRUE()
        {
            // ARRANGE
            CaplanNRichtung = new CaplanNRichtung("                 324535662800002   286.68851  0.003090");
            // ACT
            // ASSERT
            Assert.AreEqual(true, CaplanNRichtung.IsRichtung);
        }

        /// <summary>
        /// The text 286.68851 is expected as decimal 28668851 with scale 5, an exact decimal
        /// reading with no rounding.
        /// </summary>
        [Test]
        public void CaplanNRichtung_RichtungI_28668851()
        {
            // ARRANGE
            CaplanNRichtung = new CaplanNRichtung("                 324535662800002   286.68851  0.003090");
            // ACT
            // ASSERT
            Assert.AreEqual(new decimal(28668851, 0, 0, false, 5), CaplanNRichtung.Richtung);
        }

        [Test]
        public void CaplanNRichtung_IsStdAbwI_TRUE()
        {
            // ARRANGE
            CaplanNRichtung = new CaplanNRichtung("                 324535662800002   286.68851  0.003090");
            // ACT
            // ASSERT
            Assert.AreEqual(true, CaplanNRichtung.IsStandardabweichung);
        }

        /// <summary>
        /// Scale 6 keeps the trailing zero: 3090 × 10^-6 = 0.003090, equal in value to 0.00309.
        /// </summary>
        [Test]
        public void CaplanNRichtung_StdAbwI_0_00317()
        {
            // ARRANGE
            CaplanNRichtung = new CaplanNRichtung("                 324535662800002   286.68851  0.003090");
            // ACT
            // ASSERT
            Assert.AreEqual(new decimal(3090, 0, 0, false, 6), CaplanNRichtung.Standardabweichung);
        }
        #endregion
    }
}

/*
 * NUnit tests for GsiTafelDauerhaftZeile covering both ways of building it: wrapping a parsed
 * GsiCodeZeile, which must carry the TafelDauerhaft record type, and creating a new line from a
 * height and code. They check the record type value, the presence flags, the millimetre conversion
 * of TafelHöhe in both directions and the exact text ToString produces for positive and negative
 * heights.
 */
using NUnit.Framework;

namespace PelroTro.SYBEVANFileFormats
{
    [TestFixture]
    public class GsiTafelDauerhaftZeileTests
    {
        /// <summary>
        /// Reassigned by every test, so tests share no parsed state.
        /// </summary>
        protected GsiTafelDauerhaftZeile GsiTafelDauerhaftZeile;

        [Test]
        public void GsiTafelDauerhaftZeile_RecordTyp_NB1NB2()
        {
            GsiCodeZeile gsicodezeile = new GsiCodeZeile("*410008+0000000000000013 42....+0000000000000600 ");
            GsiTafelDauerhaftZeile = new GsiTafelDauerhaftZeile(gsicodezeile);
            // Only the record type's numeric value is checked; the same value 5 is expected for a
            // newly created line below.
            Assert.AreEqual(5, (int) GsiTafelDauerhaftZeile.RecordTyp);
        }

        [Test]
        public void GsiTafelDauerhaftZeile_RecordTyp_NotTafelDauerhaft()
        {
            Assert.Throws<System.ArgumentException>(
                () => _GsiTafelDauerhaftZeile_RecordTyp_NotTafelDauerhaft());
        }

        private void _GsiTafelDauerhaftZeile_RecordTyp_NotTafelDauerhaft()
        {
            // Differs from the accepted lines in its first word, which carries 0 where they carry
            // 13, and the constructor is expected to reject it with ArgumentException.
            GsiCodeZeile gsicodezeile =
                new GsiCodeZeile(("*410008+0000000000000000 42....+0000000000000000 43....+0000000000000000 "));
            GsiTafelDauerhaftZeile = new GsiTafelDauerhaftZeile(gsicodezeile);
        }

        [Test]
        public void GsiTafelDauerhaftZeile_IsTafelHöhe_TRUE()
        {
            GsiCodeZeile gsicodezeile =
                new GsiCodeZeile("*410008+0000000000000013 42....+0000000000000600 43....+0000000020121211 ");
            GsiTafelDauerhaftZeile = new GsiTafelDauerhaftZeile(gsicodezeile);
            Assert.AreEqual(true, GsiTafelDauerhaftZeile.IsTafelHöhe);
        }

        [Test]
        public void GsiTafelDauerhaftZeile_TafelHöhe_2345()
        {
            // The height word holds 2345 without a decimal point, so the getter reads it as
            // millimetres and returns 2.345.
            GsiCodeZeile gsicodezeile = new GsiCodeZeile("*410008+0000000000000013 42....+0000000000002345 ");
            GsiTafelDauerhaftZeile = new GsiTafelDauerhaftZeile(gsicodezeile);
            Assert.AreEqual(2.345, GsiTafelDauerhaftZeile.TafelHöhe);
        }

        [Test]
        public void GsiTafelDauerhaftZeile_IsSignatur_TRUE()
        {
            GsiCodeZeile gsicodezeile =
                new GsiCodeZeile("*410008+0000000000000013 42....+0000000000000600 43....+0000000000001211 ");
            GsiTafelDauerhaftZeile = new GsiTafelDauerhaftZeile(gsicodezeile);
            Assert.AreEqual(true, GsiTafelDauerhaftZeile.IsSignatur);
        }

        [Test]
        public void GsiTafelDauerhaftZeile_Signatur_TRUE()
        {
            GsiCodeZeile gsicodezeile =
                new GsiCodeZeile("*410008+0000000000000013 42....+0000000000000600 43....+0000000000001211 ");
            GsiTafelDauerhaftZeile = new GsiTafelDauerhaftZeile(gsicodezeile);
            Assert.AreEqual("1211", GsiTafelDauerhaftZeile.Signatur);
        }

        [Test]
        public void GsiTafelDauerhaftZeileNeu_RecordTyp_FrStation5()
        {
            GsiTafelDauerhaftZeile = new GsiTafelDauerhaftZeile();
            Assert.AreEqual(5, (int) GsiTafelDauerhaftZeile.RecordTyp);
        }

        [Test]
        public void GsiTafelDauerhaftZeileNeu_IsTafelHöhe_TRUE()
        {
            GsiTafelDauerhaftZeile = new GsiTafelDauerhaftZeile();
            GsiTafelDauerhaftZeile.TafelHöhe = 5.432;
            Assert.AreEqual(true, GsiTafelDauerhaftZeile.IsTafelHöhe);
        }

        [Test]
        public void GsiTafelDauerhaftZeileNeu_IsSignatur_TRUE()
        {
            GsiTafelDauerhaftZeile = new GsiTafelDauerhaftZeile();
            GsiTafelDauerhaftZeile.Signatur = "5432";
            Assert.AreEqual(true, GsiTafelDauerhaftZeile.IsSignatur);
        }

        [Test]
        public void GsiTafelDauerhaftZeileNeu_InstrHöhe_5432()
        {
            GsiTafelDauerhaftZeile = new GsiTafelDauerhaftZeile();
            // The setter stores Math.Round(5.432 * 1000) = 5432 as text and the getter scales it
            // back by 0.001, so the value round-trips at millimetre resolution.
            GsiTafelDauerhaftZeile.TafelHöhe = 5.432;
            Assert.AreEqual(5.432m, GsiTafelDauerhaftZeile.TafelHöhe);
        }

        [Test]
        public void GsiTafelDauerhaftZeileNeu_Signatur_TRUE()
        {
            GsiTafelDauerhaftZeile = new GsiTafelDauerhaftZeile();
            GsiTafelDauerhaftZeile.Signatur = "5432";
            Assert.AreEqual("5432", GsiTafelDauerhaftZeile.Signatur);
        }

        [Test]
        public void GsiTafelDauerhaftZeileNeu_ToString_PNRIHTH()
        {
            GsiTafelDauerhaftZeile = new GsiTafelDauerhaftZeile();
            // 0.005 is stored as 5 and written as '+0000000000000005'; because the setter rounds
            // to whole millimetres, a height below 0.0005 would be written as 0.
            GsiTafelDauerhaftZeile.TafelHöhe = 0.005;
            Assert.AreEqual("*410000+0000000000000013 42....+0000000000000005 ", GsiTafelDauerhaftZeile.ToString());
        }

        [Test]
        public void GsiTafelDauerhaftZeileNeu_ToString_PNRIHTH_Neg()
        {
            GsiTafelDauerhaftZeile = new GsiTafelDauerhaftZeile();
            GsiTafelDauerhaftZeile.TafelHöhe = -0.005;
            // The sign goes into the word's sign position: -0.005 becomes '-0000000000000005'.
            Assert.AreEqual("*410000+0000000000000013 42....-0000000000000005 ", GsiTafelDauerhaftZeile.ToString());
        }

        [Test]
        public void GsiTafelDauerhaftZeileNeu_ToString_DirektInstrHöhe()
        {
            // The height constructor chains to the empty constructor, so the record type is set
            // and the first word matches a line built property by property.
            GsiTafelDauerhaftZeile = new GsiTafelDauerhaftZeile(1.215);
            Assert.AreEqual("*410000+0000000000000013 42....+0000000000001215 ", GsiTafelDauerhaftZeile.ToString());
        }
    }
}

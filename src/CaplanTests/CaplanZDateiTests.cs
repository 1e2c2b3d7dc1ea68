/*
 * NUnit tests for CaplanZDatei that parse one in-memory text of eight lines and then check the
 * comment-line test and the two line counts. Init runs before each test, so every test works on a
 * freshly parsed instance.
 */
using NUnit.Framework;
using System.IO;
using PelroTro.GCRFileFormats;
using PelroTro;

namespace CaplanTests
{
	[TestFixture]
	public class CaplanZDateiTests
	{
		/// <summary>
		/// Set anew by Init before each test, so no test sees state left by another.
		/// </summary>
		protected PelroTro.GCRFileFormats.CaplanZDatei CaplanZDatei;

		[SetUp]
		public void Init()
		{
            // The text holds two blocks, each with one 10 record and two 20 records; the leading
            // "!" line and the lone "!" separator are the only comment lines.
            var caplan = "! Die atmosphärische Korrektion ist an den gemessenen Schrägstrecken bereits angebracht.";
            caplan += "\r\n     10 0001700  323835625800102  Standpunkt                          |STDP|| 2012-08-02";
            caplan += "\r\n     20 0000000  323835625800001     41.7874    62.57779   101.42386  |----|| Ein|0.0231";
            caplan += "\r\n     20 0000000  323835625800002     21.9639    34.12119   101.85020  |----|| Ein|0.0231";
            caplan += "\r\n!";
            caplan += "\r\n     10 0001700  323835625800103  Standpunkt                          |STDP|| 2012-08-02";
            caplan += "\r\n     20 0000000  323835625800004     64.4137   120.29558   100.00443  |----|| Ein|0.0231";
            caplan += "\r\n     20 0000000  323835625800003      2.0239   216.30437   108.50644  |----|| Ein|0.0231";
            // The parser reads from a TextReader, so a StringReader lets the test run without a
            // file.
            var tr = new StringReader(caplan);
            CaplanZDatei = new CaplanZDatei(tr);
		}

		[Test()]
		public void Kommentar__IsKommentarAusr_TRUE()
		{
			// Padded to 80 characters so the test line has full record width.
			Assert.AreEqual(true, CaplanZDatei._isKommentarZeile("! ".PadRight(80)));
		}

		[Test()]
		public void Kommentar_isKommentarStern_TRUE()
		{
			// PadLeft puts 68 spaces before the star, so the star is the last of 69 characters.
			Assert.AreEqual(true, CaplanZDatei._isKommentarZeile("*".PadLeft(69)));
		}

		[Test()]
		public void Kommentar_isKommentar1_FALSE()
		{
			Assert.AreEqual(false, CaplanZDatei._isKommentarZeile("1 ".PadRight(80)));
		}

		[Test()]
		public void ZeilenZahl_6()
		{
			// Expects 6 of the 8 lines, which is the count left once the two "!" lines are
			// excluded.
			Assert.AreEqual(6, CaplanZDatei.ZahlDerZeilen);
		}

		[Test()]
		public void DatenZeilenZahl_6()
		{
			Assert.AreEqual(6, CaplanZDatei.ZahlDerDatenZeilen);
		}
	}
}

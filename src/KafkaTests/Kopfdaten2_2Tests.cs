/*
 * Tests that Kopfdaten2 reads the second header record of an 80-column fixed-width line. Five
 * single-character settings occupy columns 1–7, and nine 8-column numeric fields follow. The
 * constructor also takes a KAFKASteuerdatei, here a fresh empty one. The tests also check the
 * tape-distance accuracy function.
 */
#region Using

using PelroTro.SYBEVANFileFormats;
using NUnit.Framework;

#endregion

namespace KafkaTests
{
	[TestFixture]
	public class Kopfdaten2_2Tests
	{
		#region Properties

		protected Kopfdaten2 Kopfdaten2;

		#endregion

		#region Init

		[SetUp]
		public void Init()
		{
			// Layout: "4" at offset 1, "9" at 3, then "0", "2", "0" at 5–7. Numeric fields start
			// at 8, 16, …, 72 and hold .01, 0., 0., .01, .01, 1., blank, .5 and 145.
			Kopfdaten2 =
				new Kopfdaten2(" 4 9 020     .01      0.      0.     .01     .01      1.              .5    145.".PadRight(80),
				               new KAFKASteuerdatei());
		}

		[Test]
		public void Kopfdaten2_KoordinatenAusgabe_4()
		{
			Assert.AreEqual("4", Kopfdaten2.KoordinatenAusgabe);
		}

		[Test]
		public void Kopfdaten2_AnzahlIterationen_3()
		{
			// AnzahlIterationen is parsed as the number 9, while the neighbouring flags stay text.
			Assert.AreEqual(9, Kopfdaten2.AnzahlIterationen);
		}

		[Test]
		public void Kopfdaten2_Höhenausgleichung__()
		{
			Assert.AreEqual("0", Kopfdaten2.Höhenausgleichung);
		}

		[Test]
		public void Kopfdaten2_Restklaffenverteilung_2()
		{
			Assert.AreEqual("2", Kopfdaten2.Restklaffenverteilung);
		}

		[Test]
		public void Kopfdaten2_Winkeleinheit_0()
		{
			Assert.AreEqual("0", Kopfdaten2.Winkeleinheit);
		}

		[Test]
		public void Kopfdaten2_A1Messband_0_0100()
		{
			Assert.AreEqual(0.0100, Kopfdaten2.A1Messband);
		}

		[Test]
		public void Kopfdaten2_A2Messband_0_0002()
		{
			Assert.AreEqual(0.0000, Kopfdaten2.A2Messband);
		}

		[Test]
		public void Kopfdaten2_A3Messband_0_0030()
		{
			Assert.AreEqual(0.0000, Kopfdaten2.A3Messband);
		}

		[Test]
		public void Kopfdaten2_SigmaRechtwinkel_0_0400()
		{
			Assert.AreEqual(0.0100, Kopfdaten2.SigmaRechtwinkel);
		}

		[Test]
		public void Kopfdaten2_SigmaDurchflucht_0_0500()
		{
			Assert.AreEqual(0.0100, Kopfdaten2.SigmaDurchflucht);
		}

		[Test]
		public void Kopfdaten2_GewichtsfaktorAnschlusspunkte_6_0000()
		{
			Assert.AreEqual(1.0000, Kopfdaten2.GewichtsfaktorAnschlusspunkte);
		}

		[Test]
		public void Kopfdaten2_SigmaLinienMaßstäbe_0_0700()
		{
			// The seventh numeric field (offsets 56–63) is all spaces and is expected to read as
			// 0.
			Assert.AreEqual(0.0000, Kopfdaten2.SigmaLinienMaßstäbe);
		}

		[Test]
		public void Kopfdaten2_ZuschlägeDxDy_0_8000()
		{
			Assert.AreEqual(0.5000, Kopfdaten2.ZuschlägeDxDy);
		}

		[Test]
		public void Kopfdaten2_MittlereGeländehöhe_0_0000()
		{
			Assert.AreEqual(145.0000, Kopfdaten2.MittlereGeländehöhe);
		}

		[Test]
		public void Kopfdaten2_SigmaMessbandStrecken_1()
		{
			// A2Messband and A3Messband both read as zero, so both length 0 and length 100 are
			// expected to give A1's 0.01.
			Assert.AreEqual(0.010, Kopfdaten2.GetSigmaMessbandStrecken(000));
		}

		[Test]
		public void Kopfdaten2_SigmaMessbandStrecken_2()
		{
			// 0.010000d+000 is the double 0.01 plus 0, so the expected value is still 0.01.
			Assert.AreEqual(0.010000d+000, Kopfdaten2.GetSigmaMessbandStrecken(100));
		}

		#endregion
	}
}

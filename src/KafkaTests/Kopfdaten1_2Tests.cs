/*
 * Tests that Kopfdaten1 reads the first header record of a fixed-width 80-column line. Four
 * single-character flags occupy the first eight columns, and nine numbers follow in 8-column
 * fields. The tests also check two derived accuracy functions that take a length as input.
 */
#region Using

using PelroTro.SYBEVANFileFormats;
using NUnit.Framework;

#endregion

namespace KafkaTests
{
	[TestFixture]
	public class Kopfdaten1_2Tests
	{
		#region Properties

		protected Kopfdaten1 Kopfdaten1;

		#endregion

		#region Init

		[SetUp]
		public void Init()
		{
			// Column layout: "2" at offset 1, "10" at 2–3, "4" at 5 and "1" at 7. Nine 8-wide
			// numeric fields then start at offsets 8, 16, 24 and so on up to 72. They hold .002,
			// .01, 5., 1., 1., 0., 50., .008 and 2. PadRight keeps the line at 80 characters.
			Kopfdaten1 = new Kopfdaten1(" 210 4 1    .002     .01      5.      1.      1.      0.     50.    .008      2.".PadRight(80));
		}

		[Test]
		public void Kopfdaten1_GKReduktion_2()
		{
			Assert.AreEqual("2", Kopfdaten1.GKReduktion);
		}

		[Test]
		public void Kopfdaten1_Kontrolle_10()
		{
			// Kontrolle is read as the number 10 from columns 2–3. GKReduktion just before it
			// stays text.
			Assert.AreEqual(10, Kopfdaten1.Kontrolle);
		}

		[Test]
		public void Kopfdaten1_Sortierung1_1()
		{
			Assert.AreEqual("4", Kopfdaten1.Sortierung1);
		}

		[Test]
		public void Kopfdaten1_Sortierung2_1()
		{
			Assert.AreEqual("1", Kopfdaten1.Sortierung2);
		}

		[Test]
		public void Kopfdaten1_Sigmarichtung_0_0040()
		{
			Assert.AreEqual(0.0020, Kopfdaten1.SigmaRichtung);
		}

		[Test]
		public void Kopfdaten1_A1ElektroOptisch_0_0100()
		{
			Assert.AreEqual(0.0100, Kopfdaten1.A1ElktroOptisch);
		}

		[Test]
		public void Kopfdaten1_A3ElektroOptisch_5_0000()
		{
			Assert.AreEqual(5.0000, Kopfdaten1.A3ElktroOptisch);
		}

		[Test]
		public void Kopfdaten1_Mr0Richtungen_1_0000()
		{
			Assert.AreEqual(1.0000, Kopfdaten1.Mr0Richtungen);
		}

		[Test]
		public void Kopfdaten1_Ms0Strecken_1_0000()
		{
			Assert.AreEqual(1.0000, Kopfdaten1.Ms0Strecken);
		}

		[Test]
		public void Kopfdaten1_MaßStabNetz__13_3500()
		{
			// The 0. in the sixth numeric field is expected to give a scale of exactly zero.
			Assert.AreEqual(0.0000, Kopfdaten1.MaßstabNetz);
		}

		[Test]
		public void Kopfdaten1_SigmaMaßStabNetz_50_0000()
		{
			Assert.AreEqual(50.0000, Kopfdaten1.SigmaMaßstabNetz);
		}

		[Test]
		public void Kopfdaten1_Zieleinstellfehler_0_0010()
		{
			Assert.AreEqual(0.0080, Kopfdaten1.Zieleinstellfehler);
		}

		[Test]
		public void Kopfdaten1_GrenzwertNormierteVerbesserung_3_3000()
		{
			Assert.AreEqual(2.0000, Kopfdaten1.GrenzwertNormierteVerbesserung);
		}

		[Test]
		public void Kopfdaten1_SigmaStrecken_1()
		{
			// The expected 0.015 equals A1 (0.01) plus 5 parts per million of 1000 (0.005).
			Assert.AreEqual(0.015d, Kopfdaten1.GetSigmaElOptStrecken(1000));
		}

		[Test]
		public void Kopfdaten1_SigmaRichtungen_1()
		{
			// The expected 0.00206383 matches sqrt(0.002² + (0.008 / 1000 × 200/π)²), combining
			// SigmaRichtung with Zieleinstellfehler over a length of 1000.
			Assert.AreEqual(0.00206383d, System.Math.Round(Kopfdaten1.GetSigmaRichtungen(1000), 8));
		}

		[Test]
		public void Kopfdaten1_SigmaRichtungen_2()
		{
			// At length 0 the result is expected to equal SigmaRichtung itself. The expected value
			// is written as decimal 0.002m.
			Assert.AreEqual(0.002m, Kopfdaten1.GetSigmaRichtungen(00));
		}

		#endregion
	}
}

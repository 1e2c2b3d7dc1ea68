/*
 * Integration tests that load a control file from a fixed path through
 * KAFKASteuerdatei.GetSteuerdatei before each test and dispose it afterwards. They check the
 * derived GPS file name, the header line and the counts of fixed and measured points read from
 * that file.
 */
#region Using

using PelroTro.SYBEVANFileFormats;
using NUnit.Framework;

#endregion

namespace KafkaTests
{
	[TestFixture]
	public class KAFKASteuerdateiTests_X
	{
		protected string               TestFileName;
		protected KAFKASteuerdatei KAFKASteuerdatei;

		public KAFKASteuerdateiTests_X()
		{
			// The tests depend on this file existing on the X drive; its contents determine the
			// expected counts below.
			TestFileName = @"X:\Pro\2020\02\203681\Test\203681.DAT";
		}

		[SetUp]
		public void Init()
		{
			KAFKASteuerdatei = KAFKASteuerdatei.GetSteuerdatei(TestFileName);
		}

		[TearDown]
		public void Down()
		{
			// Disposed after every test because Init loads a fresh instance each time.
			KAFKASteuerdatei.Dispose();
		}

		[Test]
		public void A000_GPSFileName()
		{
			// The GPS name is expected to be the control file path with its extension changed from
			// .DAT to .GPS.
			Assert.That(KAFKASteuerdatei.GetGPSFileName(TestFileName), Is.EqualTo(@"X:\Pro\2020\02\203681\Test\203681.GPS"));
		}

		[Test]
		public void A010_Titel_Lagenetz()
		{
			// The header line's first eight characters, trimmed, are expected to hold the
			// identifier.
			Assert.AreEqual("203681", KAFKASteuerdatei.KopfZeile.Substring(0, 8).Trim());
		}

		[Test]
		public void A020_ZahlDerPunkte_55()
		{
			Assert.AreEqual(55, KAFKASteuerdatei.Festpunkte.Count);
		}

		[Test]
		public void A021_ZahlDerGemessenePunkte_14()
		{
			Assert.That(KAFKASteuerdatei.GemessenePunkte.Count, Is.EqualTo(14));
		}
	}
}

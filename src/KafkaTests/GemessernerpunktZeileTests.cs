/*
 * Tests that GemessenerpunktZeile cuts one fixed-width text line into fields using a
 * GemessenerpunktFormat and a KAFKASteuerdatei. PKZ comes back as trimmed text, and Rechts, Hoch
 * and MittlererFehler come back as parsed numbers.
 */
#region Using

using PelroTro.SYBEVANFileFormats;
using NUnit.Framework;

#endregion

namespace KafkaTests
{
	[TestFixture]
	public class GemessernerpunktZeileTests
	{
		protected GemessenerpunktZeile Gemessenerpunkt;
		private KAFKASteuerdatei       SteuerDatei;

		public GemessernerpunktZeileTests()
		{
			// One KAFKASteuerdatei is built per fixture instance and shared by every line
			// constructed in the tests.
			SteuerDatei = new KAFKASteuerdatei();
		}

		[SetUp]
		public void Init()
		{
			// With A15 the PKZ field spans columns 2–16, and 15X skips 17–31. The padded "1000" in
			// that field is expected back with its surrounding spaces removed.
			Gemessenerpunkt = new GemessenerpunktZeile("2            1000               32370641.2280  5700727.4980  0.0200  0.0100", new GemessenerpunktFormat("(I1,1X,A15,15X,2F14.4,2F8.4)"), SteuerDatei);
		}

		[Test]
		public void T001_PKZ_2()
		{
			Assert.AreEqual("1000", Gemessenerpunkt.PKZ);
		}

		[Test]
		public void T002_PKZ_UTM()
		{
			// A 15-character PKZ fills the A15 field exactly and must come back intact.
			Gemessenerpunkt = new GemessenerpunktZeile("2 323125664000200               32370641.2280  5700727.4980  0.0200  0.0100", new GemessenerpunktFormat("(I1,1X,A15,15X,2F14.4,2F8.4)"), SteuerDatei);
			Assert.AreEqual("323125664000200", Gemessenerpunkt.PKZ);
		}

		[Test]
		public void T003_Kennung_2()
		{
			Assert.AreEqual("2", Gemessenerpunkt.Kennung);
		}

		[Test]
		public void T004_PKZ_1()
		{
			Assert.AreEqual("1000", Gemessenerpunkt.PKZ);
		}

		[Test]
		public void T005_Messwert1_0()
		{
			Assert.AreEqual(32370641.2280, Gemessenerpunkt.Rechts);
		}

		[Test]
		public void T006_Messwert2_0()
		{
			Assert.AreEqual(5700727.4980, Gemessenerpunkt.Hoch);
		}

		[Test]
		public void T007_Messwert3_0()
		{
			// MittlererFehler is expected from the first of the two F8.4 columns (0.0200), not the
			// second.
			Assert.AreEqual(0.0200, Gemessenerpunkt.MittlererFehler);
		}
	}
}

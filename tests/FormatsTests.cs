using System.IO;
using System.Reflection;
using NUnit.Framework;
using PelroTro.GCRFileFormats;
using PelroTro.SYBEVANFileFormats;

namespace Tests
{
	[TestFixture]
	public class FormatsTests
	{
		/// <summary>
		/// A GSI code line keeps every info word it has read, Info5 (word 46) included.
		/// </summary>
		[Test]
		public void GsiCodeZeile_SchreibtGelesenesInfo5()
		{
			string zeile = "*410000+0000000000000017 42....+0000000000000004 46....+0000000000000005 ";
			Assert.AreEqual(zeile, new GsiCodeZeile(zeile).ToString());
		}

		/// <summary>
		/// The -99 line of a block of measured points ends that block, not the block of measured values.
		/// </summary>
		[Test]
		public void KAFKASteuerdatei_EndeGemessenePunkte()
		{
			string datei = "TITEL\r\n"
				+ " 1 5 1 1  0.0040  0.0100  5.      1.      1.     -13.350  50.000  0.0010  3.3\r\n"
				+ " 4 6  20  0.0100  0.0002  0.0030  0.0400  0.0500  6.0000  0.0700  0.800\r\n"
				+ "4 (I1,1X,A15,15X,2F14.4,2F8.4)\r\n"
				+ "GPS\r\n"
				+ "2            1000               32370641.2280  5700727.4980  0.0200  0.0100\r\n"
				+ "-99\r\n"
				+ "0\r\n";
			KAFKASteuerdatei steuerdatei = new KAFKASteuerdatei(new StringReader(datei));
			Assert.AreEqual(1, steuerdatei.GemessenePunkte.Count);
			Assert.AreEqual(true, Flag(steuerdatei, "WarEndeGemessenePunkte"));
			Assert.AreEqual(false, Flag(steuerdatei, "WarEndeMesswerte"));
		}

		private static object Flag(KAFKASteuerdatei steuerdatei, string name)
		{
			return typeof(KAFKASteuerdatei).GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(steuerdatei);
		}
	}
}

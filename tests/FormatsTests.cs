using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;
using NUnit.Framework;
using PelroTro;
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
		/// A code word with a negative value keeps its minus sign when it is read and written, also when written twice.
		/// </summary>
		[Test]
		public void GsiCodeWort_BehältMinuszeichen()
		{
			GsiCodeWort wort = new GsiCodeWort("42....-0000000000000005 ");
			Assert.AreEqual("42....-0000000000000005 ", wort.ToString());
			Assert.AreEqual("42....-0000000000000005 ", wort.ToString());
		}

		/// <summary>
		/// A job built with a book number writes its header as line 0 and numbers the added lines from 1.
		/// </summary>
		[Test]
		public void SybevanGsiAuftrag_KopfzeileHatNummer0()
		{
			SybevanGsiAuftrag auftrag = new SybevanGsiAuftrag("4711");
			auftrag.AddNB1NB2("2556");
			StringWriter writer = new StringWriter();
			auftrag.AusgabeAuftragszeile(writer);
			Assert.AreEqual("*410000+0000000000000000 42....+0000000000004711 " + writer.NewLine
				+ "*410001+0000000000000001 42....+0000000000002556 " + writer.NewLine, writer.ToString());
		}

		/// <summary>
		/// A permanent target height added with a code gets the next line number, as one added without.
		/// </summary>
		[Test]
		public void SybevanGsiAuftrag_TafelDauerhaftMitCodeHatZeilennummer()
		{
			SybevanGsiAuftrag auftrag = new SybevanGsiAuftrag(new GsiAuftragsZeile("4711"));
			StringAssert.StartsWith("*410001+0000000000000013 ", auftrag.AddTafelDauerhaft(1.5, "7").ToString());
		}

		/// <summary>
		/// A station height set in metres is kept to the whole millimetre.
		/// </summary>
		[Test]
		public void GsiFreieStation5Zeile_HöheAufDenMillimeter()
		{
			GsiFreieStation5Zeile zeile = new GsiFreieStation5Zeile("1", 1.015, 2.03);
			Assert.AreEqual(1.015, zeile.InstrHöhe, 1e-9);
			Assert.AreEqual(2.03, zeile.TafelHöhe, 1e-9);
		}

		/// <summary>
		/// A rectangular eccentricity set in metres is kept to the whole millimetre.
		/// </summary>
		[Test]
		public void GsiExzentrumRechwinkel_AufDenMillimeter()
		{
			GsiExzentrumRechwinkel zeile = new GsiExzentrumRechwinkel(1.015, 2.03);
			Assert.AreEqual(1.015, zeile.QuerExzentrum, 1e-9);
			Assert.AreEqual(2.03, zeile.LängsExzentrum, 1e-9);
		}

		/// <summary>
		/// A point format that ends with the height field has no flags; its comment starts after the height.
		/// </summary>
		[Test]
		public void ErweitertesPunktFormat_EndetMitHöhe()
		{
			Assert.AreEqual(61, new ErweitertesPunktFormat("(I1,1X,A14,2F14.4,F7.4,F10.4)").Kommentar_Von);
		}

		/// <summary>
		/// The two measured values of a "2F8.3" token are eight columns wide each.
		/// </summary>
		[Test]
		public void MesswertFormat_EinstelligeBreite()
		{
			MesswertFormat format = new MesswertFormat("(I1,2(1X,2I4,I1,F5.0),2F8.3,4F6.3)");
			Assert.AreEqual(8, format.Mess1_Länge);
			Assert.AreEqual(format.Mess1_Von + 8, format.Mess2_Von);
			Assert.AreEqual(format.Mess1_Von + 16, format.Mess3_Von);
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

		/// <summary>
		/// The layout of the documented example (15 blanks, then a 2F8.2 coordinate pair) gives the columns of east and north.
		/// </summary>
		[Test]
		public void GemessenerpunktFormat_BeispielMit2F8p2()
		{
			GemessenerpunktFormat format = new GemessenerpunktFormat("(I2,1X,2I6,15X,2F8.2)");
			Assert.AreEqual(new[] { 30, 8, 38, 8 }, new[] { format.Rechts_Von, format.Rechts_Länge, format.Hoch_Von, format.Hoch_Länge });
		}

		/// <summary>
		/// A GSI-8 line read after a GSI-16 line is cut into 16-character words and keeps the last digit of each.
		/// </summary>
		[Test]
		public void GsiKoordinatenZeile_Gsi8NachGsi16()
		{
			new GsiKoordinatenZeile("*110001+0000000000000001 ");
			GsiKoordinatenZeile zeile = new GsiKoordinatenZeile("110002+00000208 81..00+12345678 ");
			Assert.AreEqual("208", zeile.PNR);
			Assert.AreEqual(12345.678, zeile.Rechts, 1e-9);
		}

		/// <summary>
		/// A GSI-16 line keeps its leading '*' when a GSI-8 line is read after it.
		/// </summary>
		[Test]
		public void GsiKoordinatenZeile_Gsi16BleibtNachGsi8()
		{
			GsiKoordinatenZeile gsi16 = new GsiKoordinatenZeile("*110001+0000000000000001 ");
			new GsiKoordinatenZeile("110002+00000208 ");
			StringAssert.StartsWith("*110000", gsi16.ToString());
		}

		/// <summary>
		/// A value set in thousandths of a foot, in decimal or sexagesimal degrees or in mil reads back as set.
		/// </summary>
		[TestCase(GsiMessWortMassEinheit.MilliFeet)]
		[TestCase(GsiMessWortMassEinheit.GradDezimal)]
		[TestCase(GsiMessWortMassEinheit.GradSexagesimal)]
		[TestCase(GsiMessWortMassEinheit.Mil6400)]
		public void GsiMessWort_RealInfoWieGesetzt(GsiMessWortMassEinheit einheit)
		{
			Assert.AreEqual(100.123, new GsiMessWort(GsiMessWortInfo.Schrägstrecke, einheit, 100.123).RealInfo, 1e-9);
		}

		/// <summary>
		/// A number with a point or a comma as decimal separator reads the same where the culture's separator is a point.
		/// </summary>
		[TestCase("1.1")]
		[TestCase("1,1")]
		public void ValReal_UnterPunktKultur(string wert)
		{
			CultureInfo kultur = Thread.CurrentThread.CurrentCulture;
			try
			{
				Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
				Assert.AreEqual(1.1, wert.ValReal(), 1e-9);
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = kultur;
			}
		}

		/// <summary>
		/// The ellipsoidal height of a GEOmobile GPS point keeps its decimals, written with a comma as X and Y are.
		/// </summary>
		[Test]
		public void GeoMobileGps_HöheMitNachkommastellen()
		{
			string datei = "<?xml version=\"1.0\"?>\r\n<ArrayOfXML_Berechnung><XML_Berechnung>"
				+ "<Berechnung><ID>2</ID><Typ>GPS_erfassen</Typ></Berechnung><Berechnungsschritte><XML_Berechnungsschritt>"
				+ "<Typ_Bezeichnung>GPS_erfassen</Typ_Bezeichnung><Werte><STRING>P1=1</STRING><STRING>GPS_Z=95,475</STRING></Werte>"
				+ "</XML_Berechnungsschritt></Berechnungsschritte></XML_Berechnung></ArrayOfXML_Berechnung>";
			Punkte punkte = new Punkte();
			new ArrayOfXML_Berechnung(new StringReader(datei)).Accept(punkte);
			Assert.AreEqual(95.475, punkte.HEllip("1"), 1e-9);
		}

		/// <summary>
		/// The distance of a bearing and distance step is read with a point or a comma as decimal separator.
		/// </summary>
		[TestCase("12.345")]
		[TestCase("12,345")]
		public void RiWi_Entfernung(string wert)
		{
			XmlDocument schritt = new XmlDocument();
			schritt.LoadXml("<XML_Berechnungsschritt><Typ_Bezeichnung>Richtungswinkel_und_Entfernung</Typ_Bezeichnung>"
				+ "<Werte><STRING>P1=1</STRING><STRING>P2=2</STRING><STRING>S=" + wert + "</STRING></Werte></XML_Berechnungsschritt>");
			Assert.AreEqual(12.345, new BerechnungsschrittRiWi("Richtungswinkel_und_Entfernung", schritt.DocumentElement).S, 1e-9);
		}

		private sealed class Punkte : IxriTraXmlVisitorAbstract
		{
			public override void DoVisitZiele_Ausgangswerte(BerechnungsschrittZiele_Ausgangswerte ausgangswerte) { }
			public double HEllip(string pnr) { return Points[pnr].HEllip; }
		}

		private static object Flag(KAFKASteuerdatei steuerdatei, string name)
		{
			return typeof(KAFKASteuerdatei).GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(steuerdatei);
		}
	}
}

/*
 * Builds and parses GSI-16 text lines for a survey job. SybevanGsiAuftrag holds one header line
 * and an ordered list of further lines. It numbers most of those lines from one shared counter and
 * writes them to a TextWriter, one line each. Code lines are GsiCodeZeile objects made of
 * 24-character words, and each word is a GsiCodeWort that prints its two-digit word index, then a
 * line number or four dots, a sign and 16 digits. GsiCodeZeile can also be built from such text:
 * it strips an optional leading star and splits the rest into words that fill its code and Info1
 * to Info5. GsiSpezialZeileBase wraps one GsiCodeZeile and forwards its properties, and NUnit
 * fixtures alongside fix the expected output strings.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace PelroTro.SYBEVANFileFormats
{
	#region sealed class SybevanGsiAuftrag
	/// <summary>
	/// Collects the lines of one job: the header is written first, then Zeilen in the order the
	/// lines were added. Numbers come from a counter that only ever grows, so they follow the order
	/// in which numbers are drawn, not the order in which lines are added.
	/// </summary>
	public sealed class SybevanGsiAuftrag
	{
		#region Variablen

			// Die erste Zeile im GSI-Format
		private GsiAuftragsZeile AuftragsZeile;

			// Liste von Zeilen im GSI-Format
		private List<object> Zeilen;

		#endregion Variablen

		#region Konstruktoren

		/// <summary>
		/// Passes "0" as the number for the header line.
		/// </summary>
		public SybevanGsiAuftrag() : this("0") { }

		public SybevanGsiAuftrag(string gbNr)
		{
			Initialize();
			AuftragsZeile = new GsiAuftragsZeile(gbNr);
			// The header line takes number 0 without using up a number, so the first added line
			// gets 1, as with the GsiAuftragsZeile constructor in the tests with "410001" and then
			// "410002".
			AuftragsZeile.Zeilennummer = Zeilennummer;
		}

		/// <summary>
		/// The passed header keeps whatever line number it already has. The counter still starts at
		/// 0, so the first numbered line added afterwards gets 1, as T060 expects with "*410001".
		/// </summary>
		public SybevanGsiAuftrag(GsiAuftragsZeile auftragsZeile)
		{
			Initialize();
			AuftragsZeile = auftragsZeile;
		}

		#endregion Konstruktoren

		#region NeueZeilennummer

		/// <summary>
		/// Last number handed out; it stays 0 until NeueZeilennummer is first read.
		/// </summary>
		private int Zeilennummer = 0;

		/// <summary>
		/// Each read increments the counter before returning it, so merely reading the property
		/// uses up a number: starting from 0, three reads give 1, 2 and 3.
		/// </summary>
		private int NeueZeilennummer
		{
			get
			{
				Zeilennummer ++;
				return Zeilennummer;
			}
		}

		#endregion NeueZeilennummer

		#region Messdatum

		/// <summary>
		/// The getter returns "00000000" when there is no header or the header has no date set. The
		/// setter writes straight through to the header, so the header must be non-null.
		/// </summary>
		public string Messdatum
		{
			get 
			{
				if (AuftragsZeile != null)
				{
					if (AuftragsZeile.IsMessdatum)
					{
						return AuftragsZeile.Messdatum;
					}
				}
				return "00000000"; 
			}
			set { AuftragsZeile.Messdatum = value; }
		}

		#endregion Messdatum

		#region GbNr

		/// <summary>
		/// Gibt die Gb-Nr an
		/// --> gleichbedeutend mit Beobachter
		/// </summary>
		public string GbNr
		{
			// GbNr and Beobachter both write the same header field and neither has a getter; T040
			// shows Beobachter "25" printed as word 44.
			set 
			{
				AuftragsZeile.Beobachter = value; 
			}
		}

		#endregion GbNr

		#region Beobachter

		/// <summary>
		/// Gibt die Gb-Nr an
		/// --> gleichbedeutend mit GbNr
		/// </summary>
		public string Beobachter
		{
			// Same target as GbNr, so whichever of the two is set last wins.
			set
			{
				AuftragsZeile.Beobachter = value;
			}
		}

		#endregion Beobachter

		#region InstrNr

		/// <summary>
		/// Gibt die Geraetenummer an
		/// </summary>
		public string InstrNr
		{
			// T050 shows InstrNr "11" printed as word 45 of the header.
			set 
			{
				AuftragsZeile.InstrNr = value;
			}
		}

		#endregion InstrNr

		#region Initialize()

		/// <summary>
		/// Every constructor calls this before the header is set, so Zeilen is never null once
		/// construction finishes.
		/// </summary>
		private void Initialize()
		{
			Zeilen = new List<object>();
		}

		#endregion Initialize()

		#region AusgabeAuftragszeile()

		/// <summary>
		/// Writes the header, then each stored line, with one WriteLine per line; the writer is
		/// neither flushed nor closed. A job with no added lines writes only the header.
		/// </summary>
		public void AusgabeAuftragszeile(TextWriter textwriter)
		{
			textwriter.WriteLine(AuftragsZeile.ToString());
			foreach (object message in Zeilen)
			{
				textwriter.WriteLine(message.ToString());
			}
		}

		#endregion AusgabeAuftragszeile()

		#region AddFreieStation5
		
		/// <summary>
		/// Each Add method follows the same order: build the line, draw the next number, append it,
		/// then return it. The caller gets the stored object back, so later changes to it show in
		/// the output.
		/// </summary>
		public GsiFreieStation5Zeile AddFreieStation5(string PNR)
		{
			GsiFreieStation5Zeile neofreiestation5zeile = new GsiFreieStation5Zeile(PNR);
			neofreiestation5zeile.Zeilennummer = NeueZeilennummer;
			Zeilen.Add(neofreiestation5zeile);
			return neofreiestation5zeile;
		}

		/// <summary>
		/// T060 traces this overload: on a fresh job the line gets number 1 and prints
		/// "*410001+0000000000000005 ...", with 1.234 and 5.432 shown as 1234 and 5432.
		/// </summary>
		public GsiFreieStation5Zeile AddFreieStation5(string PNR,
			                                          double InstrHöhe,
													  double ReflHöhe)
		{
			GsiFreieStation5Zeile freiestation5zeile = new GsiFreieStation5Zeile(PNR, InstrHöhe, ReflHöhe);
			freiestation5zeile.Zeilennummer = NeueZeilennummer;
			Zeilen.Add(freiestation5zeile);
			return freiestation5zeile;
		}

		#endregion AddFreieStation5

		#region AddLeerzeile

		/// <summary>
		/// A blank line draws no number, so the next numbered line continues from where the counter
		/// stands.
		/// </summary>
		public GsiLeerzeile AddLeerzeile()
		{
			GsiLeerzeile gsileerzeile = new GsiLeerzeile();
			Zeilen.Add(gsileerzeile);
			return gsileerzeile;
		}

		#endregion AddLeerzeile

		#region AddNB1NB2

		/// <summary>
		/// With one free station before it, T070 expects this line as number 2 with code 1, and
		/// with NB1 "2556" as word 42.
		/// </summary>
		public GsiNB1NB2Zeile AddNB1NB2(string NB1)
		{
			GsiNB1NB2Zeile nB1NB2Zeile = new GsiNB1NB2Zeile(NB1);
			nB1NB2Zeile.Zeilennummer = NeueZeilennummer;
			Zeilen.Add(nB1NB2Zeile);
			return nB1NB2Zeile;
		}

		public GsiNB1NB2Zeile AddNB1NB2(string NB1, string NB2)
		{
			GsiNB1NB2Zeile nB1NB2Zeile = new GsiNB1NB2Zeile(NB1, NB2);
			nB1NB2Zeile.Zeilennummer = NeueZeilennummer;
			Zeilen.Add(nB1NB2Zeile);
			return nB1NB2Zeile;
		}

		/// <summary>
		/// T080 shows NB2 added as word 43, and T090 shows Punktart "8" added as word 44.
		/// </summary>
		public GsiNB1NB2Zeile AddNB1NB2(string NB1, string NB2, string Punktart)
		{
			GsiNB1NB2Zeile nB1NB2Zeile = new GsiNB1NB2Zeile(NB1, NB2, Punktart);
			nB1NB2Zeile.Zeilennummer = NeueZeilennummer;
			Zeilen.Add(nB1NB2Zeile);
			return nB1NB2Zeile;
		}

		#endregion AddNB1NB2

		#region AddKoordinaten()

		public GsiKoordinatenZeile AddKoordinate(string PNR,
											     double Rechts, 
											     double Hoch, 
											     double Höhe)
		{
			GsiKoordinatenZeile gsikoordinatenzeile = new GsiKoordinatenZeile(PNR,
																			  Rechts,
																			  Hoch,
																			  Höhe);
			gsikoordinatenzeile.Zeilennummer = NeueZeilennummer;
			Zeilen.Add(gsikoordinatenzeile);
			return gsikoordinatenzeile;
		}

		#endregion AddKoordinaten()

		#region AddMessung

		/// <summary>
		/// GetMessZeile builds and numbers the line, and this method only appends it. T100 expects
		/// the third numbered line to print as "*110003+...", with 1.2345 shown as 123450.
		/// </summary>
		public GsiMessZeile AddMessung(string pNR,
									   double richtung,
									   double zenitdistanz, 
									   double schrägstrecke
			)
		{
			GsiMessZeile gsimesszeile = GetMessZeile(pNR,
													 richtung,
													 zenitdistanz,
													 schrägstrecke);
			Zeilen.Add(gsimesszeile);
			return gsimesszeile;
		}

		#endregion AddMessung

		#region GetCodeZeile

		/// <summary>
		/// Draws a number on every call, even if the line is never added, so an unused line leaves
		/// a gap in the numbering.
		/// </summary>
		public GsiCodeZeile GetCodeZeile()
		{
			GsiCodeZeile gsicodezeile = new GsiCodeZeile();
			gsicodezeile.Zeilennummer = NeueZeilennummer;
			return gsicodezeile;
		}

		#endregion GetCodeZeile

		#region AddNeueKlasse

		/// <summary>
		/// Sets code 17 and puts klasse into Info1; the RecordTyp getter later reports Klasse
		/// because it reads that code.
		/// </summary>
		public GsiCodeZeile AddNeueKlasse(string klasse)
		{
			GsiCodeZeile gsicodezeile = GetCodeZeile();
			gsicodezeile.RecordTyp = GsiRecordTyp.Klasse;
			gsicodezeile.Info1 = klasse;
			Zeilen.Add(gsicodezeile);

			return gsicodezeile;
		}

		#endregion AddNeueKlasse

		#region AddTafelDauerhaft

		public GsiTafelDauerhaftZeile AddTafelDauerhaft(double tafelhöhe)
		{
			GsiTafelDauerhaftZeile gsicodezeile = GetTafelDauerhaftZeile(tafelhöhe);
			Zeilen.Add(gsicodezeile);

			return gsicodezeile;
		}

		public GsiTafelDauerhaftZeile AddTafelDauerhaft(double tafelhöhe, string code)
		{
			// Like the one-argument form, this line gets the next line number.
			GsiTafelDauerhaftZeile gsicodezeile = GetTafelDauerhaftZeile(tafelhöhe, code);
			Zeilen.Add(gsicodezeile);
			return gsicodezeile;
		}

		#endregion AddTafelDauerhaft

		#region AddExzentrumRechtwinkel

		public GsiExzentrumRechwinkel AddExzentrumRechtwinkel(double querExzentrum)
		{
			GsiExzentrumRechwinkel gsiexzentrumrechtwinkel = GetExzentrumRechwinkel(querExzentrum);

			Zeilen.Add(gsiexzentrumrechtwinkel);

			return gsiexzentrumrechtwinkel;
		}

		public GsiExzentrumRechwinkel AddExzentrumRechtwinkel(double querExzentrum,
																double längsExzentrum)
		{
			GsiExzentrumRechwinkel gsiexzentrumrechtwinkel = GetExzentrumRechwinkel(querExzentrum, längsExzentrum);

			Zeilen.Add(gsiexzentrumrechtwinkel);

			return gsiexzentrumrechtwinkel;
		}

		#endregion AddExzentrumRechtwinkel

		#region GetMessZeile

		/// <summary>
		/// Public Get methods let a caller build a numbered line without storing it in this job.
		/// </summary>
		public GsiMessZeile GetMessZeile(string pNR,
									   double richtung,
									   double zenitdistanz, 
									   double schrägstrecke
			)
		{
			GsiMessZeile neomesszeile = new GsiMessZeile(pNR,
													 richtung,
													 zenitdistanz,
													 schrägstrecke);
			neomesszeile.Zeilennummer = NeueZeilennummer;
			return neomesszeile;
		}

		#endregion GetMessZeile

		#region GetTafelDauerhaftZeile
		
		/// <summary>
		/// The number is drawn only after the constructor returns, so a constructor that throws
		/// uses up no number.
		/// </summary>
		public GsiTafelDauerhaftZeile GetTafelDauerhaftZeile(double tafelhöhe)
		{
			GsiTafelDauerhaftZeile tafeldauerhaftzeiel = new GsiTafelDauerhaftZeile(tafelhöhe);

			tafeldauerhaftzeiel.Zeilennummer = NeueZeilennummer;
			return tafeldauerhaftzeiel;
		}

		public GsiTafelDauerhaftZeile GetTafelDauerhaftZeile(double tafelhöhe, string code)
		{
			GsiTafelDauerhaftZeile tafeldauerhaftzeiel = new GsiTafelDauerhaftZeile(tafelhöhe, code);
			tafeldauerhaftzeiel.Zeilennummer = NeueZeilennummer;
			return tafeldauerhaftzeiel;
		}

		#endregion GetTafelDauerhaftZeile

		#region GetExzentrumRechwinkel

		public GsiExzentrumRechwinkel GetExzentrumRechwinkel(double querExzentrum)
		{
			GsiExzentrumRechwinkel gsiexzentrumrechtwinkel = new GsiExzentrumRechwinkel(querExzentrum);
			gsiexzentrumrechtwinkel.Zeilennummer = NeueZeilennummer;

			return gsiexzentrumrechtwinkel;
		}

		public GsiExzentrumRechwinkel GetExzentrumRechwinkel(double querExzentrum,
																double längsExzentrum)
		{
			GsiExzentrumRechwinkel gsiexzentrumrechtwinkel = new GsiExzentrumRechwinkel(querExzentrum, längsExzentrum);
			gsiexzentrumrechtwinkel.Zeilennummer = NeueZeilennummer;

			return gsiexzentrumrechtwinkel;
		}

		#endregion GetExzentrumRechwinkel

		#region [TestFixture] SybevanGsiAuftragTests

		/// <summary>
		/// Nested fixture. SetUp builds a fresh job with header "4711" before each test, so tests
		/// share no lines and no numbering.
		/// </summary>
		[TestFixture]
		public class SybevanGsiAuftragTests
		{
			#region Variablen

			protected SybevanGsiAuftrag SybevanGsiAuftrag;

			protected StringWriter StringWriter;
			
			protected StringReader StringReader;

			#endregion Variablen

			#region SetUp

			[SetUp]
			public void Init()
			{
				SybevanGsiAuftrag = new SybevanGsiAuftrag(new GsiAuftragsZeile("4711"));
			}

			#endregion SetUp

			#region Tests

			#region T000_NotNull

			[Test]
			public void T000_NotNull()
			{
				Assert.AreEqual(true, SybevanGsiAuftrag != null);
			}

			#endregion T000_NotNull
			
			#region T010_AusgabeAuftragszeile_4711

			[Test]
			public void T010_AusgabeAuftragszeile_4711()
			{
				// getLine reads from whichever writer was last assigned to this field.
				StringWriter = new StringWriter();
				SybevanGsiAuftrag.AusgabeAuftragszeile(StringWriter);
				// The header keeps number 0 and code 0, with 4711 as word 42.
				Assert.AreEqual("*410000+0000000000000000 42....+0000000000004711 ", getLine(1));
			}
			
			#endregion T010_AusgabeAuftragszeile_4711

			#region T020_AusgabeAuftragszeileMessdatum_4711

			[Test]
			public void T020_AusgabeAuftragszeileMessdatum_4711()
			{
				SybevanGsiAuftrag = new SybevanGsiAuftrag(new GsiAuftragsZeile("4711", "20121214"));
				StringWriter = new StringWriter();
				SybevanGsiAuftrag.AusgabeAuftragszeile(StringWriter);
				// The two-argument header constructor adds the date as word 43.
				Assert.AreEqual("*410000+0000000000000000 42....+0000000000004711 43....+0000000020121214 ", getLine(1));
			}

			[Test]
			public void T030_AusgabeAuftragszeileMessdatumII_4711()
			{
				// Setting Messdatum afterwards must give the same text as passing the date to the
				// constructor in T020.
				SybevanGsiAuftrag.Messdatum = "20121214";
				StringWriter = new StringWriter();
				SybevanGsiAuftrag.AusgabeAuftragszeile(StringWriter);
				Assert.AreEqual("*410000+0000000000000000 42....+0000000000004711 43....+0000000020121214 ", getLine(1));
			}

			#endregion T020_AusgabeAuftragszeileMessdatum_4711

			#region T040_AusgabeAuftragszeileMessdatumBeobII_4711

			[Test]
			public void T040_AusgabeAuftragszeileMessdatumBeobII_4711()
			{
				SybevanGsiAuftrag.Messdatum = "20121214";
				SybevanGsiAuftrag.Beobachter = "25";
				StringWriter = new StringWriter();
				SybevanGsiAuftrag.AusgabeAuftragszeile(StringWriter);
				// The observer follows the date as word 44.
				Assert.AreEqual("*410000+0000000000000000 42....+0000000000004711 43....+0000000020121214 44....+0000000000000025 ", getLine(1));
			}

			#endregion T040_AusgabeAuftragszeileMessdatumBeobII_4711

			#region T050_AusgabeAuftragszeileMessdatumInstrNrII_4711

			[Test]
			public void T050_AusgabeAuftragszeileMessdatumInstrNrII_4711()
			{
				SybevanGsiAuftrag.Messdatum = "20121214";
				SybevanGsiAuftrag.InstrNr = "11";
				StringWriter = new StringWriter();
				SybevanGsiAuftrag.AusgabeAuftragszeile(StringWriter);
				Assert.AreEqual("*410000+0000000000000000 42....+0000000000004711 43....+0000000020121214 45....+0000000000000011 ", getLine(1));
			}

			#endregion T050_AusgabeAuftragszeileMessdatumInstrNrII_4711

			#region T060_AusgabefreieStation5zeile_4712

			[Test]
			public void T060_AusgabefreieStation5zeile_4712()
			{
				StringWriter = new StringWriter();
				SybevanGsiAuftrag.AddFreieStation5("4713", 1.234, 5.432);
				SybevanGsiAuftrag.AusgabeAuftragszeile(StringWriter);
				Assert.AreEqual("*410001+0000000000000005 42....+0000000000004713 43....+0000000000001234 44....+0000000000005432 ", getLine(2));
			}

			#endregion T060_AusgabefreieStation5zeile_4712

			#region T070_AusgabeNB1NB2Zeile_2556

			[Test]
			public void T070_AusgabeNB1NB2Zeile_25561232()
			{
				StringWriter = new StringWriter();
				SybevanGsiAuftrag.AddFreieStation5("4713", 1.234, 5.432);
				SybevanGsiAuftrag.AddNB1NB2("2556");
				SybevanGsiAuftrag.AusgabeAuftragszeile(StringWriter);
				// The free station takes number 1, so this line is *410002.
				Assert.AreEqual("*410002+0000000000000001 42....+0000000000002556 ", getLine(3));
			}

			[Test]
			public void T080_AusgabeNB1NB2Zeile_2556()
			{
				StringWriter = new StringWriter();
				SybevanGsiAuftrag.AddFreieStation5("4713", 1.234, 5.432);
				SybevanGsiAuftrag.AddNB1NB2("2556", "1232");
				SybevanGsiAuftrag.AusgabeAuftragszeile(StringWriter);
				Assert.AreEqual("*410002+0000000000000001 42....+0000000000002556 43....+0000000000001232 ", getLine(3));
			}

			[Test]
			public void T090_AusgabeNB1NB2PAZeile_2556()
			{
				StringWriter = new StringWriter();
				SybevanGsiAuftrag.AddFreieStation5("4713", 1.234, 5.432);
				SybevanGsiAuftrag.AddNB1NB2("2556", "1232", "8");
				SybevanGsiAuftrag.AusgabeAuftragszeile(StringWriter);
				Assert.AreEqual("*410002+0000000000000001 42....+0000000000002556 43....+0000000000001232 44....+0000000000000008 ", getLine(3));
			}

			#endregion T070_AusgabeNB1NB2Zeile_2556

			#region T100_AusgabeMessZeile_1000

			[Test]
			public void T100_AusgabeMessZeile_1000()
			{
				StringWriter = new StringWriter();
				SybevanGsiAuftrag.AddFreieStation5("4713", 1.234, 5.432);
				SybevanGsiAuftrag.AddNB1NB2("2556", "1232");
				SybevanGsiAuftrag.AddMessung("1000", 1.2345, 101.457, 12.765);
				SybevanGsiAuftrag.AusgabeAuftragszeile(StringWriter);
				Assert.AreEqual("*110003+0000000000001000 21.322+0000000000123450 22.322+0000000010145700 31..06+0000000000127650 ", getLine(4));
			}

			#endregion T100_AusgabeMessZeile_1000

			#endregion Tests

			#region getLine

			/// <summary>
			/// Returns the LineNo-th line, counting from 1, of everything written so far. It
			/// returns null when there are fewer lines, or when LineNo is 0 or less, because the
			/// loop then runs to the end.
			/// </summary>
			public string getLine(int LineNo)
			{
				// Builds a new reader over the full text on each call, so lines can be requested
				// in any order.
				StringReader = new StringReader(StringWriter.ToString());
				
				int n = 0;
				string Zeile;

				while (true)
				{
					Zeile = StringReader.ReadLine();
					if (Zeile == null)
					{ break; }
					n ++;
					if (n == LineNo)
					{ break;}
				}
				return Zeile;
			}

			#endregion getLine
		}

		#endregion [TestFixture] SybevanGsiAuftragTests

	}

	#endregion sealed class SybevanGsiAuftrag
	#region sealed class GsiCodeZeile

	/// <summary>
	/// One code line: an optional leading star, a 41 word holding the line number and code, then
	/// words 42 to 46 for Info1 to Info5. Each word is written only when its flag is set.
	/// </summary>
	public sealed class GsiCodeZeile
	{
		#region Variablen
		/// <summary>
		/// Static, so one value is shared by every GsiCodeZeile; any constructor or setter that
		/// changes it changes the leading star for all instances.
		/// </summary>
		private static bool _IsGsi16;

		private GsiRecordTyp _RecordTyp;

		/// <summary>
		/// Decides whether ToString writes the 41 word at all.
		/// </summary>
		private bool _IsCode;
		private string _Code;

		private bool _IsInfo1;
		private string _Info1;

		private bool _IsInfo2;
		private string _Info2;

		private bool _IsInfo3;
		private string _Info3;

		private bool _IsInfo4;
		private string _Info4;

		private bool _IsInfo5;
		private string _Info5;

		/// <summary>
		/// The text after any leading star; only the parsing constructor sets it.
		/// </summary>
		private string Input;

		private bool _IsCodezeile;

		#endregion Variablen
		#region IsCodezeile

		/// <summary>
		/// Parsing sets this true when 41 follows the optional star; nothing in this class sets it
		/// back to false.
		/// </summary>
		public bool IsCodezeile
		{
			get { return _IsCodezeile; }
			set { _IsCodezeile = value; }
		}

		#endregion IsCodezeile

		#region RecordTyp

		public GsiRecordTyp RecordTyp
		{
			// While a code is set, the type is derived from it on every read: "0", "1", "5", "13",
			// "17" and "20" map to their types, and any other code returns the last stored
			// _RecordTyp. For example, parsing "+0000000000000000 " gives code "0", so Auftrag.
			get 
			{
				if (_IsCode)
				{
					if (_Code == "0") { _RecordTyp = GsiRecordTyp.Auftrag; }
					if (_Code == "1") { _RecordTyp = GsiRecordTyp.NB1NB2; }
					if (_Code == "5") { _RecordTyp = GsiRecordTyp.FrStation5; }
					if (_Code == "13") { _RecordTyp = GsiRecordTyp.TafelDauerhaft; }
					if (_Code == "17") { _RecordTyp = GsiRecordTyp.Klasse; }
					if (_Code == "20") { _RecordTyp = GsiRecordTyp.RechtwinkelExzentrum; }
				}
				return _RecordTyp; 
			}
			// Stores the code string that matches the type. A type outside the six known ones
			// clears _IsCode, so no 41 word is written, while _Code keeps its old text. For Klasse
			// only _Code changes, and the getter still answers Klasse because it reads code 17.
			set 
			{ 
				_IsCode = true;

				switch (value)
				{
					case GsiRecordTyp.Auftrag: { _Code = "0"; _RecordTyp = value; break; }
					case GsiRecordTyp.NB1NB2: { _Code = "1"; _RecordTyp = value; break; }
					case GsiRecordTyp.FrStation5: { _Code = "5"; _RecordTyp = value; break; }
					case GsiRecordTyp.TafelDauerhaft: { _Code = "13"; _RecordTyp = value; break; }
					case GsiRecordTyp.Klasse: { _Code = "17";  break; }
					case GsiRecordTyp.RechtwinkelExzentrum: { _Code = "20"; _RecordTyp = value;break; }
					default:
						{
							_IsCode = false; break; 
						}
				}
				
			} 
		}

		#endregion RecordTyp

		#region IsGsi16

		public bool IsGsi16
		{
			get { return _IsGsi16; }
			set { _IsGsi16 = value; }
		}

		#endregion IsGsi16

		#region IsInfo1

		/// <summary>
		/// The only Is-flag with a public setter: clearing it keeps Info1 but leaves word 42 out of
		/// ToString.
		/// </summary>
		public bool IsInfo1
		{
			get { return _IsInfo1; }
			set { _IsInfo1 = value; }
		}

		#endregion IsInfo1

		#region Info1

		/// <summary>
		/// Setting any Info value, even null, marks it for output, and GsiCodeWort then prints a
		/// null Info as zeros.
		/// </summary>
		public string Info1
		{
			get { return _Info1; }
			set 
			{ 
				_Info1 = value;
				IsInfo1 = true;
			}
		}

		#endregion Info1

		#region IsInfo2

		public bool IsInfo2
		{
			get { return _IsInfo2; }
		}

		#endregion IsInfo2

		#region Info2

		public string Info2
		{
			get { return _Info2; }
			set 
			{ 
				_Info2 = value;
				_IsInfo2 = true;
			}
		}

		#endregion Info2

		#region IsInfo3

		public bool IsInfo3
		{
			get { return _IsInfo3; }
		}

		#endregion IsInfo3

		#region Info3

		public string Info3
		{
			get { return _Info3; }
			set 
			{ 
				_Info3 = value;
				_IsInfo3 = true;
			}
		}

		#endregion Info3

		#region IsInfo4

		public bool IsInfo4
		{
			get { return _IsInfo4; }
		}

		#endregion IsInfo4

		#region Info4

		public string Info4
		{
			get { return _Info4; }
			set 
			{ 
				_Info4 = value;
				_IsInfo4 = true;
			}
		}

		#endregion Info4

		#region IsInfo5

		public bool IsInfo5
		{
			get { return _IsInfo5; }
		}

		#endregion IsInfo5

		#region Info5

		public string Info5
		{
			get { return _Info5; }
			set
			{
				_Info5 = value;
				_IsInfo5 = true;
			}
		}

		#endregion Info5

		#region GsiCodeZeile()

		/// <summary>
		/// A fresh line has no flags set, so ToString gives just "*" until a code or an Info is
		/// assigned. This constructor also turns on the shared star flag for every instance.
		/// </summary>
		public GsiCodeZeile()
		{
			_IsGsi16 = true;
			Zeilennummer = 0;
		}

		#endregion GsiCodeZeile()

		
		/// <summary>
		/// Die Zeilennummer
		/// </summary>
		public int Zeilennummer { get; set; }

		#region GsiCodeZeile()

		/// <summary>
		/// Parses a text line. The line number in the 41 word is not read, so Zeilennummer stays 0
		/// and "*410008..." prints back as "*410000...".
		/// </summary>
		public GsiCodeZeile(string input)
		{
			ermittleObCodeZeileUndGsi16(input);
			zerlegeInCodeWorte();
		}

		#endregion GsiCodeZeile()

		#region ermittleObCodeZeileUndGsi16()

		/// <summary>
		/// The input needs three characters when it starts with a star and two otherwise, or
		/// Substring throws. Without a star, the shared _IsGsi16 keeps whatever value it already
		/// had.
		/// </summary>
		internal void ermittleObCodeZeileUndGsi16(string input)
		{
			if (input.Substring(0, 1) == "*")
			{
				_IsGsi16 = true;
				if (input.Substring(1, 2) == "41")
				{ _IsCodezeile = true;}
				Input = input.Substring(1);
			}
			else
			{
				if (input.Substring(0, 2) == "41")
				{ _IsCodezeile = true;}
				Input = input;
			}
		}

		#endregion ermittleObCodeZeileUndGsi16()

		#region zerlegeInCodeWorte()

		/// <summary>
		/// Cuts Input into 24-character words from the start; if the length is not a multiple of
		/// 24, the last Substring throws ArgumentOutOfRangeException. Each word in the test lines
		/// ends with a space, so three words make 72 characters.
		/// </summary>
		internal void zerlegeInCodeWorte()
		{
			int n = 0;
			n = 0;

			while (n <= Input.Length - 1)
			{
				string Wort = Input.Substring(n, 24);
				GsiCodeWort codewort = new GsiCodeWort(Wort);

				ermittleIsInfo(codewort);
				
				n = n + 24;
			}
		}
		#endregion zerlegeInCodeWorte()

		#region ermittleIsInfo()
		/// <summary>
		/// Stores the word's Info under its type. A later word of the same type overwrites an
		/// earlier one, and words of any other type are ignored.
		/// </summary>
		internal void ermittleIsInfo(GsiCodeWort GsiCodeWort)
		{
		  	switch (GsiCodeWort.Typ)
			{
				case GsiCodeWortInfo.Code: { _IsCode = true; _Code = GsiCodeWort.Info;break; }
				case GsiCodeWortInfo.Info1: { _IsInfo1 = true; _Info1 = GsiCodeWort.Info; break;}
				case GsiCodeWortInfo.Info2: { _IsInfo2 = true; _Info2 = GsiCodeWort.Info; break; }
				case GsiCodeWortInfo.Info3: { _IsInfo3 = true; _Info3 = GsiCodeWort.Info; break; }
				case GsiCodeWortInfo.Info4: { _IsInfo4 = true; _Info4 = GsiCodeWort.Info; break; }
				case GsiCodeWortInfo.Info5: { _IsInfo5 = true; _Info5 = GsiCodeWort.Info; break; }
				default:
					
					break;
			}
		}

		#endregion ermittleIsInfo()
		#region ToString()

		/// <summary>
		/// The words are always written in the order 41, 42, 43, 44, 45, 46, whatever order they were read
		/// in.
		/// </summary>
		public override string ToString()
		{
			StringBuilder stringbuilder = new StringBuilder();

			if (_IsGsi16)
			{ stringbuilder.Append("*"); }

			GsiCodeWort GsiCodeWort;

			if (_IsCode)
			{
				GsiCodeWort = new GsiCodeWort(GsiCodeWortInfo.Code);
				GsiCodeWort.Info = _Code;
				// Only the 41 word carries the line number; the Info words print four dots in its
				// place.
				GsiCodeWort.Zeilennummer = Zeilennummer;
				stringbuilder.Append(GsiCodeWort.ToString());
			}

			if (_IsInfo1)
			{
				GsiCodeWort = new GsiCodeWort(GsiCodeWortInfo.Info1);
				GsiCodeWort.Info = _Info1;
				stringbuilder.Append(GsiCodeWort.ToString());
			}

			if (_IsInfo2)
			{
				GsiCodeWort = new GsiCodeWort(GsiCodeWortInfo.Info2);
				GsiCodeWort.Info = _Info2;
				stringbuilder.Append(GsiCodeWort.ToString());
			}

			if (_IsInfo3)
			{
				GsiCodeWort = new GsiCodeWort(GsiCodeWortInfo.Info3);
				GsiCodeWort.Info = _Info3;
				stringbuilder.Append(GsiCodeWort.ToString());
			}

			if (_IsInfo4)
			{
				GsiCodeWort = new GsiCodeWort(GsiCodeWortInfo.Info4);
				GsiCodeWort.Info = _Info4;
				stringbuilder.Append(GsiCodeWort.ToString());
			}

			if (_IsInfo5)
			{
				GsiCodeWort = new GsiCodeWort(GsiCodeWortInfo.Info5);
				GsiCodeWort.Info = _Info5;
				stringbuilder.Append(GsiCodeWort.ToString());
			}

			return stringbuilder.ToString();
		}

		#endregion ToString()
	}

	#endregion sealed class GsiCodeZeile
	#region class GsiSpezialZeileBase

	/// <summary>
	/// Base for the specific line types. It owns one GsiCodeZeile and forwards RecordTyp,
	/// Zeilennummer and Info1 to Info4 to it, so setting a property here changes what that code
	/// line prints.
	/// </summary>
	public abstract class GsiSpezialZeileBase
	{
		#region Variablen
		protected GsiCodeZeile GsiCodeZeile;

		#endregion Variablen

		#region Konstruktoren

		/// <summary>
		/// Keeps a reference to the given code line, so changes made through either reference show
		/// in both.
		/// </summary>
		public GsiSpezialZeileBase(GsiCodeZeile gsiCodeZeile)
		{
			this.GsiCodeZeile = gsiCodeZeile;
		}

		public GsiSpezialZeileBase()
		{
			this.GsiCodeZeile = new GsiCodeZeile();
			this.GsiCodeZeile.IsGsi16 = true;
		}

		#endregion Konstruktoren

		#region RecordTyp

		public GsiRecordTyp RecordTyp
		{
			get { return this.GsiCodeZeile.RecordTyp; }
			set { this.GsiCodeZeile.RecordTyp = value; }
		}

		#endregion RecordTyp

		#region Zeilennummer

		/// <summary>
		/// Stored on the wrapped code line, where only the 41 word prints it.
		/// </summary>
		public int Zeilennummer
		{
			get { return this.GsiCodeZeile.Zeilennummer; }
			set { this.GsiCodeZeile.Zeilennummer = value; }
		}

		#endregion Zeilennummer

		#region Info1

		public string Info1
		{
			get { return this.GsiCodeZeile.Info1; }
			set { this.GsiCodeZeile.Info1 = value; }
		}

		#endregion Info1

		#region IsInfo1

		public bool IsInfo1
		{
			get { return this.GsiCodeZeile.IsInfo1; }
		}

		#endregion IsInfo1

		#region IsInfo2

		public bool IsInfo2
		{
			get { return this.GsiCodeZeile.IsInfo2; }
		}

		#endregion IsInfo2

		#region Info2

		public string Info2
		{
			get { return this.GsiCodeZeile.Info2; }
			set { this.GsiCodeZeile.Info2 = value; }
		}

		#endregion Info2

		#region IsInfo3

		public bool IsInfo3
		{
			get { return this.GsiCodeZeile.IsInfo3; }
		}

		#endregion IsInfo3

		#region Info3

		public string Info3
		{
			get { return this.GsiCodeZeile.Info3; }
			set { this.GsiCodeZeile.Info3 = value; }
		}

		#endregion Info3

		#region IsInfo4

		public bool IsInfo4
		{
			get { return this.GsiCodeZeile.IsInfo4; }
		}

		#endregion IsInfo4

		#region Info4

		public string Info4
		{
			get { return this.GsiCodeZeile.Info4; }
			set { this.GsiCodeZeile.Info4 = value; }
		}

		#endregion Info4

		#region ToString()

		public override string ToString()
		{
			return this.GsiCodeZeile.ToString();
		}

		#endregion ToString()
	}

	#endregion class GsiSpezialZeileBase  
	#region [TestFixture] GsiCodeZeileTests

	/// <summary>
	/// Parsing tests: each builds a line from text and checks one flag. A word 44 in place of 43
	/// leaves IsInfo2 false, which shows that flags follow word numbers, not word positions.
	/// </summary>
	[TestFixture]
	public class GsiCodeZeileTests
	{
		#region  Variablen 

		protected GsiCodeZeile GsiCodeZeile;

		#endregion Variablen

		#region Tests

		#region IsCodezeile

		[Test]
		public void GsiCodeZeile_IsCodezeile16_True()
		{
			// Beispiel
			// *410008+0000000000000001 42....+0000000000000000 43....+0000000000000000 

			GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000001 42....+0000000000000000 43....+0000000000000000 ");
			Assert.AreEqual(true, GsiCodeZeile.IsCodezeile);
		}
		
		[Test]
		public void GsiCodeZeile_IsCodezeile_True()
		{
			GsiCodeZeile = new GsiCodeZeile("410008+0000000000000001 42....+0000000000000000 43....+0000000000000000 ");
			Assert.AreEqual(true, GsiCodeZeile.IsCodezeile);
		}
		#endregion IsCodezeile

		#region IsGsi16

		[Test]
        public void GsiCodeZeile_IsGsi16_True()
        {
			GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000001 42....+0000000000000000 43....+0000000000000000 ");
            Assert.AreEqual(true, GsiCodeZeile.IsGsi16);
        }

		#endregion IsGsi16

		#region RecordTyp

		[Test]
		public void GsiCodeZeile_RecordTyp_Auftrag()
		{
			GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000000 42....+0000000000000000 43....+0000000000000000 ");
			Assert.AreEqual((int)GsiRecordTyp.Auftrag, (int)GsiCodeZeile.RecordTyp);
		}

		#endregion RecordTyp

		#region Info1

		[Test]
		public void GsiCodeZeile_isInfo1_TRUE()
		{
			GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000000 42....+0000000000000000 43....+0000000000000000 ");
			Assert.AreEqual(true, GsiCodeZeile.IsInfo1);
		}

		[Test]
		public void GsiCodeZeile_isInfo2_TRUE()
		{
			GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000000 42....+0000000000000000 43....+0000000000000000 ");
			Assert.AreEqual(true, GsiCodeZeile.IsInfo2);
		}

		[Test]
		public void GsiCodeZeile_isInfo3_TRUE()
		{
			GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000000 42....+0000000000000000 44....+0000000000000000 ");
			Assert.AreEqual(true, GsiCodeZeile.IsInfo3);
		}

		[Test]
		public void GsiCodeZeile_isInfo4_TRUE()
		{
			GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000000 42....+0000000000000000 45....+0000000000000000 ");
			Assert.AreEqual(true, GsiCodeZeile.IsInfo4);
		}

		[Test]
		public void GsiCodeZeile_isInfo5_TRUE()
		{
			GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000000 42....+0000000000000000 46....+0000000000000000 ");
			Assert.AreEqual(true, GsiCodeZeile.IsInfo5);
		}

		#endregion Info1

		[Test]
		public void GsiCodeZeile_isInfo1_FALSE()
		{
			GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000000 44....+0000000000000000 43....+0000000000000000 ");
			Assert.AreEqual(false, GsiCodeZeile.IsInfo1);
		}

		[Test]
		public void GsiCodeZeile_isInfo2_FALSE()
		{
			GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000000 42....+0000000000000000 44....+0000000000000000 ");
			Assert.AreEqual(false, GsiCodeZeile.IsInfo2);
		}

		[Test]
		public void GsiCodeZeile_isInfo3_FALSE()
		{
			GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000000 42....+0000000000000000 45....+0000000000000000 ");
			Assert.AreEqual(false, GsiCodeZeile.IsInfo3);
		}

		[Test]
		public void GsiCodeZeile_isInfo4_FALSE()
		{
			GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000000 42....+0000000000000000 43....+0000000000000000 ");
			Assert.AreEqual(false, GsiCodeZeile.IsInfo4);
		}

		[Test]
		public void GsiCodeZeile_isInfo5_FALSE()
		{
			GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000000 42....+0000000000000000 43....+0000000000000000 ");
			Assert.AreEqual(false, GsiCodeZeile.IsInfo5);
		}
		#endregion Tests
	}

	#endregion [TestFixture] GsiCodeZeileTests
	#region class GsiCodeWort

	/// <summary>
	/// One 24-character GSI word: two digits for the word index, then a four-digit line number for
	/// word 41 or four dots for the others, then a sign, 16 digits and a trailing space.
	/// </summary>
	public class GsiCodeWort
	{
		#region Variablen
		protected GsiCodeWortInfo _Typ;
		protected string _Info;

		#endregion Variablen

		#region Typ

        public virtual GsiCodeWortInfo Typ
        {
            get { return _Typ; }
            set { _Typ = value; }
        }

		#endregion Typ

		#region Info

        public virtual string Info
        {
            get { return _Info; }
            set { _Info = value; }
        }

		#endregion Info

		#region InfoReal

		/// <summary>
		/// Reads and writes the same field as Info.
		/// </summary>
		public virtual string InfoReal
		{
			get { return  _Info; }
			set { _Info = value; }
		}

		#endregion InfoReal

		
		/// <summary>
		/// Die Zeilennummer
		/// </summary>
		public int Zeilennummer { get; set; }

		#region GsiCodeWort()

        /// <summary>
        /// A word built from a type starts with Info "0", which prints as 16 zeros.
        /// </summary>
        public GsiCodeWort(GsiCodeWortInfo typ)
        {
            Typ = typ;
            _Info = "0";
        }

		#endregion GsiCodeWort()

		#region GsiCodeWort()

		/// <summary>
		/// ermittelt aus dem Eingabestring den Typ und die Info
		/// </summary>
        public GsiCodeWort(string input)
        {
          // Only the first two characters decide the type; any other pair leaves Typ at its
          // default value.
          string typ = input.Substring(0, 2);

          if (typ == "41") { Typ = GsiCodeWortInfo.Code; }
          else if (typ == "42") { Typ = GsiCodeWortInfo.Info1; }
          else if (typ == "43") { Typ = GsiCodeWortInfo.Info2; }
          else if (typ == "44") { Typ = GsiCodeWortInfo.Info3; }
          else if (typ == "45") { Typ = GsiCodeWortInfo.Info4; }
		  else if (typ == "46") { Typ = GsiCodeWortInfo.Info5; }

		  if (input.Length == 24)
		  {
			  // Only a 24-character word fills Info: the 15 characters from index 7 lose their
			  // leading zeros and the character at index 22 is added back. For "+0000000000000001
			  // " this gives "1", and an all-zero value gives "0", so zero survives. A minus sign
			  // at index 6 is put in front, so "-0000000000000005 " gives "-5". A word of
			  // another length keeps Info null.
			  _Info = (input.Substring(6, 1) == "-" ? "-" : "") + input.Substring(7, 15).TrimStart(new char[] { '0' }) + input.Substring(22, 1);
		  }
        }

		#endregion GsiCodeWort()

		#region ToString()

		/// <summary>
		/// Example: a Code word with Zeilennummer 1 and Info "5" gives "410001+0000000000000005 ",
		/// and an Info1 word with "4713" gives "42....+0000000000004713 ".
		/// </summary>
		public override string ToString()
		{
			string Ret = "";

			#region Typ

			if (Typ == GsiCodeWortInfo.Code)
			{
				Ret = "41";
			}

			else if (Typ == GsiCodeWortInfo.Info1)
			{
				Ret = "42";
			}

			else if (Typ == GsiCodeWortInfo.Info2)
			{
				Ret = "43";
			}

			else if (Typ == GsiCodeWortInfo.Info3)
			{
				Ret = "44";
			}
			else if (Typ == GsiCodeWortInfo.Info4)
			{
				Ret = "45";
			}
			else if (Typ == GsiCodeWortInfo.Info5)
			{
				Ret = "46";
			}
			else
			{
			  Ret = "C" + GsiCodeWortInfo.Info5.ToString();
			}
			#endregion Typ

			#region Info

			// A null Info is replaced on the object itself, so after the first ToString the
			// property reads "00" instead of null.
			if (Info == null) { Info = "00";}

			if (Typ == GsiCodeWortInfo.Code)
			{
				// A line number above 9999 prints with more than four digits, which makes the word
				// longer than 24 characters; PadLeft also leaves an Info longer than 16 characters
				// uncut.
				return Ret + Zeilennummer.ToString("0000")
					   + "+" + Info.PadLeft(16, '0') + " ";
			}
			else
			{
				string Vorzeichen;
				if (Info.Contains("-")) 
				{ 
					Vorzeichen = "-"; 
					// The minus sign is written in front and left out of the digits below; Info
					// keeps it, so a second ToString writes the same text.
				}
				else 
				{ 
					Vorzeichen = "+";
				}

				// Example: Info "-5" gives "42....-0000000000000005 ".
				return Ret + "...." + Vorzeichen + Info.Replace("-", "").PadLeft(16, '0') + " ";
			}

			#endregion Info
		}

		#endregion ToString()
	}

	#endregion class GsiCodeWort

}

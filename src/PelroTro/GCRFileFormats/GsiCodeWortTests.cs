/*
 * Unit tests for the GSI code word and the Auftrag record line, run with NUnit. The first fixture
 * checks how the leading two digits of a word select its type, how the value field is read back,
 * and how ToString renders line numbers and placeholder dots. The second fixture parses whole
 * lines starting with an asterisk into GsiAuftragsZeile and checks the record type guard and each
 * named field. It then builds lines from scratch and compares the rendered text, where the words
 * appear in info order. Each test assigns its own instance to the shared field.
 */
using NUnit.Framework;

namespace PelroTro.GCRFileFormats {
	[TestFixture]
	public class GsiCodeWortTests {
		
		/// <summary>
		/// NUnit runs all tests against one fixture instance, so a test must assign this field
		/// before reading it.
		/// </summary>
		protected GsiCodeWort GsiCodeWort;
		
		[Test]
		public void GsiCodeWortTests_IsCode_True() {
			
			// A word is 24 characters: two type digits, four line number digits, a sign, sixteen
			// value digits and a trailing blank. Prefix 41 selects Code.
			GsiCodeWort = new GsiCodeWort ("410008+0000000000000001 ");
			
			Assert.AreEqual (GsiCodeWortTyp.Code, GsiCodeWort.Typ);
		}
		
		[Test]	
		public void GsiCodeWortTests_IsInfo1_True() {
			
			// Prefixes 42 to 46 map in order to Info1 through Info5; the tests that follow vary
			// only these two digits.
			GsiCodeWort = new GsiCodeWort ("420008+0000000000000001 ");
			
			Assert.AreEqual (GsiCodeWortTyp.Info1, GsiCodeWort.Typ);
		}
		
		[Test]	
		public void GsiCodeWortTests_IsInfo2_True() {
			
			GsiCodeWort = new GsiCodeWort ("430008+0000000000000001 ");
			
			Assert.AreEqual (GsiCodeWortTyp.Info2, GsiCodeWort.Typ);
		}
		
		[Test]	
		public void GsiCodeWortTests_IsInfo3_True() {
			
			GsiCodeWort = new GsiCodeWort ("440008+0000000000000001 ");
			
			Assert.AreEqual (GsiCodeWortTyp.Info3, GsiCodeWort.Typ);
		}
		
		[Test]	
		public void GsiCodeWortTests_IsInfo4_True() {
			
			GsiCodeWort = new GsiCodeWort ("450008+0000000000000001 ");
			
			Assert.AreEqual (GsiCodeWortTyp.Info4, GsiCodeWort.Typ);
		}
		
		[Test]	
		public void GsiCodeWortTests_IsInfo5_True() {
			
			GsiCodeWort = new GsiCodeWort ("460008+0000000000000001 ");
			
			Assert.AreEqual (GsiCodeWortTyp.Info5, GsiCodeWort.Typ);
		}
		
		[Test]	
		public void GsiCodeWortTests_Info_1() {
			
			// The expected value is the sixteen digit field without its leading zeros:
			// 0000000000000001 yields 1. The Auftrag tests rely on this when they expect 4711 or
			// 20121211.
			GsiCodeWort = new GsiCodeWort ("410008+0000000000000001 ");
			
			Assert.AreEqual ("1", GsiCodeWort.Info);
		}
		
		[Test]	
		public void GsiCodeWortTests_ToString_000() {
			
			// The input carries 0008 in the line number slot, but the expected rendering shows
			// 0000 there.
			GsiCodeWort = new GsiCodeWort ("410008+0000000000000000 ");
			
			Assert.AreEqual ("410000+0000000000000000 ", GsiCodeWort.ToString());
		}
		
		[Test]	
		public void GsiCodeWortTests_ToString_X() {
			
			// Info words carry four dots instead of a line number, and the test expects them to
			// survive parsing and rendering unchanged.
			GsiCodeWort = new GsiCodeWort ("42....+0000000000000000 ");
			
			Assert.AreEqual ("42....+0000000000000000 ", GsiCodeWort.ToString());
		}
		
		[Test]	
		public void GsiCodeWortTests_ToString_22() {
			
			GsiCodeWort = new GsiCodeWort ("42....+0000000000000022 ");
			
			Assert.AreEqual ("42....+0000000000000022 ", GsiCodeWort.ToString());
		}
		
		[Test]	
		public void GsiCodeWortTests_NeuCode_0 () {
		
			// A Code word built from GsiCodeWortInfo rather than from text renders with line
			// number 0000 and a zero value.
			GsiCodeWort = new GsiCodeWort (GsiCodeWortInfo.Code);
			
			Assert.AreEqual ("410000+0000000000000000 ", GsiCodeWort.ToString());
		}
		
		[Test]	
		public void GsiCodeWortTests_NeuCode_15 () {
		
			GsiCodeWort = new GsiCodeWort (GsiCodeWortInfo.Code);
			// Zeilennummer fills the four digit slot with zero padding: 15 renders as 0015.
			GsiCodeWort.Zeilennummer = 15;
			Assert.AreEqual ("410015+0000000000000000 ", GsiCodeWort.ToString());
		}
		
		[Test]	
		public void GsiCodeWortTests_NeuInfo1_0 () {
		
			// A new info word renders with the dotted slot and a zero value, the same text the
			// ToString_X test gets from parsing.
			GsiCodeWort = new GsiCodeWort (GsiCodeWortInfo.Info1);
			
			Assert.AreEqual ("42....+0000000000000000 ", GsiCodeWort.ToString());
		}
		
		[Test]	
		public void GsiCodeWortTests_NeuInfo2_0 () {
		
			GsiCodeWort = new GsiCodeWort (GsiCodeWortInfo.Info2);
			
			Assert.AreEqual ("43....+0000000000000000 ", GsiCodeWort.ToString());
		}
		
		[Test]	
		public void GsiCodeWortTests_NeuInfo3_0 () {
		
			GsiCodeWort = new GsiCodeWort (GsiCodeWortInfo.Info3);
			
			Assert.AreEqual ("44....+0000000000000000 ", GsiCodeWort.ToString());
		}
		
		[Test]	
		public void GsiCodeWortTests_NeuInfo4_0 () {
		
			GsiCodeWort = new GsiCodeWort (GsiCodeWortInfo.Info4);
			
			Assert.AreEqual ("45....+0000000000000000 ", GsiCodeWort.ToString());
		}
		
		[Test]	
		public void GsiCodeWortTests_NeuInfo5_0 () {
		
			GsiCodeWort = new GsiCodeWort (GsiCodeWortInfo.Info5);
			
			Assert.AreEqual ("46....+0000000000000000 ", GsiCodeWort.ToString());
		}
	}
	
	[TestFixture]
	public class GsiAuftragsZeileTests {
		
		protected GsiAuftragsZeile GsiAuftragsZeile;

		[Test]
		public void GsiAuftragsZeile_RecordTyp_Auftrag() {

			// In these tests a Code word with value 0 yields the Auftrag record type, while value
			// 1 in the NotAuftrag case below is rejected.
			var zeile = new GsiCodeZeile ("*410008+0000000000000000 42....+0000000000000001 43....+0000000000000000 ");
			GsiAuftragsZeile = new GsiAuftragsZeile(zeile);
			
			Assert.AreEqual (GsiRecordTyp.Auftrag, GsiAuftragsZeile.RecordTyp);
		}		
		
		[Test]
		public void GsiAuftragsZeile_RecordTyp_NotAuftrag() {

			// Assert.Throws takes a delegate, so the construction sits in a helper. The exception
			// comes from the record type check in the GsiAuftragsZeile constructor.
			Assert.Throws<System.ArgumentException>(() => _GsiAuftragsZeile_RecordTyp_NotAuftrag());
		}		
		
		void _GsiAuftragsZeile_RecordTyp_NotAuftrag () {
			var zeile = new GsiCodeZeile("*410008+0000000000000001 42....+0000000000000000 43....+0000000000000000 ");
			GsiAuftragsZeile = new GsiAuftragsZeile (zeile);
		}

		[Test]
		public void GsiAuftragsZeile_IsGbNr_TRUE() {

			var zeile = new GsiCodeZeile ("*410008+0000000000000000 42....+0000000000004711 43....+0000000020121211 ");
			GsiAuftragsZeile = new GsiAuftragsZeile(zeile);
			
			Assert.AreEqual (true, GsiAuftragsZeile.IsGbNr);
		}
		
		[Test]
		public void GsiAuftragsZeile_GbNr_4711() {

			var zeile = new GsiCodeZeile ("*410008+0000000000000000 42....+0000000000004711 43....+0000000020121211 ");
			GsiAuftragsZeile = new GsiAuftragsZeile(zeile);
			
			Assert.AreEqual ("4711", GsiAuftragsZeile.GbNr);
		}
		
		[Test]
		public void GsiAuftragsZeile_IsMessdatum_TRUE() {

			var zeile = new GsiCodeZeile ("*410008+0000000000000000 42....+0000000000004711 43....+0000000020121211 ");
			GsiAuftragsZeile = new GsiAuftragsZeile(zeile);
			
			Assert.AreEqual (true, GsiAuftragsZeile.IsMessdatum);
		}

		[Test]
		public void GsiAuftragsZeile_Messdatum_20121211() {

			var zeile = new GsiCodeZeile ("*410008+0000000000000000 42....+0000000000004711 43....+0000000020121211 ");
			GsiAuftragsZeile = new GsiAuftragsZeile(zeile);
			
			Assert.AreEqual ("20121211", GsiAuftragsZeile.Messdatum);
		}

		[Test]
		public void GsiAuftragsZeile_IsBeoachter_TRUE() {

			var zeile = new GsiCodeZeile ("*410008+0000000000000000 42....+0000000000004711 44....+0000000020121211 ");
			GsiAuftragsZeile = new GsiAuftragsZeile(zeile);
			
			Assert.AreEqual (true, GsiAuftragsZeile.IsBeobachter);
		}

		[Test]
		public void GsiAuftragsZeile_Beoachter_11() {

			// The 44 word feeds Beobachter; its value 20121211 has more than two digits, so the
			// getter keeps only the last two and the test expects 11.
			var zeile = new GsiCodeZeile ("*410008+0000000000000000 42....+0000000000004711 44....+0000000020121211 ");
			GsiAuftragsZeile = new GsiAuftragsZeile(zeile);
			
			Assert.AreEqual ("11", GsiAuftragsZeile.Beobachter);
		}				

		[Test]
		public void GsiAuftragsZeile_Beoachter_07() {

			// A single digit 7 is padded on the left to 07; value 0 in the next test becomes 00 by
			// the same path.
			var zeile = new GsiCodeZeile ("*410008+0000000000000000 44....+0000000000000007 ");
			GsiAuftragsZeile = new GsiAuftragsZeile(zeile);
			
			Assert.AreEqual ("07", GsiAuftragsZeile.Beobachter);
		}		
		
		[Test]
		public void GsiAuftragsZeile_Beoachter_00() {

			var zeile = new GsiCodeZeile ("*410008+0000000000000000 44....+0000000000000000 ");
			GsiAuftragsZeile = new GsiAuftragsZeile(zeile);
			
			Assert.AreEqual ("00", GsiAuftragsZeile.Beobachter);
		}
		
		[Test]
		public void GsiAuftragsZeile_IsInstrNr_TRUE() {

			// No 42 word is present here; the test checks only that the 45 word is detected.
			var zeile = new GsiCodeZeile ("*410008+0000000000000000 43....+0000000020121211 45....+0000000000000013 ");
			GsiAuftragsZeile = new GsiAuftragsZeile(zeile);
			
			Assert.AreEqual (true, GsiAuftragsZeile.IsInstrNr);
		}

		[Test]
		public void GsiAuftragsZeile_InstrNr_13() {

			// All four info words are present; the 45 value 13 has exactly two digits and comes
			// back unchanged from the substring branch.
			var zeile = new GsiCodeZeile ("*410008+0000000000000000 42....+0000000000004711 43....+0000000020121211 44....+0000000020121212 45....+0000000000000013 ");
			GsiAuftragsZeile = new GsiAuftragsZeile(zeile);
			
			Assert.AreEqual ("13", GsiAuftragsZeile.InstrNr);
		}		
		
		[Test]
		public void GsiAuftragsZeile_InstrNr_04() {

			// Value 4 has one digit, so the getter pads it to 04.
			var zeile = new GsiCodeZeile ("*410008+0000000000000000 44....+0000000020121212 45....+0000000000000004 ");
			GsiAuftragsZeile = new GsiAuftragsZeile(zeile);
			
			Assert.AreEqual ("04", GsiAuftragsZeile.InstrNr);
		}		
		
		
		[Test]
		public void GsiAuftragsZeile_InstrNr_00() {

			var zeile = new GsiCodeZeile ("*410008+0000000000000000 45....+0000000000000000 ");
			GsiAuftragsZeile = new GsiAuftragsZeile(zeile);
			
			Assert.AreEqual ("00", GsiAuftragsZeile.InstrNr);
		}
		
		[Test]
		public void GsiAuftragsZeileNeu_RecordTyp_Auftrag() {

			// The parameterless constructor sets the record type itself, so no Code word text is
			// needed.
			GsiAuftragsZeile = new GsiAuftragsZeile ();
			GsiAuftragsZeile.GbNr = "4712";
			
			Assert.AreEqual (GsiRecordTyp.Auftrag, GsiAuftragsZeile.RecordTyp);
		}		

		[Test]
		public void GsiAuftragsZeileNeu_GbNr_4712() {

			GsiAuftragsZeile = new GsiAuftragsZeile ();
			GsiAuftragsZeile.GbNr = "4712";
			
			Assert.AreEqual ("4712", GsiAuftragsZeile.GbNr);
		}

		[Test]
		public void GsiAuftragsZeileNeu_IsGbNr_TRUE() {

			GsiAuftragsZeile = new GsiAuftragsZeile ();
			GsiAuftragsZeile.GbNr = "4712";
			
			Assert.AreEqual (true, GsiAuftragsZeile.IsGbNr);
		}
		
		[Test]
		public void GsiAuftragsZeileNeu_Datum_20121214() {

			GsiAuftragsZeile = new GsiAuftragsZeile ();
			
			GsiAuftragsZeile.Messdatum = "20121214";

			Assert.AreEqual ("20121214", GsiAuftragsZeile.Messdatum);
		}		

		[Test]
		public void GsiAuftragsZeileNeu_IsMessdatum_TRUE() {

			GsiAuftragsZeile = new GsiAuftragsZeile ();
			GsiAuftragsZeile.Messdatum = "20121214";

			Assert.AreEqual (true, GsiAuftragsZeile.IsMessdatum);
		}
		
		[Test]
		public void GsiAuftragsZeileNeu_Beobachter_17() {

			GsiAuftragsZeile = new GsiAuftragsZeile ();
			// The setter stores the text as given; reading 17 back goes through the branch that
			// keeps the last two characters.
			GsiAuftragsZeile.Beobachter = "17";

			Assert.AreEqual ("17", GsiAuftragsZeile.Beobachter);
		}
		
		[Test]
		public void GsiAuftragsZeileNeu_IsBeobachter_TRUE() {

			GsiAuftragsZeile = new GsiAuftragsZeile ();
			GsiAuftragsZeile.Beobachter = "17";

			Assert.AreEqual (true, GsiAuftragsZeile.IsBeobachter);
		}

		[Test]
		public void GsiAuftragsZeileNeu_InstrNr_18() {

			GsiAuftragsZeile = new GsiAuftragsZeile ();
			GsiAuftragsZeile.InstrNr = "18";

			Assert.AreEqual ("18", GsiAuftragsZeile.InstrNr);
		}

		[Test]
		public void GsiAuftragsZeileNeu_IsInstrNr_TRUE() {

			GsiAuftragsZeile = new GsiAuftragsZeile ();
			GsiAuftragsZeile.InstrNr = "17";
			
			Assert.AreEqual (true, GsiAuftragsZeile.IsInstrNr);
		}
		
		[Test]
		public void GsiAuftragsZeileNeu_ToString_GbNr() {

			GsiAuftragsZeile = new GsiAuftragsZeile ();
			GsiAuftragsZeile.GbNr = "4717";
			Assert.AreEqual ("*410000+0000000000000000 42....+0000000000004717 ", GsiAuftragsZeile.ToString());
		}

		[Test]
		public void GsiAuftragsZeileNeu_ToString_GbNr0() {

			// Even with no field set, the 42 word appears because the parameterless constructor
			// stores GbNr "0".
			GsiAuftragsZeile = new GsiAuftragsZeile ();

			Assert.AreEqual ("*410000+0000000000000000 42....+0000000000000000 ", GsiAuftragsZeile.ToString());
		}		
		
		[Test]
		public void GsiAuftragsZeileNeu_ToString_GbNrMessdatum() {

			GsiAuftragsZeile = new GsiAuftragsZeile ();
			GsiAuftragsZeile.GbNr = "4717";
			GsiAuftragsZeile.Messdatum = "20121214";
			
			// Messdatum lands in the 43 word right after GbNr. It is rendered with the same
			// sixteen digit padding: 20121214 becomes 0000000020121214.
			Assert.AreEqual ("*410000+0000000000000000 42....+0000000000004717 43....+0000000020121214 ", GsiAuftragsZeile.ToString());
		}

		[Test]
		public void GsiAuftragsZeileNeu_ToString_GbNrMessdatumBeobachter() {

			GsiAuftragsZeile = new GsiAuftragsZeile ();
			GsiAuftragsZeile.GbNr = "4717";
			GsiAuftragsZeile.Messdatum = "20121214";
			GsiAuftragsZeile.Beobachter = "15";
			
			Assert.AreEqual ("*410000+0000000000000000 42....+0000000000004717 43....+0000000020121214 44....+0000000000000015 ", GsiAuftragsZeile.ToString());
		}
		
		[Test]
		public void GsiAuftragsZeileNeu_ToString_GbNrMessdatumBeobachterInstrNr() {

			GsiAuftragsZeile = new GsiAuftragsZeile ();
			GsiAuftragsZeile.GbNr = "4717";
			GsiAuftragsZeile.Messdatum = "20121214";
			GsiAuftragsZeile.Beobachter = "15";
			GsiAuftragsZeile.InstrNr = "16";

			// With all four fields set, the words appear as 42 through 45 in info order, whatever
			// order the setters ran in.
			Assert.AreEqual ("*410000+0000000000000000 42....+0000000000004717 43....+0000000020121214 44....+0000000000000015 45....+0000000000000016 ", GsiAuftragsZeile.ToString());
		}				

		[Test]
		public void GsiAuftragsZeileNeu_ToString_DirektGbNrMessdatum() {

			// The two argument constructor chains through the one argument and parameterless
			// constructors, so the text matches setting GbNr and Messdatum after construction.
			GsiAuftragsZeile = new GsiAuftragsZeile ("4718", "20121215");
			
			Assert.AreEqual ("*410000+0000000000000000 42....+0000000000004718 43....+0000000020121215 ", GsiAuftragsZeile.ToString());
		}				
	}
} //namespace

/*
 * Tests that ErweitertesPunktFormat turns a parenthesised, Fortran-like format string into
 * zero-based column offsets and widths for the fields of a fixed-width record. It also tests that
 * the class splits the string into comma-separated tokens. Each X item advances the column without
 * producing a field. Each repeat count such as 2F14.4 yields consecutive fields of the same width.
 */
#region Using

using PelroTro.SYBEVANFileFormats;
using NUnit.Framework;

#endregion

namespace KafkaTests
{
	[TestFixture]
	public class ErweitertesPunktFormatTests
	{
		#region Properties

		/// <summary>
		/// Rebuilt by Init before every test, so no test sees state left by another.
		/// </summary>
		protected ErweitertesPunktFormat ErweitertesPunktFormat;

		#endregion

		#region Init

		[SetUp]
		public void Init()
		{
			// Traced offsets: I1 is column 0, 1X skips column 1, A14 spans 2–15, and 2F14.4 spans
			// 16–29 and 30–43. F7.4 spans 44–50 and F10.4 spans 51–60. The group 3(1X,I1) puts
			// single-digit fields at 62, 64 and 66, and the trailing A starts at 67.
			ErweitertesPunktFormat = new ErweitertesPunktFormat("(I1,1X,A14,2F14.4,F7.4,F10.4,3(1X,I1),A)");
		}

		[Test]
		public void LeereInitialisierung()
		{
            // An empty format string must still construct, leaving the PKZ offset at 0 instead of
            // throwing.
            ErweitertesPunktFormat test = new ErweitertesPunktFormat("");
			Assert.AreEqual(0, test.PKZ_Von);
		}

		#endregion

		#region Functions

		[Test]
		public void Initialisierung()
		{
			Assert.AreEqual("(I1,1X,A14,2F14.4,F7.4,F10.4,3(1X,I1),A)", ErweitertesPunktFormat.FormatString);
		}

		[Test]
		public void Kennung_Start_0()
		{
			Assert.AreEqual(0, ErweitertesPunktFormat.Kennung_Von);
		}

		[Test]
		public void Kennung_Länge_1()
		{
			Assert.AreEqual(1, ErweitertesPunktFormat.Kennung_Länge);
		}

		[Test]
		public void PKZ_Start_2()
		{
			Assert.AreEqual(2, ErweitertesPunktFormat.PKZ_Von);
		}

		[Test]
		public void PKZ_Länge_14()
		{
			Assert.AreEqual(14, ErweitertesPunktFormat.PKZ_Länge);
		}

		[Test]
		public void Rechts_Start_16()
		{
			Assert.AreEqual(16, ErweitertesPunktFormat.Rechts_Von);
		}

		[Test]
		public void Rechts_Länge_14()
		{
			Assert.AreEqual(14, ErweitertesPunktFormat.Rechts_Länge);
		}

		[Test]
		public void Hoch_Start_30()
		{
			Assert.AreEqual(30, ErweitertesPunktFormat.Hoch_Von);
		}

		[Test]
		public void Hoch_Länge_14()
		{
			Assert.AreEqual(14, ErweitertesPunktFormat.Hoch_Länge);
		}

		[Test]
		public void Mittl_Start_44()
		{
			Assert.AreEqual(44, ErweitertesPunktFormat.MittlererPunktFehler_Von);
		}

		[Test]
		public void Mittl_Länge_7()
		{
			Assert.AreEqual(7, ErweitertesPunktFormat.MittlererPunktFehler_Länge);
		}

		[Test]
		public void Höhe_Start_51()
		{
			Assert.AreEqual(51, ErweitertesPunktFormat.Höhe_Von);
		}

		[Test]
		public void Höhe_Länge_10()
		{
			Assert.AreEqual(10, ErweitertesPunktFormat.Höhe_Länge);
		}

		[Test]
		public void Auffelderung_Start_62()
		{
			// Auffelderung, BeweglAnschluss and Nachweis hold only a start column, because each is
			// a one-character I1 inside the repeated group after a 1X skip.
			Assert.AreEqual(62, ErweitertesPunktFormat.Auffelderung);
		}

		[Test]
		public void BeweglAnschluss_Start_64()
		{
			Assert.AreEqual(64, ErweitertesPunktFormat.BeweglAnschluss);
		}

		[Test]
		public void Nachweiss_Start_66()
		{
			Assert.AreEqual(66, ErweitertesPunktFormat.Nachweis);
		}

		[Test]
		public void Komment_Start_67()
		{
			// The comment field begins right after the third grouped digit at 66, so it starts at
			// 67.
			Assert.AreEqual(67, ErweitertesPunktFormat.Kommentar_Von);
		}

		[Test]
		public void TempString()
		{
			// TempString is the format with only its outer parentheses removed; the inner group's
			// parentheses stay.
			Assert.AreEqual("I1,1X,A14,2F14.4,F7.4,F10.4,3(1X,I1),A", ErweitertesPunktFormat.TempString);
		}

		[Test]
		public void GetTokens_0_I1()
		{
			Assert.AreEqual("I1", ErweitertesPunktFormat.GetToken(0));
		}

		[Test]
		public void GetTokens_1_I1()
		{
			Assert.AreEqual("1X", ErweitertesPunktFormat.GetToken(1));
		}

		[Test]
		public void GetTokens_2_2I4()
		{
			Assert.AreEqual("A14", ErweitertesPunktFormat.GetToken(2));
		}

		[Test]
		public void GetTokens_3_2F13p3()
		{
			Assert.AreEqual("2F14.4", ErweitertesPunktFormat.GetToken(3));
		}

		[Test]
		public void GetTokens_4_F6p3()
		{
			Assert.AreEqual("F7.4", ErweitertesPunktFormat.GetToken(4));
		}

		[Test]
		public void GetTokens_5_2F10p4()
		{
			Assert.AreEqual("F10.4", ErweitertesPunktFormat.GetToken(5));
		}

		[Test]
		public void GetTokens_6_A()
		{
			// Tokens are split on every comma without regard to parentheses, so the group 3(1X,I1)
			// comes back as the pieces "3(1X" and "I1)".
			Assert.AreEqual("3(1X", ErweitertesPunktFormat.GetToken(6));
		}

		[Test]
		public void GetTokens_7_I1()
		{
			Assert.AreEqual("I1)", ErweitertesPunktFormat.GetToken(7));
		}
		
		[Test]
		public void GetTokens_8_A()
		{
			Assert.AreEqual("A", ErweitertesPunktFormat.GetToken(8));
		}

		[Test]
		public void GetTokens_99__()
		{
			// An index past the last token returns an empty string rather than throwing.
			Assert.AreEqual("", ErweitertesPunktFormat.GetToken(99));
		}

		#endregion
	}
}

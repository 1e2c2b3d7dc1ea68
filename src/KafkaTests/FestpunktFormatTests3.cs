/*
 * Tests that FestpunktFormat yields the same token list and column layout as
 * ErweitertesPunktFormat for an identical format string. The only difference is where the comment
 * field begins. Offsets are zero-based and come from walking the tokens of the format string. An X
 * token advances the column without producing a field.
 */
#region Using

using System.Drawing.Drawing2D;
using System.Windows.Forms;
using PelroTro.SYBEVANFileFormats;
using NUnit.Framework;

#endregion

namespace KafkaTests
{
	[TestFixture]
	public class FestpunktFormatTests3
	{
		#region Properties

		/// <summary>
		/// Recreated by Init before each test.
		/// </summary>
		protected FestpunktFormat FestpunktFormat;

		#endregion

		#region Init

		[SetUp]
		public void Init()
		{
			// The positions expected for Kennung, PKZ, Rechts, Hoch, MittlererPunktFehler and Höhe
			// match the extended format exactly: 0, 2, 16, 30, 44 and 51.
			FestpunktFormat = new FestpunktFormat("(I1,1X,A14,2F14.4,F7.4,F10.4,3(1X,I1),A)");
		}

		[Test]
		public void LeereInitialisierung()
		{
			FestpunktFormat test = new FestpunktFormat("");
			// Constructing from an empty string is expected to succeed and leave the PKZ offset at
			// 0.
			Assert.AreEqual(0, test.PKZ_Von);
		}

		#endregion

		#region Functions

		[Test]
		public void Initialisierung()
		{
			Assert.AreEqual("(I1,1X,A14,2F14.4,F7.4,F10.4,3(1X,I1),A)", FestpunktFormat.FormatString);
		}

		[Test]
		public void Kennung_Start_0()
		{
			Assert.AreEqual(0, FestpunktFormat.Kennung_Von);
		}

		[Test]
		public void Kennung_Länge_1()
		{
			Assert.AreEqual(1, FestpunktFormat.Kennung_Länge);
		}

		[Test]
		public void PKZ_Start_2()
		{
			Assert.AreEqual(2, FestpunktFormat.PKZ_Von);
		}

		[Test]
		public void PKZ_Länge_14()
		{
			Assert.AreEqual(14, FestpunktFormat.PKZ_Länge);
		}

		[Test]
		public void Rechts_Start_16()
		{
			Assert.AreEqual(16, FestpunktFormat.Rechts_Von);
		}

		[Test]
		public void Rechts_Länge_14()
		{
			Assert.AreEqual(14, FestpunktFormat.Rechts_Länge);
		}

		[Test]
		public void Hoch_Start_30()
		{
			Assert.AreEqual(30, FestpunktFormat.Hoch_Von);
		}

		[Test]
		public void Hoch_Länge_14()
		{
			Assert.AreEqual(14, FestpunktFormat.Hoch_Länge);
		}

		[Test]
		public void Mittl_Start_44()
		{
			Assert.AreEqual(44, FestpunktFormat.MittlererPunktFehler_Von);
		}

		[Test]
		public void Mittl_Länge_7()
		{
			Assert.AreEqual(7, FestpunktFormat.MittlererPunktFehler_Länge);
		}

		[Test]
		public void Höhe_Start_51()
		{
			Assert.AreEqual(51, FestpunktFormat.Höhe_Von);
		}

		[Test]
		public void Höhe_Länge_10()
		{
			Assert.AreEqual(10, FestpunktFormat.Höhe_Länge);
		}

		[Test]
		public void Komment_Start_61()
		{
			// Here the comment start is expected at 61, the first column after the F10.4 field
			// spanning 51–60. The 3(1X,I1) group is not counted, unlike the extended format's 67.
			Assert.AreEqual(61, FestpunktFormat.Kommentar_Von);
		}

		[Test]
		public void TempString()
		{
			Assert.AreEqual("I1,1X,A14,2F14.4,F7.4,F10.4,3(1X,I1),A", FestpunktFormat.TempString);
		}

		[Test]
		public void GetTokens_0_I1()
		{
			Assert.AreEqual("I1", FestpunktFormat.GetToken(0));
		}

		[Test]
		public void GetTokens_1_I1()
		{
			Assert.AreEqual("1X", FestpunktFormat.GetToken(1));
		}

		[Test]
		public void GetTokens_2_2I4()
		{
			Assert.AreEqual("A14", FestpunktFormat.GetToken(2));
		}

		[Test]
		public void GetTokens_3_2F13p3()
		{
			Assert.AreEqual("2F14.4", FestpunktFormat.GetToken(3));
		}

		[Test]
		public void GetTokens_4_F6p3()
		{
			Assert.AreEqual("F7.4", FestpunktFormat.GetToken(4));
		}

		[Test]
		public void GetTokens_5_2F10p4()
		{
			Assert.AreEqual("F10.4", FestpunktFormat.GetToken(5));
		}

		[Test]
		public void GetTokens_6_3X()
		{
			// Splitting ignores parentheses, so the grouped item is returned in two
			// comma-separated halves.
			Assert.AreEqual("3(1X", FestpunktFormat.GetToken(6));
		}

		[Test]
		public void GetTokens_7_I1()
		{
			Assert.AreEqual("I1)", FestpunktFormat.GetToken(7));
		}

		[Test]
		public void GetTokens_8_A()
		{
			Assert.AreEqual("A", FestpunktFormat.GetToken(8));
		}

		[Test]
		public void GetTokens_99__()
		{
			// Out-of-range indexes yield an empty string.
			Assert.AreEqual("", FestpunktFormat.GetToken(99));
		}

		#endregion
	}
}

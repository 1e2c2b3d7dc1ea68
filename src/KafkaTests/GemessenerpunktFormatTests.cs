/*
 * Tests that GemessenerpunktFormat derives field offsets and widths for a measured-point record
 * whose format has a 15-column gap before the coordinates. The gap shifts every following field to
 * the right. Tokens are comma-separated pieces of the format with the outer parentheses removed.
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
	public class GemessenerpunktFormatTests
	{
		#region Properties

		/// <summary>
		/// The field is named FestpunktFormat but holds a GemessenerpunktFormat; every test below
		/// reads through it.
		/// </summary>
		protected GemessenerpunktFormat FestpunktFormat;

		#endregion

		#region Init

		[SetUp]
		public void Init()
		{
			// Traced layout: I1 at 0, 1X at 1, A14 spans 2–15, and 15X skips 16–30. 2F14.4 then
			// gives Rechts at 31 and Hoch at 45. 2F8.4 gives the first error field at 59 with
			// width 8.
			FestpunktFormat = new GemessenerpunktFormat("(I1,1X,A14,15X,2F14.4,2F8.4)");
		}

		[Test]
		public void LeereInitialisierung()
		{
			FestpunktFormat test = new FestpunktFormat("");
			Assert.AreEqual(0, test.PKZ_Von);
		}

		#endregion

		#region Functions

		[Test]
		public void Initialisierung()
		{
			Assert.AreEqual("(I1,1X,A14,15X,2F14.4,2F8.4)", FestpunktFormat.FormatString);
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
		public void Rechts_Start_31()
		{
			// Rechts starts at 31 rather than 16, because the 15X skip comes before it.
			Assert.AreEqual(31, FestpunktFormat.Rechts_Von);
		}

		[Test]
		public void Rechts_Länge_14()
		{
			Assert.AreEqual(14, FestpunktFormat.Rechts_Länge);
		}

		[Test]
		public void Hoch_Start_45()
		{
			Assert.AreEqual(45, FestpunktFormat.Hoch_Von);
		}

		[Test]
		public void Hoch_Länge_14()
		{
			Assert.AreEqual(14, FestpunktFormat.Hoch_Länge);
		}

		[Test]
		public void Mittl_Start_59()
		{
			// The error field follows Hoch's 14 columns: 45 + 14 = 59.
			Assert.AreEqual(59, FestpunktFormat.MittlererKoordinatenFehler_Von);
		}

		[Test]
		public void Mittl_Länge_8()
		{
			Assert.AreEqual(8, FestpunktFormat.MittlererKoordinatenFehler_Länge);
		}

		[Test]
		public void TempString()
		{
			Assert.AreEqual("I1,1X,A14,15X,2F14.4,2F8.4", FestpunktFormat.TempString);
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
		public void GetTokens_3_15X()
		{
			Assert.AreEqual("15X", FestpunktFormat.GetToken(3));
		}

		[Test]
		public void GetTokens_4_2F13p3()
		{
			Assert.AreEqual("2F14.4", FestpunktFormat.GetToken(4));
		}

		[Test]
		public void GetTokens_5_F6p3()
		{
			// A token keeps its repeat count; "2F8.4" is returned whole, not expanded into two
			// items.
			Assert.AreEqual("2F8.4", FestpunktFormat.GetToken(5));
		}

		[Test]
		public void GetTokens_99__()
		{
			Assert.AreEqual("", FestpunktFormat.GetToken(99));
		}

		#endregion
	}
}

/*
 * Checks GsiKoordinatenZeile in two ways: by parsing one fixed GSI16 sample line, and by building
 * lines from values. The parsing tests construct from the sample and check the flags, the point
 * number, the coordinates and the reformatted output. The T100 tests start from an empty object or
 * from the four-value constructor, set properties, and compare ToString with the expected words.
 * Every test assigns a new object to the shared field before asserting, so no test depends on run
 * order.
 */
using System;
using NUnit.Framework;

namespace PelroTro.SYBEVANFileFormats
	{
	[TestFixture]
	public class GsiKoordinatenZeileTests
		{
		#region "Beispeilwerte"
		/// <summary>
		/// Reassigned by every test, so each assertion sees only the object that test built.
		/// </summary>
		protected GsiKoordinatenZeile GsiKoordinatenZeile;

		/// <summary>
		/// Sample GSI16 line shared by the parsing tests; it is never changed after construction.
		/// </summary>
		protected string Gsizeile;


		public GsiKoordinatenZeileTests()
			{
			// After the leading '*', the sample splits into 24-character words, and the trailing
			// space completes the last word; without it, the base parser's Substring would run
			// past the end and throw.
			this.Gsizeile = "*110004+00000000000000A2 81..18+0000000037309320 82..16+0000056621830540 83..06+0000000000392340 51..1.-000000000008+000 71....+0000000000000001 19....+0000000001021539 18....+0000000012100000 87..10+0000000000000000 ";
			}
		#endregion

		[Test]
		public void T010_IsCodezeile_True()
			{
			this.GsiKoordinatenZeile = new GsiKoordinatenZeile(Gsizeile);
			// Parsing never runs the default constructor, so the code-line flag stays false,
			// because the sample's second and third characters are "11", not "41".
			Assert.AreEqual(false, this.GsiKoordinatenZeile.IsCodezeile);
			}
		[Test]
		public void T011_IsGsi16_True()
			{
			this.GsiKoordinatenZeile = new GsiKoordinatenZeile(Gsizeile);
			// The leading '*' selects GSI16, which sets this flag and the 24-character word
			// length.
			Assert.AreEqual(true, this.GsiKoordinatenZeile.IsGsi16);
			}
		[Test]
		public void T012_isPNR_TRUE()
			{
			this.GsiKoordinatenZeile = new GsiKoordinatenZeile(Gsizeile);
			Assert.AreEqual(true, this.GsiKoordinatenZeile.IsPNR);
			}
		[Test]
		public void T013_isRechts_TRUE()
			{
			this.GsiKoordinatenZeile = new GsiKoordinatenZeile(Gsizeile);
			Assert.AreEqual(true, this.GsiKoordinatenZeile.IsRechts);
			}
		[Test]
		public void T014_isHoch_TRUE()
			{
			this.GsiKoordinatenZeile = new GsiKoordinatenZeile(Gsizeile);
			Assert.AreEqual(true, this.GsiKoordinatenZeile.IsHoch);
			}
		[Test]
		public void T015_isHöhe_TRUE()
			{
			this.GsiKoordinatenZeile = new GsiKoordinatenZeile(Gsizeile);
			Assert.AreEqual(true, this.GsiKoordinatenZeile.IsHöhe);
			}
		[Test]
		public void T021_PNR_1()
			{
			this.GsiKoordinatenZeile = new GsiKoordinatenZeile(Gsizeile);
			Assert.AreEqual("A2", this.GsiKoordinatenZeile.PNR);
			}
		[Test]
		public void T022_Rechts_37309320()
			{
			this.GsiKoordinatenZeile = new GsiKoordinatenZeile(Gsizeile);
			Assert.AreEqual(373.09320, this.GsiKoordinatenZeile.Rechts);
			}
		[Test]
		public void T023_Hoch_9951200()
			{
			this.GsiKoordinatenZeile = new GsiKoordinatenZeile(Gsizeile);
			// Hoch is rounded to three decimals before comparing, so floating-point residue from
			// the conversion does not fail the test.
			Assert.AreEqual(5662183.054, Math.Round(this.GsiKoordinatenZeile.Hoch, 3));
			}
		[Test]
		public void T024_Höhe_39234()
			{
			this.GsiKoordinatenZeile = new GsiKoordinatenZeile(Gsizeile);
			Assert.AreEqual(39.234M, this.GsiKoordinatenZeile.Höhe);
			}
		[Test]
		public void T025_ToString()
			{
			this.GsiKoordinatenZeile = new GsiKoordinatenZeile(Gsizeile);
			// Only the point number and the three coordinates come back, in that order, because
			// ToString writes just these; the other words of the sample are read but not kept.
			Assert.That(this.GsiKoordinatenZeile.ToString(), Is.EqualTo("*110000+00000000000000A2 81..16+0000000003730932 82..16+0000056621830540 83..16+0000000000392340 "));
			}
		[Test]
		public void T100_Neu_IsPNR_TRUE()
			{
			// The default constructor sets the GSI16 and code-line flags, so every line built this
			// way starts with '*'.
			this.GsiKoordinatenZeile = new GsiKoordinatenZeile();
			this.GsiKoordinatenZeile.PNR = "4712";
			Assert.AreEqual(true,this.GsiKoordinatenZeile.IsPNR);
			}
		[Test]
		public void T100_Neu_PNR_4712()
			{
			this.GsiKoordinatenZeile = new GsiKoordinatenZeile();
			this.GsiKoordinatenZeile.PNR = "4712";
			Assert.AreEqual("4712",this.GsiKoordinatenZeile.PNR);
			}
		[Test]
		public void T100_Neu_IsRechts_TRUE()
			{
			this.GsiKoordinatenZeile = new GsiKoordinatenZeile();
			this.GsiKoordinatenZeile.PNR = "4712";
			this.GsiKoordinatenZeile.Rechts = 1.2345;
			Assert.AreEqual(true,this.GsiKoordinatenZeile.IsRechts);
			}
		[Test]
		public void T100_Neu_Rechts_1_2345()
			{
			this.GsiKoordinatenZeile = new GsiKoordinatenZeile();
			this.GsiKoordinatenZeile.PNR = "4712";
			this.GsiKoordinatenZeile.Rechts = 1.2345;
			Assert.AreEqual(1.2345M, this.GsiKoordinatenZeile.Rechts);
			}
		[Test]
		public void T100_Neu_IsHoch_TRUE()
			{
			this.GsiKoordinatenZeile = new GsiKoordinatenZeile();
			this.GsiKoordinatenZeile.PNR = "4712";
			this.GsiKoordinatenZeile.Hoch = 2.2345;
			Assert.AreEqual(true,this.GsiKoordinatenZeile.IsHoch);
			}
		[Test]
		public void T100_Neu_Hoch_2_2345()
			{
			this.GsiKoordinatenZeile = new GsiKoordinatenZeile();
			this.GsiKoordinatenZeile.PNR = "4712";
			this.GsiKoordinatenZeile.Hoch = 2.2345;
			Assert.AreEqual(2.2345M,this.GsiKoordinatenZeile.Hoch);
			}
		[Test]
		public void T100_Neu_IsHöhe_TRUE()
			{
			this.GsiKoordinatenZeile = new GsiKoordinatenZeile();
			this.GsiKoordinatenZeile.PNR = "4712";
			this.GsiKoordinatenZeile.Höhe= 3.2345;
			Assert.AreEqual(true,this.GsiKoordinatenZeile.IsHöhe);
			}
		[Test]
		public void T100_Neu_Höhe_3_2345()
			{
			this.GsiKoordinatenZeile = new GsiKoordinatenZeile();
			this.GsiKoordinatenZeile.PNR = "4712";
			this.GsiKoordinatenZeile.Höhe = 3.2345;
			Assert.AreEqual(3.2345M,this.GsiKoordinatenZeile.Höhe);
			}
		[Test]
		public void T100_Neu_ToString_PNR()
			{
			this.GsiKoordinatenZeile = new GsiKoordinatenZeile();
			this.GsiKoordinatenZeile.PNR = "4717";
			// With only PNR set, ToString emits the '*' and the point-number word; SpecialToString
			// adds nothing because no coordinate flag is set.
			Assert.AreEqual("*110000+0000000000004717 ",this.GsiKoordinatenZeile.ToString());
			}
		[Test]
		public void T100_Neu_ToString_PNRRi()
			{
			this.GsiKoordinatenZeile = new GsiKoordinatenZeile();
			this.GsiKoordinatenZeile.PNR = "4717";
			this.GsiKoordinatenZeile.Rechts= 1.2345;
			// Each coordinate setter turns on its flag, so each value added appends one more word,
			// in the fixed order Rechts, Hoch, Höhe.
			Assert.AreEqual("*110000+0000000000004717 81..16+0000000000012345 ",this.GsiKoordinatenZeile.ToString());
			}
		[Test]
		public void T100_Neu_ToString_PNRRiZe()
			{
			this.GsiKoordinatenZeile = new GsiKoordinatenZeile();
			this.GsiKoordinatenZeile.PNR = "4717";
			this.GsiKoordinatenZeile.Rechts= 1.2345;
			this.GsiKoordinatenZeile.Hoch = 2.2345;
			Assert.AreEqual("*110000+0000000000004717 81..16+0000000000012345 82..16+0000000000022345 ",this.GsiKoordinatenZeile.ToString());
			}
		[Test]
		public void T100_Neu_ToString_PNRRiZeSch()
			{
			this.GsiKoordinatenZeile = new GsiKoordinatenZeile();
			this.GsiKoordinatenZeile.PNR = "4717";
			this.GsiKoordinatenZeile.Rechts= 1.2345;
			this.GsiKoordinatenZeile.Hoch = 2.2345;
			this.GsiKoordinatenZeile.Höhe = 3.2345;
			Assert.AreEqual("*110000+0000000000004717 81..16+0000000000012345 82..16+0000000000022345 83..16+0000000000032345 ",this.GsiKoordinatenZeile.ToString());
			}
		[Test]
		public void T100_NeuII_ToString_PNRRiZeSch()
			{
			// The four-value constructor implicitly runs the base default constructor and then the
			// property setters, so it yields the same line as setting the properties one by one.
			this.GsiKoordinatenZeile = new GsiKoordinatenZeile("4717", 1.2345, 2.2345, 3.2345);
			Assert.AreEqual("*110000+0000000000004717 81..16+0000000000012345 82..16+0000000000022345 83..16+0000000000032345 ",this.GsiKoordinatenZeile.ToString());
			}
		[Test]
		public void T100_NeuII_ToString_PNR()
			{
			// Assert.Throws runs the helper and passes only if exactly this exception type
			// escapes.
			Assert.Throws<ArgumentOutOfRangeException>(_GsiKoordinatenZeileNeuII_ToString_PNR);
			}

		private void _GsiKoordinatenZeileNeuII_ToString_PNR()
			{
			// "4717" has no '*', so the parser uses 16-character words, and Substring(0, 16) on a
			// 4-character string throws ArgumentOutOfRangeException.
			this.GsiKoordinatenZeile = new GsiKoordinatenZeile("4717");
			}
		}
	}

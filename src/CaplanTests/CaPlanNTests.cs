/*
 * Unit tests for four record classes from PelroTro.GCRFileFormats: CaplanNNäherungskoordinate,
 * CaplanNAnschlusskoordinate, CaplanNhorizontaleStrecke and CaplanNStandpunkt. Each fixture checks
 * the same contract in two ways. First, a parameterless instance reports every field as unset
 * through its Is… flag; once a setter is called, that flag turns true and the getter returns the
 * assigned value. Second, the string constructor splits one text line into the same properties,
 * which the tests compare against known values. Every test builds a fresh instance into the
 * fixture's protected field before asserting, so no state carries between tests and run order does
 * not matter.
 */
using NUnit.Framework;
using PelroTro.GCRFileFormats;

namespace CaplanTests
{
	/// <summary>
	/// Tests for CaplanNNäherungskoordinate, which holds a PKZ string and the decimal values
	/// Rechts, Hoch and Höhe, each paired with a boolean Is… flag that tells whether the value was
	/// supplied.
	/// </summary>
	[NUnit.Framework.TestFixture]
	public class CaplanNNäherungskoordinateTests
	{
		/// <summary>
		/// Shared holder for the object under test; every test assigns a new instance here first,
		/// so a value left by an earlier test is never read.
		/// </summary>
		protected CaplanNNäherungskoordinate CaplanNNäherungskoordinate;
		
		/// <summary>
		/// A new instance has no PKZ yet, so IsPKZ starts false; the next test shows that assigning
		/// a string turns it true.
		/// </summary>
		[NUnit.Framework.Test]
		public void CaplanNNäherungskoordinate_IsPKZ_FALSE()
		{
			CaplanNNäherungskoordinate = new CaplanNNäherungskoordinate();
			NUnit.Framework.Assert.AreEqual(false, CaplanNNäherungskoordinate.IsPKZ);
		}
		
		[NUnit.Framework.Test]
		public void CaplanNNäherungskoordinate_IsPKZ2_TRUE()
		{
			CaplanNNäherungskoordinate = new CaplanNNäherungskoordinate();
			CaplanNNäherungskoordinate.PKZ = "PKZ2";
			NUnit.Framework.Assert.AreEqual(true, CaplanNNäherungskoordinate.IsPKZ);
		}
				
		[NUnit.Framework.Test]
		public void CaplanNNäherungskoordinate_PKZ_PKZ2()
		{
			CaplanNNäherungskoordinate = new CaplanNNäherungskoordinate();
			CaplanNNäherungskoordinate.PKZ = "PKZ2";
			NUnit.Framework.Assert.AreEqual("PKZ2", CaplanNNäherungskoordinate.PKZ);
		}
		
		
		/// <summary>
		/// Rechts follows the same unset-by-default pattern as PKZ, checked here and in the next
		/// two tests.
		/// </summary>
		[NUnit.Framework.Test]
		public void CaplanNNäherungskoordinate_IsRechts_FALSE()
		{
			CaplanNNäherungskoordinate = new CaplanNNäherungskoordinate();
			NUnit.Framework.Assert.AreEqual(false, CaplanNNäherungskoordinate.IsRechts);
		}
		
		/// <summary>
		/// The flag is driven by assignment, not by the stored value: the next test sets Rechts to
		/// 0 and still expects IsRechts to be true.
		/// </summary>
		[NUnit.Framework.Test]
		public void CaplanNNäherungskoordinate_IsRechts2_TRUE()
		{
			CaplanNNäherungskoordinate = new CaplanNNäherungskoordinate();
			// Because 0 counts as set, a check such as Rechts != 0 could not stand in for
			// IsRechts; code that reads this record must test the flag to tell a zero coordinate
			// from a missing one.
			CaplanNNäherungskoordinate.Rechts = 0;
			NUnit.Framework.Assert.AreEqual(true, CaplanNNäherungskoordinate.IsRechts);
		}
				
		[NUnit.Framework.Test]
		public void CaplanNNäherungskoordinate_Rechts_0()
		{
			CaplanNNäherungskoordinate = new CaplanNNäherungskoordinate();
			CaplanNNäherungskoordinate.Rechts = 1;
			// The int 1 converts implicitly to decimal, and decimal equality ignores scale, so the
			// stored 1 and the literal 1.0m compare equal.
			NUnit.Framework.Assert.AreEqual(1.0m, CaplanNNäherungskoordinate.Rechts);
		}
		
		
		[NUnit.Framework.Test]
		public void CaplanNNäherungskoordinate_IsHoch_FALSE()
		{
			CaplanNNäherungskoordinate = new CaplanNNäherungskoordinate();
			NUnit.Framework.Assert.AreEqual(false, CaplanNNäherungskoordinate.IsHoch);
		}
		
		[NUnit.Framework.Test]
		public void CaplanNNäherungskoordinate_IsHoch2_TRUE()
		{
			CaplanNNäherungskoordinate = new CaplanNNäherungskoordinate();
			CaplanNNäherungskoordinate.Hoch = 0;
			NUnit.Framework.Assert.AreEqual(true, CaplanNNäherungskoordinate.IsHoch);
		}
				
		[NUnit.Framework.Test]
		public void CaplanNNäherungskoordinate_Hoch_0()
		{
			CaplanNNäherungskoordinate = new CaplanNNäherungskoordinate();
			CaplanNNäherungskoordinate.Hoch = 2;
			NUnit.Framework.Assert.AreEqual(2.0m, CaplanNNäherungskoordinate.Hoch);
		}
				
		
		/// <summary>
		/// Höhe keeps the same set/unset contract as Rechts and Hoch; the next test again uses 0 to
		/// show that a zero height still sets the flag.
		/// </summary>
		[NUnit.Framework.Test]
		public void CaplanNNäherungskoordinate_IsHöhe_FALSE()
		{
			CaplanNNäherungskoordinate = new CaplanNNäherungskoordinate();
			NUnit.Framework.Assert.AreEqual(false, CaplanNNäherungskoordinate.IsHöhe);
		}
		
		[NUnit.Framework.Test]
		public void CaplanNNäherungskoordinate_IsHöhe2_TRUE()
		{
			CaplanNNäherungskoordinate = new CaplanNNäherungskoordinate();
			CaplanNNäherungskoordinate.Höhe = 0;
			NUnit.Framework.Assert.AreEqual(true, CaplanNNäherungskoordinate.IsHöhe);
		}
				
		[NUnit.Framework.Test]
		public void CaplanNNäherungskoordinate_Höhe_0()
		{
			CaplanNNäherungskoordinate = new CaplanNNäherungskoordinate();
			CaplanNNäherungskoordinate.Höhe = 3;
			NUnit.Framework.Assert.AreEqual(3.0m, CaplanNNäherungskoordinate.Höhe);
		}

		// NäherungskoordinteInit IstPKZi
		[NUnit.Framework.Test]
		public void CaplanNNäherungskoordinate_IsPKZI_TRUE()
		{
			// Parsing a full line: the expected PKZ is the first 16 characters, leading blank
			// included, followed by a single-digit field, the two coordinate values, a Höhe field
			// holding only blanks and a dot, and a bar-separated tail.
			CaplanNNäherungskoordinate = new CaplanNNäherungskoordinate(" 324535662004386 3 32453204.0286  5662692.4010       .      || Aus|0.0344");
			NUnit.Framework.Assert.AreEqual(true, CaplanNNäherungskoordinate.IsPKZ);
		}
				
		[NUnit.Framework.Test]
		public void CaplanNNäherungskoordinate_PKZI_324535662004386()
		{
			CaplanNNäherungskoordinate = new CaplanNNäherungskoordinate(" 324535662004386 3 32453204.0286  5662692.4010       .      || Aus|0.0344");
			// The parsed PKZ keeps its leading space rather than being trimmed, so any comparison
			// against it must include that space.
			NUnit.Framework.Assert.AreEqual(" 324535662004386", CaplanNNäherungskoordinate.PKZ);
		}

		// NäherungskoordinteInit ist rechts i
		[NUnit.Framework.Test]
		public void CaplanNNäherungskoordinate_IsRechtsI_TRUE()
		{
			CaplanNNäherungskoordinate = new CaplanNNäherungskoordinate(" 324535662004386 3 32453204.0286  5662692.4010       .      || Aus|0.0344");
			NUnit.Framework.Assert.AreEqual(true, CaplanNNäherungskoordinate.IsRechts);
		}
		
		[NUnit.Framework.Test]
		public void CaplanNNäherungskoordinate_RechtsI_324()
		{
			CaplanNNäherungskoordinate = new CaplanNNäherungskoordinate(" 324535662004386 3 32453204.0286  5662692.4010       .      || Aus|0.0344");
			// The value after the single-digit field, 32453204.0286, lands in Rechts with all four
			// decimals intact.
			NUnit.Framework.Assert.AreEqual(32453204.0286m, CaplanNNäherungskoordinate.Rechts);
		}
		
		// NäherungskoordinteInit ist Hoch i
		[NUnit.Framework.Test]
		public void CaplanNNäherungskoordinate_IsHochI_TRUE()
		{
			CaplanNNäherungskoordinate = new CaplanNNäherungskoordinate(" 324535662004386 3 32453204.0286  5662692.4010       .      || Aus|0.0344");
			NUnit.Framework.Assert.AreEqual(true, CaplanNNäherungskoordinate.IsHoch);
		}
		
		[NUnit.Framework.Test]
		public void CaplanNNäherungskoordinate_RechtsI_5662692()
		{
			CaplanNNäherungskoordinate = new CaplanNNäherungskoordinate(" 324535662004386 3 32453204.0286  5662692.4010       .      || Aus|0.0344");
			// The next value, 5662692.4010, lands in Hoch; the trailing zero has no effect on the
			// comparison because decimal equality ignores scale.
			NUnit.Framework.Assert.AreEqual(5662692.4010m, CaplanNNäherungskoordinate.Hoch);
		}

		// NäherungskoordinteInit ist Höhe i
		[NUnit.Framework.Test]
		public void CaplanNNäherungskoordinate_IsHöheI_FALSE()
		{
			// In this line the Höhe field holds only blanks and a dot, and the parser leaves
			// IsHöhe false instead of storing a number for it.
			CaplanNNäherungskoordinate = new CaplanNNäherungskoordinate(" 324535662004386 3 32453204.0286  5662692.4010       .      || Aus|0.0344");
			NUnit.Framework.Assert.AreEqual(false, CaplanNNäherungskoordinate.IsHöhe);
		}
		
		[NUnit.Framework.Test]
		public void CaplanNNäherungskoordinate_IsHöheI_TRUE()
		{
			// A different line whose Höhe field carries 503.92000, so IsHöhe becomes true; this
			// line ends after |GNSS rather than with the tail seen in the earlier line.
			CaplanNNäherungskoordinate = new CaplanNNäherungskoordinate(" 324535662800001 7 32453205.3610  5662708.4740    503.92000 |GNSS");
			NUnit.Framework.Assert.AreEqual(true, CaplanNNäherungskoordinate.IsHöhe);
		}
		
		[NUnit.Framework.Test]
		public void CaplanNNäherungskoordinate_HöheI_5662692()
		{
			// The height here is 503.92345 rather than 503.92000, so the assertion shows that all
			// five decimals are read and none are rounded away.
			CaplanNNäherungskoordinate = new CaplanNNäherungskoordinate(" 324535662800001 7 32453205.3610  5662708.4740    503.92345 |GNSS");
			NUnit.Framework.Assert.AreEqual(503.92345m, CaplanNNäherungskoordinate.Höhe);
		}
	}
	
	/// <summary>
	/// Tests for CaplanNAnschlusskoordinate, which pairs a PKZ with a string Marke and a decimal
	/// Standardabweichung, each again with its own Is… flag.
	/// </summary>
	[NUnit.Framework.TestFixture]
	public class CaplanNAnschlusskoordinateTests
	{
		/// <summary>
		/// Reassigned at the start of every test, like the field in the first fixture.
		/// </summary>
		protected CaplanNAnschlusskoordinate CaplanNAnschlusskoordinate;
		
		
		[NUnit.Framework.Test]
		public void CaplanNAnschlusskoordinate_IsPKZ_FALSE()
		{
			CaplanNAnschlusskoordinate = new CaplanNAnschlusskoordinate();
			NUnit.Framework.Assert.AreEqual(false, CaplanNAnschlusskoordinate.IsPKZ);
		}
		
		[NUnit.Framework.Test]
		public void CaplanNAnschlusskoordinate_IsPKZ2_TRUE()
		{
			CaplanNAnschlusskoordinate = new CaplanNAnschlusskoordinate();
			CaplanNAnschlusskoordinate.PKZ = "PKZ2";
			NUnit.Framework.Assert.AreEqual(true, CaplanNAnschlusskoordinate.IsPKZ);
		}
				
		[NUnit.Framework.Test]
		public void CaplanNAnschlusskoordinate_PKZ_PKZ2()
		{
			CaplanNAnschlusskoordinate = new CaplanNAnschlusskoordinate();
			CaplanNAnschlusskoordinate.PKZ = "PKZ2";
			NUnit.Framework.Assert.AreEqual("PKZ2", CaplanNAnschlusskoordinate.PKZ);
		}
		
		/// <summary>
		/// Marke starts unset on a parameterless instance, just as PKZ does.
		/// </summary>
		[NUnit.Framework.Test]
		public void CaplanNAnschlusskoordinate_IsMarke_FALSE()
		{
			CaplanNAnschlusskoordinate = new CaplanNAnschlusskoordinate();
			NUnit.Framework.Assert.AreEqual(false, CaplanNAnschlusskoordinate.IsMarke);
		}
		
		[NUnit.Framework.Test]
		public void CaplanNAnschlusskoordinate_IsMarke2_TRUE()
		{
			CaplanNAnschlusskoordinate = new CaplanNAnschlusskoordinate();
			// Marke is a string, so the test assigns "1"; setting it flips IsMarke to true.
			CaplanNAnschlusskoordinate.Marke = "1";
			NUnit.Framework.Assert.AreEqual(true, CaplanNAnschlusskoordinate.IsMarke);
		}
				
		[NUnit.Framework.Test]
		public void CaplanNAnschlusskoordinate_Marke_1()
		{
			CaplanNAnschlusskoordinate = new CaplanNAnschlusskoordinate();
			CaplanNAnschlusskoordinate.Marke = "1";
			NUnit.Framework.Assert.AreEqual("1", CaplanNAnschlusskoordinate.Marke);
		}
		
		[NUnit.Framework.Test]
		public void CaplanNAnschlusskoordinate_IsStandardabweichung_FALSE()
		{
			CaplanNAnschlusskoordinate = new CaplanNAnschlusskoordinate();
			NUnit.Framework.Assert.AreEqual(false, CaplanNAnschlusskoordinate.IsStandardabweichung);
		}
		
		[NUnit.Framework.Test]
		public void CaplanNAnschlusskoordinate_IsStandardabweichung2_TRUE()
		{
			CaplanNAnschlusskoordinate = new CaplanNAnschlusskoordinate();
			// Any assignment sets IsStandardabweichung; the value 2 is arbitrary and only the flag
			// is checked.
			CaplanNAnschlusskoordinate.Standardabweichung = 2;
			NUnit.Framework.Assert.AreEqual(true, CaplanNAnschlusskoordinate.IsStandardabweichung);
		}
				
		[NUnit.Framework.Test]
		public void CaplanNAnschlusskoordinate_Standardabweichung_30()
		{
			CaplanNAnschlusskoordinate = new CaplanNAnschlusskoordinate();
			// The int 3 becomes 3m on assignment, which equals the literal 3.0m under decimal
			// comparison.
			CaplanNAnschlusskoordinate.Standardabweichung = 3;
			NUnit.Framework.Assert.AreEqual(3.0m, CaplanNAnschlusskoordinate.Standardabweichung);
		}
		
		// Anschlusskoordinte IstPKZi
		[NUnit.Framework.Test]
		public void CaplanNAnschlusskoordinate_IsPKZI_TRUE()
		{
			// This line carries only three values separated by long blank stretches: the
			// 16-character PKZ, the Marke 1 and the standard deviation 0.00079. The parser has to
			// pick each one out despite the empty gaps between them.
			CaplanNAnschlusskoordinate = new CaplanNAnschlusskoordinate(" 324535662800001         1                     0.00079");
			NUnit.Framework.Assert.AreEqual(true, CaplanNAnschlusskoordinate.IsPKZ);
		}
				
		[NUnit.Framework.Test]
		public void CaplanNAnschlusskoordinate_PKZI_324535662004386()
		{
			CaplanNAnschlusskoordinate = new CaplanNAnschlusskoordinate(" 324535662800001         1                     0.00079");
			// As with the other records, the parsed PKZ keeps its leading space.
			NUnit.Framework.Assert.AreEqual(" 324535662800001", CaplanNAnschlusskoordinate.PKZ);
		}

		// Anschlusskoordinte ist Marke i
		[NUnit.Framework.Test]
		public void CaplanNAnschlusskoordinate_IsMarkeI_TRUE()
		{
			CaplanNAnschlusskoordinate = new CaplanNAnschlusskoordinate(" 324535662800001         1                     0.00079");
			NUnit.Framework.Assert.AreEqual(true, CaplanNAnschlusskoordinate.IsMarke);
		}
		
		[NUnit.Framework.Test]
		public void CaplanNAnschlusskoordinate_MarkeI_324()
		{
			CaplanNAnschlusskoordinate = new CaplanNAnschlusskoordinate(" 324535662800001         1                     0.00079");
			// Marke is compared as the string "1", matching its string property type.
			NUnit.Framework.Assert.AreEqual("1", CaplanNAnschlusskoordinate.Marke);
		}
		
		
		[NUnit.Framework.Test]
		public void CaplanNAnschlusskoordinate_IsStdAbwI_TRUE()
		{
			CaplanNAnschlusskoordinate = new CaplanNAnschlusskoordinate(" 324535662800001         1                     0.00079");
			NUnit.Framework.Assert.AreEqual(true, CaplanNAnschlusskoordinate.IsStandardabweichung);
		}
		
		[NUnit.Framework.Test]
		public void CaplanNAnschlusskoordinate_StdAbwI_0_00079()
		{
			CaplanNAnschlusskoordinate = new CaplanNAnschlusskoordinate(" 324535662800001         1                     0.00079");
			// The last value, 0.00079, becomes Standardabweichung exactly, checked against a
			// decimal literal.
			NUnit.Framework.Assert.AreEqual(0.00079m, CaplanNAnschlusskoordinate.Standardabweichung);
		}
	}
	
	/// <summary>
	/// Tests for CaplanNhorizontaleStrecke, a record with two point identifiers, PKZA and PKZE, a
	/// decimal Strecke and its Standardabweichung, each with an Is… flag.
	/// </summary>
	[NUnit.Framework.TestFixture]
	public class CaplanNhorizontaleStreckeTests
	{
		/// <summary>
		/// Reassigned at the start of every test, so each test sees a fresh record.
		/// </summary>
		protected CaplanNhorizontaleStrecke CaplanNhorizontaleStrecke;
		
		[NUnit.Framework.Test]
		public void CaplanNhorizontaleStrecke_IsPKZA_FALSE()
		{
			CaplanNhorizontaleStrecke = new CaplanNhorizontaleStrecke();
			NUnit.Framework.Assert.AreEqual(false, CaplanNhorizontaleStrecke.IsPKZA);
		}
		
		[NUnit.Framework.Test]
		public void CaplanNhorizontaleStrecke_IsPKZA_TRUE()
		{
			CaplanNhorizontaleStrecke = new CaplanNhorizontaleStrecke();
			// PKZA has its own flag, independent of PKZE, which is checked by the following tests.
			CaplanNhorizontaleStrecke.PKZA = "PKZA";
			NUnit.Framework.Assert.AreEqual(true, CaplanNhorizontaleStrecke.IsPKZA);
		}
				
		[NUnit.Framework.Test]
		public void CaplanNhorizontaleStrecke_PKZ_PKZA()
		{
			CaplanNhorizontaleStrecke = new CaplanNhorizontaleStrecke();
			CaplanNhorizontaleStrecke.PKZA = "PKZA";
			NUnit.Framework.Assert.AreEqual("PKZA", CaplanNhorizontaleStrecke.PKZA);
		}
		
		[NUnit.Framework.Test]
		public void CaplanNhorizontaleStrecke_IsPKZE_FALSE()
		{
			CaplanNhorizontaleStrecke = new CaplanNhorizontaleStrecke();
			NUnit.Framework.Assert.AreEqual(false, CaplanNhorizontaleStrecke.IsPKZE);
		}
		
		[NUnit.Framework.Test]
		public void CaplanNhorizontaleStrecke_IsPKZE_TRUE()
		{
			CaplanNhorizontaleStrecke = new CaplanNhorizontaleStrecke();
			CaplanNhorizontaleStrecke.PKZE = "PKZE";
			NUnit.Framework.Assert.AreEqual(true, CaplanNhorizontaleStrecke.IsPKZE);
		}
				
		[NUnit.Framework.Test]
		public void CaplanNhorizontaleStrecke_PKZE_PKZE()
		{
			CaplanNhorizontaleStrecke = new CaplanNhorizontaleStrecke();
			CaplanNhorizontaleStrecke.PKZE = "PKZE";
			NUnit.Framework.Assert.AreEqual("PKZE", CaplanNhorizontaleStrecke.PKZE);
		}
		
		
		[NUnit.Framework.Test]
		public void CaplanNhorizontaleStrecke_IsStrecke_FALSE()
		{
			CaplanNhorizontaleStrecke = new CaplanNhorizontaleStrecke();
			NUnit.Framework.Assert.AreEqual(false, CaplanNhorizontaleStrecke.IsStrecke);
		}
		
		[NUnit.Framework.Test]
		public void CaplanNhorizontaleStrecke_IsStrecke_TRUE()
		{
			CaplanNhorizontaleStrecke = new CaplanNhorizontaleStrecke();
			// As with Rechts, assigning 0 sets IsStrecke, so a zero distance still counts as
			// present.
			CaplanNhorizontaleStrecke.Strecke = 0;
			NUnit.Framework.Assert.AreEqual(true, CaplanNhorizontaleStrecke.IsStrecke);
		}
				
		[NUnit.Framework.Test]
		public void CaplanNhorizontaleStrecke_Strecke_1()
		{
			CaplanNhorizontaleStrecke = new CaplanNhorizontaleStrecke();
			CaplanNhorizontaleStrecke.Strecke = 1;
			NUnit.Framework.Assert.AreEqual(1.0m, CaplanNhorizontaleStrecke.Strecke);
		}
		
		
		[NUnit.Framework.Test]
		public void CaplanNhorizontaleStrecke_IsStdAbw_FALSE()
		{
			CaplanNhorizontaleStrecke = new CaplanNhorizontaleStrecke();
			NUnit.Framework.Assert.AreEqual(false, CaplanNhorizontaleStrecke.IsStandardabweichung);
		}
		
		[NUnit.Framework.Test]
		public void CaplanNhorizontaleStrecke_IsStdAbw_TRUE()
		{
			CaplanNhorizontaleStrecke = new CaplanNhorizontaleStrecke();
			// A zero standard deviation likewise sets IsStandardabweichung, so the flag, not the
			// value, tells whether it was given.
			CaplanNhorizontaleStrecke.Standardabweichung = 0;
			NUnit.Framework.Assert.AreEqual(true, CaplanNhorizontaleStrecke.IsStandardabweichung);
		}
				
		[NUnit.Framework.Test]
		public void CaplanNhorizontaleStrecke_StdAbw_0()
		{
			CaplanNhorizontaleStrecke = new CaplanNhorizontaleStrecke();
			CaplanNhorizontaleStrecke.Standardabweichung = 2;
			NUnit.Framework.Assert.AreEqual(2.0m, CaplanNhorizontaleStrecke.Standardabweichung);
		}
		
		[NUnit.Framework.Test]
		public void CaplanNhorizontaleStrecke_IsPKZAI_TRUE()
		{
			// Line layout: two 16-character identifiers back to back, each with its leading blank,
			// then the distance 11.9844 and the standard deviation 0.00317.
			CaplanNhorizontaleStrecke = new CaplanNhorizontaleStrecke(" 324535662800100 324535662004386     11.9844   0.00317");
			NUnit.Framework.Assert.AreEqual(true, CaplanNhorizontaleStrecke.IsPKZA);
		}
				
		[NUnit.Framework.Test]
		public void CaplanNhorizontaleStrecke_PKZAI_324535662800100()
		{
			CaplanNhorizontaleStrecke = new CaplanNhorizontaleStrecke(" 324535662800100 324535662004386     11.9844   0.00317");
			// PKZA is the first 16 characters of the line.
			NUnit.Framework.Assert.AreEqual(" 324535662800100", CaplanNhorizontaleStrecke.PKZA);
		}
		
		[NUnit.Framework.Test]
		public void CaplanNhorizontaleStrecke_IsPKZEI_TRUE()
		{
			CaplanNhorizontaleStrecke = new CaplanNhorizontaleStrecke(" 324535662800100 324535662004386     11.9844   0.00317");
			NUnit.Framework.Assert.AreEqual(true, CaplanNhorizontaleStrecke.IsPKZE);
		}
				
		[NUnit.Framework.Test]
		public void CaplanNhorizontaleStrecke_PKZEI_324535662800100()
		{
			CaplanNhorizontaleStrecke = new CaplanNhorizontaleStrecke(" 324535662800100 324535662004386     11.9844   0.00317");
			// PKZE is the next 16 characters, with its leading space kept as well.
			NUnit.Framework.Assert.AreEqual(" 324535662004386", CaplanNhorizontaleStrecke.PKZE);
		}
		
		
		[NUnit.Framework.Test]
		public void CaplanNhorizontaleStrecke_IsStreckeI_TRUE()
		{
			CaplanNhorizontaleStrecke = new CaplanNhorizontaleStrecke(" 324535662800100 324535662004386     11.9844   0.00317");
			NUnit.Framework.Assert.AreEqual(true, CaplanNhorizontaleStrecke.IsStrecke);
		}
				
		[NUnit.Framework.Test]
		public void CaplanNhorizontaleStrecke_StreckeI_324()
		{
			CaplanNhorizontaleStrecke = new CaplanNhorizontaleStrecke(" 324535662800100 324535662004386     11.9844   0.00317");
			// The third field, 11.9844, is read into Strecke.
			NUnit.Framework.Assert.AreEqual(11.9844m, CaplanNhorizontaleStrecke.Strecke);
		}

		[NUnit.Framework.Test]
		public void CaplanNhorizontaleStrecke_IsStdAbwI_TRUE()
		{
			CaplanNhorizontaleStrecke = new CaplanNhorizontaleStrecke(" 324535662800100 324535662004386     11.9844   0.00317");
			NUnit.Framework.Assert.AreEqual(true, CaplanNhorizontaleStrecke.IsStandardabweichung);
		}
				
		[NUnit.Framework.Test]
		public void CaplanNhorizontaleStrecke_StdAbwI_0_00317()
		{
			CaplanNhorizontaleStrecke = new CaplanNhorizontaleStrecke(" 324535662800100 324535662004386     11.9844   0.00317");
			// The last field, 0.00317, is read into Standardabweichung.
			NUnit.Framework.Assert.AreEqual(0.00317m, CaplanNhorizontaleStrecke.Standardabweichung);
		}
	}
	
	/// <summary>
	/// Tests for CaplanNStandpunkt, which holds a PKZ plus a count of directions that grows through
	/// AddRichtung.
	/// </summary>
	[NUnit.Framework.TestFixture]
	public class CaplanNStandpunktTests
	{
		/// <summary>
		/// Reassigned at the start of every test, so the direction count never carries over from a
		/// previous test.
		/// </summary>
		protected CaplanNStandpunkt CaplanNStandpunkt;
		
		[NUnit.Framework.Test]
		public void CaplanNStandpunkt_IsPKZ_FALSE()
		{
			CaplanNStandpunkt = new CaplanNStandpunkt();
			NUnit.Framework.Assert.AreEqual(false, CaplanNStandpunkt.IsPKZ);
		}

		[NUnit.Framework.Test]
		public void CaplanNStandpunkt_IsPKZ_TRUE()
		{
			CaplanNStandpunkt = new CaplanNStandpunkt();
			CaplanNStandpunkt.PKZ = "PKZ";
			NUnit.Framework.Assert.AreEqual(true, CaplanNStandpunkt.IsPKZ);
		}
		
		[NUnit.Framework.Test]
		public void CaplanNStandpunkt_PKZ_PKZ()
		{
			CaplanNStandpunkt = new CaplanNStandpunkt();
			CaplanNStandpunkt.PKZ = "PKZ";
			NUnit.Framework.Assert.AreEqual("PKZ", CaplanNStandpunkt.PKZ);
		}
		
		[NUnit.Framework.Test]
		public void CaplanNStandpunkt_PKZ_P324535662800100()
		{
			// The string constructor here receives only the identifier and stores it as given,
			// leading blank included.
			CaplanNStandpunkt = new CaplanNStandpunkt(" 324535662800100");
			NUnit.Framework.Assert.AreEqual(" 324535662800100", CaplanNStandpunkt.PKZ);
		}
		
		[NUnit.Framework.Test]
		public void CaplanNStandpunkt_ZahlDerRichtungen_0()
		{
			CaplanNStandpunkt = new CaplanNStandpunkt(" 324535662800100");
			// Constructing from a line adds no directions, so the count starts at 0.
			NUnit.Framework.Assert.AreEqual(0, CaplanNStandpunkt.ZahlDerRichtungen);
		}
				
		[NUnit.Framework.Test]
		public void CaplanNStandpunkt_ZahlDerRichtungenII_0()
		{
			// The parameterless constructor also starts with a count of 0.
			CaplanNStandpunkt = new CaplanNStandpunkt();
			NUnit.Framework.Assert.AreEqual(0, CaplanNStandpunkt.ZahlDerRichtungen);
		}
				
		[NUnit.Framework.Test]
		public void CaplanNStandpunkt_ZahlDerRichtungenII_1()
		{
			CaplanNStandpunkt = new CaplanNStandpunkt();
			// One AddRichtung call raises ZahlDerRichtungen from 0 to 1, showing that the count
			// follows the calls made after construction.
			CaplanNStandpunkt.AddRichtung("");
			NUnit.Framework.Assert.AreEqual(1, CaplanNStandpunkt.ZahlDerRichtungen);
		}
	}
}

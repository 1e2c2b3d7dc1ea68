/*
 * Tests how CaplanZDatenZeile parses single fixed-width survey data lines. Each line holds a
 * right-aligned line number, a two-digit record code and columns laid out per code. Init parses
 * one sample input per field before every test, and each test checks one property against the
 * value that sample should yield. Checked values include the integer Messcode of the record code,
 * heights scaled from a digit field, the eccentric kind taken from the code's last digit, and
 * dates rewritten as yyyyMMdd. The last four tests check the exact exception type the constructor
 * throws for null, empty and unknown-code input.
 */
using System;
using NUnit.Framework;
using PelroTro.SYBEVANFileFormats;

namespace CaplanTests
{
	[TestFixture()]
	public class CaplanZDatenZeileTests
	{
		/// <summary>
		/// One parsed line per sample input below, named after its record code; the 052, 053 and
		/// 054 fields are further code-05 lines with other date spellings. Init reassigns them
		/// before every test, so no test sees objects changed by another.
		/// </summary>
		protected CaplanZDatenZeile CaplanZDatenZeile04;
		protected CaplanZDatenZeile CaplanZDatenZeile05;
		protected CaplanZDatenZeile CaplanZDatenZeile052;
		protected CaplanZDatenZeile CaplanZDatenZeile053;
		protected CaplanZDatenZeile CaplanZDatenZeile054;
		protected CaplanZDatenZeile CaplanZDatenZeile06;
		protected CaplanZDatenZeile CaplanZDatenZeile10;
		protected CaplanZDatenZeile CaplanZDatenZeile11;
		protected CaplanZDatenZeile CaplanZDatenZeile20;
		protected CaplanZDatenZeile CaplanZDatenZeile21;
		protected CaplanZDatenZeile CaplanZDatenZeile22;
		protected CaplanZDatenZeile CaplanZDatenZeile23;
		protected CaplanZDatenZeile CaplanZDatenZeile24;
		protected CaplanZDatenZeile CaplanZDatenZeile30;
		protected CaplanZDatenZeile CaplanZDatenZeile40;
		protected CaplanZDatenZeile CaplanZDatenZeile50;
		protected CaplanZDatenZeile CaplanZDatenZeile51;
		protected CaplanZDatenZeile CaplanZDatenZeile52;
		protected CaplanZDatenZeile CaplanZDatenZeile53;
		protected CaplanZDatenZeile CaplanZDatenZeile54;
		protected CaplanZDatenZeile CaplanZDatenZeile60;
		protected CaplanZDatenZeile CaplanZDatenZeile70;
		protected CaplanZDatenZeile CaplanZDatenZeile80;
		protected CaplanZDatenZeile CaplanZDatenZeile85;
		protected CaplanZDatenZeile CaplanZDatenZeile90;
		/// <summary>
		/// Init never sets this field; only Zeile88_ArgumentException assigns it, inside a lambda
		/// whose constructor call is expected to throw.
		/// </summary>
		protected CaplanZDatenZeile CaplanZDatenZeile88;


		/// <summary>
		/// Every input starts with the same frame: a four-character right-aligned line number (here
		/// "   1", read as nnnn 1), a space, the two-digit record code and a space. The rest of the
		/// line is laid out per code; here the two words after the code are Trupp and Projekt.
		/// </summary>
		protected string Input04 = "   1 04 Truppen Projektbeschrieb";
		/// <summary>
		/// Code-05 line with a time and a date written as ddMMyyyy; the tests expect the date back
		/// as "20121108".
		/// </summary>
		protected string Input05 = "   2 05  13:07         08112012 ";
		/// <summary>
		/// Same date with a two-digit year (ddMMyy); it must still come out as "20121108", so the
		/// year 12 has to be read as 2012.
		/// </summary>
		protected string Input052 = "   2 05  13:07         081112   ";
		/// <summary>
		/// Same date with dashes and a four-digit year, placed two columns further left than the
		/// plain form so the line keeps its length; expected result unchanged.
		/// </summary>
		protected string Input053 = "   2 05  13:07       08-11-2012 ";
		/// <summary>
		/// Same date with dots and a two-digit year; all four spellings must give the one string
		/// "20121108".
		/// </summary>
		protected string Input054 = "   2 05  13:07         08.11.12 ";
		/// <summary>
		/// Code-06 line; its trailing field "9121024" is expected to give Temperatur -12 and
		/// Luftdruck 1024.
		/// </summary>
		protected string Input06 = "   3 06                  9121024";
		/// <summary>
		/// Code-10 line. The seven-digit field after the code splits into IP, its first two digits
		/// ("00"), and HH, the last five read in thousandths ("01700" gives 1.7). The next 16
		/// characters, leading space included, are PKZ, and the text between the first pair of bars
		/// ("STDP") becomes Code.
		/// </summary>
		protected string Input10 = "   4 10 0001700  323835625800102  Standpunkt                          |STDP|| 2012-08-02";
		/// <summary>
		/// Code-11 line: the field "36732" is expected as Exzentrum 36.732, again thousandths. The
		/// line has no bars, so Code must stay null.
		/// </summary>
		protected string Input11 = "   5 11   36732          9121024";
		/// <summary>
		/// Codes 20 to 24 share one layout: after PKZ come three measured values, read as Messwert1
		/// to Messwert3 and as Schrägstrecke, Richtung and Zenitwinkel. Then follows a
		/// bar-delimited code ("0001") and more bar-separated text that no test reads.
		/// </summary>
		protected string Input20 = "   6 20 0001600  323835625800001     41.7874    62.57779   101.42386  |0001|| Ein|0.0231";
		/// <summary>
		/// For code 21 the tests read the seven-digit field "0001500" also as Exzentrum 1.5 and
		/// expect ArtDesExzentrums 1, the code's last digit. The lines for codes 22, 23 and 24
		/// expect kinds 2, 3 and 4.
		/// </summary>
		protected string Input21 = "   7 21 0001500  323835625800002     41.7875    62.57780   101.42387  |0002|| Ein|0.0231";
		protected string Input22 = "   8 22 0001400  323835625800003     41.7876    62.57781   101.42388  |0003|| Ein|0.0231";
		protected string Input23 = "   9 23 0001300  323835625800004     41.7877    62.57782   101.42389  |0004|| Ein|0.0231";
		protected string Input24 = "  10 24 0001200  323835625800005     41.7878    62.57783   101.42390  |0005|| Ein|0.0231";
		/// <summary>
		/// Code-30 line carrying only the first measured value, which is expected as Schrägstrecke.
		/// </summary>
		protected string Input30 = "  11 30 0001100  323835625800006     41.7879";
		/// <summary>
		/// Code-40 line with the first two value columns blank; the value in the third column is
		/// expected as Zenitwinkel. IP here is "99", so the two leading digits are kept as text,
		/// not required to be zero.
		/// </summary>
		protected string Input40 = "  12 40 9901000  323835625800007                           101.42391";
		/// <summary>
		/// Code 50 reuses the three-value layout, but its tests read the columns as
		/// HorizontaleStrecke, Richtung and Delta_H. Codes 51 to 54 below also expect an Exzentrum
		/// from the seven-digit field.
		/// </summary>
		protected string Input50 = "  13 50 9800900  323835625800008     41.7880    62.57784   101.42392";
		protected string Input51 = "  14 51 9700800  323835625800009     41.7881    62.57785   101.42393";
		protected string Input52 = "  15 52 9600700  323835625800010     41.7882    62.57786   101.42394";
		protected string Input53 = "  16 53 9500600  323835625800011     41.7883    62.57787   101.42395";
		protected string Input54 = "  17 54 9400500  323835625800012     41.7884    62.57788   101.42396";
		/// <summary>
		/// Code-60 line with one first-column value, expected as HorizontaleStrecke.
		/// </summary>
		protected string Input60 = "  18 60 9300400  323835625800013     41.7885";
		/// <summary>
		/// Code-70 line with only a third-column value, expected as Delta_H.
		/// </summary>
		protected string Input70 = "  19 70 9200300  323835625800014                           101.42397";
		/// <summary>
		/// Codes 80, 85 and 90 carry only a second-column value, expected as Richtung in each case.
		/// </summary>
		protected string Input80 = "  20 80 9100200  323835625800015                62.57789";
		protected string Input85 = "  21 85 9100100  323835625800016                62.57790";
		/// <summary>
		/// HH field "00101" must give 0.101, so all five digits count.
		/// </summary>
		protected string Input90 = "  22 90 9100101  323835625800017                62.57791";
		/// <summary>
		/// Same body as Input90 but with code 88, which the constructor is expected to reject with
		/// ArgumentException. For that reason this line is parsed only inside its own test and
		/// never in Init.
		/// </summary>
		protected string Input88 = "  23 88 9100101  323835625800017                62.57791";
		
		/// <summary>
		/// NUnit creates the fixture through this parameterless constructor; all per-test setup
		/// lives in Init.
		/// </summary>
		public CaplanZDatenZeileTests()
		{
		}
		
		/// <summary>
		/// Runs before each test. If any constructor call here threw, every test in the fixture
		/// would fail during setup. The inputs expected to throw are therefore built only inside
		/// their own tests.
		/// </summary>
		[SetUp]
		public void Init()
		{				
			CaplanZDatenZeile04 = new CaplanZDatenZeile(Input04);
			CaplanZDatenZeile05 = new CaplanZDatenZeile(Input05);		
			CaplanZDatenZeile052 = new CaplanZDatenZeile(Input052);		
			CaplanZDatenZeile053 = new CaplanZDatenZeile(Input053);
			CaplanZDatenZeile054 = new CaplanZDatenZeile(Input054);
			CaplanZDatenZeile06 = new CaplanZDatenZeile(Input06);	
			CaplanZDatenZeile10 = new CaplanZDatenZeile(Input10);	
			CaplanZDatenZeile11 = new CaplanZDatenZeile(Input11);	
			CaplanZDatenZeile20 = new CaplanZDatenZeile(Input20);	
			CaplanZDatenZeile21 = new CaplanZDatenZeile(Input21);
			CaplanZDatenZeile22 = new CaplanZDatenZeile(Input22);	
			CaplanZDatenZeile23 = new CaplanZDatenZeile(Input23);
			CaplanZDatenZeile24 = new CaplanZDatenZeile(Input24);	
			CaplanZDatenZeile30 = new CaplanZDatenZeile(Input30);
			CaplanZDatenZeile40 = new CaplanZDatenZeile(Input40);	
			CaplanZDatenZeile50 = new CaplanZDatenZeile(Input50);
			CaplanZDatenZeile51 = new CaplanZDatenZeile(Input51);	
			CaplanZDatenZeile52 = new CaplanZDatenZeile(Input52);
			CaplanZDatenZeile53 = new CaplanZDatenZeile(Input53);
			CaplanZDatenZeile54 = new CaplanZDatenZeile(Input54);	
			CaplanZDatenZeile60 = new CaplanZDatenZeile(Input60);	
			CaplanZDatenZeile70 = new CaplanZDatenZeile(Input70);	
			CaplanZDatenZeile80 = new CaplanZDatenZeile(Input80);	
			CaplanZDatenZeile85 = new CaplanZDatenZeile(Input85);
			CaplanZDatenZeile90 = new CaplanZDatenZeile(Input90);
		}
		
		[Test()]
		public void Zeile04_Messcode_Projekt()
		{
			// Messcode is compared through its integer value; record code 04 maps to 1. Across
			// this file the mapping runs 04→1, 05→2, 06→3, 10→4, 11→5, 20–24→6, 30→7, 40→8,
			// 50–54→9, 60→10, 70→11, 80→12, 85→13 and 90→14.
			Assert.AreEqual(1, (int)CaplanZDatenZeile04.Messcode);
		}

		[Test()]
		public void Zeile04_Zeilennummer_1()
		{
			// The leading blanks of "   1" must be skipped to read line number 1.
			Assert.AreEqual(1, (int)CaplanZDatenZeile04.nnnn);
		}
		[Test()]
		public void Zeile04_Trupp_Truppen()
		{
			// The expected word carries no surrounding spaces, unlike PKZ below.
			Assert.AreEqual("Truppen", CaplanZDatenZeile04.Trupp);
		}

		[Test()]
		public void Zeile04_Projekt_Projektbeschrieb()
		{
			Assert.AreEqual("Projektbeschrieb", CaplanZDatenZeile04.Projekt);
		}


		[Test()]
		public void Zeile05_Messcode_Zeit()
		{
			Assert.AreEqual(2, (int)CaplanZDatenZeile05.Messcode);
		}
		
		[Test()]
		public void Zeile05_Zeilennummer_2()
		{
			Assert.AreEqual(2, (int)CaplanZDatenZeile05.nnnn);
		}
		[Test()]
		public void Zeile05_Uhrzeit_13_07()
		{
			// Uhrzeit stays text in its written form "13:07", not a parsed time.
			Assert.AreEqual("13:07", CaplanZDatenZeile05.Uhrzeit);
		}

		[Test()]
		public void Zeile05_Zeit_Datum()
		{
			// "08112012" read as day 08, month 11, year 2012 becomes "20121108".
			Assert.AreEqual("20121108", CaplanZDatenZeile05.Datum);
		}

		[Test()]
		public void Zeile052_Zeit_Datum()
		{
			Assert.AreEqual("20121108", CaplanZDatenZeile052.Datum);
		}

		[Test()]
		public void Zeile053_Zeit_Datum()
		{
			Assert.AreEqual("20121108", CaplanZDatenZeile053.Datum);
		}
		
		[Test()]
		public void DatenZeile054_Zeit_Datum()
		{
			Assert.AreEqual("20121108", CaplanZDatenZeile054.Datum);
		}
		
		[Test()]
		public void Zeile06_Messcode_Wetter()
		{
			Assert.AreEqual(3, (int)CaplanZDatenZeile06.Messcode);
		}
		
		[Test()]
		public void Zeile06_Wetter_Temperatur()
		{
			// Temperatur must be negative here: -12 from the trailing field "9121024".
			Assert.AreEqual(-12, CaplanZDatenZeile06.Temperatur);
		}

		[Test()]
		public void Zeile06_Wetter_Luftdruck()
		{
			Assert.AreEqual(1024, CaplanZDatenZeile06.Luftdruck);
		}

		[Test()]
		public void Zeile10_Messcode_Standpunkt()
		{
			Assert.AreEqual(4, (int)CaplanZDatenZeile10.Messcode);
		}
		
		[Test()]
		public void Zeile10_Zeilennummer_4()
		{
			Assert.AreEqual(4, (int)CaplanZDatenZeile10.nnnn);
		}
		[Test()]
		public void Zeile10_CC_10()
		{
			Assert.AreEqual("10", CaplanZDatenZeile10.CC);
		}
		[Test()]
		public void Zeile10_IP_00()
		{
			Assert.AreEqual("00", CaplanZDatenZeile10.IP);
		}
		[Test()]
		public void Zeile10_I_1700()
		{
			// HH comes from the digits after IP: "01700" / 1000 = 1.7.
			Assert.AreEqual(1.7, CaplanZDatenZeile10.HH);
		}

		[Test()]
		public void Zeile10_PKZ_()
		{
			// PKZ keeps its leading space. Trimming it in the parser would fail this check and the
			// Standpunktname and Zielpunktname checks.
			Assert.AreEqual(" 323835625800102", CaplanZDatenZeile10.PKZ);
		}

		[Test()]
		public void Zeile10_Standpunktname_()
		{
			// For code 10 Standpunktname is expected to return the same 16 characters as PKZ.
			Assert.AreEqual(" 323835625800102", CaplanZDatenZeile10.Standpunktname);
		}

		[Test()]
		public void Zeile10_StandpunktCode_STDP()
		{
			Assert.AreEqual("STDP", CaplanZDatenZeile10.Code);
		}
		
		[Test()]
		public void Zeile10_StandpunktIsCode_TRUE()
		{
			// The bar-delimited "STDP" on the line makes IsCode true.
			Assert.AreEqual(true, CaplanZDatenZeile10.IsCode);
		}		

		[Test()]
		public void Zeile11_Messcode_Exzentrum()
		{
			Assert.AreEqual(5, (int)CaplanZDatenZeile11.Messcode);
		}
		
		[Test()]
		public void Zeile11_Zeilennummer_5()
		{
			Assert.AreEqual(5, CaplanZDatenZeile11.nnnn);
		}
		
		[Test()]
		public void Zeile11_Exzentrum_23_6732()
		{
			// "36732" / 1000 = 36.732.
			Assert.AreEqual(36.732, CaplanZDatenZeile11.Exzentrum);
		}		
		
		[Test()]
		public void Zeile11_ArtDesExzentrums_Vorne()
		{
			// Code 11 expects eccentric kind 1.
			Assert.AreEqual(1, (int)CaplanZDatenZeile11.ArtDesExzentrums);
		}
		
		[Test()]
		public void Zeile11_IsCode_FALSE()
		{
			Assert.AreEqual(false, CaplanZDatenZeile11.IsCode);
		}
		
		[Test()]
		public void Zeile11_Code_NULL()
		{
			// With no bars on the line, Code is null and IsCode is false.
			Assert.AreEqual(null, CaplanZDatenZeile11.Code);
		}		


		[Test()]
		public void Zeile20_Messcode_ZielpunktDHzV()
		{
			Assert.AreEqual(6, (int)CaplanZDatenZeile20.Messcode);
		}
		
		[Test()]
		public void Zeile20_Zeilennummer_6()
		{
			Assert.AreEqual(6, (int)CaplanZDatenZeile20.nnnn);
		}
		
		[Test()]
		public void Zeile20_CC_10()
		{
			Assert.AreEqual("20", CaplanZDatenZeile20.CC);
		}
		[Test()]
		public void Zeile20_IP_00()
		{
			Assert.AreEqual("00", CaplanZDatenZeile20.IP);
		}
		[Test()]
		public void Zeile20_I_1600()
		{
			Assert.AreEqual(1.6, CaplanZDatenZeile20.HH);
		}

		[Test()]
		public void Zeile20_PKZ_()
		{
			Assert.AreEqual(" 323835625800001", CaplanZDatenZeile20.PKZ);
		}

		[Test()]
		public void Zeile20_Zielpunktname_()
		{
			Assert.AreEqual(" 323835625800001", CaplanZDatenZeile20.Zielpunktname);
		}
		
		[Test()]
		public void Zeile20_M1_41_7874()
		{
			Assert.AreEqual(41.7874, CaplanZDatenZeile20.Messwert1);
		}
		
		[Test()]
		public void Zeile20_Schrägstrecke_41_7874()
		{
			// For code 20 Schrägstrecke returns the same first-column value as Messwert1.
			Assert.AreEqual(41.7874, CaplanZDatenZeile20.Schrägstrecke);
		}				

		[Test()]
		public void Zeile20_M2_41_7874()
		{
			Assert.AreEqual(62.57779, CaplanZDatenZeile20.Messwert2);		
		}
		
		[Test()]
		public void Zeile20_Richtung_41_7874()
		{
			// Richtung returns the second column, the same value as Messwert2.
			Assert.AreEqual(62.57779, CaplanZDatenZeile20.Richtung);		
		}

		[Test()]
		public void Zeile20_M3_41_7874()
		{
			Assert.AreEqual(101.42386, CaplanZDatenZeile20.Messwert3);	
		}
		
		[Test()]
		public void Zeile20_Zenitwinkel_41_7874()
		{
			Assert.AreEqual(101.42386, CaplanZDatenZeile20.Zenitwinkel);	
		}
		
		[Test()]
		public void Zeile20_IsCode_FALSE()
		{
			// "|0001||" gives IsCode true and Code "0001".
			Assert.AreEqual(true, CaplanZDatenZeile20.IsCode);
		}
		
		[Test()]
		public void Zeile20_Code_NULL()
		{
			Assert.AreEqual("0001", CaplanZDatenZeile20.Code);
		}			
		
		[Test()]
		public void Zeile21_Messcode_Zielpunkt()
		{
			Assert.AreEqual(6, (int)CaplanZDatenZeile21.Messcode);
		}
		
		[Test()]
		public void Zeile21_Zeilennummer_7()
		{
			Assert.AreEqual(7, (int)CaplanZDatenZeile21.nnnn);
		}
		
		[Test()]
		public void Zeile21_Exzentrum_1_500()
		{
			// Code 21 reads Exzentrum from the seven-digit field: "0001500" gives 1.5, the same
			// scaling as HH.
			Assert.AreEqual(1.5, CaplanZDatenZeile21.Exzentrum);
		}		
		
		[Test()]
		public void Zeile21_ArtDesExzentrums_Vorne()
		{
			Assert.AreEqual(1, (int)CaplanZDatenZeile21.ArtDesExzentrums);
		}

		[Test()]
		public void Zeile21_Schrägstrecke_41_7875()
		{
			Assert.AreEqual(41.7875, CaplanZDatenZeile21.Schrägstrecke);
		}				

		[Test()]
		public void Zeile21_Richtung_62_57780()
		{
			Assert.AreEqual(62.57780, CaplanZDatenZeile21.Richtung);		
		}
		
		[Test()]
		public void Zeile21_Zenitwinkel_101_42387()
		{
			Assert.AreEqual(101.42387, CaplanZDatenZeile21.Zenitwinkel);		
		}
			
		
		[Test()]
		public void Zeile22_Messcode_Zielpunkt()
		{
			Assert.AreEqual(6, (int)CaplanZDatenZeile22.Messcode);
		}
		
		[Test()]
		public void Zeile22_Zeilennummer_8()
		{
			Assert.AreEqual(8, (int)CaplanZDatenZeile22.nnnn);
		}
		
		[Test()]
		public void Zeile22_Exzentrum_1_400()
		{
			// Rounded to two places because Assert.AreEqual on two doubles without a tolerance
			// compares exactly; a result a few bits away from 1.4 still passes.
			Assert.AreEqual(1.4, Math.Round(CaplanZDatenZeile22.Exzentrum,2));
		}		
		
		[Test()]
		public void Zeile22_ArtDesExzentrums_Vorne()
		{
			// Code 22 expects eccentric kind 2.
			Assert.AreEqual(2, (int)CaplanZDatenZeile22.ArtDesExzentrums);
		}

		[Test()]
		public void Zeile2_Schrägstrecke_41_7876()
		{
			Assert.AreEqual(41.7876, CaplanZDatenZeile22.Schrägstrecke);
		}				

		[Test()]
		public void Zeile22_Richtung_62_57781()
		{
			Assert.AreEqual(62.57781, CaplanZDatenZeile22.Richtung);		
		}
		
		[Test()]
		public void Zeile22_Zenitwinkel_101_42388()
		{
			Assert.AreEqual(101.42388, CaplanZDatenZeile22.Zenitwinkel);		
		}
		
		
		[Test()]
		public void Zeile23_Messcode_Zielpunkt()
		{
			Assert.AreEqual(6, (int)CaplanZDatenZeile23.Messcode);
		}
		
		[Test()]
		public void Zeile23_Zeilennummer_9()
		{
			Assert.AreEqual(9, (int)CaplanZDatenZeile23.nnnn);
		}
		
		[Test()]
		public void Zeile23_Exzentrum_1_300()
		{
			Assert.AreEqual(1.3, CaplanZDatenZeile23.Exzentrum);
		}		
		
		[Test()]
		public void Zeile23_ArtDesExzentrums_Vorne()
		{
			Assert.AreEqual(3, (int)CaplanZDatenZeile23.ArtDesExzentrums);
		}

		[Test()]
		public void Zeile23_Schrägstrecke_41_7877()
		{
			Assert.AreEqual(41.7877, CaplanZDatenZeile23.Schrägstrecke);
		}				

		[Test()]
		public void Zeile23_Richtung_62_57782()
		{
			Assert.AreEqual(62.57782, CaplanZDatenZeile23.Richtung);		
		}
		
		[Test()]
		public void Zeile23_Zenitwinkel_101_42389()
		{
			Assert.AreEqual(101.42389, CaplanZDatenZeile23.Zenitwinkel);		
		}
		
		[Test()]
		public void Zeile24_Messcode_Zielpunkt()
		{
			Assert.AreEqual(6, (int)CaplanZDatenZeile24.Messcode);
		}
		
		[Test()]
		public void Zeile24_Zeilennummer_9()
		{
			Assert.AreEqual(10, (int)CaplanZDatenZeile24.nnnn);
		}
		
		[Test()]
		public void Zeile24_Exzentrum_1_200()
		{
			Assert.AreEqual(1.2, CaplanZDatenZeile24.Exzentrum);
		}		
		
		[Test()]
		public void Zeile24_ArtDesExzentrums_Rechts()
		{
			Assert.AreEqual(4, (int)CaplanZDatenZeile24.ArtDesExzentrums);
		}

		[Test()]
		public void Zeile24_Schrägstrecke_41_7878()
		{
			Assert.AreEqual(41.7878, CaplanZDatenZeile24.Schrägstrecke);
		}				

		[Test()]
		public void Zeile24_Richtung_62_57783()
		{
			Assert.AreEqual(62.57783, CaplanZDatenZeile24.Richtung);		
		}
		
		[Test()]
		public void Zeile24_Zenitwinkel_101_42390()
		{
			Assert.AreEqual(101.42390, CaplanZDatenZeile24.Zenitwinkel);		
		}
		
		
		
		
		[Test()]
		public void Zeile30_Messcode_Zielpunkt()
		{
			Assert.AreEqual(7, (int)CaplanZDatenZeile30.Messcode);
		}
		
		[Test()]
		public void Zeile24_Zeilennummer_11()
		{
			Assert.AreEqual(11, (int)CaplanZDatenZeile30.nnnn);
		}
		
		[Test()]
		public void Zeile30_Exzentrum_00()
		{
			// Code 30 expects no eccentric: Exzentrum 0.0 and ArtDesExzentrums 0, although the
			// same field gives HH 1.1.
			Assert.AreEqual(0.0, CaplanZDatenZeile30.Exzentrum);
		}
		
		[Test()]
		public void Zeile30_I_1100()
		{
			Assert.AreEqual(1.1, CaplanZDatenZeile30.HH);
		}
		
		[Test()]
		public void Zeile30_Zielpunktname_()
		{
			Assert.AreEqual(" 323835625800006", CaplanZDatenZeile30.Zielpunktname);
		}
			
		[Test()]
		public void Zeile30_ArtDesExzentrums_Rechts()
		{
			Assert.AreEqual(0, (int)CaplanZDatenZeile30.ArtDesExzentrums);
		}

		[Test()]
		public void Zeile30_Schrägstrecke_41_7879()
		{
			Assert.AreEqual(41.7879, CaplanZDatenZeile30.Schrägstrecke);
		}				


		[Test()]
		public void Zeile40_Messcode_Zielpunkt()
		{
			Assert.AreEqual(8, (int)CaplanZDatenZeile40.Messcode);
		}
		
		[Test()]
		public void Zeile40_Zeilennummer_12()
		{
			Assert.AreEqual(12, (int)CaplanZDatenZeile40.nnnn);
		}
		
		[Test()]
		public void Zeile40_Exzentrum_00()
		{
			Assert.AreEqual(0.0, CaplanZDatenZeile40.Exzentrum);
		}
		
		[Test()]
		public void Zeile40_I_1000()
		{
			Assert.AreEqual(1.0, CaplanZDatenZeile40.HH);
		}
		
		[Test()]
		public void Zeile40_PP_98()
		{
			// IP "99" comes from "9901000", and HH 1.0 from its last five digits "01000".
			Assert.AreEqual("99", CaplanZDatenZeile40.IP);
		}

		
		[Test()]
		public void Zeile40_Zielpunktname_()
		{
			Assert.AreEqual(" 323835625800007", CaplanZDatenZeile40.Zielpunktname);
		}
			
		[Test()]
		public void Zeile40_ArtDesExzentrums_Rechts()
		{
			Assert.AreEqual(0, (int)CaplanZDatenZeile40.ArtDesExzentrums);
		}

		[Test()]
		public void Zeile40_Schrägstrecke_101_42391()
		{
			// The single value of code 40 sits in the third column and is read as Zenitwinkel.
			Assert.AreEqual(101.42391, CaplanZDatenZeile40.Zenitwinkel);
		}
		
		
		
		[Test()]
		public void Zeile50_Messcode_ZielpunktEHzDh()
		{
			Assert.AreEqual(9, (int)CaplanZDatenZeile50.Messcode);
		}
		
		[Test()]
		public void Zeile50_Zeilennummer_13()
		{
			Assert.AreEqual(13, (int)CaplanZDatenZeile50.nnnn);
		}
		
		[Test()]
		public void Zeile50_CC_10()
		{
			Assert.AreEqual("50", CaplanZDatenZeile50.CC);
		}
		[Test()]
		public void Zeile50_IP_00()
		{
			// IP "98" comes from "9800900", and HH 0.9 from "00900".
			Assert.AreEqual("98", CaplanZDatenZeile50.IP);
		}
		[Test()]
		public void Zeile50_PP_98()
		{
			Assert.AreEqual("98", CaplanZDatenZeile50.IP);
		}
		[Test()]
		public void Zeile50_I_900()
		{
			Assert.AreEqual(0.9, CaplanZDatenZeile50.HH);
		}

		[Test()]
		public void Zeile50_PKZ_()
		{
			Assert.AreEqual(" 323835625800008", CaplanZDatenZeile50.PKZ);
		}

		[Test()]
		public void Zeile50_Zielpunktname_()
		{
			Assert.AreEqual(" 323835625800008", CaplanZDatenZeile50.Zielpunktname);
		}
		
		[Test()]
		public void Zeile50_M1_41_7874()
		{
			Assert.AreEqual(41.7880, CaplanZDatenZeile50.Messwert1);
		}
		
		[Test()]
		public void Zeile50_Schrägstrecke_41_7874()
		{
			// Code 50 reads its first column as HorizontaleStrecke, not Schrägstrecke as for codes
			// 20 to 24.
			Assert.AreEqual(41.7880, CaplanZDatenZeile50.HorizontaleStrecke);
		}				

		[Test()]
		public void Zeile50_M2_41_7874()
		{
			Assert.AreEqual(62.57784, CaplanZDatenZeile50.Messwert2);		
		}
		
		[Test()]
		public void Zeile50_Richtung_41_7874()
		{
			Assert.AreEqual(62.57784, CaplanZDatenZeile50.Richtung);		
		}

		[Test()]
		public void Zeile50_M3_41_7874()
		{
			Assert.AreEqual(101.42392, CaplanZDatenZeile50.Messwert3);	
		}
		
		[Test()]
		public void Zeile50_Zenitwinkel_41_7874()
		{
			// Code 50 reads the third column as Delta_H.
			Assert.AreEqual(101.42392, CaplanZDatenZeile50.Delta_H);	
		}
		
		
		
		
		[Test()]
		public void Zeile51_Messcode_Zielpunkt()
		{
			Assert.AreEqual(9, (int)CaplanZDatenZeile51.Messcode);
		}
		
		[Test()]
		public void Zeile51_Zeilennummer_14()
		{
			Assert.AreEqual(14, (int)CaplanZDatenZeile51.nnnn);
		}
		
		
		[Test()]
		public void Zeile51_PP_97()
		{
			Assert.AreEqual("97", CaplanZDatenZeile51.IP);
		}

		[Test()]
		public void Zeile51_Exzentrum_0_8()
		{
			// Code 51 reads Exzentrum from "9700800": the IP "97" is split off and "00800" / 1000
			// gives 0.8. The kind is 1, from the code's last digit.
			Assert.AreEqual(0.8, CaplanZDatenZeile51.Exzentrum);
		}		
		
		[Test()]
		public void Zeile51_ArtDesExzentrums_Vorne()
		{
			Assert.AreEqual(1, (int)CaplanZDatenZeile51.ArtDesExzentrums);
		}

		[Test()]
		public void Zeile51_Schrägstrecke_41_7875()
		{
			// For codes 51 to 54 the tests read the columns through Schrägstrecke and Zenitwinkel,
			// not through HorizontaleStrecke and Delta_H as for code 50.
			Assert.AreEqual(41.7881, CaplanZDatenZeile51.Schrägstrecke);
		}				

		[Test()]
		public void Zeile51_Richtung_62_57780()
		{
			Assert.AreEqual(62.57785, CaplanZDatenZeile51.Richtung);		
		}
		
		[Test()]
		public void Zeile51_Zenitwinkel_101_42387()
		{
			Assert.AreEqual(101.42393, CaplanZDatenZeile51.Zenitwinkel);		
		}		
		
		
		
		
		[Test()]
		public void Zeile52_Messcode_Zielpunkt()
		{
			Assert.AreEqual(9, (int)CaplanZDatenZeile52.Messcode);
		}
		
		[Test()]
		public void Zeile52_Zeilennummer_15()
		{
			Assert.AreEqual(15, (int)CaplanZDatenZeile52.nnnn);
		}
		
		[Test()]
		public void Zeile52_PP_96()
		{
			Assert.AreEqual("96", CaplanZDatenZeile52.IP);
		}
		
		[Test()]
		public void Zeile52_Exzentrum_0_7()
		{
			// Rounded to four places before the exact double comparison, as with code 22.
			Assert.AreEqual(0.7, Math.Round(CaplanZDatenZeile52.Exzentrum,4));
		}		
		
		[Test()]
		public void Zeile52_ArtDesExzentrums_Links()
		{
			Assert.AreEqual(2, (int)CaplanZDatenZeile52.ArtDesExzentrums);
		}

		[Test()]
		public void Zeile52_Schrägstrecke_41_7875()
		{
			Assert.AreEqual(41.7882 , CaplanZDatenZeile52.Schrägstrecke);
		}				

		[Test()]
		public void Zeile52_Richtung_62_57780()
		{
			Assert.AreEqual(62.57786, CaplanZDatenZeile52.Richtung);		
		}
		
		[Test()]
		public void Zeile52_Zenitwinkel_101_42387()
		{
			Assert.AreEqual(101.42394, CaplanZDatenZeile52.Zenitwinkel);		
		}		
		
		
		
		
		
		[Test()]
		public void Zeile53_Messcode_Zielpunkt()
		{
			Assert.AreEqual(9, (int)CaplanZDatenZeile53.Messcode);
		}
		
		[Test()]
		public void Zeile53_Zeilennummer_16()
		{
			Assert.AreEqual(16, (int)CaplanZDatenZeile53.nnnn);
		}
		
		
		[Test()]
		public void Zeile53_PP_95()
		{
			Assert.AreEqual("95", CaplanZDatenZeile53.IP);
		}

		[Test()]
		public void Zeile53_Exzentrum_0_6()
		{
			Assert.AreEqual(0.6, CaplanZDatenZeile53.Exzentrum);
		}		
		
		[Test()]
		public void Zeile53_ArtDesExzentrums_Hinten()
		{
			Assert.AreEqual(3, (int)CaplanZDatenZeile53.ArtDesExzentrums);
		}

		[Test()]
		public void Zeile53_Schrägstrecke_41_7883()
		{
			Assert.AreEqual(41.7883, CaplanZDatenZeile53.Schrägstrecke);
		}				

		[Test()]
		public void Zeile53_Richtung_62_57787()
		{
			Assert.AreEqual(62.57787, CaplanZDatenZeile53.Richtung);		
		}
		
		[Test()]
		public void Zeile53_Zenitwinkel_101_42395()
		{
			Assert.AreEqual(101.42395, CaplanZDatenZeile53.Zenitwinkel);		
		}		
		
		
		
		
		
		[Test()]
		public void Zeile54_Messcode_Zielpunkt()
		{
			Assert.AreEqual(9, (int)CaplanZDatenZeile54.Messcode);
		}
		
		[Test()]
		public void Zeile54_Zeilennummer_17()
		{
			Assert.AreEqual(17, (int)CaplanZDatenZeile54.nnnn);
		}
		
		[Test()]
		public void Zeile54_PP_94()
		{
			Assert.AreEqual("94", CaplanZDatenZeile54.IP);
		}

		[Test()]
		public void Zeile54_Exzentrum_0_5()
		{
			Assert.AreEqual(0.5, CaplanZDatenZeile54.Exzentrum);
		}		
		
		[Test()]
		public void Zeile54_ArtDesExzentrums_Rechts()
		{
			Assert.AreEqual(4, (int)CaplanZDatenZeile54.ArtDesExzentrums);
		}

		[Test()]
		public void Zeile54_Schrägstrecke_41_7884()
		{
			Assert.AreEqual( 41.7884, CaplanZDatenZeile54.Schrägstrecke);
		}				

		[Test()]
		public void Zeile54_Richtung_62_57788()
		{
			Assert.AreEqual(62.57788, CaplanZDatenZeile54.Richtung);		
		}
		
		[Test()]
		public void Zeile54_Zenitwinkel_101_42396()
		{
			Assert.AreEqual(101.42396, CaplanZDatenZeile54.Zenitwinkel);		
		}		
		

		
		[Test()]
		public void Zeile60_Messcode_Zielpunkt()
		{
			Assert.AreEqual(10, (int)CaplanZDatenZeile60.Messcode);
		}
		
		[Test()]
		public void Zeile60_Zeilennummer_18()
		{
			Assert.AreEqual(18, (int)CaplanZDatenZeile60.nnnn);
		}
		
		[Test()]
		public void Zeile60_Exzentrum_00()
		{
			Assert.AreEqual(0.0, CaplanZDatenZeile60.Exzentrum);
		}
		
		[Test()]
		public void Zeile60_I_0400()
		{
			Assert.AreEqual(0.4, CaplanZDatenZeile60.HH);
		}
		
		[Test()]
		public void Zeile60_Zielpunktname_()
		{
			Assert.AreEqual(" 323835625800013", CaplanZDatenZeile60.Zielpunktname);
		}
			
		[Test()]
		public void Zeile60_ArtDesExzentrums_Rechts()
		{
			Assert.AreEqual(0, (int)CaplanZDatenZeile60.ArtDesExzentrums);
		}

		[Test()]
		public void Zeile60_HorizontaleStrecke_41_7885()
		{
			// Code 60 reads its single first-column value as HorizontaleStrecke.
			Assert.AreEqual(41.7885, CaplanZDatenZeile60.HorizontaleStrecke);
		}				
		

		
		[Test()]
		public void Zeile70_Messcode_Zielpunkt()
		{
			Assert.AreEqual(11, (int)CaplanZDatenZeile70.Messcode);
		}
		
		[Test()]
		public void Zeile70_Zeilennummer_18()
		{
			Assert.AreEqual(19, (int)CaplanZDatenZeile70.nnnn);
		}
		
		[Test()]
		public void Zeile70_Exzentrum_00()
		{
			Assert.AreEqual(0.0, CaplanZDatenZeile70.Exzentrum);
		}
		
		[Test()]
		public void Zeile70_I_0300()
		{
			Assert.AreEqual(0.3,CaplanZDatenZeile70.HH);
		}
		
		[Test()]
		public void Zeile70_Zielpunktname_()
		{
			Assert.AreEqual(" 323835625800014", CaplanZDatenZeile70.Zielpunktname);
		}
			
		[Test()]
		public void Zeile70_ArtDesExzentrums_Rechts()
		{
			Assert.AreEqual(0, (int)CaplanZDatenZeile70.ArtDesExzentrums);
		}

		[Test()]
		public void Zeile70_DeltaH_101_42397()
		{
			// Code 70 reads its single third-column value as Delta_H.
			Assert.AreEqual(101.42397, CaplanZDatenZeile70.Delta_H);
		}

		
		
		[Test()]
		public void Zeile80_Messcode_Zielpunkt()
		{
			Assert.AreEqual(12, (int)CaplanZDatenZeile80.Messcode);
		}
		
		[Test()]
		public void Zeile80_Zeilennummer_20()
		{
			Assert.AreEqual(20, (int)CaplanZDatenZeile80.nnnn);
		}
		
		[Test()]
		public void Zeile80_Exzentrum_00()
		{
			Assert.AreEqual(0.0, CaplanZDatenZeile80.Exzentrum);
		}
		
		[Test()]
		public void Zeile80_I_0200()
		{
			Assert.AreEqual(0.2, CaplanZDatenZeile80.HH);
		}
		
		[Test()]
		public void Zeile80_Zielpunktname_()
		{
			Assert.AreEqual(" 323835625800015", CaplanZDatenZeile80.Zielpunktname);
		}
			
		[Test()]
		public void Zeile80_ArtDesExzentrums_Rechts()
		{
			Assert.AreEqual(0, (int)CaplanZDatenZeile80.ArtDesExzentrums);
		}

		[Test()]
		public void Zeile80_DeltaH_62_57789()
		{
			// Code 80 reads its single second-column value as Richtung.
			Assert.AreEqual(62.57789, CaplanZDatenZeile80.Richtung);
		}

		
		[Test()]
		public void Zeile85_Messcode_Zielpunkt()
		{
			Assert.AreEqual(13, (int)CaplanZDatenZeile85.Messcode);
		}
		
		[Test()]
		public void Zeile85_Zeilennummer_20()
		{
			Assert.AreEqual(21, (int)CaplanZDatenZeile85.nnnn);
		}
		
		[Test()]
		public void Zeile85_Exzentrum_00()
		{
			Assert.AreEqual(0.0, CaplanZDatenZeile85.Exzentrum);
		}
		
		[Test()]
		public void Zeile85_I_0100()
		{
			Assert.AreEqual(0.1, CaplanZDatenZeile85.HH);
		}
		
		[Test()]
		public void Zeile85_Zielpunktname_()
		{
			Assert.AreEqual(" 323835625800016", CaplanZDatenZeile85.Zielpunktname);
		}
			
		[Test()]
		public void Zeile85_ArtDesExzentrums_Rechts()
		{
			Assert.AreEqual(0, (int)CaplanZDatenZeile85.ArtDesExzentrums);
		}

		[Test()]
		public void Zeile85_DeltaH_62_57790()
		{
			Assert.AreEqual(62.57790, CaplanZDatenZeile85.Richtung);
		}

		
		
		[Test()]
		public void Zeile90_Messcode_Zielpunkt()
		{
			Assert.AreEqual(14, (int)CaplanZDatenZeile90.Messcode);
		}
		
		[Test()]
		public void Zeile90_Zeilennummer_22()
		{
			Assert.AreEqual(22, (int)CaplanZDatenZeile90.nnnn);
		}
		
		[Test()]
		public void Zeile90_Exzentrum_00()
		{
			Assert.AreEqual(0.0, CaplanZDatenZeile90.Exzentrum);
		}
		
		[Test()]
		public void Zeile90_I_0101()
		{
			// "00101" / 1000 = 0.101, so the lowest digits are kept and not rounded away.
			Assert.AreEqual(0.101, CaplanZDatenZeile90.HH);
		}
		
		[Test()]
		public void Zeile90_Zielpunktname_()
		{
			Assert.AreEqual(" 323835625800017", CaplanZDatenZeile90.Zielpunktname);
		}
			
		[Test()]
		public void Zeile90_ArtDesExzentrums_Rechts()
		{
			Assert.AreEqual(0, (int)CaplanZDatenZeile90.ArtDesExzentrums);
		}

		[Test()]
		public void Zeile90_DeltaH_62_57791()
		{
			Assert.AreEqual(62.57791, CaplanZDatenZeile90.Richtung);
		}

		
		
		/// <summary>
		/// NUnit's TypeOf matches the exact type only, so null input must raise
		/// ArgumentNullException itself. Because it derives from ArgumentException, it would also
		/// fail the later TypeOf&lt;ArgumentException&gt; checks.
		/// </summary>
		[Test()]
		public void Zeile_ArgumentNullException()
		{
			Assert.That(() => 
			            { new CaplanZDatenZeile(null); }, 
			            Throws.Exception
			            .TypeOf<ArgumentNullException>());
		}
		
		[Test()]
		public void Zeile_ArgumentOutOfRangeException()
		{
			// An empty string must raise exactly ArgumentOutOfRangeException, not its base
			// ArgumentException.
			Assert.That(() => 
			            { new CaplanZDatenZeile(""); }, 
			            Throws.Exception
			            .TypeOf<ArgumentOutOfRangeException>());
		}
		
		[Test()]
		public void Zeile_ArgumentException()
		{
			// Line number 22 with code 91, a code no sample uses. The input ends right after the
			// code, yet the test expects exactly ArgumentException rather than any other failure
			// caused by the short line.
			Assert.That(() => 
			            { new CaplanZDatenZeile("  22 91"); }, 
			            Throws.Exception
			            .TypeOf<ArgumentException>());
		}
		
		
		[Test()]
		public void Zeile88_ArgumentException()
		{
			// The lambda assigns to the field, but the assignment never completes when the
			// constructor throws as expected.
			Assert.That(() => 
			            { CaplanZDatenZeile88 = new CaplanZDatenZeile(Input88); }, 
			            Throws.Exception
			            .TypeOf<ArgumentException>());
		}
		
		
	}
}

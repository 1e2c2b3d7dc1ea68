/*
 * Pins the observable behaviour of the DALBETEC_BasisFunktionen helpers with fixed input and
 * output pairs: angle text from radians, plain number text, and layer-name cleaning in the two
 * modes selected by 12 and 2000. Each test is one assertion with no shared state, so the tests can
 * run in any order. The CheckLayername tests come in pairs that feed the same input to both modes.
 * The gap between the paired expectations shows what each mode changes.
 */
using System;
namespace PelroTro.CadBase
{
	[System.Runtime.InteropServices.ComVisibleAttribute(false),NUnit.Framework.TestFixture]
	public sealed class DALBETEC_BasisFunktionenTest
	{
	   [NUnit.Framework.Test]
		public void DALBETEC_StrWinkel_1()
		{
			// Radians go in and degrees come out. 0, π/2, π and 2π must read 0.0, 90.0, 180.0 and
			// 360.0, so whole values keep one decimal and a full turn is not folded back to 0.0.
			// The expected separator is a point, while the arc tests expect a comma from
			// current-culture formatting, so this output must not follow the current culture.
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen._DALBETEC_StrWinkel(0), NUnit.Framework.Is.EqualTo("0.0"));
		}
	   [NUnit.Framework.Test]
		public void DALBETEC_StrWinkel_2()
		{
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen._DALBETEC_StrWinkel(Math.PI), NUnit.Framework.Is.EqualTo("180.0"));
		}
	   [NUnit.Framework.Test]
		public void DALBETEC_StrWinkel_3()
		{
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen._DALBETEC_StrWinkel(2*Math.PI), NUnit.Framework.Is.EqualTo("360.0"));
		}
	   [NUnit.Framework.Test]
		public void DALBETEC_StrWinkel_4()
		{
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen._DALBETEC_StrWinkel(Math.PI/2), NUnit.Framework.Is.EqualTo("90.0"));
		}
		
		
	   [NUnit.Framework.Test]
		public void DALBETEC_StrP_1()
		{
			// The value is already in degrees and is only formatted; whole numbers gain a trailing
			// .0, as in the angle text.
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen._DALBETEC_StrP(0), NUnit.Framework.Is.EqualTo("0.0"));
		}
	   [NUnit.Framework.Test]
		public void DALBETEC_StrP_2()
		{
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen._DALBETEC_StrP(180), NUnit.Framework.Is.EqualTo("180.0"));
		}
	   [NUnit.Framework.Test]
		public void DALBETEC_StrP_3()
		{
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen._DALBETEC_StrP(360), NUnit.Framework.Is.EqualTo("360.0"));
		}
	   [NUnit.Framework.Test]
		public void DALBETEC_StrP_4()
		{
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen._DALBETEC_StrP(90), NUnit.Framework.Is.EqualTo("90.0"));
		}
	   [NUnit.Framework.Test]
		public void DALBETEC_StrP_5()
		{
			// All nine decimals must survive, so the formatting may not round to a fixed small
			// number of places.
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen._DALBETEC_StrP(90.123456789), NUnit.Framework.Is.EqualTo("90.123456789"));
		}
		
	   [NUnit.Framework.Test]
		public void CheckLayername12_1()
		{
			// With 12 the name is upper-cased; with 2000 the same letters keep their case.
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen.CheckLayername("Rabbeldizap",12), NUnit.Framework.Is.EqualTo("RABBELDIZAP"));
		}
	   [NUnit.Framework.Test]
		public void CheckLayername2000_1()
		{
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen.CheckLayername("Rabbeldizap",2000), NUnit.Framework.Is.EqualTo("Rabbeldizap"));
		}
	   [NUnit.Framework.Test]
		public void CheckLayername12_2()
		{
			// With 12, each of . , - ? / % becomes an underscore and an existing underscore stays.
			// The 2000 partner below keeps - and %.
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen.CheckLayername("R.a,b-b_e?l/di%zap",12), NUnit.Framework.Is.EqualTo("R_A_B_B_E_L_DI_ZAP"));
		}
	   [NUnit.Framework.Test]
		public void CheckLayername2000_2()
		{
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen.CheckLayername("R.a,b-b_e?l/di%zap",2000), NUnit.Framework.Is.EqualTo("R_a_b-b_e_l_di%zap"));
		}
	   [NUnit.Framework.Test]
		public void CheckLayername12_3()
		{
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen.CheckLayername("R23456789012345678901234567890",12), NUnit.Framework.Is.EqualTo("R23456789012345678901234567890"));
		}
	   [NUnit.Framework.Test]
		public void CheckLayername2000_3()
		{
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen.CheckLayername("R23456789012345678901234567890",2000), NUnit.Framework.Is.EqualTo("R23456789012345678901234567890"));
		}
	   [NUnit.Framework.Test]
		public void CheckLayername12_4()
		{
			// With 12 the result is cut to 31 characters: 33 go in and the first 31 come out,
			// while the 30-character input above passes whole. 2000 applies no such cut here.
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen.CheckLayername("R23456789012345678901234567890123",12), NUnit.Framework.Is.EqualTo("R234567890123456789012345678901"));
		}
	   [NUnit.Framework.Test]
		public void CheckLayername2000_4()
		{
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen.CheckLayername("R23456789012345678901234567890123",2000), NUnit.Framework.Is.EqualTo("R23456789012345678901234567890123"));
		}
	   [NUnit.Framework.Test]
		public void CheckLayername12_5()
		{
			// Spaces count toward the 31 kept characters: R_2_3_ is 6 characters plus 25 digits.
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen.CheckLayername("R 2 3 456789012345678901234567890123",12), NUnit.Framework.Is.EqualTo("R_2_3_4567890123456789012345678"));
		}
	   [NUnit.Framework.Test]
		public void CheckLayername2000_5()
		{
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen.CheckLayername("R 2 3 456789012345678901234567890123",2000), NUnit.Framework.Is.EqualTo("R 2 3 456789012345678901234567890123"));
		}
	   [NUnit.Framework.Test]
		public void CheckLayername12_6()
		{
			// With 12, umlauts and ß are spelled out as AE, OE, UE and SS in upper case, so the
			// name grows from 8 to 15 characters; 2000 keeps them.
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen.CheckLayername("RÄÖÜäöüß",12), NUnit.Framework.Is.EqualTo("RAEOEUEAEOEUESS"));
		}
	   [NUnit.Framework.Test]
		public void CheckLayername2000_6()
		{
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen.CheckLayername("RÄÖÜäöüß",2000), NUnit.Framework.Is.EqualTo("RÄÖÜäöüß"));
		}
	   [NUnit.Framework.Test]
		public void CheckLayername12_7()
		{
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen.CheckLayername("RÄ.,ÖÜ-_äöüß",12), NUnit.Framework.Is.EqualTo("RAE__OEUE__AEOEUESS"));
		}
	   [NUnit.Framework.Test]
		public void CheckLayername2000_7()
		{
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen.CheckLayername("RÄ.,ÖÜ-_äöüß",2000), NUnit.Framework.Is.EqualTo("RÄ__ÖÜ-_äöüß"));
		}
	   [NUnit.Framework.Test]
		public void CheckLayername12_8()
		{
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen.CheckLayername("RÄ.,ÖÜ _äöüß",12), NUnit.Framework.Is.EqualTo("RAE__OEUE__AEOEUESS"));
		}
	   [NUnit.Framework.Test]
		public void CheckLayername2000_8()
		{
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen.CheckLayername("RÄ.,ÖÜ _äöüß",2000), NUnit.Framework.Is.EqualTo("RÄ__ÖÜ _äöüß"));
		}
	   [NUnit.Framework.Test]
		public void CheckLayername12_9()
		{
			// With 12 a trailing space becomes a trailing underscore, while the 2000 partner drops
			// it and keeps only the inner space.
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen.CheckLayername("RÄ.,ÖÜ _äöüß ",12), NUnit.Framework.Is.EqualTo("RAE__OEUE__AEOEUESS_"));
		}
	   [NUnit.Framework.Test]
		public void CheckLayername2000_9()
		{
			NUnit.Framework.Assert.That(DALBETEC_BasisFunktionen.CheckLayername("RÄ.,ÖÜ _äöüß ",2000), NUnit.Framework.Is.EqualTo("RÄ__ÖÜ _äöüß"));
		}				
	}
}

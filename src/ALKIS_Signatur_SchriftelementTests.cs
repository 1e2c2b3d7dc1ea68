/*
 * A unit test serializes a default-constructed Schriftelement with GetXml and compares the result
 * with the exact text that CreateOut assembles into the shared OUTs field, so CreateOut must run
 * before the assertion.
 */
using System.Text;
using System.Windows.Forms;
using NUnit.Framework;
using PelroTro.CadBase;
	[TestFixture]
	public sealed class ALKIS_Signatur_SchriftelementTests
	{
		private string OUTs;
		public ALKIS_Signatur_SchriftelementTests()
		{
		}
		 [Test]
		 public void ALKIS_Signatur_Schriftelement_Construction()
		 {	
			 ALKIS_Signatur_Schriftelement a = new ALKIS_Signatur_Schriftelement();
			 StringBuilder Out = new StringBuilder();
			 a.GetXml(Out);
			 CreateOut();
			 // The comparison is an exact string match, so any change in whitespace or "\r\n" line
			 // endings fails the test.
			 Assert.AreEqual(OUTs, Out.ToString());			 
		 }
		 
		 public void CreateOut()
		 {					
			OUTs = "";
			OUTs += "<Schriftelement>\r\n";						
			// The leading "\r\n" expects a blank line right after the opening Schriftelement tag.
			OUTs += "\r\n<SchriftSignatur>\r\n";
            OUTs += "<Name>0000</Name>\r\n";
            OUTs += "<darstellungsPrioritaet>0</darstellungsPrioritaet>\r\n";
            OUTs += "<Schriftart>Arial</Schriftart>\r\n";
		 	OUTs += "<Schriftstil>Normal</Schriftstil>\r\n";
            OUTs += "<Schriftgrad>12</Schriftgrad>\r\n";
		 	OUTs += "<Schriftfarbe>Schwarz_C0_M0_Y0_K100_R000_G000_B000</Schriftfarbe>\r\n";
		 	OUTs += "<Freistellung></Freistellung>\r\n";
		 	OUTs += "</SchriftSignatur>\r\n";
		 	OUTs += "<BezugsPunkt>0 0</BezugsPunkt>\r\n";
		 	OUTs += "<Text> </Text>\r\n";
		 	OUTs += "</Schriftelement>\r\n";		 
		 }
	}

/*
 * Models a usage result with an optional parameter string, an optional follow-up processing block
 * and a recipient, parsed from XML and written back. The parameterless constructor always creates
 * an empty recipient named empfaenger, so a freshly built object writes an empty empfaenger block.
 * The reader constructor leaves the recipient null unless the input contains one. Write_XML emits
 * the children that are set in the fixed order benutzungsparameter, folgeverarbeitung, empfaenger.
 * EmpfängerDirekt forwards to the recipient's Direkt flag and creates the recipient when needed.
 */
namespace PelroTro.FenteNor
{
	using PelroTro.VelbeTra;
	using NUnit.Framework;
	using System.Text;
	using System.Xml;

	public sealed class AX_K_Benutzungsergebnis : FM_NAS_AttributBase
	{
		private IFM_NAS_StringAttribut benutzungsparameter;

		private AX_FOLGEVA folgeverarbeitung;

		private AA_Empfaenger empfaenger;

		public AX_K_Benutzungsergebnis()
			: base()
		{
			// This recipient is why the Init test expects an empfaenger block even though nothing
			// was read or set.
			empfaenger = new AA_Empfaenger("EMP");
			empfaenger.xmlBezeichnung = "empfaenger";
		}

		public AX_K_Benutzungsergebnis(string kurzbezeichnung)
			: this()
		{
			KurzBezeichnung = kurzbezeichnung;
		}

		/// <summary>
		/// Does not chain to the parameterless constructor, so all fields start null and only
		/// elements present in the XML are filled. Reader_WriteXml2 relies on this by expecting no
		/// benutzungsparameter or folgeverarbeitung output.
		/// </summary>
		public AX_K_Benutzungsergebnis(System.Xml.XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			ReadXmlNodes("AX_K_Benutzungsergebnis", xmlR);
		}

		public override void AnalyseXML(System.Xml.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "benutzungsparameter":
					benutzungsparameter = new FM_NAS_StringAttribut(xmlR, "BEP");
					break;
				case "folgeverarbeitung":
					folgeverarbeitung = new AX_FOLGEVA(xmlR, "EMP");
					break;
				case "empfaenger":
					// A recipient read from XML replaces any recipient that is already held.
					empfaenger = new AA_Empfaenger(xmlR, "EMP");
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		/// <summary>
		/// Reads false when there is no recipient or its direkt attribute is missing. Writing
		/// creates the recipient if needed and then its direkt attribute.
		/// </summary>
		public bool EmpfängerDirekt
		{
			get
			{
				return empfaenger != null && empfaenger.Direkt;
			}
			set
			{
				if (empfaenger == null)
				{
					// A recipient created here gets the same xmlBezeichnung as the one made in the
					// constructor.
					empfaenger = new AA_Empfaenger("EMP");
					empfaenger.xmlBezeichnung = "empfaenger";
				}
				empfaenger.Direkt = value;
			}
		}

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// Example: for a default-built object with xmlBezeichnung allgemeineAngaben and tabs
			// "\t", only the recipient is set. The output is the outer tag, then
			// AX_K_Benutzungsergebnis, then empty empfaenger and AA_Empfaenger tags at three and
			// four tabs, as the Init test expects.
			xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<AX_K_Benutzungsergebnis>");
			if (benutzungsparameter != null)
			{
				benutzungsparameter.Write_XML(xml_out, tabs + "\t\t", "");
			}
			if (folgeverarbeitung != null)
			{
				folgeverarbeitung.Write_XML(xml_out, tabs + "\t\t");
			}
			if (empfaenger != null)
			{
				empfaenger.Write_XML(xml_out, tabs + "\t\t");
			}
			xml_out.AppendLine(tabs + "\t</AX_K_Benutzungsergebnis>");
			xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
		}

		/// <summary>
		/// Reader_WriteXml1 reads all three children and expects them back unchanged.
		/// Reader_WriteXml2 reads only a recipient with direkt true and expects just that block.
		/// GetAusgabe1 keeps the expected output apart from the input, although the two texts are
		/// equal.
		/// </summary>
		[TestFixture]
		public sealed class AX_K_Benutzungsergebnis_Tests
		{
			private AX_K_Benutzungsergebnis AX_K_Benutzungsergebnis1;
			private string Eingabe;
			private StringBuilder xml_out;
			private string Zeile1_Input;
			private string Zeile1_Output;

			public void Init1Reader()
			{
				Zeile1_Input = "<allgemeineAngaben xmlns:adv=\"http://www.isotc211.org/2005/gmd\">\r\n";
				Zeile1_Output = "<allgemeineAngaben>\r\n";
				Eingabe = GetEingabe1();
				AX_K_Benutzungsergebnis1 = new AX_K_Benutzungsergebnis(PelnoLix.CreateReader(Zeile1_Input + Eingabe), "allgemeineAngaben");
				xml_out = new StringBuilder();
			}

			public void Init2Reader()
			{
				Zeile1_Input = "<allgemeineAngaben xmlns:adv=\"http://www.isotc211.org/2005/gmd\">\r\n";
				Zeile1_Output = "<allgemeineAngaben>\r\n";
				Eingabe = GetEingabe2();
				AX_K_Benutzungsergebnis1 = new AX_K_Benutzungsergebnis(PelnoLix.CreateReader(Zeile1_Input + Eingabe), "allgemeineAngaben");
				xml_out = new StringBuilder();
			}

			private string GetEingabe1()
			{
				string Eingabe = "	<AX_K_Benutzungsergebnis>\r\n";
				Eingabe += "		<benutzungsparameter>07.12.2015 15:13:27</benutzungsparameter>\r\n";
				Eingabe += "		<folgeverarbeitung>\r\n";
				Eingabe += "			<AX_FOLGEVA>\r\n";
				Eingabe += "				<ausgabemasstab>1000.1</ausgabemasstab>\r\n";
				Eingabe += "				<formatangabe>DINA4 Hoch</formatangabe>\r\n";
				Eingabe += "				<ausgabemedium>2000</ausgabemedium>\r\n";
				Eingabe += "				<datenformat>1000</datenformat>\r\n";
				Eingabe += "			</AX_FOLGEVA>\r\n";
				Eingabe += "		</folgeverarbeitung>\r\n";
				Eingabe += "		<empfaenger>\r\n";
				Eingabe += "			<AA_Empfaenger>\r\n";
				Eingabe += "				<direkt>false</direkt>\r\n";
				Eingabe += "			</AA_Empfaenger>\r\n";
				Eingabe += "		</empfaenger>\r\n";
				Eingabe += "	</AX_K_Benutzungsergebnis>\r\n";
				Eingabe += "</allgemeineAngaben>\r\n";
				return Eingabe;
			}

			private string GetAusgabe1()
			{
				string Eingabe = "	<AX_K_Benutzungsergebnis>\r\n";
				Eingabe += "		<benutzungsparameter>07.12.2015 15:13:27</benutzungsparameter>\r\n";
				Eingabe += "		<folgeverarbeitung>\r\n";
				Eingabe += "			<AX_FOLGEVA>\r\n";
				Eingabe += "				<ausgabemasstab>1000.1</ausgabemasstab>\r\n";
				Eingabe += "				<formatangabe>DINA4 Hoch</formatangabe>\r\n";
				Eingabe += "				<ausgabemedium>2000</ausgabemedium>\r\n";
				Eingabe += "				<datenformat>1000</datenformat>\r\n";
				Eingabe += "			</AX_FOLGEVA>\r\n";
				Eingabe += "		</folgeverarbeitung>\r\n";
				Eingabe += "		<empfaenger>\r\n";
				Eingabe += "			<AA_Empfaenger>\r\n";
				Eingabe += "				<direkt>false</direkt>\r\n";
				Eingabe += "			</AA_Empfaenger>\r\n";
				Eingabe += "		</empfaenger>\r\n";
				Eingabe += "	</AX_K_Benutzungsergebnis>\r\n";
				Eingabe += "</allgemeineAngaben>\r\n";
				return Eingabe;
			}

			private string GetEingabe2()
			{
				string Eingabe = "	<AX_K_Benutzungsergebnis>\r\n";
				Eingabe += "		<empfaenger>\r\n";
				Eingabe += "			<AA_Empfaenger>\r\n";
				Eingabe += "				<direkt>true</direkt>\r\n";
				Eingabe += "			</AA_Empfaenger>\r\n";
				Eingabe += "		</empfaenger>\r\n";
				Eingabe += "	</AX_K_Benutzungsergebnis>\r\n";
				Eingabe += "</allgemeineAngaben>\r\n";
				return Eingabe;
			}

			[Test]
			public void Init()
			{
				StringBuilder sb = new StringBuilder();
				AX_K_Benutzungsergebnis1 = new AX_K_Benutzungsergebnis();
				AX_K_Benutzungsergebnis1.xmlBezeichnung = "allgemeineAngaben";
				AX_K_Benutzungsergebnis1.Write_XML(sb, "\t");
				string erwartet = "	<allgemeineAngaben>\r\n";
				erwartet += "		<AX_K_Benutzungsergebnis>\r\n";
				erwartet += "			<empfaenger>\r\n";
				erwartet += "				<AA_Empfaenger>\r\n";
				erwartet += "				</AA_Empfaenger>\r\n";
				erwartet += "			</empfaenger>\r\n";
				erwartet += "		</AX_K_Benutzungsergebnis>\r\n";
				erwartet += "	</allgemeineAngaben>\r\n";
				Assert.That(sb.ToString(), Is.EqualTo(erwartet));
			}

			[Test]
			public void Reader_WriteXml1()
			{
				Init1Reader();
				AX_K_Benutzungsergebnis1.Write_XML(xml_out, "");
				System.Console.WriteLine(xml_out.ToString());
				Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + GetAusgabe1()));
			}

			[Test]
			public void Reader_WriteXml2()
			{
				Init2Reader();
				AX_K_Benutzungsergebnis1.Write_XML(xml_out, "");
				Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
			}
		}
	}
}

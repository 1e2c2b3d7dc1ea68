/*
 * Models a recipient element with up to four optional child attributes, direkt, email, http and
 * manuell, which are read from XML and written back. The reader constructor passes each child
 * element to AnalyseXML, which builds the matching attribute object and leaves unknown names to
 * the base class. Write_XML emits only the attributes that are set, in the fixed order direkt,
 * email, http, manuell. They sit inside an outer element named by xmlBezeichnung and an inner
 * AA_Empfaenger element. The Direkt and Manuell wrappers create their attribute on first
 * assignment, so setting either one makes it appear in the output.
 */
namespace PelroTro.FenteNor
{
	using PelroTro.VelbeTra;
	using NUnit.Framework;
	using System.Text;

	public sealed class AA_Empfaenger : FM_NAS_AttributBase
	{
		public IFM_NAS_BooleanAttribut direkt { get; set; }

		/// <summary>
		/// Reads as false when there is no direkt attribute. Assigning any value, false included,
		/// creates the attribute, so it is written from then on.
		/// </summary>
		public bool Direkt
		{
			get
			{
				if (direkt == null) { return false; }
				return direkt.Wert;
			}
			set
			{
				if (direkt == null)
				{
					direkt = new FM_NAS_BooleanAttribut(false, "direkt", "DIR");
				}
				direkt.Wert = value;
			}
		}

		public IFM_NAS_StringAttribut email { get; set; }

		public IFM_NAS_StringAttribut http { get; set; }

		public IFM_NAS_StringAttribut manuell { get; set; }

		/// <summary>
		/// Returns an empty string when there is no manuell attribute. The setter creates it on
		/// first assignment with the element name manuell.
		/// </summary>
		public string Manuell
		{
			get
			{
				if (manuell == null) { return ""; }
				return manuell.Text;
			}

			set
			{
				if (manuell == null)
				{
					manuell = new FM_NAS_StringAttribut("", "manuell", "MAN");
				}
				manuell.Text = value;
			}
		}

		public AA_Empfaenger()
			: base()
		{
			// Only the parameterless path sets the outer element name here; the reader constructor
			// chains to the base instead of to this one.
			xmlBezeichnung = "empfaenger";
		}

		public AA_Empfaenger(string kurzbezeichnung)
			: this()
		{
			KurzBezeichnung = kurzbezeichnung;
		}

		public AA_Empfaenger(System.Xml.XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			ReadXmlNodes("AA_Empfaenger", xmlR);
		}

		public override void AnalyseXML(System.Xml.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "direkt":
					direkt = new FM_NAS_BooleanAttribut(xmlR, "DIR");
					break;
				case "email":
					email = new FM_NAS_StringAttribut(xmlR, "EMA");
					break;
				case "http":
					http = new FM_NAS_StringAttribut(xmlR, "HTT");
					break;
				case "manuell":
					manuell = new FM_NAS_StringAttribut(xmlR, "MAN");
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// Example: with xmlBezeichnung "empfaenger", tabs "\t" and only Direkt set to true,
			// the outer tag is at one tab, AA_Empfaenger at two and direkt at three, as the
			// DirectConstructed test expects.
			xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<AA_Empfaenger>");
			if (direkt != null)
			{
				direkt.Write_XML(xml_out, tabs + "\t\t");
			}
			if (email != null)
			{
				email.Write_XML(xml_out, tabs + "\t\t");
			}
			if (http != null)
			{
				http.Write_XML(xml_out, tabs + "\t\t");
			}
			if (manuell != null)
			{
				manuell.Write_XML(xml_out, tabs + "\t\t");
			}
			xml_out.AppendLine(tabs + "\t</AA_Empfaenger>");
			xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
		}

		/// <summary>
		/// Round-trip tests: the input has a namespace declaration on its outer tag, while the
		/// expected output has a bare outer tag followed by the input lines unchanged. Child order
		/// and indentation must therefore match what Write_XML produces.
		/// </summary>
		[TestFixture]
		public sealed class AA_Empfaenger_Tests
		{
			private AA_Empfaenger AA_Empfaenger1;
			private string Eingabe;
			private StringBuilder xml_out;
			private string Zeile1_Input;
			private string Zeile1_Output;

			public void Init1Reader()
			{
				Zeile1_Input = "<empfaenger xmlns:adv=\"http://www.isotc211.org/2005/gmd\">\r\n";
				Zeile1_Output = "<empfaenger>\r\n";
				Eingabe = GetEingabe1();
				AA_Empfaenger1 = new AA_Empfaenger(PelnoLix.CreateReader(Zeile1_Input + Eingabe), "empfaenger");
				xml_out = new StringBuilder();
			}

			public void Init2Reader()
			{
				Zeile1_Input = "<empfaenger xmlns:adv=\"http://www.isotc211.org/2005/gmd\">\r\n";
				Zeile1_Output = "<empfaenger>\r\n";
				Eingabe = GetEingabe2();
				AA_Empfaenger1 = new AA_Empfaenger(PelnoLix.CreateReader(Zeile1_Input + Eingabe), "empfaenger");
				xml_out = new StringBuilder();
			}

			private string GetEingabe1()
			{
				string Eingabe = "	<AA_Empfaenger>\r\n";
				Eingabe += "		<direkt>false</direkt>\r\n";
				Eingabe += "		<email>mailto:empfaenger@mail.example</email>\r\n";
				Eingabe += "		<http>http://aaaserver.example:81/AaaDhkWebService</http>\r\n";
				Eingabe += "		<manuell>Musterverwaltung</manuell>\r\n";
				Eingabe += "	</AA_Empfaenger>\r\n";
				Eingabe += "</empfaenger>\r\n";
				return Eingabe;
			}

			private string GetEingabe2()
			{
				string Eingabe = "	<AA_Empfaenger>\r\n";
				Eingabe += "		<direkt>true</direkt>\r\n";
				Eingabe += "	</AA_Empfaenger>\r\n";
				Eingabe += "</empfaenger>\r\n";
				return Eingabe;
			}

			[Test]
			public void Init()
			{
				StringBuilder sb = new StringBuilder();
				AA_Empfaenger1 = new AA_Empfaenger();
				AA_Empfaenger1.xmlBezeichnung = "empfaenger";
				AA_Empfaenger1.Write_XML(sb, "\t");
				string erwartet = "	<empfaenger>\r\n		<AA_Empfaenger>\r\n		</AA_Empfaenger>\r\n	</empfaenger>\r\n";
				Assert.That(sb.ToString(), Is.EqualTo(erwartet));
			}

			[Test]
			public void Reader_WriteXml1()
			{
				Init1Reader();
				AA_Empfaenger1.Write_XML(xml_out, "");
				Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
			}

			[Test]
			public void Reader_WriteXml2()
			{
				Init2Reader();
				AA_Empfaenger1.Write_XML(xml_out, "");
				Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
			}

			[Test]
			public void DirectConstructed()
			{
				AA_Empfaenger1 = new AA_Empfaenger();
				AA_Empfaenger1.Direkt = true;
				xml_out = new StringBuilder();
				AA_Empfaenger1.Write_XML(xml_out, "\t");
				string erwartet = "	<empfaenger>\r\n		<AA_Empfaenger>\r\n			<direkt>true</direkt>\r\n		</AA_Empfaenger>\r\n	</empfaenger>\r\n";
				Assert.That(xml_out.ToString(), Is.EqualTo(erwartet));
			}
		}
	}
}

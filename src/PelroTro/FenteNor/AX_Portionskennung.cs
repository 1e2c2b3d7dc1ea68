/*
 * Models a portion identifier with optional profile, date, running number, total count and
 * south-west corner, read from XML and written back with an adv: prefix on the outer and inner
 * elements. AnalyseXML builds one attribute for each known child. For suedwestEcke it also stores
 * the srsName value in _crs and sets _crsInPos. Write_XML emits the children that are set in a
 * fixed order and writes the corner by hand so that the srsName attribute can be put back.
 */
namespace PelroTro.FenteNor
{
	using PelroTro.VelbeTra;
	using NUnit.Framework;
	using System.Text;
	using System.Xml;

	public sealed class AX_Portionskennung : FM_NAS_AttributBase
	{
		/// <summary>
		/// These two are set together only when a suedwestEcke element has an srsName. Otherwise
		/// _crsInPos stays false and no srsName attribute is written.
		/// </summary>
		private string _crs;
		private bool _crsInPos;

		public IFM_NAS_StringAttribut profilkennung { get; set; }

		public FM_NAS_DateAttribut datum { get; set; }

		public FM_NAS_IntegerAttribut laufendeNummerVonGesamtzahl { get; set; }

		public FM_NAS_IntegerAttribut gesamtzahl { get; set; }

		public IFM_NAS_StringAttribut suedwestEcke { get; set; }

		public AX_Portionskennung()
			: base()
		{
		}

		public AX_Portionskennung(string KurzBezeichnung)
			: base()
		{
		}

		public AX_Portionskennung(System.Xml.XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			ReadXmlNodes("AX_Portionskennung", xmlR);
		}

		public override void AnalyseXML(System.Xml.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "profilkennung":
					profilkennung = new FM_NAS_StringAttribut(xmlR, "PRF");
                    break;
				case "datum":
					datum = new FM_NAS_DateAttribut(xmlR, "DAT");
					break;
				case "laufendeNummerVonGesamtzahl":
					laufendeNummerVonGesamtzahl = new FM_NAS_IntegerAttribut(xmlR, "LFD");
					break;
				case "gesamtzahl":
					gesamtzahl = new FM_NAS_IntegerAttribut(xmlR, "LFD");
					break;
				case "suedwestEcke":
					// The srsName is looked up on the current element before the corner text
					// attribute is built from the reader. A missing srsName leaves any earlier
					// _crs and _crsInPos as they were.
					string crs = GetIdFromAttributeId("srsName", xmlR);
					if(crs != null)
					{
						_crs = crs;
						_crsInPos = true;
					}
					suedwestEcke = new FM_NAS_StringAttribut(xmlR, "SWT");
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// Here both the outer and the inner tag get the adv: prefix; each child attribute is
			// written by its own Write_XML.
			xml_out.AppendLine(tabs + "<adv:" + xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<adv:AX_Portionskennung>");
			if (profilkennung != null)
			{
				profilkennung.Write_XML(xml_out, tabs + "\t\t");
			}
			if (datum != null)
			{
				datum.Write_XML(xml_out, tabs + "\t\t");
			}
			if(laufendeNummerVonGesamtzahl != null)
			{
				laufendeNummerVonGesamtzahl.Write_XML(xml_out, tabs + "\t\t");
			}
			if(gesamtzahl != null)
			{
				gesamtzahl.Write_XML(xml_out, tabs + "\t\t");
			}
			if(suedwestEcke != null)
			{
				// The corner skips its own Write_XML so the optional srsName can be added. The
				// attribute value is urn:adv:crs: followed by the stored _crs, and the element is
				// written without a prefix on a single line.
				xml_out.Append(tabs + "\t\t<suedwestEcke");
				if(_crsInPos)
				{
					xml_out.Append(" srsName=\"urn:adv:crs:");
					xml_out.Append(_crs);					
					xml_out.Append("\"");
				}
				xml_out.Append(">");
				xml_out.Append(suedwestEcke.Text);
				xml_out.AppendLine("</suedwestEcke>");
			}
			xml_out.AppendLine(tabs + "\t</adv:AX_Portionskennung>");
			xml_out.AppendLine(tabs + "</adv:" + xmlBezeichnung + ">");
		}

		/// <summary>
		/// Reader_WriteXml1 round-trips every child, including the corner with its srsName.
		/// Reader_WriteXml2 checks that an empty inner element is read and written back with no
		/// children.
		/// </summary>
		[TestFixture]
		public sealed class AX_Portionskennung_Tests
		{
			private AX_Portionskennung AX_Portionskennung1;
			private string Eingabe;
			private StringBuilder xml_out;
			private string Zeile1_Input;
			private string Zeile1_Output;

			public void Init1Reader()
			{
				Zeile1_Input = "<adv:portionskennung xmlns:adv=\"http://www.isotc211.org/2005/gmd\">\r\n";
				Zeile1_Output = "<adv:portionskennung>\r\n";
				Eingabe = GetEingabe1();
				AX_Portionskennung1 = new AX_Portionskennung(PelnoLix.CreateReader(Zeile1_Input + Eingabe), "portionskennung");
				xml_out = new StringBuilder();
			}

			public void Init2Reader()
			{
				Zeile1_Input = "<adv:portionskennung xmlns:adv=\"http://www.isotc211.org/2005/gmd\">\r\n";
				Zeile1_Output = "<adv:portionskennung>\r\n";
				Eingabe = GetEingabe2();
				AX_Portionskennung1 = new AX_Portionskennung(PelnoLix.CreateReader(Zeile1_Input + Eingabe), "portionskennung");
				xml_out = new StringBuilder();
			}

			private string GetEingabe1()
			{
				string Eingabe = "	<adv:AX_Portionskennung>\r\n";
				Eingabe += "		<profilkennung>nba_profil_beispiel</profilkennung>\r\n";
				Eingabe += "		<datum>2015-12-31T23:11:08Z</datum>\r\n";
				Eingabe += "		<laufendeNummerVonGesamtzahl>23</laufendeNummerVonGesamtzahl>\r\n";
				Eingabe += "		<gesamtzahl>24</gesamtzahl>\r\n";
				Eingabe += "		<suedwestEcke srsName=\"urn:adv:crs:ETRS89_UTM33\">333188.528 6030000.000</suedwestEcke>\r\n";
				Eingabe += "	</adv:AX_Portionskennung>\r\n";
				Eingabe += "</adv:portionskennung>\r\n";
				return Eingabe;
			}

			private string GetEingabe2()
			{
				string Eingabe = "	<adv:AX_Portionskennung>\r\n";
				Eingabe += "	</adv:AX_Portionskennung>\r\n";
				Eingabe += "</adv:portionskennung>\r\n";
				return Eingabe;
			}

			[Test]
			public void Init()
			{
				StringBuilder sb = new StringBuilder();
				AX_Portionskennung1 = new AX_Portionskennung();
				AX_Portionskennung1.xmlBezeichnung = "portionskennung";
				AX_Portionskennung1.Write_XML(sb, "\t");
				string erwartet = "	<adv:portionskennung>\r\n		<adv:AX_Portionskennung>\r\n		</adv:AX_Portionskennung>\r\n	</adv:portionskennung>\r\n";
				Assert.That(sb.ToString(), Is.EqualTo(erwartet));
			}

			[Test]
			public void Reader_WriteXml1()
			{
				Init1Reader();
				AX_Portionskennung1.Write_XML(xml_out, "");
				Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
			}

			[Test]
			public void Reader_WriteXml2()
			{
				Init2Reader();
				AX_Portionskennung1.Write_XML(xml_out, "");
				Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
			}
		}
	}
}

/*
 * Models one processing step with a description key, a date, a responsible party and a source,
 * read from a gmd:LI_ProcessStep element and written back with gmd and gco prefixes. All three
 * constructors call Initialize, so description starts as a fresh object. AnalyseXML fills members
 * by local element name; for description and dateTime it first moves to the inner element, then
 * calls PelnoLix.SkipDecorator and returns early when that reports true. PunktortDescription,
 * PunktortSource and ResponsibleParty let callers work with plain strings, creating the nested
 * objects on the first set.
 */
namespace PelroTro.FenteNor
{
	using System;
	using System.Xml;
	using System.Text;
	using PelroTro.VelbeTra;
	using NUnit.Framework;

	internal sealed class AX_LI_ProcessStep_Punktort : FM_NAS_NRW_Base
	{
		public AX_LI_ProcessStep_Punktort()
		{
			Initialize();
		}

		public AX_LI_ProcessStep_Punktort(string text, string xmlBezeichnung, string kurzbezeichnung)
			: base(text, xmlBezeichnung, kurzbezeichnung)
		{
			Initialize();
		}

		public AX_LI_ProcessStep_Punktort(XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			Initialize();
			// LI_ProcessStep is the element inside the outer gmd:processStep wrapper that the test
			// input starts with.
			ReadXmlNodes("LI_ProcessStep", xmlR);
		}

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "description":
					// Moves from gmd:description to the inner key element. Its local name is saved
					// before ReadElementContentAsString moves the reader past the element, so
					// Write_XML can write the same tag again.
					PelnoLix.SkipToElement(xmlR, "AX_LI_ProcessStep_Punktort_Description");
					string tempBezeichnung = xmlR.LocalName;
					description.Schlüssel = xmlR.ReadElementContentAsString();
					description.xmlBezeichnung = tempBezeichnung;
					if (PelnoLix.SkipDecorator(xmlR, "description", "LI_ProcessStep"))
					{
						return;
					}
					break;
				case "dateTime":
					// Steps from gmd:dateTime onto the inner gco:DateTime element before the date
					// attribute reads it.
					xmlR.Read();
					dateTime = new FM_NAS_DatumAttribut(xmlR, "DAT");
					if (PelnoLix.SkipDecorator(xmlR, "dateTime", "LI_ProcessStep"))
					{
						return;
					}
					break;
				case "processor":
					// processor and source receive the reader while it is still on their gmd
					// wrapper element; unlike dateTime, no Read comes first.
					processor = new CI_ResponsibleParty(xmlR, "PRO");
					break;
				case "source":
					source = new AX_LI_Source_Punktort(xmlR, "SRC");
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		private void Initialize()
		{
			// Creating description up front lets AnalyseXML set its key and tag directly. A step
			// built from text, as in Init2, is expected to report four spaces as its description.
			description = new AX_LI_ProcessStep_Punktort_Description();
		}

		private AX_LI_ProcessStep_Punktort_Description _description;
		public AX_LI_ProcessStep_Punktort_Description description
		{
			set { _description = value; }
			get { return _description; }
		}

		public FM_NAS_DateAttribut dateTime { get; set; }

		public CI_ResponsibleParty processor { get; set; }

		public AX_LI_Source_Punktort source;

		public string PunktortDescription
		{
			get 
			{
				// Returns null only if description was replaced with null through the setter.
				if (description != null)
				{
					return description.Text;
				}
				return null; 
			}
			set
			{
				// If assigning Text throws, a new description is built with the value as its key
				// and Text is set again; an exception from that second assignment is not caught
				// here.
				try
				{
					description.Text = value;
				}
				catch
				{
					AX_LI_ProcessStep_Punktort_Description desc = new AX_LI_ProcessStep_Punktort_Description();
					desc.Schlüssel = value;
					description = desc;
					description.Text = value;
				}
			}
		}

		public string PunktortSource
		{
			get 
			{
				if (source != null)
				{
					return source.DES;
				}
				return null; 
			}
			set
			{
				// The first set creates the source with the value and the tags source and SRC; DES
				// is then assigned on every set.
				if (source == null)
				{
					source = new AX_LI_Source_Punktort(value, "source","SRC"); 
				}
				source.DES = value;
			}
		}

		public string ResponsibleParty
		{
			set
			{
				// The first set creates the processor with the tags processor and SRC. This
				// property has no getter.
				if (processor == null)
				{
					processor = new CI_ResponsibleParty("processor", "SRC");
				}
				processor.OrganisationName = value;
			}
		}

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// The outer tag gets the gmd: prefix but no namespace declarations, so the output's
			// first line differs from the input's; that is why the tests keep Zeile1_Output
			// separate.
			xml_out.AppendLine(tabs + "<gmd:" + xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<gmd:LI_ProcessStep>");
			
			if (description != null)
			{
				xml_out.AppendLine(tabs + "\t\t<gmd:description>");
				description.Write_XML(xml_out, tabs + "\t\t\t");
				xml_out.AppendLine(tabs + "\t\t</gmd:description>");
			}
			
			// The date block needs both SollAusgabe from the base class and a date;
			// Reader_WriteXml expects the date to appear in the output.
			if (SollAusgabe())
			{
				if (dateTime != null)
				{
					xml_out.AppendLine(tabs + "\t\t<gmd:dateTime>");
					xml_out.AppendLine(tabs + "\t\t\t<gco:DateTime>" + dateTime.Text + "</gco:DateTime>");
					xml_out.AppendLine(tabs + "\t\t</gmd:dateTime>");
				}
			}

			if (processor != null)
			{
				processor.Write_XML(xml_out, tabs + "\t\t");
			}

			if (source != null)
			{
				source.Write_XML(xml_out, tabs + "\t\t");
			}

			xml_out.AppendLine(tabs + "\t</gmd:LI_ProcessStep>");
			xml_out.AppendLine(tabs + "</gmd:" + xmlBezeichnung + ">");
		}

		#region Tests
		[TestFixture]
		public sealed class AX_LI_ProcessStep_PunktortTests
		{
			private AX_LI_ProcessStep_Punktort AX_LI_ProcessStep_Punktort;
			private AX_LI_ProcessStep_Punktort AX_LI_ProcessStep_Punktort2;
			private string Eingabe;
			private StringBuilder xml_out;
			private string Zeile1_Input;
			private string Zeile1_Output;

			public void InitReader()
			{
				// The input declares the gco and gmd prefixes so the reader can parse the prefixed
				// elements; the expected output leaves them out.
				Zeile1_Input = @"<gmd:processStep xmlns:gco=""http://www.opengis.net/gml/3.1"" xmlns:gmd=""http://www.opengis.net/gml/3.2"" >" + "\r\n";
				Zeile1_Output = "<gmd:processStep>" + "\r\n";

				Eingabe = GetEingabe();
				AX_LI_ProcessStep_Punktort = new AX_LI_ProcessStep_Punktort(PelnoLix.CreateReader(Zeile1_Input + Eingabe), "DPL");
				xml_out = new StringBuilder();
			}

			private static string GetEingabe()
			{
				string Eingabe = "\t<gmd:LI_ProcessStep>" + "\r\n";
				Eingabe += "\t\t<gmd:description>" + "\r\n";
				Eingabe += "\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>" + "\r\n";
				Eingabe += "\t\t</gmd:description>" + "\r\n";
				Eingabe += "\t\t<gmd:dateTime>" + "\r\n";
				Eingabe += "\t\t\t<gco:DateTime>2008-12-31T23:00:00Z</gco:DateTime>" + "\r\n";
				Eingabe += "\t\t</gmd:dateTime>" + "\r\n";
				Eingabe += "\t\t<gmd:processor>" + "\r\n";
				Eingabe += "\t\t\t<gmd:CI_ResponsibleParty>" + "\r\n";
				Eingabe += "\t\t\t\t<gmd:organisationName>" + "\r\n";
				Eingabe += "\t\t\t\t\t<gco:CharacterString>05 4420</gco:CharacterString>" + "\r\n";
				Eingabe += "\t\t\t\t</gmd:organisationName>" + "\r\n";
				Eingabe += "\t\t\t\t<gmd:role>" + "\r\n";
				Eingabe += "\t\t\t\t\t<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode\" codeListValue=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode_resourceProvider\">resourceProvider</gmd:CI_RoleCode>" + "\r\n";
				Eingabe += "\t\t\t\t</gmd:role>" + "\r\n";
				Eingabe += "\t\t\t</gmd:CI_ResponsibleParty>" + "\r\n";
				Eingabe += "\t\t</gmd:processor>" + "\r\n";
				Eingabe += "\t\t<gmd:source>" + "\r\n";
				Eingabe += "\t\t\t<gmd:LI_Source>" + "\r\n";
				Eingabe += "\t\t\t\t<gmd:description>" + "\r\n";
				Eingabe += "\t\t\t\t\t<AX_Datenerhebung_Punktort>1600</AX_Datenerhebung_Punktort>" + "\r\n";
				Eingabe += "\t\t\t\t</gmd:description>" + "\r\n";
				Eingabe += "\t\t\t</gmd:LI_Source>" + "\r\n";
				Eingabe += "\t\t</gmd:source>" + "\r\n";
				Eingabe += "\t</gmd:LI_ProcessStep>" + "\r\n";
				Eingabe += "</gmd:processStep>" + "\r\n";
				return Eingabe;
			}

			public void Init2()
			{
				// Built from empty text without XML, this step has only the description from
				// Initialize; source and processor stay null.
				AX_LI_ProcessStep_Punktort2 = new AX_LI_ProcessStep_Punktort("", "processStep", "PST");
			}

			#region Read
			[Test]
			public void Reader_WriteXml()
			{
				InitReader();
				AX_LI_ProcessStep_Punktort.Write_XML(xml_out, "");
				Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
			}
			#endregion
			#region Read PunktortDescription und PunktortSource
			[Test]
			public void Reader_PunktortDescription()
			{
				InitReader();
				Assert.AreEqual("Erhebung", AX_LI_ProcessStep_Punktort.PunktortDescription);
			}

			[Test]
			public void Reader_PunktortSource()
			{
				InitReader();
				Assert.AreEqual("1600", AX_LI_ProcessStep_Punktort.PunktortSource);
			}
			#endregion
			#region Punktort2 PunktortDescription und PunktortSource
			[Test]
			public void Punktort2_PunktortDescription()
			{
				Init2();
				// The fresh description reports four spaces as its text.
				Assert.AreEqual("    ", AX_LI_ProcessStep_Punktort2.PunktortDescription);
			}

			[Test]
			public void Punktort2_SetPunktortDescription()
			{
				Init2();
				AX_LI_ProcessStep_Punktort2.PunktortDescription = "Berechnung";
				Assert.AreEqual("Berechnung", AX_LI_ProcessStep_Punktort2.PunktortDescription);
			}

			[Test]
			public void Punktort2_PunktortSource()
			{
				Init2();
				// source was never created, so the getter returns null.
				Assert.AreEqual(null, AX_LI_ProcessStep_Punktort2.PunktortSource);
				Assert.That(AX_LI_ProcessStep_Punktort2.PunktortSource, Is.Null);
			}

			[Test]
			public void Punktort2_SetPunktortSource()
			{
				Init2();
				AX_LI_ProcessStep_Punktort2.PunktortSource = "1300";
				Assert.AreEqual("1300", AX_LI_ProcessStep_Punktort2.PunktortSource);
			}
			#endregion
		}
		#endregion
	}
}

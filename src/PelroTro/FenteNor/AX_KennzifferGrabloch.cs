/*
 * Reads a grave-hole identifier (land, numbering district, district number and hole number) from
 * XML into four strings and writes it back as nested XML. The constructor hands the reader and
 * short name to the base class, then calls ReadXmlNodes. AnalyseXML stores the four known child
 * elements and passes any other element name on to the base. Write_XML wraps the fields in an
 * outer element named by the inherited xmlBezeichnung, with an inner AX_KennzifferGrabloch element
 * around them. The nested test class checks that reading and writing give back the same text.
 */
namespace PelroTro.FenteNor
{
	using System.Text;
	using System.Windows.Forms;
	using System.Xml;

	using FM_XmlBasis;

	using NUnit.Framework;

	/// <summary>
	/// </summary>
	public sealed class AX_KennzifferGrabloch : FM_NAS_AttributBase
	{
		///<summary>
		/// <code>&lt;;land&gt; type="AA_XKey"</code>
		///</summary>
		public string land { get; set; } = null;

		///<summary>
		/// <code>&lt;nummerierungsbezirk&gt; type="AA_XKey"</code>
		///</summary>
		public string nummerierungsbezirk { get; set; } = null;

		///<summary>
		/// <code>&lt;gemarkungsnummer&gt; type="gx_Integer"</code>
		///</summary>
		public string gemarkungsnummer { get; set; } = null;

		///<summary>
		/// <code>&lt;nummerDesGrablochs&gt; type="gx_Integer"</code>
		///</summary>
		public string nummerDesGrablochs { get; set; } = null;

		

		/// <summary>
		/// </summary>
		public AX_KennzifferGrabloch()
		{
		}
		/// <summary>
		/// </summary>
		/// <param name="xmlR"></param>
		/// <param name="kurzbezeichnung"></param>
		public AX_KennzifferGrabloch(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung) 
		{
			// The base constructor has already been given the reader; ReadXmlNodes is then told
			// the element name, AX_KennzifferGrabloch.
			ReadXmlNodes("AX_KennzifferGrabloch", xmlR);
		}


		///<summary>
		/// <code>&lt;AX_KennzifferGrabloch&gt; type="AX_KennzifferGrabloch"</code>
		///</summary>
		///<param name="xmlR">XML-Daten</param>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "land":
					{
						// ReadElementContentAsString returns the element's text and moves the
						// reader past its end tag. The value is kept as a string even where the
						// schema type is an integer.
						land = xmlR.ReadElementContentAsString();
						break; 
					}
				case "nummerierungsbezirk":
					{
						nummerierungsbezirk = xmlR.ReadElementContentAsString();
						break; 
					}
				case "gemarkungsnummer":
					{
						gemarkungsnummer = xmlR.ReadElementContentAsString();
						break;
					}
				case "nummerDesGrablochs":
					{
						nummerDesGrablochs = xmlR.ReadElementContentAsString();
						break;
					}
				default:
					// Any element name not matched above goes to the base class, so its fields can
					// still be filled.
					base.AnalyseXML(xmlR);
					break;
			}
		}
		/// <summary>
		/// </summary>
		/// <param name="xml_out">Der XML- Teilbaum als Ergebnis wird hier aufgebaut.</param>
		/// <param name="tabs">Führende Tabs zur Formatierung</param>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// xmlBezeichnung is inherited; the test expects this outer tag to come out as
			// kennziffer.
			xml_out.AppendLine($"{tabs}<{xmlBezeichnung}>");
			xml_out.AppendLine($"{tabs}\t<AX_KennzifferGrabloch>");
			// A null field is left out of the output entirely. An empty string is still written as
			// an empty element.
			if (land != null)
			{
				xml_out.AppendLine($"{tabs}\t\t<land>{land}</land>");
			}
			if (nummerierungsbezirk != null)
			{
				xml_out.AppendLine($"{tabs}\t\t<nummerierungsbezirk>{nummerierungsbezirk}</nummerierungsbezirk>");
			}
			if (gemarkungsnummer != null)
			{
				xml_out.AppendLine($"{tabs}\t\t<gemarkungsnummer>{gemarkungsnummer}</gemarkungsnummer>");
			}
			if (nummerDesGrablochs != null)
			{
				xml_out.AppendLine($"{tabs}\t\t<nummerDesGrablochs>{nummerDesGrablochs}</nummerDesGrablochs>");
			}
			xml_out.AppendLine($"{tabs}\t</AX_KennzifferGrabloch>");
			xml_out.AppendLine($"{tabs}</{xmlBezeichnung}>");
		} // this.Write_XML()


		///<summary>
		///</summary>
		[TestFixture]
		public class AX_KennzifferGrablochTests
		{
			///<summary>
			///</summary>
			[SetUp]
			public void Init()
			{
				Zeile1_Input = "<kennziffer>\r\n";
				Zeile1_Output = "<kennziffer>\r\n";
				Eingabe = GetEingabe();
				// KZG is passed as the short name for the base constructor.
				AX_KennzifferGrablochTest = new AX_KennzifferGrabloch(PelnoLix.CreateReader(Zeile1_Input + Eingabe), "KZG");
				xml_out = new StringBuilder();
			}


			private static string GetEingabe()
			{
				var	xmlInput  = $"\t<AX_KennzifferGrabloch>\r\n";
					xmlInput += $"\t\t<land>07</land>\r\n";
					// The trailing spaces are part of the value and must survive the round trip
					// unchanged.
					xmlInput += $"\t\t<nummerierungsbezirk>R556531B   </nummerierungsbezirk>\r\n";
					xmlInput += $"\t\t<gemarkungsnummer>2566</gemarkungsnummer>\r\n";
					xmlInput += $"\t\t<nummerDesGrablochs>2</nummerDesGrablochs>";
					xmlInput += $"\r\n";
					xmlInput += $"\t</AX_KennzifferGrabloch>\r\n";
					xmlInput += $"</kennziffer>\r\n";
				return xmlInput;
			} // this.GetEingabe()

			/// <summary>
			///  Standard- Instanz für alle Tests
			/// </summary>
			protected AX_KennzifferGrabloch AX_KennzifferGrablochTest;
			///<summary>
			///</summary>
			protected string Eingabe;
			///<summary>
			///</summary>
			protected StringBuilder xml_out;
			///<summary>
			///</summary>
			protected string Zeile1_Input;
			///<summary>
			///</summary>
			protected string Zeile1_Output;
			///<summary>
			///</summary>
			[Test]
		    public void AX_KennzifferGrablochTest_WriteXml()
		    {
				AX_KennzifferGrablochTest.Write_XML(xml_out, "");
				// AppendLine ends each line with Environment.NewLine, so this exact match against
				// \r\n only holds where that is the line ending.
				Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
			} // this.AX_KennzifferGrablochTest_WriteXml()
		} // public class AX_KennzifferGrablochTests
	} // public sealed class AX_KennzifferGrabloch : FM_NAS_AttributBase
} // namespace

namespace PelroTro.FenteNor
{
	using System.Text;
	using System.Windows.Forms;
	using System.Xml;

	using FM_XmlBasis;


	using NUnit.Framework;

	/// <summary>
	/// </summary>
	public sealed class AA_Fachdatenobjekt : FM_AA_XmlBase
	{
		///<summary>
		/// <code>&lt;uri&gt; type="XS_anyURI"</code>
		///</summary>
		public string uri { get; set; } = null;

		///<summary>
		/// <code>&lt;name&gt; type="XS_anyURI"</code>
		///</summary>
		public string name { get; set; } = null;


		/// <summary>
		/// </summary>
		/// <param name="xmlR"></param>
		public AA_Fachdatenobjekt(XmlReader xmlR)
		{
			ReadXmlNodes("AA_Fachdatenobjekt", xmlR);
		}


		///<summary>
		/// <code>&lt;AA_Fachdatenobjekt&gt; type="AA_Fachdatenobjekt"</code>
		///</summary>
		///<param name="xmlR">XML-Daten</param>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "uri":
					{
						uri = xmlR.ReadElementContentAsString();
						break;
					}
				case "name":
					{
						name = xmlR.ReadElementContentAsString();
						break;
					}
				default:
					// Elements other than uri and name are left to the base class.
					base.AnalyseXML(xmlR);
					break;
			} // switch
		} // this.AnalyseXML()


		/// <summary>
		/// </summary>
		/// <param name="xml_out">Der XML- Teilbaum als Ergebnis wird hier aufgebaut.</param>
		/// <param name="tabs">Führende Tabs zur Formatierung</param>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{

			// Unlike AX_KennzifferGrabloch there is no wrapping attribute element; the tag name is
			// fixed and the children sit one tab deeper.
			xml_out.AppendLine($"{tabs}<AA_Fachdatenobjekt>");
			// A null field is skipped, so a round trip keeps only elements that were present in
			// the input.
			if (uri != null)
			{
				// uri and name are written escaped, so characters such as & keep the XML well formed.
				xml_out.AppendLine($"{tabs}\t<uri>{System.Security.SecurityElement.Escape(uri)}</uri>");
			}
			if (name != null)
			{
				xml_out.AppendLine($"{tabs}\t<name>{System.Security.SecurityElement.Escape(name)}</name>");
			}
			xml_out.AppendLine($"{tabs}</AA_Fachdatenobjekt>");
		} // this.Write_XML()

		///<summary>
		///</summary>
		[TestFixture]
		public class AA_FachdatenobjektTests
		{
			///<summary>
			///</summary>
			[SetUp]
			public void Init()
			{
				Zeile1_Input = "<AA_Fachdatenobjekt>\r\n";
				Zeile1_Output = "<AA_Fachdatenobjekt>\r\n";
				Eingabe = GetEingabe();
				// The reader is created on the root element itself, so the object reads its own
				// start tag and its children up to the closing tag.
				AA_FachdatenobjektTest = new AA_Fachdatenobjekt(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
				xml_out = new StringBuilder();
			}


			private static string GetEingabe()
			{
				string	xmlInput  = $"\t<uri>urn:adv:oid:DENW07AL0000WTj1</uri>\r\n";
						xmlInput += $"\t<name>Nachmigration</name>\r\n";
						xmlInput += $"</AA_Fachdatenobjekt>\r\n";
				return xmlInput;
			} // this.GetEingabe()

			/// <summary>
			///  Standard- Instanz für alle Tests
			/// </summary>
			protected AA_Fachdatenobjekt AA_FachdatenobjektTest;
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
		    public void AA_FachdatenobjektTests_WriteXml()
		    {
				AA_FachdatenobjektTest.Write_XML(xml_out, "");
				// Passing empty tabs makes the output start at column zero, which lets it equal
				// the input text exactly, CRLF line endings included.
				Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
			} // this.AA_FachdatenobjektTests_WriteXml()
		} // public class AA_FachdatenobjektTests
	} // public sealed class AA_Fachdatenobjekt : FM_AA_XmlBase
} // namespace

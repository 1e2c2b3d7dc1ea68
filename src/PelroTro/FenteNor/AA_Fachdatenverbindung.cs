namespace PelroTro.FenteNor
{
	using System.Xml;
	using System.Text;
	using PelroTro.VelbeTra;
	using NUnit.Framework;

	/// <Zusammenfassung>
	///       <p>
	///         Diese Klasse enthält die Fachdatenanbindung.
	///		    Es wird für AX_Flurstueck benutzt.
	/// </Zusammenfassung>
	public sealed class AA_Fachdatenverbindung : FM_NAS_AttributBase
	{
		#region Konstruktion
		/// <Zusammenfassung>
		///       <p>
		///         Mit diesem Konstruktor wird aus einem XML das AA_Fachdatenobjekt konstruiert.
		/// </Zusammenfassung>
		/// <param name="xmlR">Der Reader, mit dem die Analyse durchgeführt wird.</param>
		/// <param name="kurzbezeichnung">Kurzbezeichnung der XML-Bezeichnung.</param>
		public AA_Fachdatenverbindung(XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			ReadXmlNodes("AA_Fachdatenverbindung", xmlR);	// Startelement
		}
		#endregion

		#region Properties
		/// <Zusammenfassung>
		///       <p>
		///         Dieses Property enthält die Art der Fachdatenverbindung (adv)
		/// </Zusammenfassung>
		public string art { get; set; }

		/// <Zusammenfassung>
		///       <p>
		///         Dieses Property enthält das Objekt auf das gezeigt wird.
		/// </Zusammenfassung>
		public AA_Fachdatenobjekt fachdatenobjekt { get; set; }
		#endregion

		#region AnalyseXML
		/// <Zusammenfassung>
		///       <p>
		///         Diese Methode wertet das aktuell gelesene XmlNode aus.
		///         Von der Basisklasse wird AnalyseXML gerufen.
		/// </Zusammenfassung>
		/// <param name="xmlR">XmlReader der Analyse</param>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "art":
					art = xmlR.ReadElementContentAsString();
					break;
				case "fachdatenobjekt":
					// Steps past the fachdatenobjekt wrapper so the inner AA_Fachdatenobjekt
					// element is read.
					xmlR.Read();
					fachdatenobjekt = new AA_Fachdatenobjekt(xmlR);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		#endregion
		#region Write_XML
		/// <Zusammenfassung>
		///       <p>
		///         Diese Methode schreibt das XML in einen StringBuilder.
		///         Es sammelt sich zunächst im StringBuilder an.
		/// </Zusammenfassung>
		/// <param name="xml_out">Der StringBuilder, in den geschrieben wird.</param>
		/// <param name="tabs">Die Tabulatoren für die Konvertierung.</param>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<AA_Fachdatenverbindung>");
			// art and fachdatenobjekt are optional and leave out their elements when null.
			if (art != null)
			{
				// art is written raw without escaping, so it must not contain XML special
				// characters.
				xml_out.AppendLine(tabs + "\t\t<art>" + art + "</art>");
			}
			if (fachdatenobjekt != null)
			{
				xml_out.AppendLine(tabs + "\t\t<fachdatenobjekt>");
				fachdatenobjekt.Write_XML(xml_out, tabs + "\t\t\t");
				xml_out.AppendLine(tabs + "\t\t</fachdatenobjekt>");
			}
			xml_out.AppendLine(tabs + "\t</AA_Fachdatenverbindung>");
			xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
		}
		#endregion
		#region Tests
		[TestFixture]
		public class AA_FachdatenverbindungTests
		{
			protected AA_Fachdatenverbindung AA_FachdatenverbindungTest;
			protected string Eingabe;
			protected StringBuilder xml_out;
			protected string Zeile1_Input;
			protected string Zeile1_Output;

			[SetUp]
			public void Init()
			{
				Zeile1_Input = "<zeigtAufExternes>" + "\r\n";
				Zeile1_Output = "<zeigtAufExternes>" + "\r\n";

				Eingabe = GetEingabe();
				AA_FachdatenverbindungTest = new AA_Fachdatenverbindung(PelnoLix.CreateReader(Zeile1_Input + Eingabe), "zeigtAufExternes");
				xml_out = new StringBuilder();
			}
			private static string GetEingabe()
			{ 
				string Eingabe = "\t<AA_Fachdatenverbindung>" + "\r\n";
				Eingabe += "\t\t<art>urn:adv:fachdatenverbindung:AA_Antrag</art>" + "\r\n";
				Eingabe += "\t\t<fachdatenobjekt>" + "\r\n";
				Eingabe += "\t\t\t<AA_Fachdatenobjekt>" + "\r\n";
				Eingabe += "\t\t\t\t<uri>urn:adv:oid:DENW07AL0000WTj1</uri>" + "\r\n";
				Eingabe += "\t\t\t\t<name>Nachmigration</name>" + "\r\n";
				Eingabe += "\t\t\t</AA_Fachdatenobjekt>" + "\r\n";
				Eingabe += "\t\t</fachdatenobjekt>" + "\r\n";
				Eingabe += "\t</AA_Fachdatenverbindung>" + "\r\n";
				Eingabe += "</zeigtAufExternes>" + "\r\n";
				return Eingabe;
			}
			#region AA_FachdatenverbindungTests
			[Test]
			public void AA_FachdatenverbindungTests_WriteXml()
			{
				AA_FachdatenverbindungTest.Write_XML(xml_out, "");
				Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
			}
			#endregion
		}
		#endregion 
	}
}

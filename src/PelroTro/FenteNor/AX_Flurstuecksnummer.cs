namespace PelroTro.FenteNor
{
	using System.Xml;
	using System.Text;
	using PelroTro.VelbeTra;
	using NUnit.Framework;

	#region AX_Flurstuecksnummer
	/// <Zusammenfassung>
	///       <p>
	///         Diese Klasse beinhaltet die Flurstücksnummer bestehend aus Zähler und Nenner
	/// </Zusammenfassung>
	public sealed class AX_Flurstuecksnummer : FM_NAS_AttributBase
	{
		#region Konstruktoren
		/// <summary>
		/// Leaves zaehler null, so ToString throws until SetZähler is called.
		/// </summary>
		public AX_Flurstuecksnummer() { }
		/// <Zusammenfassung>
		///       <p>
		///         Konstruktor zum Schreiben der Flurstücksinformation
		/// </Zusammenfassung>
		/// <param name="xmlBezeichnung">XML-Bezeichnung des Elementes.</param>
		/// <param name="kurzBezeichnung">kurzBezeichnung des Elements.</param>
		public AX_Flurstuecksnummer(string xmlBezeichnung, string kurzBezeichnung)
		{
			// Sets the names only, without a reader; both parts stay null until set.
			this.xmlBezeichnung = xmlBezeichnung;
			this.KurzBezeichnung = kurzBezeichnung;
		}

		/// <Zusammenfassung>
		///       <p>
		///         Konstruktor zum Lesen der Flurstücksnummer.
		/// </Zusammenfassung>
		/// <param name="xmlR">XML-Reader fürs lesen der XML-Struktur.</param>
		/// <param name="kurzbezeichnung">kurzbezeichnung des Elementes</param>
		public AX_Flurstuecksnummer(XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			ReadXmlNodes("AX_Flurstuecksnummer", xmlR);	// Startelement
		}
		#endregion
		#region AnalyseXML
		/// <Zusammenfassung>
		///       <p>
		///         Diese Methode wertet das aktuell gelesene XmlNode aus.
		/// </Zusammenfassung>
		/// <param name="xmlR">XmlReader der Analyse</param>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "zaehler":
					zaehler = new FM_NAS_StringAttribut(xmlR, "ZAE");
					break;
				case "nenner":
					nenner = new FM_NAS_StringAttribut(xmlR, "NEN");
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		#endregion
		#region ToString

		public override string ToString()
		{
			// zaehler is required; nenner is optional and only a present one adds "/nenner", for
			// example "57/8".
			string nr = zaehler.Text;
			if (nenner != null)
			{
				nr += "/" + nenner.Text;
			}
			return nr;
		}
		#endregion

		#region SetZähler
		public void SetZähler(string zaehler)
		{
			if (this.zaehler == null)
			{
				// Creates the attribute on the first call and afterwards only updates its text,
				// keeping the original element names.
				this.zaehler = new FM_NAS_StringAttribut(zaehler, "zaehler", "ZAE");
			}
			this.zaehler.Text = zaehler;
		}
		#endregion

		#region SetNenner
		public void SetNenner(string nenner)
		{
			if (this.nenner == null)
			{
				this.nenner = new FM_NAS_StringAttribut(nenner, "nenner", "NEN");
			}
			this.nenner.Text = nenner;
		}
		#endregion

		#region Write_XML
		/// <Zusammenfassung>
		///       <p>
		///         Diese Methode schreibt das XML in einen StringBuilder.
		///         Es sammelt sich zunächst im StringBuilder an.
		/// </Zusammenfassung>
		/// <param name="xml_out">Der StringBuilder, in den geschrieben wird.</param>
		/// <param name="tabs">Tabulatoren für Formatierung.</param>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<AX_Flurstuecksnummer>");
			// Each part is written only when present, so a number without denominator leaves out
			// the nenner element.
			if (zaehler != null)
			{
				zaehler.Write_XML(xml_out, tabs + "\t\t");
			}
			if (nenner != null)
			{
				nenner.Write_XML(xml_out, tabs + "\t\t");
			}
			xml_out.AppendLine(tabs + "\t</AX_Flurstuecksnummer>");
			xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
		}
		#endregion
		#region Properties
		/// <Zusammenfassung>
		///       <p>
		///         Zähler der Flurstücksnummer
		/// </Zusammenfassung>
		public IFM_NAS_StringAttribut zaehler { get; set; }

		/// <Zusammenfassung>
		///       <p>
		///         Nenner der Flurstücksnummer
		///         Optional!
		/// </Zusammenfassung>
		private IFM_NAS_StringAttribut _nenner;
		public IFM_NAS_StringAttribut nenner
		{
			get { return _nenner; }
			set
			{
				if (_nenner != value)
				{
					_nenner = value;
				}
			}
		}
		#endregion

		#region Tests
		[TestFixture]
		public class AX_FlurstuecksnummerTests
		{
			protected AX_Flurstuecksnummer AX_FlurstuecksnummerTest;
			protected string Eingabe;
			protected StringBuilder xml_out;
			protected string Zeile1_Input;
			protected string Zeile1_Output;

			[SetUp]
			public void Init()
			{
				Zeile1_Input = "<flurstuecksnummer>" + "\r\n";
				Zeile1_Output = "<flurstuecksnummer>" + "\r\n";

				Eingabe = GetEingabe();
				AX_FlurstuecksnummerTest = new AX_Flurstuecksnummer(PelnoLix.CreateReader(Zeile1_Input + Eingabe), "flurstuecksnummer");
				xml_out = new StringBuilder();
			}
			private static string GetEingabe()
			{
				string Eingabe = "\t<AX_Flurstuecksnummer>\r\n";
				Eingabe += "\t\t<zaehler>57</zaehler>\r\n";
				Eingabe += "\t\t<nenner>8</nenner>\r\n";
				Eingabe += "\t</AX_Flurstuecksnummer>\r\n";
				Eingabe += "</flurstuecksnummer>\r\n";
				return Eingabe;
			}
			#region AX_FlurstuecksnummerTests
			[Test]
			public void AX_FlurstuecksnummerTests_WriteXml()
			{
				AX_FlurstuecksnummerTest.Write_XML(xml_out, "");
				Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
			}
			#endregion
		}
		#endregion
	}
}
#endregion

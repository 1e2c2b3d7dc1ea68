using System.Collections.Generic;

namespace PelroTro.FenteNor
{
	/// <summary>
	///   <para>Das gefüllte Objekt ist das NAS-Abbild eines realen Objektes der realen Welt, das ein Objektes des Basis-DLMs modelliert.</para>
	/// </summary>
	public sealed class AX_VorratsbehaelterSpeicherbauwerk : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
	{
		/// <summary>
		/// Attribut: bauwerksfunktion = BWF
		/// </summary>
		public AX_Bauwerksfunktion_VorratsbehaelterSpeicherbauwerk bauwerksfunktion { get; set; }
		/// <summary>
		/// Attribut: name = NAM
		/// </summary>
		public IFM_NAS_StringAttribut name { get; set; }
		/// <summary>
		/// Attribut: objekthoehe = HHO nur bis 6.0
		/// </summary>
		public IFM_NAS_RealAttribut objekthoehe6 { get; set; }
		/// <summary>
		/// Attribut: objekthoehe AX_RelativeHoehe = relativeHoehe
		/// </summary>
		public AX_RelativeHoehe objekthoehe { get; set; }
		/// <summary>
		/// <para>Attribut: objekthoehen AX_RelativeHoehe = relativeHoehe</para>
		/// </summary>
		public List<AX_RelativeHoehe> objekthoehen { get; set; }
		/// <summary>
		/// Attribut: speicherinhalt = SPI
		/// </summary>
		public AX_Speicherinhalt_VorratsbehaelterSpeicherbauwerk speicherinhalt { get; set; }
		/// <summary>
		/// Attribut: lageZurErdoberflaeche = LOA
		/// </summary>
		public AX_LageZurErdoberflaeche_VorratsbehaelterSpeicherbauwerk lageZurErdoberflaeche { get; set; }

		/// <summary>
		///   <para>Erzeugt ein leeres AX_VorratsbehaelterSpeicherbauwerk-Objekt</para>
		/// </summary>
		public AX_VorratsbehaelterSpeicherbauwerk() : this(true)
		{
		}

		/// <summary>
		///   <para>Erzeugt ein (fast) leeres AX_VorratsbehaelterSpeicherbauwerk-Objekt</para>
		/// </summary>
		/// <param name="leer"></param>
		public AX_VorratsbehaelterSpeicherbauwerk(bool leer) : base(leer)
		{
			// objekthoehen is created here so Write_XML can loop over it even when no height was
			// read.
			Initialize();
		}
		private void Initialize()
		{
			bauwerksfunktion = new AX_Bauwerksfunktion_VorratsbehaelterSpeicherbauwerk();
			speicherinhalt = new AX_Speicherinhalt_VorratsbehaelterSpeicherbauwerk();
			lageZurErdoberflaeche = new AX_LageZurErdoberflaeche_VorratsbehaelterSpeicherbauwerk();
			objekthoehen = new List<AX_RelativeHoehe>();
		}
		#region Objekt mit Inhalt aus einer XML-Datei bzw einem XML-Objekt füllen

		/// <summary>
		///   <para>Erzeugt ein mit XML gefülltes AX_VorratsbehaelterSpeicherbauwerk-Objekt</para>
		///   <para>xmlAttXlinkHref in den Objekten steht für gml:AssociationAttributeGroup = &lt;element ref="gml:AssociationRoleType"/&gt;</para>
		///   <para>d.h. es werden Referenzen auf Objekte gebildet.Diese können auch auf einer anderen Datei liegen als der, der die Referenz hat.</para>
		///   <para>xmlR: XmlReader, die/der sich gerade am Anfang von "AX_VorratsbehaelterSpeicherbauwerk" befindet.</para>
		/// </summary>
		/// <param name="xmlR"></param>
		public AX_VorratsbehaelterSpeicherbauwerk(System.Xml.XmlReader xmlR) : this(false)
		{
			ReadXmlNodes("AX_VorratsbehaelterSpeicherbauwerk", xmlR);
		}

		/// <summary>
		/// <para>xmlR: XmlReader, die/der sich gerade am Anfang eines xml_Objektes befindet.</para>
		/// <para>Sobald dies gerade nicht der Fall ist, wird eine Exception ausgelöst.</para>
		/// </summary>
		/// <param name="xmlR"></param>
		public override void AnalyseXML(System.Xml.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "bauwerksfunktion":
					bauwerksfunktion.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				case "name":
					name = FM_XmlBasis.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
					break;
				case "objekthoehe":
					// For GeoInfoDok versions below 7, objekthoehe is read as a plain real number.
					// From version 7 on it is read as AX_RelativeHoehe, and every occurrence is
					// appended to objekthoehen while objekthoehe keeps only the last one.
					if (AA_Objekt.GeoInfoDokVersion < 7)
					{
						objekthoehe6 = FM_XmlBasis.gml_Object.GetFM_NAS_RealAttribut(xmlR, "HHO");
						_AlleAttribute.Add(objekthoehe6);
					}
					else
					{
						objekthoehe = new AX_RelativeHoehe(xmlR, "HHO");
						objekthoehen.Add(objekthoehe);
					}

					break;
				case "speicherinhalt":
					speicherinhalt.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				case "lageZurErdoberflaeche":
					lageZurErdoberflaeche.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		#endregion

		/// <summary>
		/// <para>Gibt das NAS-Objekt als xml aus.</para>
		/// </summary>
		/// <param name="xml_out"></param>
		/// <param name="tabs"></param>
		public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_VorratsbehaelterSpeicherbauwerk gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs);
			bauwerksfunktion.Write_XML(xml_out, tabs);
			if (name != null)
				name.Write_XML(xml_out, tabs);
			// A single read fills only one of the two height forms, so only that form is written
			// back.
			if (objekthoehe6 != null)
				objekthoehe6.Write_XML(xml_out, tabs);
			foreach (AX_RelativeHoehe höhe in objekthoehen)
				höhe.Write_XML(xml_out, tabs + "\t");
			speicherinhalt.Write_XML(xml_out, tabs);
			lageZurErdoberflaeche.Write_XML(xml_out, tabs);
			xml_out.AppendLine("</adv:AX_VorratsbehaelterSpeicherbauwerk>");
		}

		public override LPO_Signatur GetLPOSignatur(string art)
		{
			LPO_Signatur wert = new LPO_Signatur();
			switch (art)
			{
				// Only the kind "Pfeil" gets line symbol 2004. Every other kind returns the
				// signature as constructed.
				case "Pfeil":
					wert.Signatur = "2004";
					break;
			}
			return wert;
		}

		/// <summary>
		/// <para>1304;Seite A</para>
		/// <para>1305;Massiv, nach Hintergrund hell</para>
		/// <para>1321;halbhoher Bau</para>
		/// </summary>
		public override SOLDEVAN_SignaturNummern PosSignatur
		{
			get
			{
				SOLDEVAN_SignaturNummern wert = new SOLDEVAN_SignaturNummern();
				string schlüssel;
				// An invalid position key becomes "0000", which keeps the default area symbol
				// 1305.
				if (lageZurErdoberflaeche.Valid)
					schlüssel = lageZurErdoberflaeche.Schlüssel;
				else
					schlüssel = "0000";

				// The default area symbol is 1305. Key 1200 switches it to 1321, and key 1400 to
				// 1304 plus the outline 2031.
				wert.FlächenSignaturName = "1305";
				if (schlüssel == "1200")
					wert.FlächenSignaturName = "1321";
				else if (schlüssel == "1400")
				{
					wert.FlächenSignaturName = "1304";
					wert.LinienSignaturName = "2031";
				}

				return wert;
			}
		}

		public override PPO_Signatur GetPpoSignatur(string art)
		{
			PPO_Signatur wert = new PPO_Signatur();
			// "3522;Vorratsbehaelter"
			wert.Signatur = "3522";
			if (art == "Vorratsbehaelter")
				wert.Signatur = "3522";
			return wert;
		}

		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur wert = new PTO_Signatur();

			// 4070 is the default text symbol. Only the NAM case switches to 4107.
			wert.Signatur = "4070";

			switch (art)
			{
				case "NAM":
					// When no name was read, Schriftinhalt stays unset, but the symbol is still
					// 4107.
					if (name != null)
						wert.Schriftinhalt = name.Text;
					// lt. de.signatur.BW "4107;Freier Text, Wohnhaus";
					wert.Signatur = "4107";
					break;
				case "FreierText":
					wert.Signatur = "4070";
					break;
				default:
					wert.Signatur = "4070";
					ReportGetPtosignatur(art, wert);
					break;
			}
			return wert;
		}

		public override string LayerRing
		{
			get
			{
				string name = base.LayerRing;
				// Only bauwerksfunktion extends the layer name. speicherinhalt and
				// lageZurErdoberflaeche do not add to it.
				if (bauwerksfunktion.Valid)
					name += "_" + bauwerksfunktion.Schlüssel + "_" + bauwerksfunktion.BeschreibungFürLayername;
				return name;
			}
		}
		/// <summary>
		/// <para>Objektart: 51003</para>
		/// <para>Objekt_Link = "http://repository.gdi-de.org/schemas/adv/produkt/aaa-struktur/aaa-struktur-v2015.1.0.xsd#AX_VorratsbehaelterSpeicherbauwerk</para>
		/// </summary>
		public override string Objektart
		{
			get { return "51003"; }
		}

		/// <summary>
		///   <para>Modelliert die Bezeichnung des AAA_Fachschemas.</para>
		///   <para>UMLName = NameNachDIN1421</para>
		/// </summary>
		public override string Objekt_Kurzbezeichnung
		{
			get { return ""; }
		}
		/// <summary>
		///   <para>Defaultwert für Starttext (Name, Bezeichnung,...) in der AX_StartInformation</para>
		///   <para>Das ist der "Welcher Startwert für die Attributinformation" </para>
		/// </summary>
		public override string DefaultPtoArt
		{
			// NAM is the default text kind, matching the case handled in GetPtoSignatur.
			get { return "NAM"; }
		}
	}

	/// <summary>
	///  <para>Abwandlung von  public SAA_Schlüsselwert_codeListObject.</para>
	///  <para>Eine weitere Klasse schlüsselWert mit codeList wird zur Zeit noch nicht benötigt. </para>
	/// </summary>
	public sealed class AX_Bauwerksfunktion_VorratsbehaelterSpeicherbauwerk : FM_NAS_SchlüsselWerte
	{
		#region Statische Attribute, die mit Bezug zur GeoInfoDok-Version im AAA_Objekt zum neuen hinzugefügt werden.
		/// <summary>
		/// <para>Liste der Signaturen, die es in dieser Version noch gibt.</para> 
		/// <para>Wenn die Version in AAA_Objekt ungültig ist, stimmt diese Liste auch nicht!</para>
		/// </summary>
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		#endregion

		#region Statisches allgemeines

		/// <summary>
		///  <para>Jede Verwendung der Klasseb benötigt andere Elemente, die in dieser FM_XmlBasis.SchlüsselWerte fest geschrieben sind</para>
		///  <para>Diese Elemente werden im static Konstruktor instanziert</para>
		/// </summary>
		static AX_Bauwerksfunktion_VorratsbehaelterSpeicherbauwerk()
		{
			// The static constructor runs once per type, so all instances share this list of
			// functions. 9999 covers a known function that is not listed.
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1201", "Silo", "\t'Silo' ist ein Großraumbehälter zum Speichern von Schüttgütern (Getreide, Erz, Zement, Sand) oder Gärfutter (gehäckseltes Grüngut).");
			Liste.Add("1202", "Fülltrichter", "");
			Liste.Add("1203", "Bunker", "'Bunker' ist ein Bauwerk, in dem Schüttgut gelagert wird.");
			Liste.Add("1204", "Getreideheber", "");
			Liste.Add("1205", "Tank", "'Tank' ist ein Behälter, in dem Flüssigkeiten gelagert oder Gase gespeichert werden.");
			Liste.Add("1206", "Gasometer", "'Gasometer' ist ein Vorratsbehälter für Gas.");
			Liste.Add("9999", "Sonstiges", "'Sonstiges' bedeutet, dass die Bauwerkfunktion bekannt, aber in der Attributwertliste nicht aufgeführt ist.");
		}

		public AX_Bauwerksfunktion_VorratsbehaelterSpeicherbauwerk() : this("    ")
		{
		}

		private AX_Bauwerksfunktion_VorratsbehaelterSpeicherbauwerk(string schlüssel) : base(schlüssel, "bauwerksfunktion", "BWF")
		{
			InterneListe = Liste;
		}
		#endregion
	}
}

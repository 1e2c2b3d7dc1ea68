namespace PelroTro.FenteNor
{
	/// <summary>
	///   <para>Das gefüllte Objekt ist das NAS-Abbild eines realen Objektes der realen Welt, das ein Objektes des Basis-DLMs modelliert.</para>
	/// </summary>
	public sealed class AX_Vegetationsmerkmal : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
	{
		/// <summary>
		/// Attribut: bewuchs = BWS
		/// </summary>
		public IFM_NAS_SchlüsselWerte bewuchs { get; set; }
		/// <summary>
		/// Attribut: name = NAM
		/// </summary>
		public IFM_NAS_StringAttribut name { get; set; }
		/// <summary>
		/// Attribut: bezeichnung = BEZ
		/// </summary>
		public IFM_NAS_StringAttribut bezeichnung { get; set; }
		/// <summary>
		/// Attribut: zustand = ZUS
		/// </summary>
		public IFM_NAS_SchlüsselWerte zustand { get; set; }
		/// <summary>
		/// Attribut: funktion = FKT
		/// </summary>
		public IFM_NAS_SchlüsselWerte funktion { get; set; }

		/// <summary>
		///   <para>Erzeugt ein leeres AX_Vegetationsmerkmal-Objekt</para>
		/// </summary>
		public AX_Vegetationsmerkmal() : this(true)
		{
		}

		/// <summary>
		///   <para>Erzeugt ein (fast) leeres AX_Vegetationsmerkmal-Objekt</para>
		/// </summary>
		/// <param name="leer"></param>
		public AX_Vegetationsmerkmal(bool leer) : base(leer)
		{
			// Initialize runs for empty and XML-filled objects alike. bewuchs, zustand and
			// funktion are therefore never null when AnalyseXML, Write_XML or the symbol lookups
			// use them without checks.
			Initialize();
		}

		private void Initialize()
		{
			bewuchs = new AX_Bewuchs_Vegetationsmerkmal();
			zustand = new AX_Zustand_Vegetationsmerkmal();
			funktion = new AX_Funktion_Vegetationsmerkmal();
		}

		/// <summary>
		///   <para>Erzeugt ein mit XML gefülltes AX_Vegetationsmerkmal-Objekt</para>
		///   <para>xmlAttXlinkHref in den Objekten steht für gml:AssociationAttributeGroup = &lt;element ref="gml:AssociationRoleType"/&gt;</para>
		///   <para>d.h. es werden Referenzen auf Objekte gebildet.Diese können auch auf einer anderen Datei liegen als der, der die Referenz hat.</para>
		///   <para>xmlR: XmlReader, die/der sich gerade am Anfang von "AX_Vegetationsmerkmal" befindet.</para>
		/// </summary>
		/// <param name="xmlR"></param>
		public AX_Vegetationsmerkmal(System.Xml.XmlReader xmlR) : this(false)
		{
			// ReadXmlNodes walks the children of the named element and hands each one to
			// AnalyseXML below.
			ReadXmlNodes("AX_Vegetationsmerkmal", xmlR);
		}

		/// <summary>
		/// <para>xmlR: XmlReader, die/der sich gerade am Anfang eines xml_Objektes befindet.</para>
		/// <para>Sobald dies gerade nicht der Fall ist, wird eine Exception ausgelöst.</para>
		/// </summary>
		/// <param name="xmlR"></param>
		public override void AnalyseXML(System.Xml.XmlReader xmlR)
		{
			// Code-list attributes only receive their key, because their objects already exist.
			// name and bezeichnung are created fresh and also registered in _AlleAttribute.
			// Element names not matched here go to the base class.
			switch (xmlR.LocalName)
			{
				case "bewuchs":
					bewuchs.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				case "name":
					name = FM_XmlBasis.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
					_AlleAttribute.Add(name);
					break;
				case "bezeichnung":
					bezeichnung = FM_XmlBasis.gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
					_AlleAttribute.Add(bezeichnung);
					break;
				case "zustand":
					zustand.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				case "funktion":
					funktion.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		/// <summary>
		/// <para>Gibt das NAS-Objekt als xml aus.</para>
		/// </summary>
		/// <param name="xml_out"></param>
		/// <param name="tabs"></param>
		public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
		{
			// Child elements are written in a fixed order: base attributes, then bewuchs, name,
			// bezeichnung, zustand and funktion. Reordering these calls changes the element order
			// in the output.
			xml_out.AppendLine("<adv:AX_Vegetationsmerkmal gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs);
			bewuchs.Write_XML(xml_out, tabs);
			// name and bezeichnung stay null unless the input contained them, so they are written
			// only when they were read.
			if (name != null)
				name.Write_XML(xml_out, tabs);
			if (bezeichnung != null)
				bezeichnung.Write_XML(xml_out, tabs);
			zustand.Write_XML(xml_out, tabs);
			funktion.Write_XML(xml_out, tabs);
			xml_out.AppendLine("</adv:AX_Vegetationsmerkmal>");
		}

		public override SOLDEVAN_SignaturNummern PosSignatur
		{
			get
			{
				SOLDEVAN_SignaturNummern wert = new SOLDEVAN_SignaturNummern();
				string schlüssel;
				// An invalid or unset bewuchs is mapped to "0000", which selects only the line
				// symbol BE2006.
				if (bewuchs.Valid)
					schlüssel = bewuchs.Schlüssel;
				else
					schlüssel = "0000";

				// Each case fills only the symbol slots it needs. All other slots keep whatever a
				// new SOLDEVAN_SignaturNummern holds.
				switch (schlüssel)
				{
					case "0000":
						wert.LinienSignaturName = "BE2006";
						break;
					// 1011;Nadelbaum
					case "1011":
						wert.PunktSignaturName = "3597";
						break;
					// 1012;Laubbaum
					case "1012":
						wert.PunktSignaturName = "3599";
						break;
					// 1021;Baumbestand, Laubholz
					case "1021":
						wert.FlächenSignaturName = "1560";
						wert.PunktSignaturName = "3458";
						wert.PositionierungsregelFläche = "1105";
						break;
					// 1022;Baumbestand, Nadelholz
					case "1022":
						wert.FlächenSignaturName = "1560";
						wert.PunktSignaturName = "3460";
						wert.PositionierungsregelFläche = "1105";
						break;
					// 1023; Baumbestand, Laub- und Nadelholz
					case "1023":
						wert.FlächenSignaturName = "1560";
						wert.PunktSignaturName = "3462";
						wert.PositionierungsregelFläche = "1105";
						break;
					// 1050
					case "1050":
						wert.FlächenSignaturName = "1560";
						wert.PunktSignaturName = "3470";
						break;
					// 1100;Hecke = LA Brandenburg = Strauch 
					case "1100":
						wert.LinienSignaturName = "8208";
						wert.PunktSignaturName = "3601";
						wert.LinenSymbolName = "3601";
						wert.PositionierungsregelSymboleAnLinien = "2008";
						break;
					// 1101
					case "1101":
						wert.PunktSignaturName = "3601";
						wert.LinenSymbolName = "3601";
						wert.PositionierungsregelSymboleAnLinien = "2009";
						break;
					// 1102
					case "1102":
						wert.PunktSignaturName = "3601";
						wert.LinenSymbolName = "3601";
						wert.PositionierungsregelSymboleAnLinien = "2010";
						break;
					// 1103
					case "1103":
						wert.PunktSignaturName = "3601";
						wert.LinienSignaturName = "8208";
						wert.LinenSymbolName = "3601";
						wert.PositionierungsregelSymboleAnLinien = "2011";
						break;
					// 1210;Baumreihe, Laubholz
					case "1210":
						wert.PunktSignaturName = "3458";
						wert.LinenSymbolName = "3458";
						wert.PositionierungsregelSymboleAnLinien = "2013";
						break;
					// 1220;Baumreihe, Nadelholz
					case "1220":
						wert.PunktSignaturName = "3460";
						wert.LinenSymbolName = "3460";
						wert.PositionierungsregelSymboleAnLinien = "2013";
						break;
					// 1230;Baumreihe, Laub- und Nadelholz
					case "1230":
						wert.PunktSignaturName = "3462";
						// Mixed tree rows carry two line symbols and two placement rules as
						// comma-separated lists, paired by position: 3458 goes with 2113 and 3460
						// with 2213.
						wert.LinenSymbolName = "3458,3460";
						wert.PositionierungsregelSymboleAnLinien = "2113,2213";
						wert.FlächenSignaturName = "1560";
						wert.PositionierungsregelFläche = "1105";
						break;
					// 1260
					case "1260":
						wert.PunktSignaturName = "3601";
						wert.LinenSymbolName = "3601";
						wert.PositionierungsregelSymboleAnLinien = "2008";
						wert.FlächenSignaturName = "1560";
						wert.PositionierungsregelFläche = "1105";
						break;
					// 1300;Schneise
					case "1300":
						wert.FlächenSignaturName = "1561";
						wert.SchriftSignaturName = "4070";
						break;
					// 1400;Röhricht, Schilf
					case "1400":
						wert.FlächenSignaturName = "1560";
						wert.PunktSignaturName = "3603";
						wert.PositionierungsregelFläche = "1105";
						break;
					// 1500;Gras 
					case "1500":
						wert.FlächenSignaturName = "1560";
						wert.PunktSignaturName = "3413";
						wert.PositionierungsregelFläche = "1105";
						break;
					// 1510
					case "1510":
						wert.FlächenSignaturName = "1560";
						wert.LinienSignaturName = "2003";
						wert.PunktSignaturName = "3413";
						wert.PositionierungsregelFläche = "1105";
						break;
					// 1600
					case "1600":
						wert.FlächenSignaturName = "1560";
						wert.PunktSignaturName = "3605";
						wert.PositionierungsregelFläche = "1110";
						break;
					// 1700
					case "1700":
						wert.FlächenSignaturName = "1560";
						wert.PunktSignaturName = "3607";
						wert.LinenSymbolName = "3607";
						wert.PositionierungsregelSymboleAnLinien = "2014";
						wert.PositionierungsregelFläche = "1105";
						break;
					// 1800
					case "1800":
						wert.FlächenSignaturName = "1560";
						wert.PunktSignaturName = "3609";
						wert.PositionierungsregelFläche = "1105";
						break;
					// This branch is reached only by a valid bewuchs key without its own case, for
					// example 1250. A wet zustand (5000) gives area 1563 with point 3478. A valid
					// zustand with any other key leaves wert unfilled. An invalid zustand gives
					// area 1410 with line 2518.
					default:
						if (zustand.Valid)
						{
							if (zustand.Schlüssel == "5000")
							{
								wert.FlächenSignaturName = "1563";
								wert.PunktSignaturName = "3478";
								wert.PositionierungsregelFläche = "1105";
							}
						}
						else
						{
							wert.FlächenSignaturName = "1410";
							wert.LinienSignaturName = "2518";
						}
						break;
				}
				return wert;
			}
		}

		public override PPO_Signatur GetPpoSignatur(string art)
		{
			PPO_Signatur wert = new PPO_Signatur();
			string objektschl = art;
			// Three spaces means no kind was given. In that case bewuchs is tried first and
			// zustand afterwards.
			if (objektschl == "   ")
				objektschl = "BWS";

			// pos stays at four spaces when no key is read, and in that case it appears as such in
			// the fallback name.
			string pos = "    ";

			if (objektschl == "BWS")
			{
				if (bewuchs.Valid)
				{
					pos = bewuchs.Schlüssel;
					switch (pos)
					{
						// 1011;Nadelbaum
						case "1011":
							wert.Signatur = "3597";
							break;
						// 1012;Laubbaum
						case "1012":
							wert.Signatur = "3599";
							break;
						// 1021;Baumbestand, Laubholz
						case "1021":
							wert.Signatur = "3458";
							break;
						// 1022;Baumbestand, Nadelholz
						case "1022":
							wert.Signatur = "3460";
							break;
						// 1023;Baumbestand, Laub- und Nadelholz
						case "1023":
							wert.Signatur = "3462";
							break;
						// 1100;Hecke
						case "1100":
							wert.Signatur = "3601";
							break;
						// 1101;Heckenkante, rechts
						case "1101":
							wert.Signatur = "3601";
							break;
						// 1102;Heckenkante, links
						case "1102":
							wert.Signatur = "3601";
							break;
						// 1103;Heckenmitte
						case "1103":
							wert.Signatur = "3601";
							break;
						// 1210;Baumreihe, Laubholz
						case "1210":
							wert.Signatur = "3458";
							break;
						// 1220;Baumreihe, Nadelholz
						case "1220":
							wert.Signatur = "3460";
							break;
						// 1230;Baumreihe, Laub- und Nadelholz
						case "1230":
							wert.Signatur = "3462";
							break;
						// 1260;Gebüsch
						case "1260":
							wert.Signatur = "3601";
							wert.Positionierungsregel = "1105";
							break;
						// 1400;Röhricht, Schilf
						case "1400":
							wert.Signatur = "3603";
							break;
						// 1500;Gras
						case "1500":
							wert.Signatur = "3413";
							break;
						// 1510;Rain
						case "1510":
							wert.Signatur = "3413";
							break;
						// 1600;Zierfläche
						case "1600":
							wert.Signatur = "3605";
							break;
						// 1700;Korbweide
						case "1700":
							wert.Signatur = "3607";
							break;
						// 1800;Reet
						case "1800":
							wert.Signatur = "3609";
							break;
						default:

							break;
					}
				}
			}

			// zustand is consulted only when bewuchs produced no symbol. When the caller passes
			// "ZUS" explicitly, objektschl already holds it and the bewuchs block is skipped.
			if (!wert.IstSignatur)
			{
				if (art == "   ")
					objektschl = "ZUS";
				if (zustand.Valid)
				{
					if (objektschl == "ZUS")
					{
						pos = zustand.Schlüssel;
						if (pos == "5000")
						{
							wert.Signatur = "3478";
						}
					}
				}
			}

			if (!wert.IstSignatur)
			{
				// Unmatched keys get a composite name instead of a symbol number. For example,
				// Gehölz yields "54001_BWS_1250" because 1250 has no case above.
				wert.Signatur = Objektart + "_" + art + "_" + pos;
			}

			return wert;
		}

		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur wert = new PTO_Signatur();
			switch (art)
			{
				case "BWS":
					wert.Signatur = "4070";
					wert.Schriftinhalt = "Bewuchs";
					// Only Schneise (1300) prints its code-list description. Every other bewuchs
					// key keeps the fixed label "Bewuchs".
					if (bewuchs.Valid)
					{
						if (bewuchs.Schlüssel != null)
							if (bewuchs.Schlüssel == "1300")
								wert.Schriftinhalt = bewuchs.Beschreibung;
					}

					break;
				case "NAM":
					wert.Signatur = "4074";
					wert.Schriftinhalt = "Name";
					if (name != null)
						wert.Schriftinhalt = name.Text;
					break;
				case "FreierText":
					wert.Signatur = "4070";
					wert.Schriftinhalt = "Freier Text";
					break;
				default:
					wert.Signatur = "4070";
					// Unknown text kinds keep symbol 4070 and are passed to ReportGetPtosignatur.
					ReportGetPtosignatur(art, wert);
					break;
			}
			return wert;
		}

		public override string LayerRing
		{
			get
			{
				// The key and description of each valid code-list attribute are appended in the
				// fixed order bewuchs, zustand, funktion. Invalid attributes add nothing.
				string name = base.LayerRing;
				if (bewuchs.Valid)
					name += "_" + bewuchs.Schlüssel + "_" + bewuchs.BeschreibungFürLayername;
				if (zustand.Valid)
					name += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
				if (funktion.Valid)
					name += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
				return name;
			}
		}

		/// <summary>
		/// <para>Objektart: 54001</para>
		/// <para>Objekt_Link = "http://repository.gdi-de.org/schemas/adv/produkt/aaa-struktur/aaa-struktur-v2016.2.0.xsd#AX_Vegetationsmerkmal</para>
		/// </summary>
		public override string Objektart
		{
			get { return "54001"; }
		}

		/// <summary>
		///   <para>Ausgabe einer Objektkurzbezeichnung für den xml-Kommentar.</para>
		///   <para>Nachhaltig sollten die &lt; und &gt; noch durch &lt; bzw &gt; ersetzt werden!</para>
		///   <para>Noch nicht verwendet bzw verwendbar.</para>
		/// </summary>
		public override string Objekt_Kurzbezeichnung
		{
			get { return ""; }
		}

	}

	/// <summary>
	///  <para>Abwandlung von  public SAA_Schlüsselwert_codeListObject.</para>
	///  <para>Eine weitere Klasse schlüsselWert mit codeList wird zur Zeit noch nicht benötigt. </para>
	/// </summary>
	public sealed class AX_Bewuchs_Vegetationsmerkmal : FM_NAS_SchlüsselWerte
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
		static AX_Bewuchs_Vegetationsmerkmal()
		{
			// The static constructor runs once per type, so all instances share this list. Its
			// four-digit keys are the codes matched in PosSignatur and GetPpoSignatur.
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1011", "Nadelbaum", "'Nadelbaum' beschreibt die Zugehörigkeit eines einzeln stehenden Baumes zur Gruppe der Nadelhölzer.");
			Liste.Add("1012", "Laubbaum", "'Laubbaum' beschreibt die Zugehörigkeit eines einzeln stehenden Baumes zur Gruppe der Laubhölzer.");
			Liste.Add("1021", "Baumbestand, Laubholz", "'Baumbestand, Laubholz' beschreibt den Bewuchs einer Vegetationsfläche mit Laubbäumen.");
			Liste.Add("1022", "Baumbestand, Nadelholz", "'Baumbestand, Nadelholz' beschreibt den Bewuchs einer Vegetationsfläche mit Nadelbäumen.");
			Liste.Add("1023", "Baumbestand, Laub- und Nadelholz", "'Baumbestand, Laub- und Nadelholz' beschreibt den Bewuchs einer Vegetationsfläche mit Laub- und Nadelbäumen.");
			Liste.Add("1100", "Hecke", "'Hecke' besteht aus einer Reihe dicht beieinander stehender, meist wildwachsender Sträucher.");
			Liste.Add("1101", "Heckenkante, rechts");
			Liste.Add("1102", "Heckenkante, links");
			Liste.Add("1103", "Heckenmitte");
			Liste.Add("1210", "Baumreihe, Laubholz", "'Laubholz' beschreibt die Zugehörigkeit einer Baumreihe zur Gruppe der Laubhölzer.");
			Liste.Add("1220", "Baumreihe, Nadelholz", "'Nadelholz' beschreibt die Zugehörigkeit einer Baumreihe zur Gruppe der Nadelhölzer.");
			Liste.Add("1230", "Baumreihe, Laub- und Nadelholz", "'Laub- und Nadelholz' beschreibt den Bewuchs einer Baumreihe mit Laub- und Nadelbäumen.");
			Liste.Add("1250", "Gehölz", "'Gehölz' ist eine Fläche, die mit einzelnen Bäumen, Baumgruppen, Büschen, Hecken und Sträuchern bestockt ist.");
			Liste.Add("1260", "Gebüsch", "'Gebüsch' beschreibt den Bewuchs einer Vegetationsfläche mit Holzpflanzen, deren Sprossen sich nahe der Bodenoberfläche verzweigen.");
			Liste.Add("1300", "Schneise", "\t'Schneise' ist eine künstlich angelegte Waldeinteilungslinie zur dauerhaften Begrenzung forstlicher Wirtschaftsflächen (räumliche Ordnung), die in der Regel geradlinig verläuft.");
			Liste.Add("1400", "Röhricht, Schilf", "'Röhricht, Schilf' beschreibt den Bewuchs einer Vegetations- oder Wasserfläche mit Schilfrohr- und schilfrohrähnlichen Pflanzen.");
			Liste.Add("1500", "Gras", "'Gras' beschreibt den Bewuchs einer Vegetationsfläche mit schlanken, krautigen einkeimblättrigen Blütenpflanzen.");
			Liste.Add("1510", "Rain");
			Liste.Add("1600", "Zierfläche");
			Liste.Add("1700", "Korbweide");
			Liste.Add("1800", "Reet", "'Reet' bezeichnet eine ständig oder zeitweise unter Wasser stehende und mit Reet bewachsene Fläche.");
		}

		/// <summary>
		/// Four spaces stands for an unset key until AnalyseXML assigns the read value.
		/// </summary>
		public AX_Bewuchs_Vegetationsmerkmal() : this("    ")
		{
		}

		private AX_Bewuchs_Vegetationsmerkmal(string schlüssel) : base(schlüssel, "bewuchs", "BWS")
		{
			// Hands the shared static list to the base class, against which Valid and the
			// descriptions are resolved.
			InterneListe = Liste;
		}
		#endregion
	}

	/// <summary>
	///  <para>Abwandlung von  public SAA_Schlüsselwert_codeListObject.</para>
	///  <para>Eine weitere Klasse schlüsselWert mit codeList wird zur Zeit noch nicht benötigt. </para>
	/// </summary>
	public sealed class AX_Zustand_Vegetationsmerkmal : FM_NAS_SchlüsselWerte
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
		static AX_Zustand_Vegetationsmerkmal()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			// 5000 is the only known key and the one tested for wet ground when choosing symbols.
			Liste.Add("5000", "Nass");
		}

		public AX_Zustand_Vegetationsmerkmal() : this("    ")
		{
		}

		private AX_Zustand_Vegetationsmerkmal(string schlüssel) : base(schlüssel, "zustand", "ZUS")
		{
			InterneListe = Liste;
		}
		#endregion
	}

	/// <summary>
	///  <para>Abwandlung von  public SAA_Schlüsselwert_codeListObject.</para>
	///  <para>Eine weitere Klasse schlüsselWert mit codeList wird zur Zeit noch nicht benötigt. </para>
	/// </summary>
	public sealed class AX_Funktion_Vegetationsmerkmal : FM_NAS_SchlüsselWerte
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
		static AX_Funktion_Vegetationsmerkmal()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			// 1000 is the only known key. funktion is used only for writing and for the layer
			// name.
			Liste.Add("1000", "Windschutz");
		}

		public AX_Funktion_Vegetationsmerkmal() : this("    ")
		{
		}

		private AX_Funktion_Vegetationsmerkmal(string schlüssel) : base(schlüssel, "funktion", "FKT")
		{
			InterneListe = Liste;
		}
		#endregion
	}
}

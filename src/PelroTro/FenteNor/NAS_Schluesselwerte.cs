/*
 * Defines key tables for the mining material and mining state attributes, plus the area class for
 * special functional character together with its own three key tables. Each key class fills one
 * static list once, in its static constructor. Every instance points InterneListe at that list and
 * passes an element name and a short code such as FKT to the base class. The area class creates
 * its three key objects before any XML is read and fills their keys from child elements in
 * AnalyseXML. From those keys it derives layer names, land-use texts, state-specific keys,
 * signatures and its NAS XML output.
 */
namespace PelroTro.FenteNor
{
  using System.Xml;
  using PelroTro.FM_XmlBasis;

	// \AAA-Basisschema\Anwendungsschema\AAA_Schluesseltabellen\AAA_Bergbaubetrieb.xml
	public sealed class AX_Abbaugut_Bergbaubetrieb : FM_NAS_SchlüsselWerte
	{
		/// <summary>
		/// Static, so every instance of this class shares the one set of key and text entries.
		/// </summary>
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		/// <summary>
		/// The runtime runs this once, before the first instance is created or the first static
		/// member is used. Each Add takes a key, a short text and a long description.
		/// </summary>
		static AX_Abbaugut_Bergbaubetrieb()
		{
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(35);
			Liste.Add("1000", "Erden, Lockergestein", "'Erden, Lockergestein' bedeutet, dass feinkörnige Gesteine abgebaut werden.");
			Liste.Add("1001", "Ton", "'Ton' ist ein Abbaugut, das aus gelblichem bis grauem Lockergestein besteht und durch Verwitterung älterer Gesteine entsteht.");
			Liste.Add("1007", "Kalk, Kalktuff, Kreide", "'Kalk, Kalktuff, Kreide' ist ein Abbaugut, das aus erdigem weißen Kalkstein besteht.");
			Liste.Add("2000", "Steine, Gestein, Festgestein", "'Steine, Gestein, Festgestein' bedeutet, dass grobkörnige oder feste Gesteine abgebaut werden.");
			Liste.Add("2002", "Schiefer, Dachschiefer", "'Schiefer, Dachschiefer' ist ein toniges Abbaugut, das in dünne ebene Platten spaltbar ist.");
			Liste.Add("2003", "Metamorpher Schiefer", "'Metamorpher Schiefer' ist ein Abbaugut, dessen ursprüngliche Zusammensetzung und Struktur durch Wärme und Druck innerhalb der Erdkruste verändert worden ist.");
			Liste.Add("2005", "Kalkstein", "'Kalkstein' ist ein Abbaugut, das als weit verbreitetes Sedimentgestein überwiegend aus Calciumcarbonat besteht.");
			Liste.Add("2006", "Dolomitstein", "'Dolomitstein' ist ein Abbaugut, das überwiegend aus calcium- und magnesiumhaltigen Mineralien besteht.");
			Liste.Add("2013", "Basalt, Diabas", "'Basalt, Diabas' ist ein Abbaugut, das aus basischem Ergussgestein besteht.");
			Liste.Add("2021", "Talkschiefer, Speckstein", "'Talkschiefer, Speckstein' ist ein farbloses bis graugrünes, sich fettig anfühlendes Abbaugut, das aus dem weichen Mineral Talk besteht.");
			Liste.Add("3000", "Erze", "'Erze' bedeutet, dass die in der Natur vorkommenden, metallhaltigen Mineralien und Mineralgemische abgebaut oder gespeichert werden.");
			Liste.Add("3001", "Eisen", "'Eisen' wird als Eisenerz abgebaut und durch Verhüttung gewonnen.");
			Liste.Add("3002", "Buntmetallerze", "'Buntmetallerze' ist das Abbaugut, das alle Nichteisenmetallerze als Sammelbegriff umfasst.");
			Liste.Add("3003", "Kupfer", "'Kupfer' wird als Kupfererz abgebaut und durch Verhüttung gewonnen.");
			Liste.Add("3004", "Blei", "'Blei' wird als Bleierz abgebaut und durch spezielle Verfahren gewonnen.");
			Liste.Add("3005", "Zink", "'Zink' wird als Zinkerz abgebaut und durch spezielle Verfahren gewonnen.");
			Liste.Add("3006", "Zinn", "'Zinn' wird als Zinnerz abgebaut und durch spezielle Verfahren gewonnen.");
			Liste.Add("3007", "Wismut, Kobalt, Nickel", "'Wismut, Kobalt, Nickel' werden als Erze abgebaut und durch spezielle Verfahren gewonnen.");
			Liste.Add("3008", "Uran", "'Uran' wird als Uranerz abgebaut und durch spezielle Verfahren gewonnen.");
			Liste.Add("3009", "Mangan", "'Mangan' wird als Manganerz abgebaut und durch spezielle Verfahren gewonnen.");
			Liste.Add("3010", "Antimon", "'Antimon' wird als Antimonerz abgebaut und durch spezielle Verfahren gewonnen.");
			Liste.Add("3011", "Edelmetallerze", "'Edelmetallerze' ist das Abbaugut, aus dem Edelmetalle (z. B. Gold, Silber) gewonnen werden.");
			Liste.Add("4000", "Treib- und Brennstoffe", "'Treib- und Brennstoffe' bedeutet, dass die in der Natur vorkommenden brennbaren organischen und anorganischen Substanzen abgebaut oder gewonnen werden.");
			Liste.Add("4020", "Kohle", "'Kohle' ist ein Abbaugut, das durch Inkohlung (Umwandlungsprozess pflanzlicher Substanzen) entstanden ist.");
			Liste.Add("4021", "Braunkohle", "'Braunkohle' ist ein Abbaugut, das durch einen bestimmten Grad von Inkohlung (Umwandlungsprozess pflanzlicher Substanzen) entstanden ist.");
			Liste.Add("4022", "Steinkohle", "'Steinkohle' ist ein Abbaugut, das durch vollständige Inkohlung (Umwandlungsprozess pflanzlicher Substanzen) entstanden ist.");
			Liste.Add("4030", "Ölschiefer", "'Ölschiefer' ist ein Abbaugut, das aus dunklem, bitumenhaltigem, tonigem Gestein besteht.");
			Liste.Add("5000", "Industrieminerale, Salze", "'Industrieminerale, Salze' bedeutet, dass die in der Natur vorkommenden Mineralien abgebaut werden.");
			Liste.Add("5001", "Gipsstein", "'Gipsstein' ist ein natürliches Abbaugut.");
			Liste.Add("5002", "Anhydritstein", "'Anhydritstein' ist ein Abbaugut, das aus wasserfreiem Gips besteht.");
			Liste.Add("5003", "Steinsalz", "'Steinsalz' ist ein Abbaugut, das aus Salzstöcken gewonnen wird und aus Natriumchlorid besteht.");
			Liste.Add("5004", "Kalisalz", "'Kalisalz' ist ein Abbaugut, das aus Salzstöcken gewonnen wird und aus Chloriden und Sulfaten besteht.");
			Liste.Add("5005", "Kalkspat", "'Kalkspat' ist ein weißes oder hell gefärbtes Abbaugut (Calciumcarbonat).");
			Liste.Add("5006", "Flussspat", "'Flussspat' ist ein Abbaugut, das aus Calciumfluorid besteht.");
			Liste.Add("5007", "Schwerspat", "'Schwerspat' ist ein formenreiches, rhombisches weißes bis farbiges Abbaugut.");
			Liste.Add("5011", "Graphit", "'Graphit' ist ein bleigraues, weiches, metallglänzendes Abbaugut, das aus fast reinem Kohlenstoff besteht.");
		}
		/// <summary>
		/// The public constructor forwards a key of four spaces to the private one. The base
		/// receives the element name "abbaugut" and the code "AGT".
		/// </summary>
		public AX_Abbaugut_Bergbaubetrieb()
			: this("    ")
		{
		}

		private AX_Abbaugut_Bergbaubetrieb(string schlüssel)
			: base(schlüssel, "abbaugut", "AGT")
		{
			// Assigns the shared static list itself rather than a new one, so lookups through this
			// instance use the entries added above.
			InterneListe = Liste;
		}
	}
	// \AAA-Basisschema\Anwendungsschema\AAA_Schluesseltabellen\AAA_Bergbaubetrieb.xml
	public sealed class AX_Zustand_Bergbaubetrieb : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		/// <summary>
		/// Runs once, like the material table's static constructor. The two state keys are the same
		/// values that the area's state table uses, but each class builds its own list.
		/// </summary>
		static AX_Zustand_Bergbaubetrieb()
		{
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(2);
			Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt; verlassen' bedeutet, dass sich der Bergbaubetrieb nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
			Liste.Add("8000", "Erweiterung, Neuansiedlung", "");
		}
		public AX_Zustand_Bergbaubetrieb()
			: this("    ")
		{
		}

		private AX_Zustand_Bergbaubetrieb(string schlüssel)
			: base(schlüssel, "zustand", "ZUS")
		{
			// Binds the instance to this class's own list, not the area state list, even though
			// both use the element name "zustand" and the code "ZUS".
			InterneListe = Liste;
		}
	}
	// \AAA-Basisschema\Anwendungsschema\AAA_FachobjekteBauwerkeEtc.xml
	/// <summary>
	/// Fläche besonderer funktionaler Prägung.
	/// Abgrenzung der Fläche, die durch besondere funktionale Prägung die Umgebung bestimmt.
	/// </summary>
	public sealed class AX_FlaecheBesondererFunktionalerPraegung : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
	{
		/// <summary>Funktional genutzte Fläche</summary>
		public AX_Funktion_FlaecheBesondererFunktionalerPraegung funktion { get; set; }
		/// <summary>Es handelt sich um eine überwiegend offene oder geschlossene Bebauung.</summary>
		public AX_ArtDerBebauung_FlaecheBesondererFunktionalerPraegung artDerBebauung { get; set; }
		/// <summary>
		/// Free text with no key table behind it. It stays null when the element is absent, and
		/// that null decides whether it appears in NutzungsartZusatz, in the XML output and in the
		/// NAM label.
		/// </summary>
		public string name { get; set; }
		/// <summary>Zustand der Fläche besonderer funktionaler Prägung</summary>
		public AX_Zustand_FlaecheBesondererFunktionalerPraegung zustand { get; set; }

		/// <summary>
		/// Forwards leer = true. The XmlReader constructor passes false instead, so that flag is
		/// the only difference on the path to the base constructor.
		/// </summary>
		public AX_FlaecheBesondererFunktionalerPraegung()
			: this(true)
		{ }

		/// <summary>
		/// Every constructor path ends here, so Initialize always runs after the base constructor.
		/// </summary>
		public AX_FlaecheBesondererFunktionalerPraegung(bool leer)
			: base(leer)
		{
			Initialize();
		}

		/// <summary>
		/// Creates fresh key objects for each instance. AnalyseXML, LayerRing and the other members
		/// dereference them without null checks.
		/// </summary>
		private void Initialize()
		{
			funktion = new AX_Funktion_FlaecheBesondererFunktionalerPraegung();
			artDerBebauung = new AX_ArtDerBebauung_FlaecheBesondererFunktionalerPraegung();
			zustand = new AX_Zustand_FlaecheBesondererFunktionalerPraegung();
			// Adds GetPtoSignatur_NAM to the inherited m_JumpTablePto under the key "NAM", so that
			// the inherited table can reach this class's label handler.
			m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
		}

		/// <summary>
		/// Chaining to this(false) runs Initialize before reading. Reading first would leave
		/// funktion, artDerBebauung and zustand null when AnalyseXML assigns their keys.
		/// </summary>
		public AX_FlaecheBesondererFunktionalerPraegung(XmlReader xmlR)
			: this(false)
		{
			this.ReadXmlNodes("AX_FlaecheBesondererFunktionalerPraegung", xmlR);
		}

		/// <summary>
		/// Handles only four child element names; any other name goes to the base class.
		/// ReadElementContentAsString consumes the whole element and leaves the reader after its
		/// end tag.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "funktion":
					funktion.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				case "artDerBebauung":
					artDerBebauung.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				case "name":
					name = xmlR.ReadElementContentAsString();
					break;
				case "zustand":
					zustand.Schlüssel = xmlR.ReadElementContentAsString();
					break;

				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		public override string Objektart { get { return "41007"; } }
		public override string Objekt_Kurzbezeichnung { get { return ""; } }

		public override string LayerRing
		{
			get
			{
				// Builds the name by appending segments to the base layer. For example, a funktion
				// key of 1110 gives the base layer plus "_1110_" plus that key's layer
				// description, and each later segment is added only when its key is set.
				string layer = base.LayerRing;
				if (funktion.IsSchlüssel)
				{
					layer += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
				}
				// istWeitereNutzung is inherited. Only its layer description is appended, without
				// its key, unlike the other three segments.
				if (istWeitereNutzung.IsSchlüssel)
				{
					layer += "_" + istWeitereNutzung.BeschreibungFürLayername;
				}
				if (artDerBebauung.IsSchlüssel)
				{
					layer += "_" + artDerBebauung.Schlüssel + "_" + artDerBebauung.BeschreibungFürLayername;
				}
				if (zustand.IsSchlüssel)
				{
					layer += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
				}
				return layer;
			}
		}
		public override string NutzungsartAllgemein
		{
			get { return "Fläche besonderer funktionaler Prägung"; }
		}
		public override string NutzungsartZusatz
		{
			get
			{
				// Starts as null so that the first part present is taken without a leading space.
				// The result stays null when name, building type and state are all missing.
				string zusatzString = null;
				if (name != null)
				{
					zusatzString = name;
				}
				// Tests Valid here, whereas LayerRing tests IsSchlüssel, so the two members can
				// disagree on which keys they include.
				if (artDerBebauung.Valid)
				{
					if (zusatzString == null)
						zusatzString = artDerBebauung.Beschreibung;
					else
						zusatzString += " " + artDerBebauung.Beschreibung;
				}
				if (zustand.Valid)
				{
					if (zusatzString == null)
						zusatzString = zustand.Beschreibung;
					else
						zusatzString += " " + zustand.Beschreibung;
				}
				return zusatzString;
			}
		}

		public override string NutzungsartNRWBeschreibung
		{
			// Rewrites the field on every read: the general text first, then the function's
			// description when funktion is valid.
			get { _NutzungsartNRWBeschreibung = NutzungsartAllgemein; if (funktion.Valid)_NutzungsartNRWBeschreibung = funktion.Beschreibung; return _NutzungsartNRWBeschreibung; }
		}

		public override string NutzungsartNRWSchlüssel6()
      {
        // "17000" stays as the result when the function key is invalid or has no case below.
        _NutzungsartNRWSchlüssel = "17000";
        if (funktion.Valid)
        {
          // Mapped keys become "17" followed by the key's last three digits; for example 1310
          // gives 17310. Key 1180 is in the table but has no case here, so it is reported with
          // "FKT" and the result stays 17000.
          switch (funktion.Schlüssel)
          {
						case "1100":  _NutzungsartNRWSchlüssel = "17100"; break;
						case "1110":  _NutzungsartNRWSchlüssel = "17110"; break;
						case "1120":  _NutzungsartNRWSchlüssel = "17120"; break;
						case "1130":  _NutzungsartNRWSchlüssel = "17130"; break;
						case "1140":  _NutzungsartNRWSchlüssel = "17140"; break;
						case "1150":  _NutzungsartNRWSchlüssel = "17150"; break;
						case "1160":  _NutzungsartNRWSchlüssel = "17160"; break;
						case "1170":  _NutzungsartNRWSchlüssel = "17170"; break;
						case "1200":  _NutzungsartNRWSchlüssel = "17200"; break;
						case "1300":  _NutzungsartNRWSchlüssel = "17300"; break;
						case "1310":  _NutzungsartNRWSchlüssel = "17310"; break;
						case "1320":  _NutzungsartNRWSchlüssel = "17320"; break;
            default:
              ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
              break;
          }
        }
        // Writes to the same field as NutzungsartNRWSchlüssel7, so that field holds whichever of
        // the two methods ran last.
        return _NutzungsartNRWSchlüssel;
      }

		public override string NutzungsartNRWSchlüssel7()
      {
        // The eight-digit default stays when the function is invalid or unmapped.
        _NutzungsartNRWSchlüssel = "17000000";
        if (funktion.Valid)
        {
          // Keys 1100 to 1180 map to 1701 followed by their third digit padded to "0x00"; for
          // example 1150 gives 17010500. Keys 1310 and 1320 have no case here, so they are
          // reported and keep the default.
          switch (funktion.Schlüssel)
          {
						case "1100":  _NutzungsartNRWSchlüssel = "17010000"; break;
						case "1110":  _NutzungsartNRWSchlüssel = "17010100"; break;
						case "1120":  _NutzungsartNRWSchlüssel = "17010200"; break;
						case "1130":  _NutzungsartNRWSchlüssel = "17010300"; break;
						case "1140":  _NutzungsartNRWSchlüssel = "17010400"; break;
						case "1150":  _NutzungsartNRWSchlüssel = "17010500"; break;
						case "1160":  _NutzungsartNRWSchlüssel = "17010600"; break;
						case "1170":  _NutzungsartNRWSchlüssel = "17010700"; break;
            case "1180":  _NutzungsartNRWSchlüssel = "17010800"; break;
            case "1200":  _NutzungsartNRWSchlüssel = "17200 - Parken (IWN)"; break;
						case "1300":  _NutzungsartNRWSchlüssel = "17020000"; break;
            default:
              ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
              break;
          }
        }
        return _NutzungsartNRWSchlüssel;
      }
		public override string NutzungsartSNSchlüssel
		{
			// Always "BP", whatever the function or state.
			get { _NutzungsartSNSchlüssel = "BP"; return _NutzungsartSNSchlüssel; }
		}

		/// <summary>
		/// Element order is base content, function, type of development, name, state; keep it in
		/// step with what the reader expects. The name is written only when set and is escaped for
		/// XML.
		/// </summary>
		public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_FlaecheBesondererFunktionalerPraegung gml:id=\"" + id + "\">");
			// The base content goes inside the opening tag, ahead of the three key elements.
			base.Write_XML(xml_out, tabs);
			funktion.Write_XML(xml_out, tabs);
			artDerBebauung.Write_XML(xml_out, tabs);
			// The name element is left out when name is null. Each key object writes its own
			// element.
			if (name != null)
				xml_out.AppendLine("\t<adv:name>" + System.Security.SecurityElement.Escape(name) + "</adv:name>");
			zustand.Write_XML(xml_out, tabs);
			xml_out.AppendLine("</adv:AX_FlaecheBesondererFunktionalerPraegung>");
		}
		public override SOLDEVAN_SignaturNummern PosSignatur
		{
			get
			{
				// Builds a new object on each get, so a caller that changes the returned signature
				// does not affect later calls.
				SOLDEVAN_SignaturNummern _PosSignatur = new SOLDEVAN_SignaturNummern();
				_PosSignatur.FlächenSignaturName = "1401";
				_PosSignatur.LinienSignaturName = "2515";
				return _PosSignatur;
			}
		}

		/// <summary>
		/// Always sets signature 4141. When name is null, Schriftinhalt keeps whatever value the
		/// caller passed in by ref.
		/// </summary>
		public void GetPtoSignatur_NAM(ref PTO_Signatur _PtoSignatur)
		{
			_PtoSignatur.Signatur = "4141";
			if (name != null)
				_PtoSignatur.Schriftinhalt = name;
		}
	}
	// \AAA-Basisschema\Anwendungsschema\AAA_Schluesseltabellen\AX_Funktion_FlaecheBesondererFunktionalerPraegung.xml
	///<summary>
	/// Funktional genutzte Fläche.
	/// </summary>
	public sealed class AX_Funktion_FlaecheBesondererFunktionalerPraegung : FM_NAS_SchlüsselWerte	
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Funktion_FlaecheBesondererFunktionalerPraegung()
		{
			// Gets its list from the factory on FM_NAS_AttributBase, while the two mining tables
			// construct theirs directly.
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			// The two-argument Add is used for entries that have no long description.
			Liste.Add("1100", "Öffentliche Zwecke");
			Liste.Add("1110", "Verwaltung", "'Verwaltung' bezeichnet eine Fläche auf der vorwiegend Gebäude der öffentlichen Verwaltung, z. B. Rathaus, Gericht, Kreisverwaltung stehen.");
			Liste.Add("1120", "Bildung und Forschung", "'Bildung und Forschung' bezeichnet eine Fläche, auf der vorwiegend Gebäude stehen, in denen geistige, kulturelle und soziale Fähigkeiten vermittelt werden und/oder wissenschaftliche Forschung betrieben wird (z.B. Schulen, Universitäten, Forschungsinstitute).");
			Liste.Add("1130", "Kultur", "'Kultur' bezeichnet eine Fläche auf der vorwiegend Anlagen und Gebäude für kulturelle Zwecke, z.B. Konzert- und Museumsgebäude, Bibliotheken, Theater, Schlösser und Burgen sowie Rundfunk- und Fernsehgebäude stehen.");
			Liste.Add("1140", "Religiöse Einrichtung");
			Liste.Add("1150", "Gesundheit, Kur", "'Gesundheit, Kur' bezeichnet eine Fläche auf der vorwiegend Gebäude des Gesundheitswesens stehen, z.B. Krankenhäuser, Heil- und Pflegeanstalten.");
			Liste.Add("1160", "Soziales", "'Soziales' bezeichnet eine Fläche auf der vorwiegend Gebäude des Sozialwesens stehen, z. B. Kindergärten, Jugend- und Senioreneinrichtungen, Freizeit-, Fremden- und Obdachlosenheime.");
			Liste.Add("1170", "Sicherheit und Ordnung", "'Sicherheit und Ordnung' bezeichnet eine Fläche auf der vorwiegend Anlagen und Gebäude der Polizei, der Bundeswehr, der Feuerwehr und der Justizvollzugsbehörden stehen.");
			Liste.Add("1180", "Medien und Kommunikation", "'Medien und Kommunikation' bezeichnet eine Fläche auf der vorwiegend Anlagen und Gebäude für die Erzeugung und Verbreitung von Printmedien, Hörfunk, Film und Fernsehen sowie Internet und Telefonie stehen.");
			Liste.Add("1200", "Parken");
			Liste.Add("1300", "Historische Anlage");
			Liste.Add("1310", "Burg-, Festungsanlage");
			Liste.Add("1320", "Schlossanlage");
		}
		public AX_Funktion_FlaecheBesondererFunktionalerPraegung()
			: this("    ")
		{
		}

		private AX_Funktion_FlaecheBesondererFunktionalerPraegung(string schlüssel)
			: base (schlüssel, "funktion", "FKT")
		{
			InterneListe = Liste;
		}
	}
	// \AAA-Basisschema\Anwendungsschema\AAA_Schluesseltabellen\AX_ArtDerBebauung_FlaecheBesondererFunktionalerPraegung.xml
	///<summary>
	/// Es handelt sich um eine überwiegend offene oder geschlossene Bebauung.
	/// </summary>
	public sealed class AX_ArtDerBebauung_FlaecheBesondererFunktionalerPraegung : FM_NAS_SchlüsselWerte	
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_ArtDerBebauung_FlaecheBesondererFunktionalerPraegung()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1000", "Offen", "'Offen' beschreibt die Bebauung von 'Fläche besonderer funktionaler Prägung', die vorwiegend durch einzelstehende Gebäude charakterisiert wird.");
			Liste.Add("2000", "Geschlossen", "'Geschlossen' beschreibt die Bebauung von 'Fläche besonderer funktionaler Prägung', die vorwiegend durch zusammenhängende Gebäude charakterisiert wird. Die Gebäudeabdeckung ist in der Regel > 50 Prozent der Fläche.");
		}
		public AX_ArtDerBebauung_FlaecheBesondererFunktionalerPraegung()
			: this("    ")
		{
		}

		private AX_ArtDerBebauung_FlaecheBesondererFunktionalerPraegung(string schlüssel)
			: base(schlüssel, "artDerBebauung", "BEB")
		{
			InterneListe = Liste;
		}
	}
	/// <summary>
	/// Keeps its own list of the two state keys. Its private constructor hands the base the same
	/// "zustand" and "ZUS" as the mining state table.
	/// </summary>
	public sealed class AX_Zustand_FlaecheBesondererFunktionalerPraegung : FM_NAS_SchlüsselWerte	
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Zustand_FlaecheBesondererFunktionalerPraegung()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "	'Außer Betrieb, stillgelegt; verlassen' bedeutet, dass sich die Fläche funktionaler Prägung nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
			Liste.Add("8000", "Erweiterung, Neuansiedlung");
		}
		public AX_Zustand_FlaecheBesondererFunktionalerPraegung()
			: this("    ")
		{
		}

		private AX_Zustand_FlaecheBesondererFunktionalerPraegung(string schlüssel)
			: base(schlüssel, "zustand", "ZUS")
		{
			InterneListe = Liste;
		}
	}
}

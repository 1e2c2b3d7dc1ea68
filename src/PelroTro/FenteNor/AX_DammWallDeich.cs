/*
 * Models a dam, wall or dike feature: it reads its attributes from XML, writes them back as XML,
 * extends the layer name and picks signature numbers for display. All three constructors reach the
 * bool constructor, which creates the three code-list attributes before anything else runs. So
 * when the XmlReader constructor calls ReadXmlNodes, art, funktion and ergebnisDerUeberpruefung
 * already exist and only need their keys set. The three sealed code-list classes at the end each
 * hold one static key list that every instance shares, and each starts with a four-space key.
 */
using System.Xml;
using System.Text;

using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Künstlich geschaffene Aufschüttung als Schutz, Abgrenzung oder Verkehrsweg.
	/// </summary>
	public sealed class AX_DammWallDeich : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
	{
		/// <summary>
		/// Eigenschaft art
		/// </summary>
		public AX_Art_DammWallDeich art { get; set; }
		/// <summary>
		/// Eigenschaft funktion
		/// </summary>
		public AX_Funktion_DammWallDeich funktion { get; set; }
		/// <summary>
		/// Eigenschaft bezeichnung
		/// </summary>
		public IFM_NAS_StringAttribut bezeichnung { get; set; }
		/// <summary>
		/// Eigenschaft objekthoehe
		/// </summary>
		public IFM_NAS_RealAttribut objekthoehe { get; set; }
		/// <summary>
		/// Eigenschaft name
		/// </summary>
		public IFM_NAS_StringAttribut name { get; set; }
		/// <summary>
		/// Eigenschaft ergebnisDerUeberpruefung
		/// </summary>
		public AX_ErgebnisDerUeberpruefung_DammWallDeich ergebnisDerUeberpruefung { get; private set; }
		/// <summary>
		/// Struktur qualitaetsangaben
		/// </summary>
		public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }

		/// <summary>
		/// Erzeugt ein neues Objekt AX_DammWallDeich.
		/// </summary>
		public AX_DammWallDeich() : this(true) { }
		/// <summary>
		/// Erzeugt ein neues Objekt AX_DammWallDeich.
		/// </summary>
		/// <param name="leer">für selber, wenn false, für entfernen, wenn true</param>
		public AX_DammWallDeich(bool leer) : base(leer) { Initialize(); }
		/// <summary>
		/// Runs from the bool constructor, so art, funktion and ergebnisDerUeberpruefung are never
		/// null afterwards. AnalyseXML, LayerRing, PosSignatur and Write_XML dereference them
		/// without checks. bezeichnung, objekthoehe, name and qualitaetsangaben are not created
		/// here and stay null until their elements are read.
		/// </summary>
		private void Initialize()
		{
			art = new AX_Art_DammWallDeich();
			funktion = new AX_Funktion_DammWallDeich();
			ergebnisDerUeberpruefung = new AX_ErgebnisDerUeberpruefung_DammWallDeich();
		}
		/// <summary>
		/// Erzeugt ein neues Objekt AX_DammWallDeich.
		/// </summary>
		/// <param name="xmlR">enthält die Daten des Objektes. Der Cursor muss auf dem Start-Element stehen.</param>
		public AX_DammWallDeich(XmlReader xmlR) : this(false) { ReadXmlNodes("AX_DammWallDeich", xmlR); }

		/// <summary>
		/// Analyse von XmlR
		/// </summary>
		/// <param name="xmlR">Inhalt des Objektes. Der Cursor muss auf dem Element stehen.</param>
		public override void AnalyseXML(XmlReader xmlR)
		{
			// Dispatch uses the local name only, so the namespace prefix plays no part. Any
			// element not listed goes to the base class.
			string aenumname = xmlR.LocalName;
			switch (aenumname)
			{
				// Code-list attributes reuse the instance made in Initialize and only overwrite
				// its key. A second "art" element replaces the key and passes the same instance to
				// _AlleAttribute.Add again.
				case "art":
					art.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(art);
					break;
				case "funktion":
					funktion.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(funktion);
					break;
				// String and real attributes are built fresh by the gml_Object helpers, each with
				// its own short code. A repeated element replaces the property with a new object
				// and adds that object to _AlleAttribute as well.
				case "bezeichnung":
					bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
					_AlleAttribute.Add(bezeichnung);
					break;
				case "objekthoehe":
					objekthoehe = gml_Object.GetFM_NAS_RealAttribut(xmlR, "HHO");
					_AlleAttribute.Add(objekthoehe);
					break;
				case "name":
					name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
					_AlleAttribute.Add(name);
					break;
				case "ergebnisDerUeberpruefung":
					ergebnisDerUeberpruefung.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(ergebnisDerUeberpruefung);
					break;
				// Quality data comes from the AA_Objekt helper with code "DAQ". It follows the
				// same replace-and-add pattern as the other nullable properties.
				case "qualitaetsangaben":
					qualitaetsangaben = AA_Objekt.GetAX_DQMitDatenerhebung(xmlR, "DAQ");
					_AlleAttribute.Add(qualitaetsangaben);
					break;
				default:
					base.AnalyseXML(xmlR); break;
			}
		}

		/// <summary>
		/// Bestimmung der Objektart. Der Wert ist in Kapitel 13.2. des NAS beschrieben.
		/// </summary>
		public override string Objektart => "61003";

		/// <summary>
		/// Objektname im Model
		/// </summary>
		public override string Objekt_Kurzbezeichnung => "";

		/// <summary>
		/// LayerRing zur Erzeugung des Layernames.
		/// </summary>
		/// <returns>layername</returns>
		public override string LayerRing 
        {
            get
            {
                // Appends "_key_description" for art first, then for funktion, each only when
                // Valid. Example: with art key 1991 valid and funktion not valid, base value "B"
                // becomes "B_1991_" followed by art's BeschreibungFürLayername.
                string ret = base.LayerRing;
                if (art.Valid) ret = ret + "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername;
                if (funktion.Valid) ret = ret + "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                return ret;
            }
        }
		/// <summary>
		/// Ausgabe als XML
		/// </summary>
		/// <param name="xml_out">Ausgabeobjekt</param>
		/// <param name="tabs">###</param>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// The opening tag carries the object's id, and the base content comes before this
			// type's attributes. art and funktion are written only when Valid, and the four
			// nullable properties only when set. ergebnisDerUeberpruefung is written
			// unconditionally, so its own Write_XML decides what happens with the four-space key.
			xml_out.AppendLine("<adv:AX_DammWallDeich gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs);
			if (art.Valid) art.Write_XML(xml_out, tabs);
			if (funktion.Valid) funktion.Write_XML(xml_out, tabs);
			if (bezeichnung != null) bezeichnung.Write_XML(xml_out, tabs);
			if (objekthoehe != null) objekthoehe.Write_XML(xml_out, tabs);
			if (name != null) name.Write_XML(xml_out, tabs);
			ergebnisDerUeberpruefung.Write_XML(xml_out, tabs);
			if (qualitaetsangaben != null) qualitaetsangaben.Write_XML(xml_out, tabs);
			xml_out.AppendLine("</adv:AX_DammWallDeich>");
		}
		/// <summary>
		/// Fills default signature numbers first and then overrides some of them by art key. Any
		/// key not in the switch, or an invalid art, keeps the defaults, and
		/// PositionierungsregelLinie is then left unset by this code.
		/// </summary>
		public override SOLDEVAN_SignaturNummern PosSignatur
		{
			get
			{
				SOLDEVAN_SignaturNummern ret = new SOLDEVAN_SignaturNummern();

				ret.FlächenSignaturName = "1551";
				ret.LinienSignaturName = "2620";
				ret.PunktSignaturName = "3632";

				//AX_DammWallDeich hat als Layergruppe 1105 - Basis für Layerselektion Linie: 3651
				ret.LinenSymbolName = "3651";

				//AX_DammWallDeich hat als Layergruppe 1105 - Hat das Objekt eine Liniengeometrie: 1105
				ret.PositionierungsregelSymboleAnLinien = "2016";

				// Where a case sets a list, LinenSymbolName and
				// PositionierungsregelSymboleAnLinien are comma lists of equal length. Example:
				// key 2012 pairs 3601, 3632 and 3488 with 2024, 2124 and 2022, and sets line rule
				// 4009.
				if (art.Valid)
				{
					switch (art.Schlüssel)
					{
						case "1991":
							ret.PositionierungsregelLinie = "4007";
							ret.PositionierungsregelSymboleAnLinien = "2017";
							break;
						case "1992":
							ret.PositionierungsregelLinie = "4006";
							ret.PositionierungsregelSymboleAnLinien = "2018";
							break;
						case "1993":
							// Sets the same value as the default above, so key 1993 differs from
							// an unlisted key only in having its own case.
							ret.PositionierungsregelSymboleAnLinien = "2016";
							break;
						case "2000":
							ret.LinenSymbolName = "3601,3632";
							ret.PositionierungsregelSymboleAnLinien = "2019,2119";
							break;
						case "2001":
							ret.PositionierungsregelLinie = "4007";
							ret.LinenSymbolName = "3601,3632";
							ret.PositionierungsregelSymboleAnLinien = "2019,2119";
							break;
						case "2002":
							ret.PositionierungsregelLinie = "4007";
							ret.LinenSymbolName = "3601,3632";
							ret.PositionierungsregelSymboleAnLinien = "2019,2119";
							break;
						case "2003":
							ret.LinenSymbolName = "3601,3632";
							ret.PositionierungsregelSymboleAnLinien = "2019,2119";
							break;
						case "2010":
							ret.PositionierungsregelLinie = "4006";
							ret.LinenSymbolName = "3632,3488";
							ret.PositionierungsregelSymboleAnLinien = "2122,2022";
							break;
						case "2011":
							ret.PositionierungsregelLinie = "4008";
							ret.LinenSymbolName = "3632,3488";
							ret.PositionierungsregelSymboleAnLinien = "2123,2023";
							break;
						case "2012":
							ret.PositionierungsregelLinie = "4009";
							ret.LinenSymbolName = "3601,3632,3488";
							ret.PositionierungsregelSymboleAnLinien = "2024,2124,2022";
							break;
						case "2013":
							ret.PositionierungsregelLinie = "4008";
							ret.LinenSymbolName = "3601,3632,3488";
							ret.PositionierungsregelSymboleAnLinien = "2025,2125,2023";
							break;
						default: break;
					}
				}

				return ret;
			}
		}
		/// <summary>
		/// Ignores ppoart and always returns a new PPO_Signatur with nothing set.
		/// </summary>
		public override PPO_Signatur GetPpoSignatur(string ppoart)
		{
			return new PPO_Signatur();
		}
		#region text_positionierung_u_inhalt
		/// <summary>
		/// Bildet den FOLGE-Block BP_PTO-Block
		/// </summary>
		/// <param name="art">### </param>
		/// <returns>Reportwert</returns>
		public override PTO_Signatur GetPtoSignatur(string art)
		{
			// Every art gets signature 4100 and no Schriftinhalt. ReportGetPtosignatur is called
			// for every art, including "NAM".
			PTO_Signatur ret = new PTO_Signatur();
			ret.Signatur = "4100";
			ReportGetPtosignatur(art, ret);
			return ret;
		}
		#endregion
	}
	/// <summary>
	/// Art der Aufschüttung
	/// </summary>
	public sealed class AX_Art_DammWallDeich : FM_NAS_SchlüsselWerte
	{
		/// <summary>
		/// The static constructor runs once, before the first use of the type, so the entries below
		/// fill one list that every AX_Art_DammWallDeich instance shares.
		/// </summary>
		static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Art_DammWallDeich()
		{
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(16);
			Liste.Add("1910", "Hochwasserdeich", "'Hochwasserdeich' ist ein Deich an einem Fliessgewässer oder im Küstengebiet, der dem Schutz eines Gebietes vor Hochwasser oder gegen Sturmfluten dient.");
			Liste.Add("1920", "Hauptdeich, Landesschutzdeich", "'Hauptdeich, Landesschutzdeich' ist ein Deich der ersten Deichlinie zum Schutz der Küsten- und Inselgebiete gegen Sturmflut.");
			Liste.Add("1930", "Überlaufdeich", "'Überlaufdeich' ist ein Deich vor dem Hauptdeich, der in erster Linie dem Schutz landwirtschaftlich genutzter Flächen gegen leichte Sturmtiden dient und der bei höheren Sturmtiden überströmt wird.");
			Liste.Add("1940", "Leitdeich", "'Leitdeich' ist ein dammartiges Bauwerk im Watt, um strömendes Wasser in bestimmte Richtungen zu lenken und zum Schutz von Wasserläufen im Watt (Außentiefs) vor Versandung.");
			Liste.Add("1950", "Polderdeich", "'Polderdeich' ist ein vor dem Hauptdeich liegender Deich, der landwirtschaftlich nutzbares Land (z. B. Marschland) schützt.");
			Liste.Add("1960", "Schlafdeich", "'Schlafdeich' ist ein ehemaliger Hauptdeich, der infolge einer Vorverlegung der Deichlinie zu einem Binnendeich geworden ist und keine unmittelbare Schutzaufgabe mehr zu erfüllen hat.");
			Liste.Add("1970", "Mitteldeich", "'Mitteldeich' ist ein Deich der 2. Deichlinie, auch an größeren Flüssen. Er soll Überschwemmungen beim Bruch des Deiches der ersten Deichlinie verhindern.");
			Liste.Add("1980", "Binnendeich", "'Binnendeich' ist ein Deich an kleineren Flüssen, der Überschwemmungen durch ablaufendes Oberflächenwasser verhindern soll.");

			//Drei der 8 Wall-Arten haben Präsentationsregeln - siehe GML -XSLT-Datei
			Liste.Add("1990", "Wall", "");
			Liste.Add("1991", "Wallkante, rechts", "");
			Liste.Add("1992", "Wallkante, links", "");
			Liste.Add("1993", "Wallmitte", "");

			//Vier der 8 Knick-Arten haben Präsentationsregeln - siehe GML -XSLT-Datei
			Liste.Add("2000", "Knick", "'Knick' ist ein bewachsener Erdwall, der als Einfriedung und zum Windschutz von Wiesen und Äckern dient.");
			Liste.Add("2001", "Knickkante, rechts", "");
			Liste.Add("2002", "Knickkante, links", "");
			Liste.Add("2003", "Knickmitte", "");

			//Vier der 8 Graben-Arten haben Präsentationsregeln - siehe GML -XSLT-Datei
			Liste.Add("2010", "Graben mit Wall, rechts", "");
			Liste.Add("2011", "Graben mit Wall, links", "");
			Liste.Add("2012", "Graben mit Knick, rechts", "");
			Liste.Add("2013", "Graben mit Knick, links", "");
		}
		/// <summary>
		/// Art der Aufschüttung
		/// </summary>
		public AX_Art_DammWallDeich() : this("    ") { }
		/// <summary>
		/// The base constructor receives the key, the XML element name "art" and the short code
		/// "ART". The public constructor passes four spaces, which stays the key until AnalyseXML
		/// assigns the read value. InterneListe then points at the shared static list rather than
		/// at a copy.
		/// </summary>
		private AX_Art_DammWallDeich(string schlüssel) : base(schlüssel, "art", "ART")
		{
			InterneListe = AX_Art_DammWallDeich.Liste;
		}
	}
	/// <summary>
	/// Funktion der Aufschüttung
	/// </summary>
	public sealed class AX_Funktion_DammWallDeich : FM_NAS_SchlüsselWerte
	{
		/// <summary>
		/// This list is shared by all funktion instances and holds the four keys 3001 to 3004.
		/// </summary>
		static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Funktion_DammWallDeich()
		{
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(4);
			Liste.Add("3001", "Hochwasserschutz, Sturmflutschutz", "'Hochwasserschutz, Sturmflutschutz' bedeutet, dass 'Damm, Wall, Deich' dem Schutz vor Hochwasser bzw. Sturmflut dient.");
			Liste.Add("3002", "Verkehrsführung", "'Verkehrsführung' bedeutet, dass auf 'Damm, Wall, Deich' ein Verkehrsweg verläuft.");
			Liste.Add("3003", "Hochwasserschutz, Sturmflutschutz zugleich Verkehrsführung", "'Hochwasserschutz, Sturmflutschutz zugleich Verkehrsführung' bedeutet, dass 'Damm, Wall, Deich' dem Schutz vor Hochwasser dient und auf dem gleichzeitig ein Verkehrsweg verläuft.");
			Liste.Add("3004", "Lärmschutz", "	'Lärmschutz' bedeutet, dass 'Damm, Wall, Deich' dem Schutz vor Lärmemissionen dient.");
		}
		/// <summary>
		/// Funktion der Aufschüttung
		/// </summary>
		public AX_Funktion_DammWallDeich() : this("    ") { }
		/// <summary>
		/// Same pattern as the art list, with element name "funktion" and short code "FKT". The
		/// four-space key from the public constructor remains until a "funktion" element is read.
		/// </summary>
		private AX_Funktion_DammWallDeich(string schlüssel) : base(schlüssel, "funktion", "FKT")
		{
			InterneListe = AX_Funktion_DammWallDeich.Liste;
		}
	}
	/// <summary>
	///  Ergebnis der letzten Überprüfung des Objektes
	/// </summary>
	public sealed class AX_ErgebnisDerUeberpruefung_DammWallDeich : FM_NAS_SchlüsselWerte
	{
		static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_ErgebnisDerUeberpruefung_DammWallDeich()
		{
			// This list comes from a factory in FM_NAS_AttributBase rather than from a direct
			// constructor call. It is filled with the four keys 1000 to 4000.
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1000", "Fehlerkorrektur", "'Fehlerkorrektur' beschreibt dass eine Anpassung durchgeführt wurde, obwohl in der Realwelt keine tatsächliche Änderung stattgefunden hat.");
			Liste.Add("2000", "Bestätigung des Ist-Zustandes", "'Bestätigung des Ist-Zustandes' beschreibt, dass das Objekt zum Zeitpunkt einer Überprüfung als zutreffend ermittelt wurde.");
			Liste.Add("3000", "Erfassung eines neuen Objektes", "'Erfassung eines neuen Objektes' beschreibt, dass eine tatsächliche Änderung in der Realwelt zur Neubildung des Objektes geführt hat. Das bedeutet, dass eine fachliche 2Änderung auf Ebene der Objekt- und/oder Attributart stattfand.");
			Liste.Add("4000", "Geometrieveränderung eines bestehenden Objektes", "'Geometrieveränderung eines bestehenden Objektes' beschreibt eine Änderung der Umringsgeometrie in der Realwelt, ohne das eine fachliche Änderung auf Ebene der Objekt- oder Attributart stattfand.");
		}
		/// <summary>
		/// Ergebnis der letzten Überprüfung des Objektes
		/// </summary>
		public AX_ErgebnisDerUeberpruefung_DammWallDeich() : this("    ") { }
		/// <summary>
		/// Element name "ergebnisDerUeberpruefung" and short code "EDU". Because Write_XML outputs
		/// this attribute unconditionally, an object whose XML had no such element is still written
		/// with the four-space key.
		/// </summary>
		private AX_ErgebnisDerUeberpruefung_DammWallDeich(string Schlüssel) : base(Schlüssel, "ergebnisDerUeberpruefung", "EDU")
		{
			InterneListe = AX_ErgebnisDerUeberpruefung_DammWallDeich.Liste;
		}
	}
}

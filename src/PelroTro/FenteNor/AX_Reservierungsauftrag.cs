using System.Xml;
using PelroTro.FenteNor;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor {
	/// <summary>
	/// Gebietskennung - Attributart des ALKIS Reservierungsauftrag auf Basis folgender Beschreibung:
	/// Bundeseinheitliche Umsetzung des ATKIS-/ALKIS-Änderungsdienst/NAS Anhang E (XÖV) Kapitel 11 (12.03.2020) 
	/// 4.3.4. AX_Reservierungsauftrag_Gebietskennung - Gebietskennung
	/// </summary>
	public sealed class AX_Reservierungsauftrag_Gebietskennung: FM_NAS_AttributBase {
		public AX_Gemarkung_Schluessel					gemarkung					{get; set;}
		public AX_GemarkungsteilFlur_Schluessel		flur						{get; set;}
		public AX_Buchungsblattbezirk_Schluessel		buchungsblattbezirk			{get; set;}

		private AX_Reservierungsauftrag_Gebietskennung() : base() { }

		public AX_Reservierungsauftrag_Gebietskennung(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung) {
			// The base constructor is given the kurzbezeichnung, and the child elements are then
			// read inside this wrapper element name.
			ReadXmlNodes("AX_Reservierungsauftrag_Gebietskennung", xmlR);
		}

		public override void AnalyseXML(XmlReader xmlR) {
			switch(xmlR.LocalName){
				// The gemarkung and buchungsblattbezirk key types read their own element. Flur
				// gets extra handling because of its wrapper element.
				case "gemarkung":
					this.gemarkung = new AX_Gemarkung_Schluessel(xmlR, "GMK");
					break;
				case "flur":
					// Step from the flur wrapper onto the inner AX_GemarkungsteilFlur_Schluessel
					// element, because that constructor expects to start there.
					xmlR.Read();
					this.flur = new AX_GemarkungsteilFlur_Schluessel(xmlR);
					// Move to the end of the inner element so that unread content inside it is not
					// taken as siblings of this class.
					PelnoLix.SkipToEndElement(xmlR, "AX_GemarkungsteilFlur_Schluessel");
					// Step past the inner end tag so the reader stands on the closing flur tag for
					// the caller, as it does after the other cases.
					xmlR.Read();
					break;
				case "buchungsblattbezirk":
					this.buchungsblattbezirk = new AX_Buchungsblattbezirk_Schluessel(xmlR, "BBZ");
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		/// <summary>
		/// Each property that is null is left out. The child order gemarkung, flur,
		/// buchungsblattbezirk matches what AnalyseXML reads.
		/// </summary>
		public override void Write_XML(System.Text.StringBuilder xml_out, string tabs) {
			xml_out.AppendLine(tabs + "<" + this.xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<AX_Reservierungsauftrag_Gebietskennung>");
				if(this.gemarkung != null) { this.gemarkung.Write_XML(xml_out ,(tabs + "\t\t"));}
				if (this.flur != null) {
					// Flur has no wrapper of its own, so the flur element is written here, the
					// counterpart of the extra reads in AnalyseXML.
					xml_out.AppendLine(tabs + "\t\t<flur>");
					this.flur.Write_XML(xml_out, tabs + "\t\t");
					xml_out.AppendLine(tabs + "\t\t</flur>");
				}
				if (this.buchungsblattbezirk != null) { this.buchungsblattbezirk.Write_XML(xml_out, (tabs + "\t\t")); }
			xml_out.AppendLine(tabs + "\t</AX_Reservierungsauftrag_Gebietskennung>");
			xml_out.AppendLine(tabs + "</" + this.xmlBezeichnung + ">");
		}
	}

	/// <summary>
	/// Art der Reservierung - Attributart des ALKIS Reservierungsauftrag auf Basis folgender Beschreibung:
	/// Bundeseinheitliche Umsetzung des ATKIS-/ALKIS-Änderungsdienst/NAS Anhang E (XÖV) Kapitel 11 (12.03.2020) 
	/// 4.3.4. AX_Reservierungsauftrag_Gebietskennung - Art der Reservierung
	/// </summary>
	public sealed class AX_Art_Reservierung : FM_NAS_SchlüsselWerte {
		/// <summary>
		/// One list shared by all instances, filled once by the static constructor.
		/// </summary>
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Art_Reservierung() {
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			// All keys have four digits. A key added twice would be handled by the list
			// implementation, which is not checked here.
			Liste.Add("1000", "Punktkennung"); 
			Liste.Add("1300", "Punktkennung - Grenzpunkt");
			Liste.Add("1400", "Punktkennung - Besonderer Gebäudepunkt");
			Liste.Add("1500", "Punktkennung - Besonderer topographischer Punkt"); 
			Liste.Add("1600", "Punktkennung - Besonderer Bauwerkspunkt"); 
			Liste.Add("1700", "Punktkennung - Aufnahmepunkt"); 
			Liste.Add("1800", "Punktkennung - Sicherungspunkt");
			Liste.Add("1900", "Punktkennung - Sonstiger Vermessungspunkt"); 
			Liste.Add("2000", "Punktkennung - Lagefestpunkt"); 
			Liste.Add("2100", "Punktkennung - Höhenfestpunkt"); 
			Liste.Add("2200", "Punktkennung - Schwerefestpunkt"); 
			Liste.Add("2300", "Punktkennung - Referenzstationspunkt");
			Liste.Add("3000", "Flurstückskennzeichen", "Eine Reservierung von Folgenummern zu einer Nummer darf sich nur auf aktuelle Flustücke 11001 beziehen und nicht auf dauerhaft reservierte ausfallende Nummern, die keine aktuellen Flustücke haben.");
			Liste.Add("4000", "FN-Nummer"); 
			Liste.Add("5000", "Abmarkungsprotokollnummer");
			Liste.Add("6000", "Buchungsblattkennzeichen");
			Liste.Add("6100", "Katasterblatt"); 
			Liste.Add("6200", "Pseudoblatt");
			Liste.Add("6300", "Erwerberblatt");
			Liste.Add("6400", "Fiktives Blatt");
		}

		/// <summary>
		/// The default key is four spaces, the same width as the codes in the list.
		/// </summary>
		public AX_Art_Reservierung() : this("    ") {}
		private AX_Art_Reservierung(string schlüssel) : base(schlüssel, "art", "ART") {
			InterneListe = Liste;
		}
	}

	/// <summary>
	/// Art der Punktkennung - Attributart der NAS Punktkennung
	/// Die Liste der zulässigen Punkttypen ist nicht abschließend. Die Liste nach DS10, beginnend bei restschlüssel 0100 ist mit eingeflossen und wird hier nicht als externe Liste referenziert.
	/// Weiter Abweichung an dieser Stelle: Die Sicherung nach DS 10 wird in der NAS nicht mehr unterschieden von der Sicherung.
	/// Bundeseinheitliche Umsetzung des ATKIS-/ALKIS-Änderungsdienst/NAS Anhang E (XÖV) Kapitel 11 (12.03.2020) 
	/// Attribut: AX_Reservierungsauftrag_Punktreservierung.Punktkennung.art
	/// Attribut: Attribut: AX_Reservierungsauftrag_Punktreservierung.Abmarkungsobjekt.AX_Abmarkung.punktkennung.art
	/// </summary>
	public sealed class AX_Art_Punktkennung : FM_NAS_SchlüsselWerte {
		/// <summary>
		/// These codes are not the same as in AX_Art_Reservierung. For example 1300 is a Grenzpunkt
		/// there but a besonderer topographischer Punkt here, so keys must not be copied between
		/// the two lists.
		/// </summary>
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Art_Punktkennung() {
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1000", "Punktkennung - allgemein");
			Liste.Add("1100", "Punktkennung - Grenzpunkt");
			Liste.Add("1200", "Punktkennung - Besonderer Gebäudepunkt");
			Liste.Add("1300", "Punktkennung - Besonderer topographischer Punkt");
			Liste.Add("1400", "Punktkennung - Aufnahmepunkt");
			Liste.Add("1500", "Punktkennung - Sicherungspunkt");
			Liste.Add("1600", "Punktkennung - Sonstiger Vermessungspunkt");
			Liste.Add("1700", "Punktkennung - Besonderer Bauwerkspunkt");
		}

		/// <summary>
		/// The default key is four spaces, the same width as the codes in the list.
		/// </summary>
		public AX_Art_Punktkennung() : this("    ") {}
		private AX_Art_Punktkennung(string schlüssel) : base(schlüssel, "art", "PKN") {
			InterneListe = Liste;
		}
	}


}

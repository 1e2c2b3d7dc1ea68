using System.Xml;
using System.Text;
namespace PelroTro.FenteNor
{
	/// <summary>
	/// Objektart 'Tagebau, Grube, Steinbruch' ist die tatsächliche Nutzung von Flächen, auf denen obertägig Bodenbestandteile abgebaut oder gefördert werden. (siehe auch Landbedeckung und Witterung)
	/// </summary>
	public sealed class AX_TagebauGrubeSteinbruch : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
	{
		#region Public Properties
		/// <summary>
		/// Offizielle Bezeichnung oder postalische Bezeichnung des Tatsächlichen_Nutzung.
		/// </summary>
		public string name {get; set;}
		/// <summary>
		/// Art des abgebauten bzw. geförderten Bodenbestandteils
		/// </summary>
		public AX_Abbaugut_TagebauGrubeSteinbruch abbaugut {get; set;}
		/// <summary>
		/// Zustand des Tagebaus, der Grube oder des Steinbruchs.
		/// </summary>
		public AX_Zustand_TagebauGrubeSteinbruch zustand {get; set;}
		#endregion Public Properties
		#region Constructors
		/// <summary>
		/// A parameterless instance starts out as an empty object, the same as calling the bool
		/// constructor with true.
		/// </summary>
		public AX_TagebauGrubeSteinbruch() : this(true) {}
		/// <summary>
		/// Erzeugung eines leeren Objekts
		/// </summary>
		/// <param name="leer"></param>
		public AX_TagebauGrubeSteinbruch(bool leer) : base (leer) {
			Initialize();
		}
		/// <summary>
		/// Ausgelagerter Methodenaufruf innerhalb Konstruktormethode
		/// </summary>
		private void Initialize() {
			// Both attribute objects must exist before anything else runs: AnalyseXML, LayerRing,
			// the NRW members, the labels and Write_XML all dereference them without a null check.
			abbaugut = new AX_Abbaugut_TagebauGrubeSteinbruch();
			zustand = new AX_Zustand_TagebauGrubeSteinbruch();
			// The keys "AGT" and "NAM" must stay in step with the GetPtoSignatur_* handlers below.
			// "AGT" is also the short code the Abbaugut attribute passes to its base.
			m_JumpTablePto.Add("AGT", GetPtoSignatur_AGT);
			m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
		}
		/// <summary>
		/// XML Konstruktor des Objekts.
		/// </summary>
		/// <param name="xmlR"></param>
		public AX_TagebauGrubeSteinbruch(XmlReader xmlR) : this(false) { 
			// Chaining through this(false) runs Initialize before any element is read, so
			// AnalyseXML finds abbaugut and zustand already created when it assigns their
			// Schlüssel.
			ReadXmlNodes("AX_TagebauGrubeSteinbruch", xmlR);
		}
		#endregion 
		#region Miscellaneous Methods
		/// <summary>
		/// Ausgelagerter Methodenaufruf für XmlNode 'AnalyseXML'.
		/// </summary>
		/// <param name="xmlR"></param>
		public override void AnalyseXML(XmlReader xmlR) {
			switch(xmlR.LocalName) {
				case "name":
					name = xmlR.ReadElementContentAsString();
					break;
				case "abbaugut":
					abbaugut.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				case "zustand":
					zustand.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				default:
					// Auslagern der übrigen Nodes an die Basisklasse
					base.AnalyseXML(xmlR);
					break;
			}
		}		
		public override string Objektart {
			get {
				// This value is fixed for every instance, regardless of attribute values.
				return "41005";
			}
		}
		public override string Objekt_Kurzbezeichnung {
			get {
				return "";
			}
		}
		/// <summary>
		/// Hierarchische Layereinteilung. Der nachfolgende Name wird an den aus der Entität gebildeten Layernamen angehängt.
		/// Trennzeichen ist immer '_'.
		/// </summary>
		public override string LayerRing {
			get {
				string _LayerRing = base.LayerRing;
				// This gate is IsSchlüssel, while the label and NRW members gate on Valid. The
				// Abbaugut segment always comes before the Zustand segment. With base "L" and
				// Abbaugut 1008 the result is "L_1008_" followed by that key's layer text.
				if(abbaugut.IsSchlüssel) {
					_LayerRing = _LayerRing + "_" + abbaugut.Schlüssel + "_" + abbaugut.BeschreibungFürLayername;
				}
				if(zustand.IsSchlüssel) {
					_LayerRing = _LayerRing + "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
				}
				return _LayerRing;
			}
		}
		/// <summary>
		/// Allgemeine Bezeichnung der Objektart.
		/// </summary>
		public override string NutzungsartAllgemein {
			get {
				return "Tagebau, Grube, Steinbruch";
			}
		}
		/// <summary>
		/// Bildet die Zusatzangaben zur Nutzungsart in einer Zeichenkette, ohne allgemeine NAS-Schlüsselart 'NutzungsartAllgemein'.
		/// Name und Beschreibungen werden durch Leerzeichen getrennt.
		/// </summary>
		public override string NutzungsartZusatz {
			get {
				// The result is null, not empty, when there is no name and neither attribute is
				// valid. A name of "" is not null, so any description that follows gets a leading
				// space.
				string _NutzungsartZusatz = null;
				if(name != null) {
					_NutzungsartZusatz = name;
				}
				if(abbaugut.Valid) {
					if(_NutzungsartZusatz==null) {
						_NutzungsartZusatz = abbaugut.Beschreibung;
					}
					else {
						_NutzungsartZusatz = _NutzungsartZusatz + " " + abbaugut.Beschreibung;
					}
				}
				if(zustand.Valid) {
					if(_NutzungsartZusatz==null) {
						_NutzungsartZusatz = zustand.Beschreibung;
					}
					else {
						_NutzungsartZusatz = _NutzungsartZusatz + " " + zustand.Beschreibung;
					}
				}
				return _NutzungsartZusatz;
			}
		}
		/// <summary>
		/// Liefert bevorzugt die Beschreibung des Abbauguts für die Benutzerdefinierte Datenübernahme NRW.
		/// </summary>
		public override string NutzungsartNRWBeschreibung {
			get {
				// This falls back to the general name and also leaves the result in the inherited
				// field as a side effect.
				_NutzungsartNRWBeschreibung = NutzungsartAllgemein;
				if(abbaugut.Valid) {
					_NutzungsartNRWBeschreibung = abbaugut.Beschreibung;
				}
				return _NutzungsartNRWBeschreibung;
			}
		}
		/// <summary>
		/// AdV Attribut-Schlüsselwerte für die Benutzerdefinierte Datenübernahme NRW.
		/// </summary>
		public override string NutzungsartNRWSchlüssel6() {
			// An invalid or unset Abbaugut returns "15000" without a report. A valid key that is
			// missing from the switch, such as 9999, is reported and also returns "15000". For
			// example, 1008 gives "15018".
			_NutzungsartNRWSchlüssel = "15000";
			if(abbaugut.Valid) {
				// Codes run in groups per leading digit and skip a step where the group passes a
				// tens boundary, so 1009 gives 15019 but 1011 gives 15021, and 2010 gives 15041.
				// Codes 15020 and 15040 are never produced.
				switch(abbaugut.Schlüssel) {
				case "1000":
					_NutzungsartNRWSchlüssel = "15010";
					break;
				case "1001":
					_NutzungsartNRWSchlüssel = "15011";
					break;
				case "1002":
					_NutzungsartNRWSchlüssel = "15012";
					break;
				case "1003":
					_NutzungsartNRWSchlüssel = "15013";
					break;
				case "1004":
					_NutzungsartNRWSchlüssel = "15014";
					break;
				case "1005":
					_NutzungsartNRWSchlüssel = "15015";
					break;
				case "1006":
					_NutzungsartNRWSchlüssel = "15016";
					break;
				case "1007":
					_NutzungsartNRWSchlüssel = "15017";
					break;
				case "1008":
					_NutzungsartNRWSchlüssel = "15018";
					break;
				case "1009":
					_NutzungsartNRWSchlüssel = "15019";
					break;
				case "1011":
					_NutzungsartNRWSchlüssel = "15021";
					break;
				case "1012":
					_NutzungsartNRWSchlüssel = "15022";
					break;
				case "1013":
					_NutzungsartNRWSchlüssel = "15023";
					break;
				case "2000":
					_NutzungsartNRWSchlüssel = "15030";
					break;
				case "2001":
					_NutzungsartNRWSchlüssel = "15031";
					break;
				case "2002":
					_NutzungsartNRWSchlüssel = "15032";
					break;
				case "2003":
					_NutzungsartNRWSchlüssel = "15033";
					break;
				case "2004":
					_NutzungsartNRWSchlüssel = "15034";
					break;
				case "2005":
					_NutzungsartNRWSchlüssel = "15035";
					break;
				case "2006":
					_NutzungsartNRWSchlüssel = "15036";
					break;
				case "2007":
					_NutzungsartNRWSchlüssel = "15037";
					break;
				case "2008":
					_NutzungsartNRWSchlüssel = "15038";
					break;
				case "2009":
					_NutzungsartNRWSchlüssel = "15039";
					break;
				case "2010":
					_NutzungsartNRWSchlüssel = "15041";
					break;
				case "2011":
					_NutzungsartNRWSchlüssel = "15042";
					break;
				case "2012":
					_NutzungsartNRWSchlüssel = "15043";
					break;
				case "2013":
					_NutzungsartNRWSchlüssel = "15044";
					break;
				case "2014":
					_NutzungsartNRWSchlüssel = "15045";
					break;
				case "2015":
					_NutzungsartNRWSchlüssel = "15046";
					break;
				case "2016":
					_NutzungsartNRWSchlüssel = "15047";
					break;
				case "2017":
					_NutzungsartNRWSchlüssel = "15048";
					break;
				case "2018":
					_NutzungsartNRWSchlüssel = "15049";
					break;
				case "2019":
					_NutzungsartNRWSchlüssel = "15051";
					break;
				case "2020":
					_NutzungsartNRWSchlüssel = "15052";
					break;
				case "2021":
					_NutzungsartNRWSchlüssel = "15053";
					break;
				case "4000":
					_NutzungsartNRWSchlüssel = "15060";
					break;
				case "4010":
					_NutzungsartNRWSchlüssel = "15061";
					break;
				case "4020":
					_NutzungsartNRWSchlüssel = "15062";
					break;
				case "4021":
					_NutzungsartNRWSchlüssel = "15063";
					break;
				case "4022":
					_NutzungsartNRWSchlüssel = "15064";
					break;
				case "4030":
					_NutzungsartNRWSchlüssel = "15065";
					break;
				case "5000":
					_NutzungsartNRWSchlüssel = "15070";
					break;
				case "5001":
					_NutzungsartNRWSchlüssel = "15071";
					break;
				case "5002":
					_NutzungsartNRWSchlüssel = "15072";
					break;
				case "5005":
					_NutzungsartNRWSchlüssel = "15073";
					break;
				case "5007":
					_NutzungsartNRWSchlüssel = "15074";
					break;
				case "5008":
					_NutzungsartNRWSchlüssel = "15075";
					break;
				case "5009":
					_NutzungsartNRWSchlüssel = "15076";
					break;
				case "5010":
					_NutzungsartNRWSchlüssel = "15077";
					break;
				default:
					ReportNutzungsartNRWSchlüssel("AGT", abbaugut.Schlüssel);
					break;
				}
			}
			return _NutzungsartNRWSchlüssel;
		}
		/// <summary>
		/// AdV Attribut-Schlüsselwerte für die Benutzerdefinierte Datenübernahme NRW.
		/// </summary>
		public override string NutzungsartNRWSchlüssel7() {
			// This writes to the same inherited field as NutzungsartNRWSchlüssel6, so the field
			// holds whichever method ran last.
			_NutzungsartNRWSchlüssel = "15000000";
			if(abbaugut.Valid) {
				// Only six Abbaugut keys have an eight-digit code. Every other valid key, 1001 for
				// example, is reported and keeps "15000000". 4021 gives "15030300".
				switch(abbaugut.Schlüssel) {
				case "1000":
					_NutzungsartNRWSchlüssel = "15010000";
					break;
				case "1008":
					_NutzungsartNRWSchlüssel = "15010800";
					break;
				case "1009":
					_NutzungsartNRWSchlüssel = "15010900";
					break;
				case "2000":
					_NutzungsartNRWSchlüssel = "15020000";
					break;
				case "4021":
					_NutzungsartNRWSchlüssel = "15030300";
					break;
				case "5000":
					_NutzungsartNRWSchlüssel = "15040000";
					break;
				default:
					ReportNutzungsartNRWSchlüssel("AGT", abbaugut.Schlüssel);
					break;
				}
			}
			return _NutzungsartNRWSchlüssel;
		}
		/// <summary>
		/// Schlüsselwert der Nutzungsart für die Datenübernahme SN.
		/// </summary>
		public override string NutzungsartSNSchlüssel {
			get {
				// The value is the same for every instance, whatever the attributes hold.
				_NutzungsartSNSchlüssel = "TS";
				return _NutzungsartSNSchlüssel;
			}
		}
		/// <summary>
		/// Schreibt das Objekt als NAS-XML.
		/// </summary>
		/// <param name="xml_out"></param>
		/// <param name="tabs"></param>
		public override void Write_XML(StringBuilder xml_out, string tabs) {
			// Elements are written in the order base, name, abbaugut, zustand. A null name writes
			// no element.
			xml_out.AppendLine("<adv:AX_TagebauGrubeSteinbruch gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs);
			if(name != null) {
				xml_out.AppendLine("	<adv:name>" + System.Security.SecurityElement.Escape(name) + "</adv:name>");
			}
			abbaugut.Write_XML(xml_out, tabs);
			zustand.Write_XML(xml_out, tabs);
			xml_out.AppendLine("</adv:AX_TagebauGrubeSteinbruch>");
		}
		/// <summary>
		/// Liefert die FlächenSignatur bzw. LinienSignatur im SOLDEVAN_Signaturliste Format.
		/// </summary>
		public override SOLDEVAN_SignaturNummern PosSignatur {
			get {			
				// A new instance is built on each read, with fixed area and line symbol numbers.
				SOLDEVAN_SignaturNummern _PosSignatur = new SOLDEVAN_SignaturNummern();
				_PosSignatur.FlächenSignaturName = "1403";
				_PosSignatur.LinienSignaturName = "2515";
				return _PosSignatur;
			}
		}
		/// <summary>
		/// Abfrage für Präsentationsobjekt-Signatur von 'AX_TagebauGrubeSteinbruch'.
		/// </summary>
		public override PPO_Signatur GetPpoSignatur(string ppoart) {
			PPO_Signatur _PpoSignatur;
			// The same symbol is returned for every ppoart value.
			_PpoSignatur = new PPO_Signatur {Signatur = "3407"};
			return _PpoSignatur;
		}
		/// <summary>
		/// Label-Abruf mittels JumpTable.
		/// </summary>
		public void GetPtoSignatur_AGT(ref PTO_Signatur _PtoSignatur) {
			_PtoSignatur.Signatur = "4140";
			// The symbol number is set even without a valid Abbaugut. In that case the text stays
			// as it was. Otherwise the label is the description in parentheses.
			if(abbaugut.Valid) {
				_PtoSignatur.Schriftinhalt = "("+abbaugut.Beschreibung+")";
			}
		}
		/// <summary>
		/// Label-Abruf mittels JumpTable.
		/// </summary>
		public void GetPtoSignatur_NAM(ref PTO_Signatur _PtoSignatur) {
			_PtoSignatur.Signatur = "4141";
			if(name != null) {
				_PtoSignatur.Schriftinhalt = name;
			}
		}
		#endregion	
	}
}

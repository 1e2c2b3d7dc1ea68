/*
 * Models a path feature ("AX_Weg") read from XML, and turns its function key, name and designation
 * into layer names, land-use texts and keys, symbol numbers and label texts. The constructors
 * create the function attribute and register the two label handlers before any XML is read.
 * AnalyseXML then fills the attributes from child elements. Most derived outputs branch on the
 * function key, and several of them return the plain default when it is not Valid. AX_Funktion_Weg
 * holds the static list of allowed function keys and their texts, which the function attribute
 * uses for its descriptions.
 */
using System;
using System.Xml;
using System.Text;
using PelroTro.FM_XmlBasis;


namespace PelroTro.FenteNor
{
	public sealed class AX_Weg : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln, IAX_Weg
	{

		#region Attribute
		public IFM_NAS_SchlüsselWerte funktion { get; set; }
		public AX_Lagebezeichnung name { get; set; }
		public IFM_NAS_StringAttribut bezeichnung { get; set; }
		#endregion









		#region Analyse XML
		public AX_Weg() : this(true) { }
		public AX_Weg(bool leer) : base(leer) { Initialize(); }
		void Initialize()
		{
			funktion = new AX_Funktion_Weg();

			// Registers the label handlers under the keys "FKT" and "WNAM" so that a lookup by key
			// in the jump table reaches GetPtoSignatur_FKT or GetPtoSignatur_WNAM.
			m_JumpTablePto.Add("FKT", GetPtoSignatur_FKT);
			m_JumpTablePto.Add("WNAM", GetPtoSignatur_WNAM);
		}

		/// <summary>
		/// The chain runs Initialize before ReadXmlNodes, so funktion already exists when
		/// AnalyseXML assigns its Schlüssel; reversing this order would leave funktion null.
		/// </summary>
		public AX_Weg(XmlReader xmlR) : this(false) { ReadXmlNodes("AX_Weg", xmlR); }

		public override void AnalyseXML(XmlReader xmlR)
		{
			// Each recognised child is stored in its property and also appended to _AlleAttribute;
			// any other element name is handed to the base class.
			switch (xmlR.LocalName)
			{
				case "funktion":
					funktion.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(funktion);
					break;
				case "name":
					name = new AX_Lagebezeichnung(xmlR, "NAM");
					_AlleAttribute.Add(name);
					break;
				case "bezeichnung":
					bezeichnung = FM_XmlBasis.gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
					_AlleAttribute.Add(bezeichnung);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		#endregion


		#region Layer
		public override string Objektart
		{
			get
			{
				return "42006";
			}
		}

		public override string Objekt_Kurzbezeichnung
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// Extends the base layer name with the function key and its layer description, e.g. base
		/// "X" with key 5211 gives "X_5211_" followed by that description; an invalid function
		/// leaves the base name unchanged.
		/// </summary>
		public override string LayerRing
		{
			get
			{
				string temp;
				temp = base.LayerRing;
				if (funktion.Valid)
				{
					temp = temp + "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
				}
				return temp;
			}
		}
		#endregion

		#region NutzungsartX
		public override string NutzungsartAllgemein
		{
			get
			{
				return "Weg";
			}
		}

		/// <summary>
		/// Joins the name's position text and the designation with one space, e.g. "Am Bach" and
		/// "12" give "Am Bach 12"; either one alone is returned as is, and with neither the result
		/// is null.
		/// </summary>
		public override string NutzungsartZusatz
		{
			get
			{
				string _NutzungsartZusatz = null;
				if (name != null)
				{
					_NutzungsartZusatz = name.LageBezeichnung;
				}
				if (bezeichnung != null)
				{
					if (_NutzungsartZusatz == null)
					{
						_NutzungsartZusatz = bezeichnung.Text;
					}
					else
					{
						_NutzungsartZusatz = _NutzungsartZusatz + " " + bezeichnung.Text;
					}
				}
				return _NutzungsartZusatz;
			}
		}

		/// <summary>
		/// Also stores its result in the shared field _NutzungsartNRWBeschreibung. A valid key
		/// takes its description from the list, except 9999, which is replaced by "Weg".
		/// </summary>
		public override string NutzungsartNRWBeschreibung
		{
			get
			{
				_NutzungsartNRWBeschreibung = NutzungsartAllgemein;
				if (funktion.Valid)
				{
					_NutzungsartNRWBeschreibung = funktion.Beschreibung;
					if (funktion.Schlüssel == "9999")
					{
						_NutzungsartNRWBeschreibung = "Weg"; //NRWBeschreibung	"Verkehrsfläche, Weg "
					}
				}

				return _NutzungsartNRWBeschreibung;
			}
		}



		/// <summary>
		/// Writes the shared field _NutzungsartNRWSchlüssel, which NutzungsartNRWSchlüssel7 also
		/// writes, so whichever ran last decides the field. An invalid function returns "22000"
		/// without a report.
		/// </summary>
		public override string NutzungsartNRWSchlüssel6()
		{
			_NutzungsartNRWSchlüssel = "22000"; //NRWSchlüssel	"220000"	"Verkehrsfläche, Weg , 220000 NRWSchlüssel"
			if (funktion.Valid)
			{
				string temp_wert = funktion.Schlüssel;
				switch (temp_wert)
				{
					case "5210":
						_NutzungsartNRWSchlüssel = "21010";
						break;
					case "5211":
						_NutzungsartNRWSchlüssel = "21011"; //NRWSchlüssel	"210110"	"Verkehrsfläche, Weg , Hauptwirtschaftsweg"
						break;
					case "5212":
						_NutzungsartNRWSchlüssel = "21012"; //NRWSchlüssel	"210120"	"Verkehrsfläche, Weg , Wirtschaftsweg"

						break;

					//Gehweg
					case "5220":
						_NutzungsartNRWSchlüssel = "22020"; //NRWSchlüssel	"220200"	"Verkehrsfläche, Weg , Gehweg"
						break;
					//Parkweg
					case "5230":
						_NutzungsartNRWSchlüssel = "22030"; //NRWSchlüssel	"220300"	"Verkehrsfläche, Weg , Parkweg"
						break;
					case "5240":
						_NutzungsartNRWSchlüssel = "22040"; //NRWSchlüssel	"220400"	"Verkehrsfläche, Weg , Radweg"
						break;
					case "5250":
						_NutzungsartNRWSchlüssel = "22050"; //NRWSchlüssel	"220500"	"Verkehrsfläche, Weg , Rad- und Gehweg"
						break;
					case "5260":
						_NutzungsartNRWSchlüssel = "22060"; //NRWSchlüssel	"220600"	"Verkehrsfläche, Weg , Reitweg"
						break;
					case "9999":
						_NutzungsartNRWSchlüssel = "22000"; //NRWSchlüssel	"220000"	"Verkehrsfläche, Weg , 220000 NRWSchlüssel"
						break;
					// A valid key without a case, for example 5270, is reported and keeps the
					// default "22000".
					default:
						ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
						break;
				}
			}
			return _NutzungsartNRWSchlüssel;
		}

		/// <summary>
		/// Only key 5270 has a mapping here. Any other valid key, including 5211 or 9999, is
		/// reported and keeps "21020000".
		/// </summary>
		public override string NutzungsartNRWSchlüssel7()
		{
			_NutzungsartNRWSchlüssel = "21020000"; //NRWSchlüssel	"21020000"	"Verkehrsfläche, Weg , Begleitfläche Weg" 
			if (funktion.Valid)
			{
				string temp_wert = funktion.Schlüssel;
				switch (temp_wert)
				{
					//Begleitfläche Weg
					case "5270":
						_NutzungsartNRWSchlüssel = "21020700"; //NRWSchlüssel	"210207000"	"Verkehrsfläche, Weg , Begleitfläche Weg"  
						break;

					default:
						ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
						break;
				}
			}
			return _NutzungsartNRWSchlüssel;
		}

		public override string NutzungsartSNSchlüssel
		{
			get
			{
				_NutzungsartSNSchlüssel = "WEG"; //SN-Schlüssel	WEG	DLM250: Straße/Weg/Platz Weg
				return _NutzungsartSNSchlüssel;
			}
		}
		#endregion


		#region XML-Code
		/// <summary>
		/// The opening tag carries the object id, the base content comes first, and the closing tag
		/// follows all children. funktion is always written, while name and bezeichnung are written
		/// only when they were read.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_Weg gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs);
			funktion.Write_XML(xml_out, tabs);
			if (name != null) name.Write_XML(xml_out, tabs);
			if (bezeichnung != null) bezeichnung.Write_XML(xml_out, tabs);
			xml_out.AppendLine("</adv:AX_Weg>");
		}
		#endregion


		#region PPO und PTO Daten
		public override void Accept(IFeatureMemberVisitorInterface Visitor)
		{
			Visitor.Visit(this);
		}


		/// <summary>
		/// The area and line symbol numbers are fixed. A point symbol is set only for keys 5220 to
		/// 5260, where 5220 and 5230 share "3424"; any other key leaves PunktSignaturName unset.
		/// </summary>
		public override SOLDEVAN_SignaturNummern PosSignatur
		{
			get
			{
				SOLDEVAN_SignaturNummern test = new SOLDEVAN_SignaturNummern();

				test.FlächenSignaturName = "1702";
				test.LinienSignaturName = "2515";

				if (funktion.Valid)
				{
					switch (funktion.Schlüssel)
					{
						case "5220":
							test.PunktSignaturName = "3424";
							break;
						case "5230":
							test.PunktSignaturName = "3424";
							break;
						case "5240":
							test.PunktSignaturName = "3426";
							break;
						case "5250":
							test.PunktSignaturName = "3428";
							break;
						case "5260":
							test.PunktSignaturName = "3430";
							break;
						default:
							break;
					}
				}

				return test;
			}
		}

		/// <summary>
		/// Only the "FKT" kind is handled, and it uses the same key-to-symbol mapping as
		/// PosSignatur. An invalid function or any other kind is reported with "____" and returns
		/// an empty signature.
		/// </summary>
		public override PPO_Signatur GetPpoSignatur(string ppoart)
		{
			PPO_Signatur test = new PPO_Signatur();
			if (ppoart == "FKT")
			{
				if (funktion.Valid)
				{
					switch (funktion.Schlüssel)
					{
						case "5220":
							test.Signatur = "3424";
							break;
						case "5230":
							test.Signatur = "3424";
							break;
						case "5240":
							test.Signatur = "3426";
							break;
						case "5250":
							test.Signatur = "3428";
							break;
						case "5260":
							test.Signatur = "3430";
							break;
						default:
							// The fallback symbol is built from its parts, e.g. key 5210 gives
							// "42006_FKT_5210", and the key is reported as well.
							test.Signatur = this.Objektart + "_" + ppoart + "_" + funktion.Schlüssel;
							ReportGetPpoSignatur(ppoart, funktion.Schlüssel);
							break;
					}
				}
				else 
				{
					ReportGetPpoSignatur(ppoart, "____");
				}
			}
			else
			{
				ReportGetPpoSignatur(ppoart, "____");
			}
			return test;
		}

		/// <summary>
		/// When the function is invalid, nothing is set. Otherwise the symbol number is fixed, keys
		/// 5220 and 5230 both become "Fußweg", and any key without a case uses the list
		/// description.
		/// </summary>
		public void GetPtoSignatur_FKT(ref PTO_Signatur _PtoSignatur)
		{
			if (funktion.Valid)
			{
				_PtoSignatur.Signatur = "4070";
				switch (funktion.Schlüssel)
				{
					case "5220":
						_PtoSignatur.Schriftinhalt = "Fußweg";
						break;
					case "5230":
						_PtoSignatur.Schriftinhalt = "Fußweg";
						break;
					case "5240":
						_PtoSignatur.Schriftinhalt = "Radweg";
						break;
					case "5250":
						_PtoSignatur.Schriftinhalt = "Rad- und Fußweg";
						break;
					case "5260":
						_PtoSignatur.Schriftinhalt = "Reitweg";
						break;
					default:
						_PtoSignatur.Schriftinhalt = funktion.Beschreibung;
						break;
				}
			}
		}

		public void GetPtoSignatur_WNAM(ref PTO_Signatur _PtoSignatur)
		{
			// Unlike FKT, the symbol number is set even when the function is invalid. The text is
			// the path's name; without a name it is the function text, and left unchanged when the
			// function is invalid too.
			_PtoSignatur.Signatur = "4107";
			if (name != null)
				_PtoSignatur.Schriftinhalt = name.LageBezeichnung;
			else if (funktion.Valid)
			{
				switch (funktion.Schlüssel)
				{
					case "5220":
						_PtoSignatur.Schriftinhalt = "Fußweg";
						break;
					case "5230":
						_PtoSignatur.Schriftinhalt = "Fußweg";
						break;
					case "5240":
						_PtoSignatur.Schriftinhalt = "Radweg";
						break;
					case "5250":
						_PtoSignatur.Schriftinhalt = "Rad- und Fußweg";
						break;
					case "5260":
						_PtoSignatur.Schriftinhalt = "Reitweg";
						break;
					default:
						_PtoSignatur.Schriftinhalt = funktion.Beschreibung;
						break;
				}
			}
		}
		#endregion
	}

	/// <summary>
	/// Binds a function attribute to the static key list, the element name "funktion" and the short
	/// code "FKT". A new instance starts with a four-space key until AnalyseXML assigns the value
	/// read from XML.
	/// </summary>
	public sealed class AX_Funktion_Weg : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		/// <summary>
		/// Runs once per type, so every instance shares this one list through InterneListe.
		/// </summary>
		static AX_Funktion_Weg()
		{
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(9);
			Liste.Add("5210", "Fahrweg", "");
			Liste.Add("5211", "Hauptwirtschaftsweg", "\t'Hauptwirtschaftsweg' ist ein Weg mit fester Fahrbahndecke zur Erschließung eines oder mehrerer Grundstücke, der für den Kraftverkehr zu jeder Jahreszeit befahrbar ist. Dazu gehören auch Lkw-befahrbare Wege im Wald, die dem forstwirtschaftlichen Holztransport zu jeder Zeit dienen.");
			Liste.Add("5212", "Wirtschaftsweg", "'Wirtschaftsweg' ist ein leicht- oder unbefestigter Weg zur Erschließung land- und forstwirtschaftlicher Flächen.");
			Liste.Add("5220", "Fußweg", "'Fußweg' ist ein Weg, der auf Grund seines Ausbauzustandes nur von Fußgängern zu begehen ist.");
			Liste.Add("5230", "Gang", "");
			Liste.Add("5240", "Radweg", "'Radweg' ist ein Weg, der als besonders gekennzeichneter und abgegrenzter Teil einer Straße oder mit selbständiger Linienführung für den Fahrradverkehr bestimmt ist.");
			Liste.Add("5250", "Rad- und Fußweg", "'Rad- und Fußweg' ist ein Weg, der als besonders gekennzeichneter und abgegrenzter Teil einer Straße oder mit selbständiger Linienführung ausschließlich für den Fahrrad- und Fußgängerverkehr bestimmt ist.");
			Liste.Add("5260", "Reitweg", "");
			Liste.Add("5270", "Begleitfläche Weg", "'Begleitfläche Weg' bezeichnet eine unbebaute Fläche, die einem Weg zugeordnet wird.");
			Liste.Add("9999", "Sonstiges", "");
		}
		public AX_Funktion_Weg() : this("    ") { }
		private AX_Funktion_Weg(string schlüssel) : base(schlüssel, "funktion", "FKT")
		{
			InterneListe = Liste;
		}
	}
}

/*
 * Models a residential-area feature ("AX_Wohnbauflaeche") read from XML and derives its layer
 * name, land-use texts and keys, symbol numbers and name label. Initialize creates the
 * building-type and state attributes before AnalyseXML assigns their keys, and it registers the
 * only label handler, "NAM". Two small key-value classes supply the static lists of allowed
 * building-type and state keys with their texts.
 */
using System;
using System.Xml;
using System.Text;
using PelroTro.FM_XmlBasis;


namespace PelroTro.FenteNor
{
	public sealed class AX_Wohnbauflaeche : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
	{

		#region Attribute
		public AX_ArtDerBebauung_Wohnbauflaeche artDerBebauung { get; set; }
		public IFM_NAS_StringAttribut name { get; set; }
		public AX_Zustand_Wohnbauflaeche zustand { get; set; }
		#endregion









		#region Analyse XML
		public AX_Wohnbauflaeche() : this(true) { }
		public AX_Wohnbauflaeche(bool leer) : base(leer) { Initialize(); }
		void Initialize()
		{
			zustand = new AX_Zustand_Wohnbauflaeche();
			artDerBebauung = new AX_ArtDerBebauung_Wohnbauflaeche();

			m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
		}

		/// <summary>
		/// Initialize runs through this(false) before ReadXmlNodes, so artDerBebauung and zustand
		/// exist when AnalyseXML sets their keys.
		/// </summary>
		public AX_Wohnbauflaeche(XmlReader xmlR) : this(false) { ReadXmlNodes("AX_Wohnbauflaeche", xmlR); }

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "artDerBebauung":
					artDerBebauung.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(artDerBebauung);
					break;
				case "name":
					name = FM_XmlBasis.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
					_AlleAttribute.Add(name);
					break;
				case "zustand":
					zustand.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(zustand);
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
				return "41001";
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
		/// Appends the parts in a fixed order: building type, name, then state. For example, base
		/// "X", type 1000, name "Nord" and state 2100 give "X_1000_&lt;layer
		/// text&gt;_Nord_2100_&lt;layer text&gt;". Any part that is invalid or absent is skipped.
		/// </summary>
		public override string LayerRing
		{
			get
			{
				string temp;
				temp = base.LayerRing;
				if (artDerBebauung.Valid)
				{
					temp = temp + "_" + artDerBebauung.Schlüssel + "_" + artDerBebauung.BeschreibungFürLayername;
				}
				if (name != null)
				{
					temp = temp + "_" + name.Text;
				}
				if (zustand.Valid)
				{
					temp = temp + "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
				}
				return temp;
			}
		}
		#endregion

		#region NutzungsartX
		/// <summary>
		/// Depends on the static AA_Objekt.GeoInfoDokVersion: below 7 it returns the five-digit
		/// "11000", and from 7 on it returns the eight-digit "11000000".
		/// </summary>
		public override string NutzungsartNRWSchlüssel
		{
			get
			{
				if (AA_Objekt.GeoInfoDokVersion < 7)
				{
					return "11000";
				}
				else
				{
					return "11000000";
				}
			}
		}

		public override string NutzungsartAllgemein
		{
			get
			{
				return "Wohnbaufläche";
			}
		}

		/// <summary>
		/// Joins the name, the building-type description and the state description with single
		/// spaces, in that order, skipping any part that is missing or invalid; with none present
		/// the result is null.
		/// </summary>
		public override string NutzungsartZusatz
		{
			get
			{
				string _NutzungsartZusatz = null;
				if (name != null)
				{
					_NutzungsartZusatz = name.Text;
				}
				if (artDerBebauung.Valid)
				{
					if (_NutzungsartZusatz == null)
					{
						_NutzungsartZusatz = artDerBebauung.Beschreibung;
					}
					else
					{
						_NutzungsartZusatz = _NutzungsartZusatz + " " + artDerBebauung.Beschreibung;
					}
				}
				if (zustand.Valid)
				{
					if (_NutzungsartZusatz == null)
					{
						_NutzungsartZusatz = zustand.Beschreibung;
					}
					else
					{
						_NutzungsartZusatz = _NutzungsartZusatz + " " + zustand.Beschreibung;
					}
				}
				return _NutzungsartZusatz;
			}
		}

		public override string NutzungsartNRWBeschreibung
		{
			get
			{
				return "Wohnbaufläche";
			}
		}

		public override string NutzungsartSNSchlüssel
		{
			get
			{
				return "WO"; //SN-Schlüssel	"WO"	"Siedlung/Wohnbaufläche"
			}
		}
		#endregion


		#region XML-Code
		/// <summary>
		/// artDerBebauung and zustand are always written, name only when present, so the child
		/// order stays building type, name, state.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_Wohnbauflaeche gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs);
			artDerBebauung.Write_XML(xml_out, tabs);
			if (name != null) name.Write_XML(xml_out, tabs);
			zustand.Write_XML(xml_out, tabs);
			xml_out.AppendLine("</adv:AX_Wohnbauflaeche>");
		}
		#endregion


		#region PPO und PTO Daten

		public override SOLDEVAN_SignaturNummern PosSignatur
		{
			get
			{
				SOLDEVAN_SignaturNummern test = new SOLDEVAN_SignaturNummern();

				test.FlächenSignaturName = "1401";
				test.LinienSignaturName = "2515";

				return test;
			}
		}

		/// <summary>
		/// Returns an empty signature for every kind, with no report.
		/// </summary>
		public override PPO_Signatur GetPpoSignatur(string ppoart)
		{
			return new PPO_Signatur();
		}

		/// <summary>
		/// The symbol number is set even without a name; the text is changed only when a name
		/// exists.
		/// </summary>
		public void GetPtoSignatur_NAM(ref PTO_Signatur _PtoSignatur)
		{
			_PtoSignatur.Signatur = "4141";
			if (name != null)
			{
				_PtoSignatur.Schriftinhalt = name.Text;
			}
		}
		#endregion
	}

	/// <summary>
	/// Uses the factory-created list rather than a fixed-capacity one; the element name is
	/// "artDerBebauung" and the short code is "BEB".
	/// </summary>
	public sealed class AX_ArtDerBebauung_Wohnbauflaeche : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_ArtDerBebauung_Wohnbauflaeche()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1000", "Offen", "'Offen' beschreibt die Bebauung von 'Wohnbaufläche', die vorwiegend durch einzelstehende Gebäude charakterisiert wird.");
			Liste.Add("2000", "Geschlossen", "'Geschlossen' beschreibt die Bebauung von 'Wohnbaufläche', die vorwiegend durch zusammenhängende Gebäude charakterisiert wird. Die Gebäudeabdeckung ist in der Regel >50 Prozent der Wohnbaufläche.");
		}
		public AX_ArtDerBebauung_Wohnbauflaeche() : this("    ") { }
		private AX_ArtDerBebauung_Wohnbauflaeche(string schlüssel) : base(schlüssel, "artDerBebauung", "BEB")
		{
			InterneListe = Liste;
		}
	}

	public sealed class AX_Zustand_Wohnbauflaeche : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Zustand_Wohnbauflaeche()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt; verlassen' bedeutet, dass sich die Fläche nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
			// This entry is added with only a key and a text, without the longer definition the
			// other entries carry.
			Liste.Add("8000", "Erweiterung, Neuansiedlung");
		}
		public AX_Zustand_Wohnbauflaeche() : this("    ") { }
		private AX_Zustand_Wohnbauflaeche(string schlüssel) : base(schlüssel, "zustand", "ZUS")
		{
			InterneListe = Liste;
		}
	}
}

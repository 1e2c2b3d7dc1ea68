using System;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using System.IO.Compression;
using System.Collections.Concurrent;

using PelroTro.VelbeTra;

using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
	#region Generierte Objekte
	/// <summary>
	/// Klasse für das AFIS-ALKIS-ATKIS-Objekt 'AX_EinrichtungInOeffentlichenBereichen'
	/// </summary>
	public sealed class AX_EinrichtungInOeffentlichenBereichen : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
	{
		#region Properties
		/// <summary>
		/// Art der Einrichtung in öffentlichen Bereichen
		/// Ergänzende Informationen:Schlüssel
		/// Datentyp = AX_Art_EinrichtungInOeffentlichenBereichen
		/// Art = EinfacheEigenschaft
		/// </summary>
		public AX_Art_EinrichtungInOeffentlichenBereichen art { get; set; }
		/// <summary>
		/// Kilometerangabe entsprechend 1410 "Kilometerstein, -tafel"
		/// Datentyp = CharacterString
		/// Ergänzende Informationen:die letzte Ziffer gibt die Hundertel Kilometer an; Benutzerhinweis:KM = Kilometer
		/// Art = SonstigeEigenschaft
		/// </summary>
		public IFM_NAS_StringAttribut kilometerangabe { get; set; }
		#endregion

		#region Konstruktoren
		/// <summary>
		/// 
		/// </summary>
		public AX_EinrichtungInOeffentlichenBereichen() : this(true)
		{
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="leer">wenn true, wird ein leeres Objekt erstellt mit Standardwerten</param>
		public AX_EinrichtungInOeffentlichenBereichen(bool leer)
			: base(leer)
		{
			// Runs after the base constructor for both values of leer, so art is never null after
			// construction unless a caller sets it.
			Initialize();
		}
		#endregion

		#region Initialize/Read
		private void Initialize()
		{
			// alle Attribute mit Standard-Werten belegen
			art = new AX_Art_EinrichtungInOeffentlichenBereichen();
		}
		/// <summary>
		/// Lies XML im NAS-Format
		/// </summary>
		/// <param name="xmlR"></param>
		public AX_EinrichtungInOeffentlichenBereichen(XmlReader xmlR) : this(false)
		{
			// this(false) has already run Initialize, so AnalyseXML assigns art.Schlüssel on an
			// existing instance. Without it, the first "art" element would throw a
			// NullReferenceException.
			ReadXmlNodes("AX_EinrichtungInOeffentlichenBereichen", xmlR);
		}
		/// <summary>
		/// durchsuche alle Objekt-Attribute und lies passende Datenfelder aus dem XML
		/// </summary>
		/// <param name="xmlR"></param>
		public override void AnalyseXML(XmlReader xmlR)
		{
			// durchsuche alle Attribute im XML
			switch (xmlR.LocalName)
			{
				// gefunden wurde das folgende Attribut
				case "art":
					//die gefundenen Daten in einem Objekt des Typs 'AX_Art_EinrichtungInOeffentlichenBereichen' zwischenlagern und anschliessend zur Liste der gefundenen NAS-Attribute hinzufügen
					art.Schlüssel = xmlR.ReadElementContentAsString();
					// ReadElementContentAsString moves the reader past the element. A repeated
					// "art" element overwrites the key and adds the same instance to
					// _AlleAttribute again.
					_AlleAttribute.Add(art);
					break;

				// gefunden wurde das folgende Attribut
				case "kilometerangabe":
					//die gefundenen Daten in einem Objekt des Typs 'FM_NAS_StringAttribut' zwischenlagern und anschliessend zur Liste der gefundenen NAS-Attribute hinzufügen
					kilometerangabe = gml_Object.GetFM_NAS_StringAttribut(xmlR, "KMA");

					// kilometerangabe stays null when the element is absent. A repeated element
					// replaces the property, while every instance read stays in _AlleAttribute.
					_AlleAttribute.Add(kilometerangabe);
					break;
				default:
					// Elements not handled here are passed on to the base class.
					base.AnalyseXML(xmlR);
					break;
			}
		}
		#endregion

		#region Implemenation von ALKIS_Classe_Tag
		/// <summary>
		/// Identifikator AFIS-ALKIS-ATKIS-Objekt
		/// </summary>
		public override string Objektart
		{
			get { return "51010"; }
		}
		/// <summary>
		/// Kurzbezeichnung zu dieser Objektart
		/// </summary>
		public override string Objekt_Kurzbezeichnung
		{
			get { return "";}
		}
		#endregion

		#region Methoden
		/// <summary>
		/// konvertiere das Objekt in XML im NAS-Format
		/// </summary>
		/// <param name="xml_out"></param>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// The element order is the opening tag with id, then base content, then art, then
			// kilometerangabe only when it was read.
			xml_out.AppendLine("<adv:AX_EinrichtungInOeffentlichenBereichen gml:id=\"" + id+"\">");

			//schreibe die Attribute und Strukturen in die Vaterklasse
			base.Write_XML(xml_out, tabs);

			// erkläre die existenz des folgenden Datenfeldes
			art.Write_XML(xml_out, tabs);

			// erkläre die existenz des folgenden Datenfeldes
			if(kilometerangabe != null)
				kilometerangabe.Write_XML(xml_out, tabs);


			xml_out.AppendLine("</adv:AX_EinrichtungInOeffentlichenBereichen>");
		}
		#endregion

		/// <summary>
		/// Only the name "Pfeil" yields a line signature. Any other name, null included, returns an
		/// empty LPO_Signatur.
		/// </summary>
		public override LPO_Signatur GetLPOSignatur(string art)
		{
			LPO_Signatur lpo = new LPO_Signatur();
			switch(art)
			{
				case "Pfeil":
					lpo.Signatur = "2004";
					return lpo;
				default:
					return lpo;
			}
		}
		
		
		
		public override SOLDEVAN_SignaturNummern PosSignatur
		{
			get
			{
				SOLDEVAN_SignaturNummern An_Sig = new SOLDEVAN_SignaturNummern();
				string wert;

				// The point symbol is taken only from a valid key. Keys without a case in
				// GetPpoSignatur leave it empty.
				if (this.art.Valid)
				{
					wert = this.art.Schlüssel;
					PPO_Signatur ppo = this.GetPpoSignatur("ART");
					An_Sig.PunktSignaturName = ppo.Signatur;
				}
				else
					wert = "0000";

				switch (wert)
				{
					case "1110"://Fernsprechhäuschen
       					An_Sig.FlächenSignaturName = "1330";
     					break;
				case "1420"://Ortsdurchfahrtsstein
      					// Key 1420 gets label style 4070 placed by rule 3007. GetPtoSignatur
      					// supplies the text "OD" for it.
      					An_Sig.SchriftSignaturName = "4070";
      					An_Sig.PositionierungsregelSchrift = "3007";
     					break;
				case "1500"://Bahnübergang, Schranke
      					An_Sig.LinienSignaturName = "2002";
      					// This is the same value GetPpoSignatur returns for 1500, so the result
      					// does not depend on the earlier lookup.
      					An_Sig.PunktSignaturName = "3586";
     					break;
				case "1650"://Hängende Lampe
    					An_Sig.LinienSignaturName = "2002";
    					An_Sig.LinenSymbolName = "3562";
    					An_Sig.PositionierungsregelSymboleAnLinien = "2027";
    					break;
				case "2200":
    					An_Sig.FlächenSignaturName = "1330";
     					break;
				case "9999":
      					An_Sig.FlächenSignaturName = "1330";	
     					break;
				
				default:
      					An_Sig.FlächenSignaturName = "1410";
      					An_Sig.LinienSignaturName = "2518";
      					break;
				}

				return An_Sig;
			}
		}
		
		
		///
		/// (keine)
		/// Art = Art
		/// Standardwert = "' '"
		public override PPO_Signatur GetPpoSignatur(string art)
		{
			PPO_Signatur ppo= new PPO_Signatur();
			// Only a string of exactly three spaces is mapped to "ART". Any other name except
			// "ART" skips the lookup and returns an empty signature.
			if (art == "   ")art = "ART";
			if(this.art.Valid)
			{
				if(art=="ART")
				{
					string wert=this.art.Schlüssel;
					switch(wert)
					{
						case "1100": //Kommunikationseinrichtung
							ppo.Signatur = "3541";
							break;
						case "1110": //Fernsprechhäuschen
							ppo.Signatur = "3542";
							break;
						case "1120": //Briefkasten
							ppo.Signatur = "3544";
							break;
						case "1130": //Notrufeinrichtung
							ppo.Signatur = "3545";
							break;
						case "1140": //Feuermelder
							ppo.Signatur = "3546";
							break;
						case "1150": //Polizeirufsäule
							ppo.Signatur = "3547";
							break;
						case "1200": //Kabelkasten, Schaltkasten
							ppo.Signatur = "3548";
							break;
						case "1300": //Verkehrszeichen
							ppo.Signatur = "3549";
							break;
						case "1310": //Verkehrsampel
							ppo.Signatur = "3550";
							break;
						case "1320": //Freistehende Hinweistafel, -zeichen
							ppo.Signatur = "3551";
							break;
						case "1330": //Wegweiser von besonderer Bedeutung
							ppo.Signatur = "3552";
							break;
						case "1340": //Freistehende Warntafel
							ppo.Signatur = "3553";
							break;
						case "1350": //Bushaltestelle
							ppo.Signatur = "3554";
							break;
						case "1410": //Kilometerstein, -tafel
							ppo.Signatur = "3556";
							break;
						case "1420": //Ortsdurchfahrtsstein
							ppo.Signatur = "3556";
							break;
						case "1500": //Bahnübergang, Schranke
							ppo.Signatur = "3586";
							break;
						case "1510": //Tor
							ppo.Signatur = "2521";
							break;
						case "1600": //Laterne, Kandelaber
							ppo.Signatur = "3557";
							break;
						case "1610": //Gaslaterne
							ppo.Signatur = "3558";
							break;
						case "1620": //Laterne, elektrisch
							ppo.Signatur = "3559";
							break;
						case "1630": //Gaskandelaber
							ppo.Signatur = "3560";
							break;
						case "1640": //Kandelaber, elektrisch
							ppo.Signatur = "3561";
							break;
						case "1650": //Hängende Lampe
							ppo.Signatur = "3562";
							break;
						case "1700": //Säule, Werbefläche
							ppo.Signatur = "3563";
							break;
						case "1710": //Leuchtsäule
      							ppo.Signatur = "3564";
      							break;
						case "1910": //Fahnenmast
      							ppo.Signatur = "3565";
      							break;
						case "2100": //Straßensinkkasten
      							ppo.Signatur = "3566";
      							break;
			  			case "2200": //Müllbox
      							ppo.Signatur = "3567";
      							break;
						case "2300": //Kehrichtgrube
      							ppo.Signatur = "3568";
      							break;
						case "2400": //Uhr
      							ppo.Signatur = "3569";
      							break;
						case "2500": //Richtscheinwerfer
      							ppo.Signatur = "3570";
      							break;
						case "2600": //Flutlichtmast
      							ppo.Signatur = "3571";
      							break;
						// Keys without a case, such as 1400, 1430 and 9999, leave the signature
						// empty.
						default:
      							break;
					}
				}
			}
			return ppo;
		}


		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur pto = new PTO_Signatur();
			switch (art)
			{
				case "ART":
					// Label 4070 shows the key's text, except that key 1420 is abbreviated to
					// "OD". With an invalid art the text stays unset.
					pto.Signatur = "4070";
					if (this.art.Valid)
					{
						pto.Schriftinhalt = this.art.Text;
						if (this.art.Schlüssel == "1420")
							pto.Schriftinhalt = "OD";
					}
					break;
				
				// qualifiziertes Attribut
				case "KMA":
					// "KMA" is the same short code passed when kilometerangabe was read. Without
					// that element the label has no text.
					pto.Signatur = "4101";
					if (kilometerangabe != null)
						pto.Schriftinhalt = kilometerangabe.Text;
					break;
				
				// Standardsignatur
				default:
					pto.Signatur = "4070";
					// Unknown names keep style 4070 and are reported.
					ReportGetPtosignatur(art, pto);
					break;
			}
			
			return pto;
		
		}
	}

	/// <summary>
	/// Enumeration mit Schlüsselwerten  für das Attribut 'Art der Einrichtung in öffentlichen Bereichen'
	/// Enumerations-ID '41009'
	/// Standardwert ' ' (Kommunikationseinrichtung)
	/// </summary>
	public sealed class AX_Art_EinrichtungInOeffentlichenBereichen : FM_NAS_SchlüsselWerte
	{
		/// <summary>
		/// This list is shared by all instances and filled once by the static constructor before
		/// the type is first used.
		/// </summary>
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Art_EinrichtungInOeffentlichenBereichen()
		{
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1100", "Kommunikationseinrichtung");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1110", "Fernsprechhäuschen");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1120", "Briefkasten");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1130", "Notrufeinrichtung");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1140", "Feuermelder");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1150", "Polizeirufsäule");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1200", "Kabelkasten, Schaltkasten");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1300", "Verkehrszeichen");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1310", "Verkehrsampel");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1320", "Freistehende Hinweistafel, -zeichen");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1330", "Wegweiser von besonderer Bedeutung");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1340", "Freistehende Warntafel");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1350", "Bushaltestelle");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1400", "Markierungshinweise, -steine");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1410", "Kilometerstein, -tafel","'Kilometerstein, -tafel' ist ein Punkt mit einem festen Wert im Netz der Autobahnen oder Schienenbahnen der in der Örtlichkeit durch eine Markierung (z. B. Kilometerstein) repräsentiert wird.");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1420", "Ortsdurchfahrtsstein");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1430", "Fischereigrenzstein");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1500", "Bahnübergang, Schranke");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1510", "Tor");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1600", "Laterne, Kandelaber");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1610", "Gaslaterne");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1620", "Laterne, elektrisch");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1630", "Gaskandelaber");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1640", "Kandelaber, elektrisch");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1650", "Hängende Lampe");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1700", "Säule, Werbefläche");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1710", "Leuchtsäule");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("1910", "Fahnenmast");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("2100", "Straßensinkkasten");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("2200", "Müllbox");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("2300", "Kehrichtgrube");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("2400", "Uhr");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("2500", "Richtscheinwerfer");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("2600", "Flutlichtmast");
			AX_Art_EinrichtungInOeffentlichenBereichen.Liste.Add("9999", "Sonstiges");
		}
		/// <summary>
		/// The default key is four spaces, which is not one of the keys added to the list.
		/// </summary>
		public AX_Art_EinrichtungInOeffentlichenBereichen() : this("    ")
		{
		}
		// parametrisierte Konstruktoren
		private AX_Art_EinrichtungInOeffentlichenBereichen(string schlüssel) : base (schlüssel, "art", "ART")
		{
			//die Enumeration der Schlüsselwerte verweist auf die in diesem Datenfeld enthaltenen Wertelisten. 
     			this.InterneListe = AX_Art_EinrichtungInOeffentlichenBereichen.Liste;
		}
	}
	/// <summary>
	/// Klasse für das AFIS-ALKIS-ATKIS-Objekt 'AX_Flugverkehrsanlage'
	/// </summary>
	public sealed class AX_Flugverkehrsanlage : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
	{
		#region Properties
		/// <summary>
		/// Art der Anlage des Flugverkehrs
		/// Ergänzende Informationen:Schlüssel
		/// Datentyp = AX_Art_Flugverkehrsanlage
		/// Art = EinfacheEigenschaft
		/// </summary>
		public AX_Art_Flugverkehrsanlage art { get; set; }
		/// <summary>
		/// Oberflächenmaterial der Flugverkehrsanlage
		/// Ergänzende Informationen:Schlüssel
		/// Datentyp = AX_Oberflaechenmaterial_Flugverkehrsanlage
		/// Art = EinfacheEigenschaft
		/// </summary>
		public AX_Oberflaechenmaterial_Flugverkehrsanlage oberflaechenmaterial { get; set; }
		/// <summary>
		/// Name der Flugverkehrsanlage
		/// Datentyp = CharacterString
		/// Art = SonstigeEigenschaft
		/// </summary>
		public IFM_NAS_StringAttribut name { get; set; }
		#endregion

		#region Konstruktoren
		/// <summary>
		/// 
		/// </summary>
		public AX_Flugverkehrsanlage() : this(true)
		{
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="leer">wenn true, wird ein leeres Objekt erstellt mit Standardwerten</param>
		public AX_Flugverkehrsanlage(bool leer)
			: base(leer)
		{
			Initialize();
		}
		#endregion

		#region Initialize/Read
		private void Initialize()
		{
			// alle Attribute mit Standard-Werten belegen
			art = new AX_Art_Flugverkehrsanlage();
			// Both key attributes are created here, so AnalyseXML and LayerRing use them without
			// null checks.
			oberflaechenmaterial = new AX_Oberflaechenmaterial_Flugverkehrsanlage();
		}
		/// <summary>
		/// Lies XML im NAS-Format
		/// </summary>
		/// <param name="xmlR"></param>
		public AX_Flugverkehrsanlage(XmlReader xmlR) : this(false)
		{
			ReadXmlNodes("AX_Flugverkehrsanlage", xmlR);
		}
		/// <summary>
		/// durchsuche alle Objekt-Attribute und lies passende Datenfelder aus dem XML
		/// </summary>
		/// <param name="xmlR"></param>
		public override void AnalyseXML(XmlReader xmlR)
		{
			// durchsuche alle Attribute im XML
			switch (xmlR.LocalName)
			{
				// gefunden wurde das folgende Attribut
				case "art":
					//die gefundenen Daten in einem Objekt des Typs 'AX_Art_Flugverkehrsanlage' zwischenlagern und anschliessend zur Liste der gefundenen NAS-Attribute hinzufügen
					art.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(art);
					break;

				// gefunden wurde das folgende Attribut
				case "oberflaechenmaterial":
					//die gefundenen Daten in einem Objekt des Typs 'AX_Oberflaechenmaterial_Flugverkehrsanlage' zwischenlagern und anschliessend zur Liste der gefundenen NAS-Attribute hinzufügen
					oberflaechenmaterial.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(oberflaechenmaterial);
					break;

				// gefunden wurde das folgende Attribut
				case "name":
					//die gefundenen Daten in einem Objekt des Typs 'FM_NAS_StringAttribut' zwischenlagern und anschliessend zur Liste der gefundenen NAS-Attribute hinzufügen
					name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");

					// name stays null when the element is absent, and Write_XML then omits it.
					_AlleAttribute.Add(name);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		#endregion

		#region Implemenation von ALKIS_Classe_Tag
		/// <summary>
		/// Identifikator AFIS-ALKIS-ATKIS-Objekt
		/// </summary>
		public override string Objektart
		{
			get { return "53007"; }
		}
		/// <summary>
		/// Kurzbezeichnung zu dieser Objektart
		/// </summary>
		public override string Objekt_Kurzbezeichnung
		{
			get { return "";}
		}
		public override  string LayerRing
		{
			get
			{
				// Each valid key appends "_", the key, "_" and its layer description, with art
				// first. For example, base "L" with art 1320 and material 1230 gives "L_1320_<art
				// text>_1230_<material text>". An invalid key adds nothing.
				string ret = base.LayerRing;
				if (art.Valid)
					ret = ret + "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername;
				if (oberflaechenmaterial.Valid)
					ret = ret + "_" + oberflaechenmaterial.Schlüssel + "_" + oberflaechenmaterial.BeschreibungFürLayername;

				return ret;
			}
		}


		#endregion

		#region Methoden
		/// <summary>
		/// konvertiere das Objekt in XML im NAS-Format
		/// </summary>
		/// <param name="xml_out"></param>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_Flugverkehrsanlage gml:id=\"" + id+"\">");

			//schreibe die Attribute und Strukturen in die Vaterklasse
			base.Write_XML(xml_out, tabs);

			// erkläre die existenz des folgenden Datenfeldes
			art.Write_XML(xml_out, tabs);

			// erkläre die existenz des folgenden Datenfeldes
			oberflaechenmaterial.Write_XML(xml_out, tabs);

			// erkläre die existenz des folgenden Datenfeldes
			if(name != null)
				name.Write_XML(xml_out, tabs);

			xml_out.AppendLine("</adv:AX_Flugverkehrsanlage>");
		}
		#endregion
		
		
		public override SOLDEVAN_SignaturNummern PosSignatur
		{
			get
			{
				SOLDEVAN_SignaturNummern An_Sig = new SOLDEVAN_SignaturNummern();

				// An invalid art, or a key without a case, returns a signature with no names set.
				if (this.art.Valid)

					switch (this.art.Schlüssel)
					{
						case "1310":    //Startbahn, Landebahn
						case "1320":    //Zurollbahn, Taxiway
						case "1330":    //Vorfeld
							An_Sig.FlächenSignaturName = "1808";
							An_Sig.LinienSignaturName = "BE2003";
							break;

						// The helicopter landing site also gets point 3588, the same value
						// GetPpoSignatur returns for 5531.
						case "5531":    //Hubschrauberlandeplatz
							An_Sig.FlächenSignaturName = "1808";
							An_Sig.PunktSignaturName = "3588";
							An_Sig.LinienSignaturName = "BE2003";
							break;
					}
				
				return An_Sig;
			}
		}
		
		
		///
		/// (keine)
		/// Art = Art
		/// Standardwert = "' '"
		public override PPO_Signatur GetPpoSignatur(string art)
		{
			PPO_Signatur ppo= new PPO_Signatur();
			if (art == "   ")art = "ART";
			// Only the name "ART" together with key 5531 gives a point symbol. Every other
			// combination returns it empty.
			if(art=="ART")
				if(this.art.Valid)
					if (this.art.Schlüssel == "5531") //Hubschrauberlandeplatz
						ppo.Signatur = "3588";

			return ppo;
		}


		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur pto = new PTO_Signatur();
			// Style 4107 applies to every name. "FreierText" and a missing name give a label with
			// no text.
			pto.Signatur = "4107";
			switch (art)
			{
				case "NAM":
					if (name != null)
					    pto.Schriftinhalt = name.Text;
					break;

				case "FreierText":
					break;

				default:
					pto.Signatur = "4107";
					ReportGetPtosignatur(art, pto);
					break;
			}
			
			return pto;
		
		}
	}

	/// <summary>
	/// Enumeration mit Schlüsselwerten  für das Attribut 'Art der Anlage des Flugverkehrs'
	/// Enumerations-ID '53010'
	/// Standardwert ' ' (Startbahn, Landebahn)
	/// </summary>
	public sealed class AX_Art_Flugverkehrsanlage : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Art_Flugverkehrsanlage()
		{
			// The constructor argument equals the number of keys added below.
			AX_Art_Flugverkehrsanlage.Liste = new FM_NAS_SchlüsselWerte_WerteListe(4);
			AX_Art_Flugverkehrsanlage.Liste.Add("1310", "Startbahn, Landebahn", "'Startbahn, Landebahn' ist eine Fläche, auf der Flugzeuge starten bzw. landen.");
			AX_Art_Flugverkehrsanlage.Liste.Add("1320", "Zurollbahn, Taxiway", "'Zurollbahn, Taxiway' ist ein Verbindungsweg zwischen den Terminals bzw. dem Vorfeld und der Start- und/oder Landebahn.");
			AX_Art_Flugverkehrsanlage.Liste.Add("1330", "Vorfeld", "'Vorfeld' ist ein Bereich, in dem Flugzeuge abgefertigt und abgestellt werden.");
			AX_Art_Flugverkehrsanlage.Liste.Add("5531", "Hubschrauberlandeplatz", "'Hubschrauberlandeplatz' ist ein Landeplatz, der in der Luftfahrtkarte 1:500000 (ICAO) als solcher ausgewiesen ist.");
		}
		public AX_Art_Flugverkehrsanlage() : this("    ")
		{
		}
		// parametrisierte Konstruktoren
		private AX_Art_Flugverkehrsanlage(string schlüssel) : base (schlüssel, "art", "ART")
		{
			//die Enumeration der Schlüsselwerte verweist auf die in diesem Datenfeld enthaltenen Wertelisten. 
     			this.InterneListe = AX_Art_Flugverkehrsanlage.Liste;
		}
	}

	/// <summary>
	/// Enumeration mit Schlüsselwerten  für das Attribut 'Oberflächenmaterial der Flugverkehrsanlage'
	/// Enumerations-ID '53026'
	/// Standardwert ' ' (Gras, Rasen)
	/// </summary>
	public sealed class AX_Oberflaechenmaterial_Flugverkehrsanlage : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Oberflaechenmaterial_Flugverkehrsanlage()
		{
			// The constructor argument equals the number of keys added below.
			AX_Oberflaechenmaterial_Flugverkehrsanlage.Liste = new FM_NAS_SchlüsselWerte_WerteListe(3);
			AX_Oberflaechenmaterial_Flugverkehrsanlage.Liste.Add("1210", "Gras, Rasen", "'Gras, Rasen' bedeutet, dass die Oberfläche von 'Flugverkehrsanlage' mit Gras bewachsen ist.");
			AX_Oberflaechenmaterial_Flugverkehrsanlage.Liste.Add("1220", "Beton", "'Beton' bedeutet, dass die Oberfläche von 'Flugverkehrsanlage' aus Beton besteht.");
			AX_Oberflaechenmaterial_Flugverkehrsanlage.Liste.Add("1230", "Bitumen, Asphalt", "'Bitumen, Asphalt' bedeutet, dass die Oberfläche von 'Flugverkehrsanlage' aus Bitumen bzw. Asphalt besteht.");
		}
		public AX_Oberflaechenmaterial_Flugverkehrsanlage() : this("    ")
		{
		}
		// parametrisierte Konstruktoren
		private AX_Oberflaechenmaterial_Flugverkehrsanlage(string schlüssel) : base (schlüssel, "oberflaechenmaterial", "OFM")
		{
			//die Enumeration der Schlüsselwerte verweist auf die in diesem Datenfeld enthaltenen Wertelisten. 
     			this.InterneListe = AX_Oberflaechenmaterial_Flugverkehrsanlage.Liste;
		}
	}
	/// <summary>
	/// Klasse für das AFIS-ALKIS-ATKIS-Objekt 'AX_Gewaessermerkmal'
	/// </summary>
	public sealed class AX_Gewaessermerkmal : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
	{
		#region Properties
		/// <summary>
		/// Art des natürlichen Gewässermerkmals
		/// Ergänzende Informationen:Schlüssel
		/// Datentyp = AX_Art_Gewaessermerkmal
		/// Art = EinfacheEigenschaft
		/// </summary>
		public AX_Art_Gewaessermerkmal art { get; set; }
		/// <summary>
		/// Datentyp = string
		/// Art = SonstigeEigenschaft
		/// </summary>
		public string name { get; set; }

		/// <summary>
		/// Datentyp = string
		/// Art = SonstigeEigenschaft
		/// </summary>
		public string bezeichnung { get; set; }
		#endregion

		#region Konstruktoren
		/// <summary>
		/// 
		/// </summary>
		public AX_Gewaessermerkmal() : this(true)
		{
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="leer">wenn true, wird ein leeres Objekt erstellt mit Standardwerten</param>
		public AX_Gewaessermerkmal(bool leer)
			: base(leer)
		{
			Initialize();
		}
		#endregion

		#region Initialize/Read
		private void Initialize()
		{
			// alle Attribute mit Standard-Werten belegen
			art = new AX_Art_Gewaessermerkmal();
		}
		/// <summary>
		/// Lies XML im NAS-Format
		/// </summary>
		/// <param name="xmlR"></param>
		public AX_Gewaessermerkmal(XmlReader xmlR) : this(false)
		{
			ReadXmlNodes("AX_Gewaessermerkmal", xmlR);
		}
		/// <summary>
		/// durchsuche alle Objekt-Attribute und lies passende Datenfelder aus dem XML
		/// </summary>
		/// <param name="xmlR"></param>
		public override void AnalyseXML(XmlReader xmlR)
		{
			// durchsuche alle Attribute im XML
			switch (xmlR.LocalName)
			{
				// gefunden wurde das folgende Attribut
				case "art":
					//die gefundenen Daten in einem Objekt des Typs 'AX_Art_Gewaessermerkmal' zwischenlagern und anschliessend zur Liste der gefundenen NAS-Attribute hinzufügen
					art.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(art);
					break;

				// gefunden wurde das folgende Attribut
				case "name":
					// name and bezeichnung are plain strings kept outside _AlleAttribute. Each is
					// null when its element is absent.
					name = xmlR.ReadElementContentAsString();
					break;

				// gefunden wurde das folgende Attribut
				case "bezeichnung":
					bezeichnung = xmlR.ReadElementContentAsString();
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		#endregion

		#region Implemenation von ALKIS_Classe_Tag
		/// <summary>
		/// Identifikator AFIS-ALKIS-ATKIS-Objekt
		/// </summary>
		public override string Objektart
		{
			get { return "55001"; }
		}
		/// <summary>
		/// Kurzbezeichnung zu dieser Objektart
		/// </summary>
		public override string Objekt_Kurzbezeichnung
		{
			get { return "";}
		}
		public override  string LayerRing
		{
			get
			{
				string ret = base.LayerRing;
				// For example, base "L" with art 1620 gives "L_1620_<description>".
				if (art.Valid)
					ret = ret + "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername;
				return ret;
			}
		}


		#endregion

		#region Methoden
		/// <summary>
		/// konvertiere das Objekt in XML im NAS-Format
		/// </summary>
		/// <param name="xml_out"></param>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_Gewaessermerkmal gml:id=\"" + id+"\">");

			//schreibe die Attribute und Strukturen in die Vaterklasse
			base.Write_XML(xml_out, tabs);

			// erkläre die existenz des folgenden Datenfeldes
			art.Write_XML(xml_out, tabs);

			// Each of these elements is written only when it was read.
			if (name != null)
				xml_out.AppendLine("\t<adv:name>" + System.Security.SecurityElement.Escape(name) + "</adv:name>");

			if (bezeichnung != null)
				xml_out.AppendLine("\t<adv:bezeichnung>" + System.Security.SecurityElement.Escape(bezeichnung) + "</adv:bezeichnung>");

			xml_out.AppendLine("</adv:AX_Gewaessermerkmal>");
		}
		#endregion
		
		
		public override SOLDEVAN_SignaturNummern PosSignatur
		{
			get
			{
				SOLDEVAN_SignaturNummern An_Sig = new SOLDEVAN_SignaturNummern();

				if (this.art.Valid)

					switch (this.art.Schlüssel)
					{
						case "1610":       // Quelle
							An_Sig.FlächenSignaturName = "1562";
							break;

						case "1620":        // Wasserfall
							An_Sig.FlächenSignaturName = "1562";
							// Wasserfall sets point and line symbol 3651 directly, and
							// GetPpoSignatur is not consulted here.
							An_Sig.PunktSignaturName = "3651";
							An_Sig.LinenSymbolName = "3651";
							An_Sig.PositionierungsregelSymboleAnLinien = "2015";
							// Area positioning rule 1113 is set only for 1620 and 1630.
							An_Sig.PositionierungsregelFläche = "1113";
							break;

						case "1630":        // Stromschnelle
							An_Sig.FlächenSignaturName = "1562";
							An_Sig.PunktSignaturName = "3617";
							An_Sig.PositionierungsregelFläche = "1113";
							break;

						case "1640":        //Sandbank
							An_Sig.FlächenSignaturName = "1570";
							break;

						case "9999":        // sonstiges
							An_Sig.FlächenSignaturName = "8207";
							An_Sig.LinienSignaturName = "BE2003";
							break;

						default:
							An_Sig.FlächenSignaturName = "1570";            // Watt, Priel
							An_Sig.LinienSignaturName = "2560";
							break;
					}

				else    // art nicht angegeben
				{
					An_Sig.FlächenSignaturName = "1570";
					An_Sig.LinienSignaturName = "2560";
				}

				return An_Sig;
			}
		}
		
		
		///
		/// (keine)
		/// Art = Art
		/// Standardwert = "' '"
		public override PPO_Signatur GetPpoSignatur(string art)
		{
			PPO_Signatur ppo= new PPO_Signatur();
			if (art == "   ")art = "ART";
			// This tests for null, not Valid, so a key outside the list hits the default case and
			// leaves the signature empty.
			if (this.art != null)
			{
				if(art=="ART")
				{
					switch(this.art.Schlüssel)
					{
						case "1610": //Quelle
							ppo.Signatur = "3613";
							break;
						case "1620": //Wasserfall
							ppo.Signatur = "3615";
							break;
						case "1630": //Stromschnelle
							ppo.Signatur = "3617";
							break;
						case "1640": //Sandbank
							ppo.Signatur = "3484";
							break;
						default:
							break;
					}
				}
			}
			return ppo;
		}


		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur pto = new PTO_Signatur();
			switch (art)
			{
				case "ART":
					pto.Signatur = "4103";
					{
						FM_NAS_SchlüsselWerte artWert = this.art;
						if (artWert != null)
						{
							// The text is the key's description. Key 1610 is shortened to "Qu";
							// every other key keeps its description and is reported as unhandled.
							pto.Schriftinhalt = artWert.Beschreibung;
							if (artWert.Schlüssel == "1610")
								pto.Schriftinhalt = "Qu";
							else
								NAS_Utility.ReportUnbehandelteNAS_Tags("Pto art=ART Gewaessermerkmal Schlüssel" + artWert.Schlüssel);
						}
					}
					break;

				case "NAM":
					pto.Signatur = "4117";

					{
						FM_NAS_SchlüsselWerte artWert = this.art;
						if (artWert != null)
						{
							string wert = artWert.Schlüssel;
							// Keys 1640, 1650 and 9999 get 4116, and the listed others get 4117.
							// Any other key, including the default four-space key, is logged as an
							// error and keeps 4117.
							switch (artWert.Schlüssel)
							{
								case "1610":	//Quelle
								case "1620":	//Wasserfall
								case "1630":	//Stromschnelle
								case "1660":     //Priel
									pto.Signatur = "4117";
									break;
								case "1640":	//Sandbank
								case "1650":	//Watt:
								case "9999":     //sonstiges
									pto.Signatur = "4116";
									break;
								default:
									NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_GEWAESSERMERKMAL.GETPTOSIGNATUR", LogEventType.Error, "Pto art=NAM Gewaessermerkmal art Schlüssel" + wert);
									break;
							}
						}
					}
					// The text is set after the style switch, so it applies to every key. A
					// missing name leaves it unset.
					if (name != null)
						pto.Schriftinhalt = name;
					break;

				case "FreierText":
					// Free text uses style 4070 with no content.
					pto.Signatur = "4070";
					break;

				default:
					pto.Signatur = "4070";
					ReportGetPtosignatur(art, pto);
					break;
			}
			
			return pto;
		
		}
	}

	/// <summary>
	/// Enumeration mit Schlüsselwerten  für das Attribut 'Art des natürlichen Gewässermerkmals'
	/// Enumerations-ID '55002'
	/// Standardwert ' ' (Quelle)
	/// </summary>
	public sealed class AX_Art_Gewaessermerkmal : FM_NAS_SchlüsselWerte
	{
		/// <summary>
		/// This list is shared by all instances and filled once by the static constructor.
		/// </summary>
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Art_Gewaessermerkmal()
		{
			AX_Art_Gewaessermerkmal.Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			AX_Art_Gewaessermerkmal.Liste.Add("1610", "Quelle", "'Quelle' ist eine natürliche, örtlich begrenzte Austrittsstelle von Wasser.");
			AX_Art_Gewaessermerkmal.Liste.Add("1620", "Wasserfall", "'Wasserfall' ist ein senkrechter oder nahezu senkrechter Absturz eines Wasserlaufs, der über eine oder mehrere natürliche Stufen verlaufen kann.");
			AX_Art_Gewaessermerkmal.Liste.Add("1630", "Stromschnelle", "'Stromschnelle' ist eine Flussstrecke mit höherer Strömungsgeschwindigkeit durch ein besonders starkes Gefälle sowie oft auch geringerer Wassertiefe.");
			AX_Art_Gewaessermerkmal.Liste.Add("1640", "Sandbank", "'Sandbank' ist eine vegetationslose Sand- oder Kiesablagerung auf dem Meeresboden oder in Flüssen, die durch Brandung oder Strömung aufgebaut wird.");
			AX_Art_Gewaessermerkmal.Liste.Add("1650", "Watt", "'Watt' ist ein aus Sand oder Schlick bestehender Boden an flachen Gezeitenküsten und in Mündungstrichtern von Flüssen, der bei Ebbe ganz oder teilweise trocken fällt und bei Flut vom sogenannten Wattenmeer überspült wird.");
			AX_Art_Gewaessermerkmal.Liste.Add("1660", "Priel", "'Priel' ist eine natürliche Rinne im Watt, die auch bei Ebbe Wasser führt.");
			AX_Art_Gewaessermerkmal.Liste.Add("9999", "Sonstiges", "");
		}
		public AX_Art_Gewaessermerkmal() : this("    ")
		{
		}
		// parametrisierte Konstruktoren
		private AX_Art_Gewaessermerkmal(string schlüssel) : base (schlüssel, "art", "ART")
		{
			//die Enumeration der Schlüsselwerte verweist auf die in diesem Datenfeld enthaltenen Wertelisten. 
     			this.InterneListe = AX_Art_Gewaessermerkmal.Liste;
		}
	}

	#endregion
}

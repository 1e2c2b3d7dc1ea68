/*
 * Models a historic structure or facility. Its single keyed attribute, archaeologischerTyp, drives
 * everything except the name. The XmlReader constructor reads through ReadXmlNodes, and AnalyseXML
 * stores the key and the optional name and registers both in _AlleAttribute. LayerRing adds the
 * key to the layer name and Write_XML writes the key and the name. The signature members map the
 * key to area, line, point and label signatures, with PosSignatur delegating to GetPosSignatur.
 */
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
	public sealed class AX_HistorischesBauwerkOderHistorischeEinrichtung : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
	{
		public AX_ArchaeologischerTyp_HistorischesBauwerkOderHistorischeEinrichtung archaeologischerTyp { get; set; }
		public IFM_NAS_StringAttribut name {  get; set; }

		public AX_HistorischesBauwerkOderHistorischeEinrichtung() : this(true)
		{			
		}

		public AX_HistorischesBauwerkOderHistorischeEinrichtung(bool Leer) : base(Leer) 
		{
			Initialize();
		}

		/// <summary>
		/// archaeologischerTyp is created here so that every later member can read its Valid flag
		/// and key directly. The name remains null until it is parsed.
		/// </summary>
		private void Initialize()
		{
			archaeologischerTyp = new AX_ArchaeologischerTyp_HistorischesBauwerkOderHistorischeEinrichtung();
		}
		
		public AX_HistorischesBauwerkOderHistorischeEinrichtung(XmlReader xmlR) : this(false)
		{
			ReadXmlNodes("AX_HistorischesBauwerkOderHistorischeEinrichtung", xmlR);
		}
		
		/// <summary>
		/// There are two recognised children. A repeated element overwrites the key and adds the
		/// attribute to _AlleAttribute again. Other local names go to the base class.
		/// </summary>
		public override void AnalyseXML(System.Xml.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "archaeologischerTyp":
					archaeologischerTyp.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(archaeologischerTyp);
					break;
				case "name":
					name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
					_AlleAttribute.Add(name);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		
		public override string Objektart
		{
			get
			{
				return "51007";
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
		/// Only a valid key extends the base layer name, in the form _key_description. For example,
		/// key 1400 gives the base name + "_1400_" + its layer description.
		/// </summary>
		public override string LayerRing
		{ 
			get
			{
				string ret = base.LayerRing;
				if (archaeologischerTyp.Valid)
				{
					ret += "_" + archaeologischerTyp.Schlüssel + "_" +archaeologischerTyp.BeschreibungFürLayername;
				}
				return ret;
			}
		}


		/// <summary>
		/// Writes the base content, then the key, then the name if one was read, all inside an
		/// element that carries the object's id.
		/// </summary>
		public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_HistorischesBauwerkOderHistorischeEinrichtung gml:id=\"" + id + "\">");

			base.Write_XML(xml_out, tabs);	
			archaeologischerTyp.Write_XML(xml_out, tabs);
			if(name != null)
			{
				name.Write_XML(xml_out,tabs);
			}

			xml_out.AppendLine("</adv:AX_HistorischesBauwerkOderHistorischeEinrichtung>");
		}
		
		/// <summary>
		/// Pfeil is the only tag with a line signature, 2004. Other tags return an empty result.
		/// </summary>
		public override LPO_Signatur GetLPOSignatur(string art)
		{
			LPO_Signatur ret = new LPO_Signatur();

			if (art == "Pfeil")
			{
				ret.Signatur = "2004";
			}
			return ret;			
		}
		
		/// <summary>
		/// Delegates to GetPosSignatur so that the same mapping can also be called directly as a
		/// method.
		/// </summary>
		public override SOLDEVAN_SignaturNummern PosSignatur
		{
			get
			{
				return GetPosSignatur();
			}
		}
		
		/// <summary>
		/// Reached through the PosSignatur property or a direct call. The area symbol depends
		/// on the key group: 1330 for general types, 1317 for ruins, and 1305 with a straight
		/// border for castles.
		/// </summary>
		public SOLDEVAN_SignaturNummern GetPosSignatur()
		{
			// With an invalid key, or a code that has no case below, nothing is assigned and an
			// empty SOLDEVAN_SignaturNummern is returned.
			SOLDEVAN_SignaturNummern Numbers = new SOLDEVAN_SignaturNummern();
			
			if (archaeologischerTyp.Valid)
			{
				string Art = archaeologischerTyp.Schlüssel;
				switch (Art)
				{
					case "1000":
						Numbers.FlächenSignaturName = "1330"; // HistorischesBauwerk oder historischeEinrichtung allgemein
						break;
					// Codes 1010, 1020 and 1100 add a point or line signature on top of the
					// general area 1330.
					case "1010":
						Numbers.FlächenSignaturName = "1330"; // HistorischesBauwerk oder historischeEinrichtung allgemein
						Numbers.PunktSignaturName = "3526"; // RömischeWarte
						break;
					case "1020":
						Numbers.FlächenSignaturName = "1330"; // HistorischesBauwerk oder historischeEinrichtung allgemein
						Numbers.PunktSignaturName = "3527"; // Graebmal
						break;
					case "1100":
						Numbers.FlächenSignaturName = "1330"; // HistorischesBauwerk oder historischeEinrichtung allgemein
						Numbers.LinienSignaturName = "2527"; // HistorischeWasserleitung
						break;
					case "1110":
						Numbers.FlächenSignaturName = "1330"; // HistorischesBauwerk oder historischeEinrichtung allgemein
						break;
					case "1200": // Festung/Befestigung/Burganlage
						Numbers.FlächenSignaturName = "1330"; // HistorischesBauwerk oder historischeEinrichtung allgemein
						break;
					case "1210": // Römischer Wachtturm
						Numbers.FlächenSignaturName = "1330"; // HistorischesBauwerk oder historischeEinrichtung allgemein
						break;
					// Denkmal sets only a point symbol and no area, so it is the one listed code
					// drawn without an area.
					case "1300": // Denkmal
						Numbers.PunktSignaturName = "3528"; // Denkmal
						break;
					case "1400": // Ruine
						Numbers.FlächenSignaturName = "1317"; // Fläche: BebauteUndNichtBebauteFlaeche
						break;
					case "1410": // Römischer Turm
						Numbers.FlächenSignaturName = "1317"; // Fläche: BebauteUndNichtBebauteFlaeche
						break;
					case "1420": // Burgruine
						Numbers.FlächenSignaturName = "1317"; // Fläche: BebauteUndNichtBebauteFlaeche
						break;
					case "1430": // Römische Villa
						Numbers.FlächenSignaturName = "1317"; // Fläche: BebauteUndNichtBebauteFlaeche
						break;
					case "1500": // BurgSchloss
					case "1520": // Schloss
						Numbers.FlächenSignaturName = "1305"; // BebauteUndNichtBebauteFlaeche
						Numbers.LinienSignaturName = "2510"; // Fläche hat einen geraden Rand
						break;
					case "1510": // Burg
						Numbers.FlächenSignaturName = "1305"; // BebauteUndNichtBebauteFlaeche
						Numbers.LinienSignaturName = "2510"; // Fläche hat einen geraden Rand
						break;
					// Sonstiges pairs the general area with line signature BE2003, the only
					// signature name here that is not purely numeric.
					case "9999": // Sonstiges
						Numbers.FlächenSignaturName = "1330"; // HistorischesBauwerk oder historischeEinrichtung allgemein
						Numbers.LinienSignaturName = "BE2003"; //  Zaun
						break;
				}
			}
			return Numbers;
		}
		
		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur ret = new PTO_Signatur();

			// Label lookup by tag works as follows. ATP maps the key to a text and a signature.
			// NAM uses 4074 with the name text. FreierText gets plain 4070, and unknown tags get
			// 4070 and are reported.
			switch (art)
			{
				case "ATP":
					// An invalid key leaves the ATP result empty. Most codes take their label text
					// from archaeologischerTyp.Text, while 1100, 1210 and 1400 use fixed strings.
					// Code 1100 and the castle codes also set positioning rule 3005, and only 1000
					// uses signature 4111. Codes without a case here, such as 1010, 1020, 1300 or
					// 9999, fall to the default, which reports them with 4070 and no text.
					if (archaeologischerTyp.Valid)
					{
						string Art = archaeologischerTyp.Schlüssel;
						switch (Art)
						{
							case "1000": // HistorischesBauwerkOderHistorischeEinrichtung
								ret.Signatur = "4111";
								ret.Schriftinhalt = archaeologischerTyp.Text;
								break;
							case "1100": // Historische Wasserleitung
								ret.Signatur = "4070";
								ret.Schriftinhalt = "Historische Wasserleitung"; 
								ret.Positionierungsregel = "3005";
								break;
							case "1110":
								ret.Signatur = "4070";
								ret.Schriftinhalt = archaeologischerTyp.Text;
								break;
							case "1200": // Festung/Befestigung/Burganlage
								ret.Signatur = "4070";
								ret.Schriftinhalt = archaeologischerTyp.Text;
								break;
							case "1210": // Römischer Wachtturm
								ret.Signatur = "4070";
								ret.Schriftinhalt = "Röm. Wachturm"; 
								break;
							case "1400": // Ruine
								ret.Signatur = "4070";
								ret.Schriftinhalt = "Ruine"; 
								break;
							case "1410": // Römischer Turm
								ret.Signatur = "4070";
								ret.Schriftinhalt = archaeologischerTyp.Text;
								break;
							case "1420": // Burgruine
								ret.Signatur = "4070";
								ret.Schriftinhalt = archaeologischerTyp.Text;
								break;
							case "1430": // Römische Villa
								ret.Signatur = "4070";
								ret.Schriftinhalt = archaeologischerTyp.Text;
								break;
							case "1500": // Burg/Schloss
							case "1520": // Schloss
								ret.Signatur = "4070";
								ret.Schriftinhalt = archaeologischerTyp.Text;
								ret.Positionierungsregel = "3005";
								break;
							case "1510": // Burg
								ret.Signatur = "4070";
								ret.Schriftinhalt = archaeologischerTyp.Text;
								ret.Positionierungsregel = "3005";
								break;
							default:
								ret.Signatur = "4070";
								ReportGetPtosignatur(art, ret);
								break;
						}
					}
					break;
				case "NAM":
					ret.Signatur = "4074";
					if (this.name != null) {ret.Schriftinhalt= this.name.Text;}
					break;
				case "FreierText":
					ret.Signatur = "4070";
					break;
				default:
					ret.Signatur = "4070";
					ReportGetPtosignatur(art, ret);
					break;
			}
			return ret;
		}
		
		/// <summary>
		/// Point symbols exist only for tag ATP with codes 1010, 1020 and 1300. These are the same
		/// numbers GetPosSignatur sets as PunktSignaturName, so the two stay aligned. Anything else
		/// returns an empty PPO_Signatur.
		/// </summary>
		public override PPO_Signatur GetPpoSignatur(string art)
		{
			PPO_Signatur ret = new PPO_Signatur();
			
			switch (art)
			{
				case "ATP":
					if (archaeologischerTyp.Valid)
					{
						switch (archaeologischerTyp.Schlüssel)
						{
							case "1010": // Römische Warte 
								ret.Signatur = "3526";
								break;
							case "1020": // Grabmal
								ret.Signatur = "3527";
								break;
							case "1300": // Denkmal
								ret.Signatur = "3528";
								break;
						}
					}
					break;
			}
			
			return ret;
		}
	}
}

/*
 * Models one track object that is read from and written to adv-namespaced XML. The XmlReader
 * constructor passes the element to ReadXmlNodes. The AnalyseXML override takes child elements by
 * local name and fills three keyed attributes and an optional name, recording each one in
 * _AlleAttribute. Those values then drive the layer name, the XML output, the line, area and
 * symbol signature numbers, and the point and label signatures.
 */
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
	public sealed class AX_Gleis : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
	{
		public AX_Art_Gleis art { get; set; }
		public AX_Bahnkategorie_Gleis bahnkategorie { get; set; }
		public AX_LageZurOberflaeche_Gleis lageZurOberflaeche { get; set; }
		public IFM_NAS_StringAttribut  name{ get; set; }
		
		
		/// <summary>
		/// The parameterless form passes true for Leer to the base, while the XmlReader constructor
		/// passes false.
		/// </summary>
		public AX_Gleis() : this(true)
		{			
		}

		public AX_Gleis(bool Leer) : base(Leer)
		{
			Initialize();
		}

		/// <summary>
		/// The keyed attributes are created up front so that AnalyseXML, LayerRing, Write_XML and
		/// the signature getters can use them without null checks. The name stays null until a name
		/// element is read.
		/// </summary>
		private void Initialize()
		{
			art = new AX_Art_Gleis();
			bahnkategorie = new AX_Bahnkategorie_Gleis();
			lageZurOberflaeche = new AX_LageZurOberflaeche_Gleis();
		}
		
		public AX_Gleis(XmlReader xmlR) : this(false)
		{
			ReadXmlNodes("AX_Gleis", xmlR);
		}
		
		/// <summary>
		/// Each recognised element sets its attribute's key from the element text and adds that
		/// attribute to _AlleAttribute. A repeated element overwrites the key and calls Add again
		/// with the same object. Any other local name goes to the base class.
		/// </summary>
		public override void AnalyseXML(System.Xml.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "art":
					art.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(art);
					break;
				case "bahnkategorie":
					bahnkategorie.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(bahnkategorie);
					break;
				case "lageZurOberflaeche":
					lageZurOberflaeche.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(lageZurOberflaeche);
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
				return "53006";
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
		/// Appends the key and layer description of each valid attribute in the fixed order art,
		/// bahnkategorie, lageZurOberflaeche. For example, if only bahnkategorie 1104 is valid, the
		/// result is the base name + "_1104_" + its description.
		/// </summary>
		public override string LayerRing
		{ 
			get
			{
				string ret = base.LayerRing;
				if (art.Valid)
				{
					ret += "_" + art.Schlüssel + "_" +art.BeschreibungFürLayername;
				}
				if (bahnkategorie.Valid)
				{
					ret += "_" + bahnkategorie.Schlüssel + "_" +bahnkategorie.BeschreibungFürLayername;
				}
				if (lageZurOberflaeche.Valid)
				{
					ret += "_" + lageZurOberflaeche.Schlüssel + "_" +lageZurOberflaeche.BeschreibungFürLayername;
				}
				
				return ret;
			}
		}

		/// <summary>
		/// Output order is the base content, then the three keyed attributes, then the name, which
		/// is written only when one was read.
		/// </summary>
		public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_Gleis gml:id=\"" + id + "\">");

			base.Write_XML(xml_out, tabs);	
			art.Write_XML(xml_out, tabs);
			bahnkategorie.Write_XML(xml_out, tabs);
			lageZurOberflaeche.Write_XML(xml_out, tabs);
			if(name != null)
			{
				name.Write_XML(xml_out,tabs);
			}

			xml_out.AppendLine("</adv:AX_Gleis>");
		}		
		
		public override SOLDEVAN_SignaturNummern PosSignatur 
		{
			get
			{
				SOLDEVAN_SignaturNummern Numbers = new SOLDEVAN_SignaturNummern();
									
				// An invalid bahnkategorie becomes 0000. That matches no listed case, so it takes
				// the default branch with 1410 and 2518. The turntable area symbol is set only
				// when bahnkategorie is valid as well.
				string Bahnkategorie;
				if (bahnkategorie.Valid)
				{
					Bahnkategorie = bahnkategorie.Schlüssel;
					if (art.Valid)
					{
						string Art = art.Schlüssel;
						switch(Art)
						{
							case "1200":
								Numbers.FlächenSignaturName = "1541"; //Drehscheibe
								break;
						}
					}
				}
				else
				{
					Bahnkategorie = "0000";
				}
				
				switch (Bahnkategorie)
				{
					case "1100"://Eisenbahn
					case "1102"://Güterverkehr
					case "1104"://S-Bahn
					case "1200":// Stadtbahn
					case "1202": // U-Bahn
					case "1400": //MuseumsBahn
					case "1500": //Freizeitpark
					case "9999": //Sonstiges
						if (lageZurOberflaeche == null)
						{
							Numbers.LinienSignaturName = "2525"; // 	Gleis 
						}
						else
						{
							// Key 1200 picks the underground line. Any other key, including the
							// four-space default, picks the above-ground line.
							switch (lageZurOberflaeche.Schlüssel)
							{
								case "1200":
									Numbers.LinienSignaturName = "2300"; // unterirdisches Gleis
									break;
								default:
									Numbers.LinienSignaturName = "2301"; // oberirdisches Gleis
									break;
							}
						}
						// Only the Sonstiges code adds area symbol 1536 on top of the line
						// signature.
						if (Bahnkategorie == "9999")
						{
							Numbers.FlächenSignaturName = "1536";
						}
						break;
					case "1201"://Straßenbahn
					case "1300"://Bergbahn, Seilbahn
					case "1301"://Zahnradbahn
					case "1302"://Standseilbahn
					case "1600": //Magnetschwebebahn						
						if (lageZurOberflaeche == null)
						{
							Numbers.LinienSignaturName = "2525"; // 	Gleis 
						}
						else
						{
							switch (lageZurOberflaeche.Schlüssel)
							{
								case "1200":
									Numbers.LinienSignaturName = "2300"; // unterirdisches Gleis
									break;
								default:
									Numbers.LinienSignaturName = "2301"; // oberirdisches Gleis
									break;
							}
						}
						
						// 2004 is the default positioning rule for symbols along the line. The
						// inner switch overrides it with 2006 for code 1301 and with 2005 for code
						// 1600.
						Numbers.PositionierungsregelSymboleAnLinien = "2004";
						switch (Bahnkategorie)
						{
							case "1201":
								Numbers.LinenSymbolName = "3646"; // Strassenbahn
								break;
							case "1300":
								Numbers.LinenSymbolName = "3647"; // Bergbahn
								break;
							case "1301":
								Numbers.LinenSymbolName = "3647"; // Bergbahn
								Numbers.PositionierungsregelSymboleAnLinien ="2006";
								break;
							case "1302":
								Numbers.LinenSymbolName = "3648"; // Schwebebahn
								break;
							case "1600":
								Numbers.LinenSymbolName = "3649"; // Magnetschwebebahn
								Numbers.LinenSymbolName = "3649"; // Magnetschwebebahn
								Numbers.PositionierungsregelSymboleAnLinien = "2005";
								break;
						}
						break;
					default:
						Numbers.FlächenSignaturName = "1410";
						Numbers.LinienSignaturName = "2518";
						break;
				}
				return Numbers;
			}//Get

		}
		
		/// <summary>
		/// Only tag ART with art key 1200 yields point symbol 3587. Every other tag or key returns
		/// an empty PPO_Signatur.
		/// </summary>
		public override PPO_Signatur GetPpoSignatur(string art)
		{
			PPO_Signatur ret = new PPO_Signatur();

			// A three-space tag is treated as ART.
			if (art == "   ") { art = "ART"; }
			if (art == "ART")
			{
				if (this.art.Valid)
				{
					if (this.art.Schlüssel == "1200")
					{
						ret.Signatur = "3587";
					}
				}
			}
			return ret;
		}
		
		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur ret = new PTO_Signatur();
			
			// 4107 is assigned before the switch, so every tag gets it, including unknown tags
			// passed to ReportGetPtosignatur. NAM additionally copies the name text when a name
			// exists.
			ret.Signatur = "4107";

			switch (art)
			{
					case "NAM":
						if (this.name != null) {ret.Schriftinhalt= this.name.Text;}
						break;
					default:
						ReportGetPtosignatur(art, ret);
						break;
			}
		return ret;

		}
	}
}

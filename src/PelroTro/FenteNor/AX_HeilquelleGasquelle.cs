/*
 * Models a healing or gas spring. The XmlReader constructor passes the element to ReadXmlNodes,
 * AnalyseXML fills the art and hydrologischesMerkmal keys and an optional name, and Write_XML
 * writes them in that order after the base content. The art key then selects the point symbol and
 * the label signatures returned by PosSignatur, GetPpoSignatur and GetPtoSignatur.
 */
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
	public sealed class AX_HeilquelleGasquelle : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
	{
		public AX_Art_HeilquelleGasquelle art { get; set; }
		public AX_HydrologischesMerkmal_HeilquelleGasquelle hydrologischesMerkmal { get; set; }
		public IFM_NAS_StringAttribut name {  get; set; }

		
		public AX_HeilquelleGasquelle() : this(true)
		{			
		}

		public AX_HeilquelleGasquelle(bool Leer) : base(Leer) 
		{
			Initialize();
		}

		/// <summary>
		/// Both keyed attributes exist from construction on. The name stays null unless a name
		/// element is read, which is why Write_XML and GetPtoSignatur check it.
		/// </summary>
		private void Initialize()
		{
			art = new AX_Art_HeilquelleGasquelle();
			hydrologischesMerkmal = new AX_HydrologischesMerkmal_HeilquelleGasquelle();
		}
		
		public AX_HeilquelleGasquelle(XmlReader xmlR) : this(false)
		{
			ReadXmlNodes("AX_HeilquelleGasquelle", xmlR);
		}
		
		/// <summary>
		/// Recognised elements set the key and register the attribute in _AlleAttribute. A repeated
		/// element adds the same object again, and every other local name goes to the base class.
		/// </summary>
		public override void AnalyseXML(System.Xml.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
			case "art":
				art.Schlüssel = xmlR.ReadElementContentAsString();
				_AlleAttribute.Add(art);
				break;
			case "hydrologischesMerkmal":
				hydrologischesMerkmal.Schlüssel = xmlR.ReadElementContentAsString();
				_AlleAttribute.Add(hydrologischesMerkmal);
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
				return "51008";
			}
		}
		
		public override string Objekt_Kurzbezeichnung
		{
			get
			{
				return "";				
			}
		}
		
		public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_HeilquelleGasquelle gml:id=\"" + id + "\">");

			base.Write_XML(xml_out, tabs);	
			art.Write_XML(xml_out, tabs);
			hydrologischesMerkmal.Write_XML(xml_out, tabs);
			if(name != null)
			{
				name.Write_XML(xml_out,tabs);
			}

			xml_out.AppendLine("</adv:AX_HeilquelleGasquelle>");
		}

		/// <summary>
		/// Only the Pfeil tag gets line signature 2004. Any other tag returns an empty
		/// LPO_Signatur.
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
		
		public override SOLDEVAN_SignaturNummern PosSignatur 
		{
			get
			{
				SOLDEVAN_SignaturNummern Numbers = new SOLDEVAN_SignaturNummern();
				
				// An invalid art becomes 0000, which matches neither branch, so an empty signature
				// set is returned.
				string Art;
				if (art.Valid)
				{
					Art = art.Schlüssel;
				}
				else
				{
					Art = "0000";
				}
				
				if (Art == "4010")
				{
					Numbers.PunktSignaturName = "3529"; // Heilquelle
					Numbers.PositionierungsregelSchrift = "3006";
				}
				else if (Art == "4020")
		        {
					Numbers.PunktSignaturName = "3529"; // Heilquelle
					Numbers.PositionierungsregelSchrift = "3006";
				}
				return Numbers;
			}
		}		
		
		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur ret = new PTO_Signatur();
			
			// For ART, each code gets its own abbreviation under signature 4173, while an invalid
			// or unlisted art key leaves the result empty. NAM uses 4108 with the name text.
			// FreierText and unknown tags get 4070, and unknown tags are also reported.
			switch (art)
			{
				case "ART":
					if (this.art.Valid)
					{
						switch (this.art.Schlüssel)
						{
							case "4010":
								ret.Signatur = "4173"; // Schriftname
								ret.Schriftinhalt = "Hqu"; // Heilquelle
								break;
							case "4020":
								ret.Signatur = "4173";
								ret.Schriftinhalt = "Gqu"; // Gasquelle, Mofette
								break;
						}
					}
					break;
				case "NAM":
					ret.Signatur = "4108";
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
		

		public override PPO_Signatur GetPpoSignatur(string art)
		{
			PPO_Signatur ret = new PPO_Signatur();
			
			// Only the ART tag is handled. The parameter is reused to hold the key, with 0000
			// standing in for an invalid art, and either spring code then gives 3529.
			if (art == "ART")
			{
				if (this.art.Valid)
				{
					art = this.art.Schlüssel;
				}
				else
				{
					art = "0000";
				}
				if (art == "4010")
				{
					ret.Signatur = "3529"; // Heilquelle
				}
				else if (art == "4020")
		        {
					ret.Signatur = "3529"; // Heilquelle
				}
				
			}		
		return ret;
		}
	}
}

/*
 * Reads, holds and writes one road-traffic facility object with its kind, surface material, name
 * and condition codes, and derives its layer name and map signatures from them. The XmlReader
 * constructor first builds empty code attributes through Initialize and then reads the element.
 * AnalyseXML fills the four elements it knows and passes every other element to the base class.
 * LayerRing, PosSignatur and GetPpoSignatur read the codes afterwards. Write_XML emits them again
 * in a fixed order. The nested NUnit test reads a sample element and checks that writing it back
 * yields the same text.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
	public sealed class KS_EinrichtungImStrassenverkehr : 
		AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
	{
		public KS_Art_EinrichtungImStrassenverkehr art { get; set; }
		public KS_Oberflaechenmaterial_KommunaleBauwerkeEinrichtungen oberflaechenmaterial { get; set; }
		/// <summary>
		/// Stays null until a bezeichnung element is read, unlike the three code attributes that
		/// Initialize creates.
		/// </summary>
		public IFM_NAS_StringAttribut bezeichnung { get; set; }
		public KS_Zustand_KommunaleBauwerkeEinrichtungen zustand { get; set; }
		
		
		[TestFixture]
		public sealed class KS_EinrichtungImStrassenverkehrTests 
		{
			KS_EinrichtungImStrassenverkehr _KS_EinrichtungImStrassenverkehr;
			
			string Eingabe;
			StringBuilder xml_out;
			string Zeile1_Input;
			string Zeile1_Output;
			[Test]
			public void Reader_WriteXml()
			{
				InitReader();
				
				_KS_EinrichtungImStrassenverkehr.Write_XML(xml_out, "");
				
				// Expected text keeps gml:id but drops the xmlns declarations, because Write_XML
				// writes none.
				Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
			}
			
			//Testdaten einlesen
			public void InitReader()
			{
				//Damit die PointAdditionalInfo ignoriert werden
				NortaZa.XanaDu = false;
				
				Zeile1_Input  = "<asdkom:KS_EinrichtungImStrassenverkehr xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:xlink=\"http://www.opengis.net/xlink\" xmlns:asdkom=\"http://www.opengis.net/dkom\" gml:id=\"DEBBAL680003HZG6\">\r\n";
				Zeile1_Output = "<asdkom:KS_EinrichtungImStrassenverkehr gml:id=\"DEBBAL680003HZG6\">\r\n";
				
				Eingabe = GetEingabe();
				
				// The start tag with its namespace declarations is prepended so the reader can
				// resolve the gml and asdkom prefixes in the body.
				_KS_EinrichtungImStrassenverkehr = new KS_EinrichtungImStrassenverkehr(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
				
				xml_out = new StringBuilder();
			}
			
			private string GetEingabe()
			{
				string s;
				
				s  = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
				s += "	<lebenszeitintervall>\r\n";
				s += "		<AA_Lebenszeitintervall>\r\n";
				s += "			<beginnt>2013-11-15T19:04:28Z</beginnt>\r\n";
				s += "		</AA_Lebenszeitintervall>\r\n";
				s += "	</lebenszeitintervall>\r\n";
				s += "	<modellart>\r\n";
				s += "		<AA_Modellart>\r\n";
				s += "			<sonstigesModell>NWDKOM</sonstigesModell>\r\n";
				s += "		</AA_Modellart>\r\n";
				s += "	</modellart>\r\n";
				s += "	<anlass>000000</anlass>\r\n";
				s += "	<position>\r\n";
				s += "		<gml:Curve gml:id=\"DENW24ALbx00007D_G0\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
				s += "			<gml:segments>\r\n";
				s += "				<gml:LineStringSegment>\r\n";
				s += "					<gml:posList>320986.628 5676178.983 321004.415 5676180.225 321024.874 5676181.622 321044.372 5676182.975</gml:posList>\r\n";
				s += "				</gml:LineStringSegment>\r\n";
				s += "			</gml:segments>\r\n";
				s += "		</gml:Curve>\r\n";
				s += "	</position>\r\n";
				s += "	<asdkom:art>1100</asdkom:art>\r\n";
				s += "	<asdkom:oberflaechenmaterial>1010</asdkom:oberflaechenmaterial>\r\n";
				s += "	<asdkom:bezeichnung>Strassenverkehr</asdkom:bezeichnung>\r\n";
				s += "	<asdkom:zustand>1100</asdkom:zustand>\r\n";
				s += "</asdkom:KS_EinrichtungImStrassenverkehr>\r\n";
				
				return s;
			}
		}
		
		public KS_EinrichtungImStrassenverkehr(): this(true)
		{
		}
		
		public KS_EinrichtungImStrassenverkehr(bool leer): base(leer)
		{
			Initialize();
		}
			
		/// <summary>
		/// Chaining to this(false) runs Initialize first, so the code attributes already exist when
		/// reading starts and AnalyseXML only assigns their keys.
		/// </summary>
		public KS_EinrichtungImStrassenverkehr(XmlReader xmlR):  this(false)
		{
			ReadXmlNodes("KS_EinrichtungImStrassenverkehr", xmlR);
		}
		
		private void Initialize()
		{
			art = new  KS_Art_EinrichtungImStrassenverkehr();
			oberflaechenmaterial = new  KS_Oberflaechenmaterial_KommunaleBauwerkeEinrichtungen();
			zustand = new  KS_Zustand_KommunaleBauwerkeEinrichtungen();
			
		}
		
		/// <summary>
		/// Matches on LocalName, so the asdkom prefix is not compared. Each known element sets its
		/// value and is added to _AlleAttribute.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "art" :
					art.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(art);
					break;
				case "oberflaechenmaterial" :
					oberflaechenmaterial.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(oberflaechenmaterial);
					break;
				case "bezeichnung" :
					// The name is built by gml_Object with the tag "BEZ" rather than read into an
					// existing object.
					bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
					_AlleAttribute.Add(bezeichnung);
					break;
				case "zustand" :
					zustand.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(zustand);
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
				return "59201";
			}
		}
		
		public override string Objekt_Kurzbezeichnung
		{
			get
			{
				return "";
			}
		}
		
		public override string LayerRing
		{
			get
			{
				// Appends "_key_description" per code. With art 1100, surface 1010 and condition
				// 1100, three such segments follow the base name in that order. art is tested only
				// for null, so its segment is added whenever the property is set. The other two
				// need IsSchlüssel.
				string ls = base.LayerRing;
				
				if (art != null)
				{
					ls += "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername;
				}
				if (oberflaechenmaterial.IsSchlüssel)
				{
					ls += "_" + oberflaechenmaterial.Schlüssel + "_" + oberflaechenmaterial.BeschreibungFürLayername;
				}
				if (zustand.IsSchlüssel)
				{
					ls += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
				}
				return ls;
			}
		}
		
		public override SOLDEVAN_SignaturNummern PosSignatur
		{
			get
			{
				// Starts from the default area, line and point signatures. Art 4100, for example,
				// replaces the point signature with KS_1013, and keys not in the switch keep the
				// defaults.
				SOLDEVAN_SignaturNummern fsn = new SOLDEVAN_SignaturNummern();
				FM_NAS_SchlüsselWerte attribut = art;
				fsn.FlächenSignaturName = "KS_3001";
				fsn.LinienSignaturName = "KS_2001";
				fsn.PunktSignaturName = "KS_1001";
				
				if (attribut != null)
				{
					switch (attribut.Schlüssel)
					{
						case "4100":
							fsn.PunktSignaturName = "KS_1013";
							break;
						case "1200":
							fsn.LinienSignaturName = "KS_2002";
							break;
					}
				}
				return fsn;
			}
		}
		
		public override PPO_Signatur GetPpoSignatur(string ppoart)
		{
			// For "ART" the choice matches PosSignatur's point rule: 4100 gives KS_1013, any other
			// key KS_1001. Any other ppoart is reported, and a PPO_Signatur without a set Signatur
			// is returned.
			PPO_Signatur ppos = new PPO_Signatur();
			string s=null;
			
			switch (ppoart)
			{
				case "ART":
					s = art.Schlüssel;
					switch(s)
					{
						case "4100":
							ppos.Signatur = "KS_1013";
							break;
						default:
							ppos.Signatur = "KS_1001";
							break;
					}
					break;
					
				default:
					NAS_Utility.ReportUnbehandelteNAS_Tags("Präs:PPO " + Objektart + " Art: " + ppoart.ToString());
					break;
			}
			
			return ppos;
		}
		
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// Start and end tags ignore tabs, while children get one extra tab. bezeichnung is
			// written only if one was read. The output order is always this one, whatever the
			// input order was.
			xml_out.AppendLine("<asdkom:KS_EinrichtungImStrassenverkehr gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs + "\t");
			art.Write_XML(xml_out, tabs + "\t", "asdkom:");
			oberflaechenmaterial.Write_XML(xml_out, tabs + "\t", "asdkom:");
			if (bezeichnung != null)
			{
				bezeichnung.Write_XML(xml_out, tabs + "\t", "asdkom:");
			}
			zustand.Write_XML(xml_out, tabs + "\t", "asdkom:");
			xml_out.AppendLine("</asdkom:KS_EinrichtungImStrassenverkehr>");
		}
	}
}

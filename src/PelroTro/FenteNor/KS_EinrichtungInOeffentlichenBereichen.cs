/*
 * Reads, holds and writes one facility object in public areas with its kind, surface material,
 * material, name and condition codes. The XmlReader constructor chains through Initialize, which
 * creates the four code attributes before reading. AnalyseXML then assigns their keys, builds the
 * name, and sends any other element to the base class. LayerRing appends one segment per code that
 * has a key. PosSignatur and GetPpoSignatur map the kind code to point signatures with the same
 * table. Write_XML writes everything back in a fixed order. The nested test checks that a sample
 * read and written again reproduces the input text.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
	public sealed class KS_EinrichtungInOeffentlichenBereichen : 
		AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
	{
		public KS_Art_EinrichtungInOeffentlichenBereichen art { get; set; }
		public KS_Oberflaechenmaterial_KommunaleBauwerkeEinrichtungen oberflaechenmaterial { get; set; }
		/// <summary>
		/// Exists only on this class and is read from, and written to, the "material" element.
		/// </summary>
		public KS_Material_EinrichtungInOeffentlichenBereichen material { get; set; }
		/// <summary>
		/// Null until a bezeichnung element is read. Write_XML skips it while null.
		/// </summary>
		public IFM_NAS_StringAttribut bezeichnung { get; set; }
		public KS_Zustand_KommunaleBauwerkeEinrichtungen zustand { get; set; }
		
		[TestFixture]
		public sealed class KS_EinrichtungInOeffentlichenBereichenTests 
		{
			KS_EinrichtungInOeffentlichenBereichen _KS_EinrichtungInOeffentlichenBereichen;
			
			string Eingabe;
			StringBuilder xml_out;
			string Zeile1_Input;
			string Zeile1_Output;
			[Test]
			public void Reader_WriteXml()
			{
				InitReader();
				
				_KS_EinrichtungInOeffentlichenBereichen.Write_XML(xml_out, "");
				
				// Expected text differs from the input only in the start tag, which loses its
				// xmlns declarations.
				Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
			}
			
			//Testdaten einlesen
			public void InitReader()
			{
				//Damit die PointAdditionalInfo ignoriert werden
				NortaZa.XanaDu = false;
				
				Zeile1_Input  = "<asdkom:KS_EinrichtungInOeffentlichenBereichen xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:xlink=\"http://www.opengis.net/xlink\" xmlns:asdkom=\"http://www.opengis.net/dkom\" gml:id=\"DEBBAL680003HZG6\">\r\n";
				Zeile1_Output = "<asdkom:KS_EinrichtungInOeffentlichenBereichen gml:id=\"DEBBAL680003HZG6\">\r\n";
				
				Eingabe = GetEingabe();
				
				_KS_EinrichtungInOeffentlichenBereichen = new KS_EinrichtungInOeffentlichenBereichen(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
				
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
				// The sample carries two modellart entries, so the exact-match assertion also
				// checks that both are written back in order.
				s += "	<modellart>\r\n";
				s += "		<AA_Modellart>\r\n";
				s += "			<sonstigesModell>NWDKOM1</sonstigesModell>\r\n";
				s += "		</AA_Modellart>\r\n";
				s += "	</modellart>\r\n";
				s += "	<anlass>000000</anlass>\r\n";
				s += "	<position>\r\n";
				// position is a surface here, not a curve. Like every element not named in
				// AnalyseXML, it is handled by the base class.
				s += "		<gml:Surface gml:id=\"DENW24AL60003e1K_G0\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
				s += "			<gml:patches>\r\n";
				s += "				<gml:PolygonPatch interpolation=\"planar\">\r\n";
				s += "					<gml:exterior>\r\n";
				s += "						<gml:Ring>\r\n";
				s += "							<gml:curveMember>\r\n";
				s += "								<gml:Curve gml:id=\"DENW24AL60003e1K_G1\">\r\n";
				s += "									<gml:segments>\r\n";
				s += "										<gml:LineStringSegment>\r\n";
				s += "											<gml:posList>320832.860 5676172.317 320835.193 5676173.425</gml:posList>\r\n";
				s += "										</gml:LineStringSegment>\r\n";
				s += "									</gml:segments>\r\n";
				s += "								</gml:Curve>\r\n";
				s += "							</gml:curveMember>\r\n";
				s += "							<gml:curveMember>\r\n";
				s += "								<gml:Curve gml:id=\"DENW24AL60003e1K_G2\">\r\n";
				s += "									<gml:segments>\r\n";
				s += "										<gml:LineStringSegment>\r\n";
				s += "											<gml:posList>320835.193 5676173.425 320834.757 5676175.527</gml:posList>\r\n";
				s += "										</gml:LineStringSegment>\r\n";
				s += "									</gml:segments>\r\n";
				s += "								</gml:Curve>\r\n";
				s += "							</gml:curveMember>\r\n";
				s += "						</gml:Ring>\r\n";
				s += "					</gml:exterior>\r\n";
				s += "				</gml:PolygonPatch>\r\n";
				s += "			</gml:patches>\r\n";
				s += "		</gml:Surface>\r\n";
				s += "	</position>\r\n";
				s += "	<asdkom:art>1100</asdkom:art>\r\n";
				s += "	<asdkom:oberflaechenmaterial>1010</asdkom:oberflaechenmaterial>\r\n";
				s += "	<asdkom:material>1200</asdkom:material>\r\n";
				s += "	<asdkom:bezeichnung>Einrichtung</asdkom:bezeichnung>\r\n";
				s += "	<asdkom:zustand>1100</asdkom:zustand>\r\n";
				s += "</asdkom:KS_EinrichtungInOeffentlichenBereichen>\r\n";
								
				return s;
			}
		}
		
		public KS_EinrichtungInOeffentlichenBereichen(): this(true)
		{
		}
		
		public KS_EinrichtungInOeffentlichenBereichen(bool leer): base(leer)
		{
			Initialize();
		}
			
		/// <summary>
		/// Chaining to this(false) runs Initialize before reading, so AnalyseXML can assign keys
		/// into existing objects instead of meeting nulls.
		/// </summary>
		public KS_EinrichtungInOeffentlichenBereichen(XmlReader xmlR):  this(false)
		{
			ReadXmlNodes("KS_EinrichtungInOeffentlichenBereichen", xmlR);
		}
		
		private void Initialize()
		{
			art = new  KS_Art_EinrichtungInOeffentlichenBereichen();
			oberflaechenmaterial = new  KS_Oberflaechenmaterial_KommunaleBauwerkeEinrichtungen();
			material = new  KS_Material_EinrichtungInOeffentlichenBereichen();
			zustand = new  KS_Zustand_KommunaleBauwerkeEinrichtungen();
			
		}
		
		/// <summary>
		/// Matches on LocalName, so the asdkom prefix plays no part. Each known element sets its
		/// value and adds the attribute to _AlleAttribute, and the name is built by gml_Object
		/// under the tag "BEZ".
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
				case "material" :
					material.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(material);
					break;
				case "bezeichnung" :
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
				return "59102";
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
				// Appends "_key_description" for each code whose IsSchlüssel holds, in the order
				// art, surface material, material, condition. The sample codes 1100, 1010, 1200
				// and 1100 give four segments after the base name.
				string ls = base.LayerRing;
				
				if (art.IsSchlüssel)
				{
					ls += "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername;
				}
				if (oberflaechenmaterial.IsSchlüssel)
				{
					ls += "_" + oberflaechenmaterial.Schlüssel + "_" + oberflaechenmaterial.BeschreibungFürLayername;
				}
				if (material.IsSchlüssel)
				{
					ls += "_" + material.Schlüssel + "_" + material.BeschreibungFürLayername;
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
				// Begins with defaults KS_3001, KS_2001 and KS_1001. A listed art key replaces
				// only the point signature, e.g. 1400 gives KS_1004. Unlisted keys, and an art
				// whose IsSchlüssel is false, keep the defaults.
				SOLDEVAN_SignaturNummern fsn = new SOLDEVAN_SignaturNummern();
				FM_NAS_SchlüsselWerte attribut = art;
				fsn.FlächenSignaturName = "KS_3001";
				fsn.LinienSignaturName = "KS_2001";
				fsn.PunktSignaturName = "KS_1001";
				
				if (attribut.IsSchlüssel)
				{
					switch (attribut.Schlüssel)
					{
						case "1100":
							fsn.PunktSignaturName = "KS_1014";
							break;
						case "1200":
							fsn.PunktSignaturName = "KS_1002";
							break;
						case "1300":
							fsn.PunktSignaturName = "KS_1003";
							// Only key 1300 also sets PositionierungsregelSymboleAnLinien and
							// LinenSymbolName; every other key leaves them unset.
							fsn.PositionierungsregelSymboleAnLinien = "KS_9999";
							fsn.LinenSymbolName = "KS_1003";
							break;
						case "1400":
							fsn.PunktSignaturName = "KS_1004";
							break;
						case "1500":
							fsn.PunktSignaturName = "KS_1005";
							break;
						case "1600":
							fsn.PunktSignaturName = "KS_1006";
							break;
						case "1700":
							fsn.PunktSignaturName = "KS_1027";
							break;
					}
				}
				return fsn;
			}
		}
		
		public override PPO_Signatur GetPpoSignatur(string ppoart)
		{
			// For "ART" the switch repeats PosSignatur's point mapping key for key, so changing
			// one table without the other makes the two disagree. Unlisted keys fall back to
			// KS_1001. Any other ppoart is reported and returned without a Signatur.
			PPO_Signatur ppos = new PPO_Signatur();
			string s=null;
			
			switch (ppoart)
			{
				case "ART":
					s = art.Schlüssel;
					switch(s)
					{
						case "1100":
							ppos.Signatur = "KS_1014";
							break;
						case "1200":
							ppos.Signatur = "KS_1002";
							break;
						case "1300":
							ppos.Signatur = "KS_1003";
							break;
						case "1400":
							ppos.Signatur = "KS_1004";
							break;
						case "1500":
							ppos.Signatur = "KS_1005";
							break;
						case "1600":
							ppos.Signatur = "KS_1006";
							break;
						case "1700":
							ppos.Signatur = "KS_1027";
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
			// Start and end tags ignore tabs, while children are indented one tab more. material
			// sits between oberflaechenmaterial and bezeichnung, the same order as in the test
			// sample.
			xml_out.AppendLine("<asdkom:KS_EinrichtungInOeffentlichenBereichen gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs + "\t");
			art.Write_XML(xml_out, tabs + "\t", "asdkom:");
			oberflaechenmaterial.Write_XML(xml_out, tabs + "\t", "asdkom:");
			material.Write_XML(xml_out, tabs + "\t", "asdkom:");
			if (bezeichnung != null)
			{
				bezeichnung.Write_XML(xml_out, tabs + "\t", "asdkom:");
			}
			zustand.Write_XML(xml_out, tabs + "\t", "asdkom:");
			xml_out.AppendLine("</asdkom:KS_EinrichtungInOeffentlichenBereichen>");
		}
	}
}

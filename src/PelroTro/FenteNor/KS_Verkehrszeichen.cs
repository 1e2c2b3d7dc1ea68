/*
 * Models a KS_Verkehrszeichen feature that is read from XML and written back under the asdkom
 * prefix. Five coded attributes, each a FM_NAS_SchlüsselWerte subclass with its own static code
 * list, are created blank in Initialize and receive their keys as AnalyseXML meets the matching
 * elements. Their keys then drive LayerRing, PosSignatur and GetPpoSignatur. Write_XML emits base
 * content followed by the five attributes and the optional bezeichnung in a fixed order. A nested
 * NUnit fixture reads a sample element and checks that writing it reproduces the input after the
 * opening tag.
 */
using PelroTro.FM_XmlBasis;
using System.Xml;
using GCR60;
using System.Text;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
	public sealed class KS_Verkehrszeichen : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
	{
		public KS_Gefahrzeichen_Verkehrszeichen gefahrzeichen { get; set; }
		public KS_Vorschriftzeichen_Verkehrszeichen vorschriftzeichen { get; set; }
		public KS_Richtzeichen_Verkehrszeichen richtzeichen { get; set; }
		public KS_Verkehrseinrichtung_Verkehrszeichen verkehrseinrichtung { get; set; }
		public KS_Zusatzzeichen_Verkehrszeichen zusatzzeichen { get; set; }
		/// <summary>
		/// Unlike the five coded attributes, this stays null until a bezeichnung element is read;
		/// Write_XML checks for that.
		/// </summary>
		public IFM_NAS_StringAttribut bezeichnung { get; set; }

		/// <summary>
		/// Both the parameterless and the XmlReader constructors go through this(bool), so
		/// Initialize always runs before any XML is analysed.
		/// </summary>
		public KS_Verkehrszeichen() : this(true) { }

		public KS_Verkehrszeichen(bool leer) : base(leer)
		{
			Initialize();
		}
		
		/// <summary>
		/// Passes false to the base, then reads the element's children through ReadXmlNodes;
		/// AnalyseXML below handles the names this class knows.
		/// </summary>
		public KS_Verkehrszeichen(XmlReader xmlR) : this(false)
		{
			ReadXmlNodes("KS_Verkehrszeichen", xmlR);
		}
		
		/// <summary>
		/// Sets all five coded attributes to fresh instances holding the blank key. AnalyseXML
		/// assigns Schlüssel on these objects and would fail on null ones.
		/// </summary>
		private void Initialize()
		{
			gefahrzeichen = new KS_Gefahrzeichen_Verkehrszeichen();
			vorschriftzeichen = new KS_Vorschriftzeichen_Verkehrszeichen();
			richtzeichen = new KS_Richtzeichen_Verkehrszeichen();
			verkehrseinrichtung = new KS_Verkehrseinrichtung_Verkehrszeichen();
			zusatzzeichen = new KS_Zusatzzeichen_Verkehrszeichen();
		}
		
		public override void AnalyseXML(XmlReader xmlR)
		{
			// Matches on LocalName, so the asdkom prefix, or any other, is ignored.
			// ReadElementContentAsString consumes the whole element and moves the reader past it.
			// A repeated element overwrites the key and adds the same object to _AlleAttribute
			// again. Names not listed go to the base class.
			switch (xmlR.LocalName)
			{
				case "gefahrzeichen": gefahrzeichen.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(gefahrzeichen); break;				
				case "vorschriftzeichen": vorschriftzeichen.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(vorschriftzeichen); break;				
				case "richtzeichen": richtzeichen.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(richtzeichen); break;				
				case "verkehrseinrichtung": verkehrseinrichtung.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(verkehrseinrichtung); break;				
				case "zusatzzeichen": zusatzzeichen.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(zusatzzeichen); break;				
				// Unlike the keys above, bezeichnung is built anew by
				// gml_Object.GetFM_NAS_StringAttribut, replacing any earlier value.
				case "bezeichnung": bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
					_AlleAttribute.Add(bezeichnung); break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		
		#region eigene Implememtierung

		/// <summary>
		/// Constant for every instance; it is also used in the report text of GetPpoSignatur.
		/// </summary>
		public override string Objektart
		{
			get
			{
				return "59202";//  StrassenVKZ 
			}
		}

		public override string Objekt_Kurzbezeichnung
		{
			get
			{
				return "";//  StrassenVKZ 
			}
		}
		
		/// <summary>
		/// Starts from the base layer name and appends "_key_description" for each coded attribute
		/// whose IsSchlüssel holds. The order is always gefahrzeichen, vorschriftzeichen,
		/// richtzeichen, verkehrseinrichtung, zusatzzeichen.
		/// </summary>
		public override string LayerRing
		{
			get
			{
				string layerRing = base.LayerRing;
				if (this.gefahrzeichen.IsSchlüssel) layerRing += "_" + this.gefahrzeichen.Schlüssel +"_" + this.gefahrzeichen.BeschreibungFürLayername;
				if (this.vorschriftzeichen.IsSchlüssel) layerRing += "_" + this.vorschriftzeichen.Schlüssel +"_" + this.vorschriftzeichen.BeschreibungFürLayername;
				if (this.richtzeichen.IsSchlüssel) layerRing += "_" + this.richtzeichen.Schlüssel +"_" + this.richtzeichen.BeschreibungFürLayername;
				if (this.verkehrseinrichtung.IsSchlüssel) layerRing += "_" + this.verkehrseinrichtung.Schlüssel +"_" + this.verkehrseinrichtung.BeschreibungFürLayername;
				if (this.zusatzzeichen.IsSchlüssel) layerRing += "_" + this.zusatzzeichen.Schlüssel +"_" + this.zusatzzeichen.BeschreibungFürLayername;
				
				return layerRing;
			}
		}
		
		public override SOLDEVAN_SignaturNummern PosSignatur 
		{
			get 
			{
				// Starts from default area, line and point signature names and changes at most one
				// of line or point; the area name never changes.
				SOLDEVAN_SignaturNummern PosSignatur_rück = new SOLDEVAN_SignaturNummern();
				PosSignatur_rück.FlächenSignaturName = "KS_3001";
				PosSignatur_rück.LinienSignaturName = "KS_2001";
				PosSignatur_rück.PunktSignaturName = "KS_1015";
				
				
				// This is an else-if chain, so only the first matching key applies, and
				// richtzeichen is checked before verkehrseinrichtung. With the test data
				// (richtzeichen 1110, verkehrseinrichtung 1100) the line becomes KS_2002 and the
				// point stays KS_1015, because the 1100 branch is never reached.
				if (this.richtzeichen.Schlüssel == "1110")
				{		
					PosSignatur_rück.LinienSignaturName = "KS_2002";
				}
				else if (this.richtzeichen.Schlüssel == "1200")
				{		
					PosSignatur_rück.PunktSignaturName = "KS_1016";
				}
				else if (this.verkehrseinrichtung.Schlüssel == "1100")
				{		
					PosSignatur_rück.PunktSignaturName = "KS_1017";
				}
				else if (this.verkehrseinrichtung.Schlüssel == "1110")
				{		
					PosSignatur_rück.LinienSignaturName = "KS_2003";
				}
				else if (this.verkehrseinrichtung.Schlüssel == "1199")
				{		
					PosSignatur_rück.LinienSignaturName = "KS_2003";
				}
				else if (this.verkehrseinrichtung.Schlüssel == "1210")
				{		
					PosSignatur_rück.PunktSignaturName = "KS_1018";
				}
				else if (this.verkehrseinrichtung.Schlüssel == "1220")
				{		
					PosSignatur_rück.PunktSignaturName = "KS_1018";
				}
				else if (this.verkehrseinrichtung.Schlüssel == "1400")
				{		
					PosSignatur_rück.PunktSignaturName = "KS_1019";
				}
				else if (this.verkehrseinrichtung.Schlüssel == "1600")
				{		
					PosSignatur_rück.LinienSignaturName = "KS_2004";
				}

				
				return PosSignatur_rück;
			}
		}
		
		/// <summary>
		/// RIZ and VEI are the codes the richtzeichen and verkehrseinrichtung classes pass to their
		/// base. Within a matching selector, only the listed keys set Signatur; any other key
		/// returns the fresh PPO_Signatur untouched. Any other selector is reported with Objektart
		/// through NAS_Utility.ReportUnbehandelteNAS_Tags and also returns it untouched.
		/// </summary>
		public override PPO_Signatur GetPpoSignatur(string ppoart)
		{// RIZ Leitpfosten, VEI Verkehrseinrichtung (Poller 1100), VSZ Verkehrszeichen
		  PPO_Signatur ppoSignatur = new PPO_Signatur();
		  switch (ppoart)
		  {
			case "RIZ":
			  switch (this.richtzeichen.Schlüssel)
			  {
				case "1200":
				  ppoSignatur.Signatur = "KS_1016";
				  break;
			  }
			  break;
			case "VEI": switch (this.verkehrseinrichtung.Schlüssel)
			  {
				case "1100":
				  ppoSignatur.Signatur = "KS_1017";
				  break;
				case "1210":
				  ppoSignatur.Signatur = "KS_1018";
				  break;
				case "1220":
				  ppoSignatur.Signatur = "KS_1018";
				  break;
				case "1400":
				  ppoSignatur.Signatur = "KS_1019";
				  break;
			  }
			  break;
			default:
			  NAS_Utility.ReportUnbehandelteNAS_Tags("Präs:PPO " + Objektart + " Art: " + ppoart.ToString());
			  break;
		  }
		  return ppoSignatur;
		}		

		
		/// <summary>
		/// Writes the opening tag with only gml:id and no namespace declarations. Base content and
		/// attributes go one tab deeper than tabs, while the opening and closing tags themselves
		/// ignore tabs. The attribute order is fixed and matches the test input, which the
		/// round-trip comparison relies on.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs) 
		{
			xml_out.AppendLine(@"<asdkom:KS_Verkehrszeichen gml:id=""" + id + @""">");

			base.Write_XML(xml_out, tabs + "\t");

			gefahrzeichen.Write_XML(xml_out,tabs + "\t","asdkom:");
			vorschriftzeichen.Write_XML(xml_out,tabs + "\t","asdkom:");
			richtzeichen.Write_XML(xml_out,tabs + "\t","asdkom:");
			verkehrseinrichtung.Write_XML(xml_out,tabs + "\t","asdkom:");
			zusatzzeichen.Write_XML(xml_out,tabs + "\t","asdkom:");
			if (bezeichnung != null) bezeichnung.Write_XML(xml_out,tabs + "\t","asdkom:");
			
			xml_out.AppendLine(@"</asdkom:KS_Verkehrszeichen>");
		}
		

		
		#endregion
		
		
		#region TESTS 
		
		/// <summary>
		/// Round-trip test: builds an object from sample XML and compares the Write_XML output with
		/// the expected text.
		/// </summary>
		[TestFixture]
		public sealed class KS_VerkehrszeichenTests
		{
			private KS_Verkehrszeichen _KS_Verkehrszeichen;

			private string Eingabe;
			private StringBuilder xml_out;
			private string Zeile1_Input;
			private string Zeile1_Output;

			/// <summary>
			/// Not a SetUp method; the test calls it itself. The input's first line declares the
			/// gml, xlink and asdkom namespaces so the reader can resolve the prefixes. The
			/// expected first line carries only gml:id, matching what Write_XML writes.
			/// NortaZa.XanaDu is set to false before reading.
			/// </summary>
			public void InitReader()
			{				
				NortaZa.XanaDu = false;

				Zeile1_Input = @"<asdkom:KS_Verkehrszeichen xmlns:gml=""http://www.opengis.net/gml/3.2"" xmlns:xlink=""http://www.opengis.net/xlink"" xmlns:asdkom=""http://www.opengis.net/dkom"" gml:id=""DEBBAL680003HZG6"">" + "\r\n";	
				Zeile1_Output = @"<asdkom:KS_Verkehrszeichen gml:id=""DEBBAL680003HZG6"">" + "\r\n";
				
				Eingabe = GetEingabe();
				_KS_Verkehrszeichen = new KS_Verkehrszeichen(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
				xml_out = new StringBuilder();
			}
			
			/// <summary>
			/// Element body shared by input and expectation, so Write_XML must reproduce it
			/// character for character, including tab indentation, \r\n endings and the closing
			/// tag. Each coded attribute uses a key present in its code list.
			/// </summary>
			private string GetEingabe()
			{
				string erg = @"	<gml:identifier codeSpace=""http://www.adv-online.de/"">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>" + "\r\n";
				erg += @"	<lebenszeitintervall>" + "\r\n";
				erg += @"		<AA_Lebenszeitintervall>" + "\r\n";
				erg += @"			<beginnt>2013-11-15T19:04:28Z</beginnt>" + "\r\n";
				erg += @"		</AA_Lebenszeitintervall>" + "\r\n";
				erg += @"	</lebenszeitintervall>" + "\r\n";
				erg += @"	<modellart>" + "\r\n";
				erg += @"		<AA_Modellart>" + "\r\n";
				erg += @"			<sonstigesModell>NWDKOM</sonstigesModell>" + "\r\n";
				erg += @"		</AA_Modellart>" + "\r\n";
				erg += @"	</modellart>" + "\r\n";
				erg += @"	<anlass>000000</anlass>" + "\r\n";
				erg += @"	<position>" + "\r\n";
				erg += @"		<gml:CompositeCurve gml:id=""DENW24AL60003kaS_G0"" srsName=""urn:adv:crs:ETRS89_UTM32"">" + "\r\n";
				erg += @"			<gml:curveMember>" + "\r\n";
				erg += @"				<gml:Curve gml:id=""DENW24AL60003kaS_G1"">" + "\r\n";
				erg += @"					<gml:segments>" + "\r\n";
				erg += @"						<gml:LineStringSegment>" + "\r\n";
				erg += @"							<gml:posList>320852.439 5676200.765 320856.240 5676203.338</gml:posList>" + "\r\n";
				erg += @"						</gml:LineStringSegment>" + "\r\n";
				erg += @"					</gml:segments>" + "\r\n";
				erg += @"				</gml:Curve>" + "\r\n";
				erg += @"			</gml:curveMember>" + "\r\n";
				erg += @"			<gml:curveMember>" + "\r\n";
				erg += @"				<gml:Curve gml:id=""DENW24AL60003kaS_G1"">" + "\r\n";
				erg += @"					<gml:segments>" + "\r\n";
				erg += @"						<gml:LineStringSegment>" + "\r\n";
				erg += @"							<gml:posList>320852.439 5676200.765 320856.240 5676203.338</gml:posList>" + "\r\n";
				erg += @"						</gml:LineStringSegment>" + "\r\n";
				erg += @"					</gml:segments>" + "\r\n";
				erg += @"				</gml:Curve>" + "\r\n";
				erg += @"			</gml:curveMember>" + "\r\n";
				erg += @"		</gml:CompositeCurve>" + "\r\n";
				erg += @"	</position>" + "\r\n";
				erg += @"	<asdkom:gefahrzeichen>1100</asdkom:gefahrzeichen>" + "\r\n";
				erg += @"	<asdkom:vorschriftzeichen>1221</asdkom:vorschriftzeichen>" + "\r\n";
				erg += @"	<asdkom:richtzeichen>1110</asdkom:richtzeichen>" + "\r\n";
				erg += @"	<asdkom:verkehrseinrichtung>1100</asdkom:verkehrseinrichtung>" + "\r\n";
				erg += @"	<asdkom:zusatzzeichen>1110</asdkom:zusatzzeichen>" + "\r\n";
				erg += @"	<asdkom:bezeichnung>Verkehrszeichen</asdkom:bezeichnung>" + "\r\n";
				erg += @"</asdkom:KS_Verkehrszeichen>" + "\r\n";
				
				return erg;
			}

			[Test]
			public void Reader_WriteXml()
			{
				InitReader();
				_KS_Verkehrszeichen.Write_XML(xml_out,"");
				
				// The expected text is the short opening line plus the unchanged body. Any change
				// in element order, indentation or line endings in Write_XML fails here.
				Assert.AreEqual(this.Zeile1_Output + Eingabe, xml_out.ToString());
			}
		}
		
		#endregion TESTS 
	}
		
		

	#region andere Objekte
	
	/// <summary>
	/// Code list for gefahrzeichen. The static constructor fills Liste once per type, and every
	/// instance points InterneListe at that one shared list.
	/// </summary>
	public sealed class KS_Gefahrzeichen_Verkehrszeichen : FM_NAS_SchlüsselWerte
	{
		static public IFM_NAS_SchlüsselWerte_WerteListe Liste;
		
		static KS_Gefahrzeichen_Verkehrszeichen()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1100", "Kinder", "Zeichen 136 STVO, Kinder");
		}
		
		/// <summary>
		/// The public constructor starts with a four-space key. The base also receives the XML
		/// element name and the code GFZ.
		/// </summary>
		public KS_Gefahrzeichen_Verkehrszeichen() : this("    ") {}
		
		private KS_Gefahrzeichen_Verkehrszeichen(string schlüssel) : base(schlüssel, "gefahrzeichen", "GFZ" )
		{
			InterneListe = Liste;
		}
	}
	
	/// <summary>
	/// Same pattern as the gefahrzeichen list, with element name vorschriftzeichen and code VSZ.
	/// </summary>
	public sealed class KS_Vorschriftzeichen_Verkehrszeichen : FM_NAS_SchlüsselWerte
	{
		static public IFM_NAS_SchlüsselWerte_WerteListe Liste;
		
		static KS_Vorschriftzeichen_Verkehrszeichen()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1100", "Andreaskreuz", "Vorschriftzeichen unmittelbar vor einem Bahnübergang mit der Bedeutung 'Dem Schienenverkehr Vorrang gewähren'.");
			Liste.Add("1210", "Tempo 30 Zone", "	'Tempo 30 Zone' ist ein Schild oder ein auf der Fahrbahnoberfläche einer Straße angebrachtes Zeichen zur Bestimmung der Tempo 30 Zone.");
			Liste.Add("1221", "Pfeil rechts", "	'Pfeil rechts' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Vorschriftzeichen. Sie schreiben die Fahrtrichtung vor.");
			Liste.Add("1222", "Pfeil geradeaus/rechts", "	'Pfeil rechts/geradeaus' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Vorschriftzeichen. Sie schreiben die Fahrtrichtung vor.");
			Liste.Add("1223", "Pfeil links", "	'Pfeil links' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Vorschriftzeichen. Sie schreiben die Fahrtrichtung vor.");
			Liste.Add("1224", "Pfeil geradeaus/links", "	'Pfeil geradeaus/links' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Vorschriftzeichen. Sie schreiben die Fahrtrichtung vor.");
			Liste.Add("1225", "Pfeil geradeaus", "	'Pfeil geradeaus' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Vorschriftzeichen. Sie schreiben die Fahrtrichtung vor.");
			Liste.Add("1230", "Haltelinie", "'Haltelinie' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Vorschriftzeichen. Ergänzend zu Halt- und Wartegeboten, die durch Zeichen, durch Polizeibeamte oder Lichtzeichen gegeben werden, ordnet sie an 'Hier halten'. Dasselbe gilt vor Bahnübergängen, für den der warten muss.");
			Liste.Add("1240", "Sperrfläche", "	'Sperrfläche' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Vorschriftzeichen. Eine Sperrfläche darf von Fahrzeugen nicht benutzt werden.");
			Liste.Add("1300", "Ver-/Gebotsschild", "");
		}
		
		public KS_Vorschriftzeichen_Verkehrszeichen() : this("    ") {}
		
		private KS_Vorschriftzeichen_Verkehrszeichen(string schlüssel) : base(schlüssel, "vorschriftzeichen", "VSZ" )
		{
			InterneListe = Liste;
		}
	}
	
	/// <summary>
	/// Same pattern with code RIZ. Keys 1110 and 1200 here are the ones PosSignatur and
	/// GetPpoSignatur react to.
	/// </summary>
	public sealed class KS_Richtzeichen_Verkehrszeichen : FM_NAS_SchlüsselWerte
	{
		static public IFM_NAS_SchlüsselWerte_WerteListe Liste;
		
		static KS_Richtzeichen_Verkehrszeichen()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1110", "Leitmarkierung unterbrochen", "	'Leitmarkierung' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Richtzeichen. Sie besteht in der Regel aus gleich langen Strichen mit regelmäßigen Abständen. Eine Leitlinie kann auch als Warnlinie ausgeführt werden; bei der Warnlinie sind die Striche länger als die Lücken.");
			Liste.Add("1111", "Leitmarkierung durchgezogen", "	'Leitmarkierung' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Richtzeichen.");
			Liste.Add("1200", "Leitpfosten", "");
		}
		
		public KS_Richtzeichen_Verkehrszeichen() : this("    ") {}
		
		private KS_Richtzeichen_Verkehrszeichen(string schlüssel) : base(schlüssel, "richtzeichen", "RIZ" )
		{
			InterneListe = Liste;
		}
	}
	
	/// <summary>
	/// Same pattern with code VEI; some entries are added with a name only. PosSignatur gives keys
	/// 1100, 1210, 1220 and 1400 point names, and keys 1110, 1199 and 1600 line names.
	/// </summary>
	public sealed class KS_Verkehrseinrichtung_Verkehrszeichen : FM_NAS_SchlüsselWerte
	{
		static public IFM_NAS_SchlüsselWerte_WerteListe Liste;
		
		static KS_Verkehrseinrichtung_Verkehrszeichen()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1100", "Sperrpfahl, Poller", @"'Sperrpfahl, Poller' Ein Sperrpfahl ist ein starker Pfahl aus Holz, Metall oder auch Stein. Ein Poller ist kürzer und stärker als ein Sperrpfahl");
			Liste.Add("1110", "Barriere");
			Liste.Add("1199", "sonstige Absperrung");
			Liste.Add("1210", "Parkscheinautomat", @"Ein 'Parkscheinautomat' ist eine Einrichtung zur Überwachung der Parkzeit.");
			Liste.Add("1220", "Parkuhr"	, @"Eine 'Parkuhr' ist eine Einrichtung zur Überwachung der Parkzeit.");
			Liste.Add("1400", "Warnleuchte");
			Liste.Add("1600", "Leitplanke");
		}
		
		public KS_Verkehrseinrichtung_Verkehrszeichen() : this("    ") {}
		
		private KS_Verkehrseinrichtung_Verkehrszeichen(string schlüssel) : base(schlüssel, "verkehrseinrichtung", "VEI" )
		{
			InterneListe = Liste;
		}
	}
	
	/// <summary>
	/// Same pattern with code ZSZ; these keys play no part in PosSignatur or GetPpoSignatur, only
	/// in LayerRing and XML output.
	/// </summary>
	public sealed class KS_Zusatzzeichen_Verkehrszeichen : FM_NAS_SchlüsselWerte
	{
		static public IFM_NAS_SchlüsselWerte_WerteListe Liste;
		
		static KS_Zusatzzeichen_Verkehrszeichen()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1110", "Schwerbehinderte", @"'Schwerbehinderte' Ist ein Schild oder auf der Fahrbahnoberfläche einer Straße angebrachtes Verkehrszeichen.");
			Liste.Add("1120", "Kraftomnibus", @"'Kraftomnibus frei' Ist ein Schild oder auf der Fahrbahnoberfläche einer Straße angebrachtes Verkehrszeichen.");
		}
		
		public KS_Zusatzzeichen_Verkehrszeichen() : this("    ") {}
		
		private KS_Zusatzzeichen_Verkehrszeichen(string schlüssel) : base(schlüssel, "zusatzzeichen", "ZSZ" )
		{
			InterneListe = Liste;
		}
	}

	#endregion
}

/*
 * Reads one feature element from XML into a code-valued art and an optional bezeichnung text. The
 * bool constructor runs Initialize, so art exists before the XmlReader constructor lets AnalyseXML
 * set its key. The art code selects the layer suffix, the point signature in PosSignatur and the
 * PPO signature. Write_XML writes the fields back in the order of the nested test's input.
 */
using System;
using System.Xml;
using System.Text;
using NUnit.Framework;
using PelroTro.VelbeTra;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
	#region Objektklasse KS_EinrichtungImBahnverkehr
	/// <summary>
	/// Datenklasse für KS_EinrichtungImBahnverkehr
	/// </summary>
	public sealed class KS_EinrichtungImBahnverkehr : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln // Aus Haupt-UML
	{
		#region Eigene Attribute
		/// <summary>
		/// Created in Initialize with a four-space key; AnalyseXML only sets the key and never
		/// replaces the object.
		/// </summary>
		public KS_Art_EinrichtungImBahnverkehr art { get; set; }
		/// <summary>
		/// Null until read; Write_XML writes it only then.
		/// </summary>
		public IFM_NAS_StringAttribut bezeichnung { get; set; }
		#endregion
		#region Konstruktoren
		/// <summary>
		/// Konstruiert ein leeres (wenn 'leer = false') bzw. ein unvollständig gefülltes (wenn 'leer = true') Objekt 'KS_EinrichtungImBahnverkehr'.
		/// </summary>
		public KS_EinrichtungImBahnverkehr() : this(true) {}
		/// <summary>
		/// Every constructor path reaches Initialize here, ahead of any element reading.
		/// </summary>
		public KS_EinrichtungImBahnverkehr(bool leer) : base(leer)
		{
			Initialize();
		}
		/// <summary>
		/// Konstruiert ein Objekt <see cref="KS_EinrichtungImBahnverkehr"/>.
		/// </summary>
		/// <remarks>
		/// Am Anfang der NAS-Datei ist der Aufruf 'MoveToContent.' notwendig,
		/// um den internen Zeiger auf den ersten Knoten zu positionieren.
		/// </remarks>
		/// <param name="xmlR">
		/// Positioniert auf den Beginn des Objektes. Am Ende des Konstruktors steht der interne Zeiger wieder auf dem Beginn des Objektes.
		/// </param>
		public KS_EinrichtungImBahnverkehr(XmlReader xmlR) : this(false)
		{
			ReadXmlNodes("KS_EinrichtungImBahnverkehr", xmlR);
		}
		/// <summary>
		/// Legt die Schlüsselwert-Attribute am Anfang neu an.
		/// </summary>
		private void Initialize()
		{
			 art = new KS_Art_EinrichtungImBahnverkehr();
		}
		#endregion
		#region Basis-Methoden
		/// <summary>
		/// Verarbeitet alle Knoten, die "KS_EinrichtungImBahnverkehr" geschachtelt innerhalb haben.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				// Matches by LocalName, so asdkom:art and asdkom:bezeichnung in the test input
				// both reach these cases; ReadElementContentAsString leaves the reader after the
				// element's end tag.
				case "art": art.Schlüssel = xmlR.ReadElementContentAsString(); _AlleAttribute.Add(art); break;
				case "bezeichnung": bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR,"BEZ"); _AlleAttribute.Add(bezeichnung); break;
				default: base.AnalyseXML(xmlR); break; 
			}
        }
		/// <summary>
		/// Gibt die ID des Objektes zurück.
		/// </summary>
		public override string Objektart
        {
            // Used in the message GetPpoSignatur reports for unhandled kinds.
            get { return "59206"; }
        }
		/// <summary>
		/// Gibt die Kurzbezeichnung des Objektes zurück.
		/// </summary>
		public override string Objekt_Kurzbezeichnung
		{
			get {return "";}
		}

		public override string LayerRing
		{
			get 
			{ 
				string layer_ring = base.LayerRing; 
				// With a key, this appends "_key_description": for art 1100 and base L the result
				// is L_1100_<text>. Without a key the base name is returned unchanged.
				if (art.IsSchlüssel) layer_ring = layer_ring + "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername;
				return layer_ring; 
			}
		}

		public override SOLDEVAN_SignaturNummern PosSignatur // Siehe Dokument 'Zuordnung_Signaturen...'
		{
			get
			{
				SOLDEVAN_SignaturNummern f = new SOLDEVAN_SignaturNummern();
				FM_NAS_SchlüsselWerte a = art;
				// Defaults, kept for any other art key and for a null art.
				f.FlächenSignaturName = "KS_3001";
				f.LinienSignaturName = "KS_2001";
				f.PunktSignaturName = "KS_1001";
				if (a != null)
				{
					// 1100 sets point KS_1020 and line KS_2001, and 1200 sets point KS_1021; areas
					// always stay KS_3001.
					switch (a.Schlüssel)
					{
						case "1100": f.PunktSignaturName = "KS_1020"; f.LinienSignaturName = "KS_2001"; break;
						case "1200": f.PunktSignaturName = "KS_1021"; break;
					}
				}
				return f;
			}
		}
		public override PPO_Signatur GetPpoSignatur(string ppoart)
		{
			PPO_Signatur eigene_ppo_signatur = new PPO_Signatur();
			string ppo_wert = null;
			switch (ppoart)
			{
				case "ART":
					ppo_wert = art.Schlüssel;
					// Uses the same point signatures as PosSignatur for 1100 and 1200 and falls
					// back to KS_1001 like its default, so the two stay consistent only if both
					// tables change together.
					switch (ppo_wert)
					{
                        case "1100": eigene_ppo_signatur.Signatur = "KS_1020"; break;
                        case "1200": eigene_ppo_signatur.Signatur = "KS_1021"; break;
						default: eigene_ppo_signatur.Signatur = "KS_1001"; break;
					}
					break;
				default:
					// Kinds other than ART go to NAS_Utility; the returned object then has no
					// Signatur set here.
					NAS_Utility.ReportUnbehandelteNAS_Tags("Präs:PPO " + Objektart + " Art: " + ppoart.ToString()); break;
			}
			return eigene_ppo_signatur;
		}
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Tags are written without the tabs prefix while children get tabs plus one tab; art
            // is always written, bezeichnung only when read.
            xml_out.AppendLine("<asdkom:KS_EinrichtungImBahnverkehr gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            art.Write_XML(xml_out, tabs + "\t", "asdkom:");
            // Passes the asdkom: prefix for bezeichnung, which matches the prefixed element in the
            // test input.
            if (bezeichnung != null) ((IFM_NAS_AttributBase)(bezeichnung)).Write_XML(xml_out, tabs + "\t", "asdkom:");
            xml_out.AppendLine("</asdkom:KS_EinrichtungImBahnverkehr>");
		}
		#endregion
		#region NUnit-Tests
		/// <summary>
		/// Testet das Objekt
		/// </summary>
		[TestFixture]
		public sealed class KS_EinrichtungImBahnverkehrTests
		{
			private KS_EinrichtungImBahnverkehr _KS_EinrichtungImBahnverkehr;
			private string Eingabe;
			private StringBuilder xml_out;
			private string Zeile1_Input;
			private string Zeile1_Output;

			public void InitReader()
			{
				NortaZa.XanaDu = false;
				// The expected first line drops the namespace declarations and keeps gml:id; the
				// rest must round-trip byte for byte, including tabs and CRLF.
				Zeile1_Input = "<asdkom:KS_EinrichtungImBahnverkehr xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:xlink=\"http://www.opengis.net/xlink\" xmlns:asdkom=\"http://www.opengis.net/dkom\" gml:id=\"DEBBAL680003HZG6\">\r\n";
                Zeile1_Output = "<asdkom:KS_EinrichtungImBahnverkehr gml:id=\"DEBBAL680003HZG6\">\r\n";
				Eingabe = GetEingabe();
				_KS_EinrichtungImBahnverkehr = new KS_EinrichtungImBahnverkehr(
					PelnoLix.CreateReader(Zeile1_Input + Eingabe));
				xml_out = new StringBuilder();
			}
			private string GetEingabe()
			{
				string tmp = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
				tmp += "\t<lebenszeitintervall>\r\n";
				tmp += "\t\t<AA_Lebenszeitintervall>\r\n";
				tmp += "\t\t\t<beginnt>2013-11-15T19:04:28Z</beginnt>\r\n";
				tmp += "\t\t</AA_Lebenszeitintervall>\r\n";
				tmp += "\t</lebenszeitintervall>\r\n";
				tmp += "\t<modellart>\r\n";
				tmp += "\t\t<AA_Modellart>\r\n";
				tmp += "\t\t\t<sonstigesModell>NWDKOM</sonstigesModell>\r\n";
				tmp += "\t\t</AA_Modellart>\r\n";
				tmp += "\t</modellart>\r\n";
				tmp += "\t<anlass>000000</anlass>\r\n";
				tmp += "\t<position>\r\n";
				tmp += "\t\t<gml:Point gml:id=\"DENW24AL60003fuV_G0\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
				tmp += "\t\t\t<gml:pos>320867.195 5675982.021</gml:pos>\r\n";
				tmp += "\t\t</gml:Point>\r\n";
				tmp += "\t</position>\r\n";
				tmp += "\t<asdkom:art>1100</asdkom:art>\r\n";
				tmp += "\t<asdkom:bezeichnung>Bahnverkehr</asdkom:bezeichnung>\r\n";
				tmp += "</asdkom:KS_EinrichtungImBahnverkehr>\r\n";
				return tmp;
			}

			[Test]
			public void Reader_WriteXml()
			{
				// Called directly because InitReader has no setup attribute.
				InitReader();
				// Act
				_KS_EinrichtungImBahnverkehr.Write_XML(xml_out, "");
				Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
			}
		}
		#endregion

    }
    #endregion
}

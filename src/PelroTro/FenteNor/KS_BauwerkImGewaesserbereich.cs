/*
 * Reads one feature element from XML into a code-valued bauwerksfunktion and zustand and an
 * optional bezeichnung text. The bool constructor runs Initialize, so the XmlReader constructor
 * has both code objects ready before AnalyseXML sets their keys from child elements. The
 * bauwerksfunktion code alone selects the signatures, in PosSignatur and in GetPpoSignatur.
 * Write_XML emits the fields in the same order as the nested test's input.
 */
using System;
using System.Xml;
using System.Text;
using NUnit.Framework;
using PelroTro.VelbeTra;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
	#region Objektklasse KS_BauwerkImGewaesserbereich
	/// <summary>
	/// Datenklasse für KS_BauwerkImGewaesserbereich
	/// </summary>
	public sealed class KS_BauwerkImGewaesserbereich : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln // Aus Haupt-UML
	{
		#region Eigene Attribute
		/// <summary>
		/// Created in Initialize; its key stays four spaces until an element sets it.
		/// </summary>
		public KS_Bauwerksfunktion_BauwerkImGewaesserbereich bauwerksfunktion { get; set; }
		/// <summary>
		/// Null until a bezeichnung element is read; Write_XML skips it then.
		/// </summary>
		public IFM_NAS_StringAttribut bezeichnung { get; set; }
		public KS_Zustand_BauwerkImGewaesserbereich zustand { get; set; }
		#endregion
		#region Konstruktoren
		/// <summary>
		/// Konstruiert ein leeres (wenn 'leer = false') bzw. ein unvollständig gefülltes (wenn 'leer = true') Objekt 'KS_BauwerkImGewaesserbereich'.
		/// </summary>
		public KS_BauwerkImGewaesserbereich() : this(true) {}
		/// <summary>
		/// Initialize runs on every constructor path, before the XmlReader constructor body.
		/// </summary>
		public KS_BauwerkImGewaesserbereich(bool leer) : base(leer)
		{
			Initialize();
		}
		/// <summary>
		/// Legt die Schlüsselwert-Attribute am Anfang neu an.
		/// </summary>
		private void Initialize()
		{
			 // These must exist before reading, since AnalyseXML assigns their keys rather than
			 // creating new objects.
			 bauwerksfunktion = new KS_Bauwerksfunktion_BauwerkImGewaesserbereich();
			 zustand = new KS_Zustand_BauwerkImGewaesserbereich();
		}
		/// <summary>
		/// Konstruiert ein Objekt <see cref="KS_BauwerkImGewaesserbereich"/>.
		/// </summary>
		/// <remarks>
		/// Am Anfang der NAS-Datei ist der Aufruf 'MoveToContent.' notwendig,
		/// um den internen Zeiger auf den ersten Knoten zu positionieren.
		/// </remarks>
		/// <param name="xmlR">
		/// Positioniert auf den Beginn des Objektes. Am Ende des Konstruktors steht der interne Zeiger wieder auf dem Beginn des Objektes.
		/// </param>
		public KS_BauwerkImGewaesserbereich(XmlReader xmlR) : this(false)
		{
			ReadXmlNodes("KS_BauwerkImGewaesserbereich", xmlR);
		}
		#endregion
		#region Basis-Methoden
		/// <summary>
		/// Verarbeitet alle Knoten, die "KS_BauwerkImGewaesserbereich" geschachtelt innerhalb haben.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			// LocalName ignores the asdkom: prefix, so asdkom:bauwerksfunktion reaches its case;
			// all other names fall through to the base class.
			switch (xmlR.LocalName)
			{
				case "bauwerksfunktion": bauwerksfunktion.Schlüssel = xmlR.ReadElementContentAsString(); _AlleAttribute.Add(bauwerksfunktion); break;
				case "bezeichnung": bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR,"BEZ"); _AlleAttribute.Add(bezeichnung); break;
				case "zustand": zustand.Schlüssel = xmlR.ReadElementContentAsString(); _AlleAttribute.Add(zustand); break;
				default: base.AnalyseXML(xmlR); break; 
			}
        }
		/// <summary>
		/// Gibt die ID des Objektes zurück.
		/// </summary>
		public override string Objektart
        {
            get { return "59207"; }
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
				// Example: base L with bauwerksfunktion 1200 and zustand 4000 gives
				// L_1200_<text>_4000_<text>; an attribute without a key adds nothing.
				if (bauwerksfunktion.IsSchlüssel) layer_ring = layer_ring + "_" + bauwerksfunktion.Schlüssel + "_" + bauwerksfunktion.BeschreibungFürLayername;
				if (zustand.IsSchlüssel) layer_ring = layer_ring + "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
				return layer_ring; 
			}
		}

		public override SOLDEVAN_SignaturNummern PosSignatur // Siehe Dokument 'Zuordnung_Signaturen...'
		{
			get
			{
				SOLDEVAN_SignaturNummern f = new SOLDEVAN_SignaturNummern();
				FM_NAS_SchlüsselWerte a = bauwerksfunktion;
				f.FlächenSignaturName = "KS_3001";
				f.LinienSignaturName = "KS_2001";
				f.PunktSignaturName = "KS_1001";
				if (a != null)
				{
					// Only 1100 and 1200 change anything: 1100 gives line KS_2002 and 1200 gives
					// point KS_1022. Every other key, or a null code, keeps KS_3001, KS_2001 and
					// KS_1001.
					switch (a.Schlüssel)
					{
						case "1100": f.LinienSignaturName = "KS_2002"; break;
						case "1200": f.PunktSignaturName = "KS_1022"; f.LinienSignaturName = "KS_2001"; break;
					}
				}
				return f;
			}
		}
		public override PPO_Signatur GetPpoSignatur(string art)
		{
			PPO_Signatur eigene_ppo_signatur = new PPO_Signatur();
			string ppo_wert = null;
			switch (art)
            {
                // BWF and ART both select the bauwerksfunktion mapping; the nested test checks BWF
                // with key 1200.
                case "BWF":
                case "ART": 
					ppo_wert = bauwerksfunktion.Schlüssel;
					switch (ppo_wert)
					{
						// Matches the point signature that PosSignatur gives for 1200; any other
						// key, including 1100, gets KS_1001 in both.
						case "1200": eigene_ppo_signatur.Signatur = "KS_1022"; break;
						default: eigene_ppo_signatur.Signatur = "KS_1001"; break;
					}
                    break;
                default:
                    // Other kinds are passed to NAS_Utility with the object kind from Objektart
                    // and the requested kind.
                    NAS_Utility.ReportUnbehandelteNAS_Tags("Präs:PPO " + Objektart + " Art: " + art.ToString()); break;
            }
            return eigene_ppo_signatur;
        }
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Only child lines are indented by tabs plus one tab; the opening and closing tags are
            // written without the tabs prefix.
            xml_out.AppendLine("<asdkom:KS_BauwerkImGewaesserbereich gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            // The two code attributes are always written with the asdkom: prefix, and bezeichnung
            // only when read and with no prefix, as in the test input.
            bauwerksfunktion.Write_XML(xml_out, tabs + "\t", "asdkom:");
            if (bezeichnung != null) ((IFM_NAS_AttributBase)(bezeichnung)).Write_XML(xml_out, tabs + "\t");
            zustand.Write_XML(xml_out, tabs + "\t", "asdkom:");
            xml_out.AppendLine("</asdkom:KS_BauwerkImGewaesserbereich>");
		}
		#endregion
		#region NUnit-Tests
		/// <summary>
		/// Testet das Objekt
		/// </summary>
		[TestFixture]
		public sealed class KS_BauwerkImGewaesserbereichTests
		{
			private KS_BauwerkImGewaesserbereich _KS_BauwerkImGewaesserbereich;
			private string Eingabe;
			private StringBuilder xml_out;
			private string Zeile1_Input;
			private string Zeile1_Output;

			public void InitReader()
			{
				NortaZa.XanaDu = false;
				// The input carries namespace declarations that the output drops, so the
				// comparison checks the id line plus an exact round trip of the body.
				Zeile1_Input = "<asdkom:KS_BauwerkImGewaesserbereich xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:xlink=\"http://www.opengis.net/xlink\" xmlns:asdkom=\"http://www.opengis.net/dkom\" gml:id=\"DEBBAL680003HZG6\">\r\n";
                Zeile1_Output = "<asdkom:KS_BauwerkImGewaesserbereich gml:id=\"DEBBAL680003HZG6\">\r\n";
				Eingabe = GetEingabe();
				_KS_BauwerkImGewaesserbereich = new KS_BauwerkImGewaesserbereich(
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
				tmp += "\t<asdkom:bauwerksfunktion>1200</asdkom:bauwerksfunktion>\r\n";
				tmp += "\t<bezeichnung>Bauwerk</bezeichnung>\r\n";
				tmp += "\t<asdkom:zustand>4000</asdkom:zustand>\r\n";
				tmp += "</asdkom:KS_BauwerkImGewaesserbereich>\r\n";
				return tmp;
			}

			[Test]
			public void Reader_WriteXml()
			{
				InitReader();
				// Act
				_KS_BauwerkImGewaesserbereich.Write_XML(xml_out, "");
				Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
			}

			[Test]
			public void PpoSignatur_BauwerksfunktionUnterBWF()
			{
				InitReader();
				Assert.AreEqual("KS_1022", _KS_BauwerkImGewaesserbereich.GetPpoSignatur("BWF").Signatur);
			}
		}
		#endregion

    }
    #endregion
}

/*
 * Reads one feature element from XML into a code-valued art and zustand and an optional
 * bezeichnung text. The bool constructor runs Initialize, so the XmlReader constructor has both
 * code objects ready before AnalyseXML sets their keys from child elements and records them in
 * _AlleAttribute. The art code selects the layer suffix, the signatures in PosSignatur and the PPO
 * signature. Write_XML writes the fields back in the same order as the nested test's input.
 */
using System;
using System.Xml;
using System.Text;
using NUnit.Framework;
using PelroTro.VelbeTra;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
	#region Objektklasse KS_BauwerkAnlagenFuerVerUndEntsorgung
	/// <summary>
	/// Datenklasse für KS_BauwerkAnlagenFuerVerUndEntsorgung
	/// </summary>
	public sealed class KS_BauwerkAnlagenFuerVerUndEntsorgung : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln // Aus Haupt-UML
	{
		#region Eigene Attribute
		/// <summary>
		/// Created in Initialize with a four-space key; AnalyseXML only sets the key and does not
		/// replace the object.
		/// </summary>
		public KS_Art_BauwerkAnlagenFuerVerUndEntsorgung art { get; set; }
		/// <summary>
		/// Null until a bezeichnung element is read, which is why Write_XML checks it.
		/// </summary>
		public IFM_NAS_StringAttribut bezeichnung { get; set; }
		public KS_Zustand_BauwerkOderAnlageFuerVerUndEntsorgung zustand { get; set; }
		#endregion
		#region Konstruktoren
		/// <summary>
		/// Konstruiert ein leeres (wenn 'leer = false') bzw. ein unvollständig gefülltes (wenn 'leer = true') Objekt 'KS_BauwerkAnlagenFuerVerUndEntsorgung'.
		/// </summary>
		public KS_BauwerkAnlagenFuerVerUndEntsorgung() : this(true) {}
		/// <summary>
		/// Every constructor path runs Initialize here, before the XmlReader constructor body reads
		/// any element.
		/// </summary>
		public KS_BauwerkAnlagenFuerVerUndEntsorgung(bool leer) : base(leer)
		{
			Initialize();
		}
		/// <summary>
		/// Konstruiert ein Objekt <see cref="KS_BauwerkAnlagenFuerVerUndEntsorgung"/>.
		/// </summary>
		/// <remarks>
		/// Am Anfang der NAS-Datei ist der Aufruf 'MoveToContent.' notwendig,
		/// um den internen Zeiger auf den ersten Knoten zu positionieren.
		/// </remarks>
		/// <param name="xmlR">
		/// Positioniert auf den Beginn des Objektes. Am Ende des Konstruktors steht der interne Zeiger wieder auf dem Beginn des Objektes.
		/// </param>
		public KS_BauwerkAnlagenFuerVerUndEntsorgung(XmlReader xmlR) : this(false)
		{
			ReadXmlNodes("KS_BauwerkAnlagenFuerVerUndEntsorgung", xmlR);
		}
		/// <summary>
		/// Legt die Schlüsselwert-Attribute am Anfang neu an.
		/// </summary>
		private void Initialize()
		{
			 // AnalyseXML writes keys into these objects instead of creating them, so without this
			 // it would fail on the first art or zustand element.
			 art = new KS_Art_BauwerkAnlagenFuerVerUndEntsorgung();
			 zustand = new KS_Zustand_BauwerkOderAnlageFuerVerUndEntsorgung();
		}
		#endregion
		#region Basis-Methoden
		/// <summary>
		/// Verarbeitet alle Knoten, die "KS_BauwerkAnlagenFuerVerUndEntsorgung" geschachtelt innerhalb haben.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			// LocalName drops prefixes, so asdkom:art and plain bezeichnung both match; any other
			// name goes to the base class.
			switch (xmlR.LocalName)
			{
				// ReadElementContentAsString reads the text and leaves the reader after the
				// element's end tag.
				case "art": art.Schlüssel = xmlR.ReadElementContentAsString(); _AlleAttribute.Add(art); break;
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
            // Also part of the message GetPpoSignatur reports for unhandled kinds.
            get { return "59103"; }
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
				// Each attribute with a key appends "_key_description", art before zustand. For
				// example, base L with art 2200 and zustand 4100 gives L_2200_<text>_4100_<text>.
				string layer_ring = base.LayerRing;
				if (art.IsSchlüssel) layer_ring = layer_ring + "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername;
				if (zustand.IsSchlüssel) layer_ring = layer_ring + "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
				return layer_ring; 
			}
		}

		public override SOLDEVAN_SignaturNummern PosSignatur // Siehe Dokument 'Zuordnung_Signaturen...'
		{
			get
			{
				SOLDEVAN_SignaturNummern f = new SOLDEVAN_SignaturNummern();
				FM_NAS_SchlüsselWerte a = art;
				// Defaults for area, line and point, kept for any art key not listed below and for
				// a null art.
				f.FlächenSignaturName = "KS_3001";
				f.LinienSignaturName = "KS_2001";
				f.PunktSignaturName = "KS_1001";
				if (a != null)
				{
					// Only art is checked. Most keys change just the point; 1100 sets line KS_2002
					// and keeps point KS_1001. Example: art 2200 gives KS_3001, KS_2001 and
					// KS_1009.
					switch (a.Schlüssel)
					{
						case "1100": f.FlächenSignaturName = "KS_3001"; f.LinienSignaturName = "KS_2002"; break;
						case "1200": f.PunktSignaturName = "KS_1007"; break;
						case "1300": f.PunktSignaturName = "KS_1008"; break;
						case "1400": f.PunktSignaturName = "KS_1009"; break;
						case "1500": f.PunktSignaturName = "KS_1010"; break;
						case "2100": f.PunktSignaturName = "KS_1009"; break;
						case "2200": f.PunktSignaturName = "KS_1009"; break;
						case "3100": f.PunktSignaturName = "KS_1011"; break;
						case "3200": f.PunktSignaturName = "KS_1011"; break;
						case "3300": f.PunktSignaturName = "KS_1011"; break;
						case "3400": f.PunktSignaturName = "KS_1011"; break;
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
				// Every key here maps to the same point signature that PosSignatur gives it, and
				// 1100 or any unlisted key gets KS_1001 in both, so the two tables have to change
				// together.
				case "ART":
					ppo_wert = art.Schlüssel;
					switch (ppo_wert)
					{
						case "1200": eigene_ppo_signatur.Signatur = "KS_1007"; break;
						case "1300": eigene_ppo_signatur.Signatur = "KS_1008"; break;
						case "1400": eigene_ppo_signatur.Signatur = "KS_1009"; break;
						case "2200": eigene_ppo_signatur.Signatur = "KS_1009"; break;
						case "3100": eigene_ppo_signatur.Signatur = "KS_1011"; break;
						case "3200": eigene_ppo_signatur.Signatur = "KS_1011"; break;
						case "3300": eigene_ppo_signatur.Signatur = "KS_1011"; break;
						case "3400": eigene_ppo_signatur.Signatur = "KS_1011"; break;
						case "1500": eigene_ppo_signatur.Signatur = "KS_1010"; break;
						case "2100": eigene_ppo_signatur.Signatur = "KS_1009"; break;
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
            // The tags themselves ignore tabs; only children get tabs plus one tab, which is what
            // the test expects with an empty tabs string.
            xml_out.AppendLine("<asdkom:KS_BauwerkAnlagenFuerVerUndEntsorgung gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            // art and zustand are always written with the asdkom: prefix, and bezeichnung only
            // when read and without a prefix, as in the test input.
            art.Write_XML(xml_out, tabs + "\t", "asdkom:");
            if (bezeichnung != null) ((IFM_NAS_AttributBase)(bezeichnung)).Write_XML(xml_out, tabs + "\t");
            zustand.Write_XML(xml_out, tabs + "\t", "asdkom:");
            xml_out.AppendLine("</asdkom:KS_BauwerkAnlagenFuerVerUndEntsorgung>");
		}
		#endregion
		#region NUnit-Tests
		/// <summary>
		/// Testet das Objekt
		/// </summary>
		[TestFixture]
		public sealed class KS_BauwerkAnlagenFuerVerUndEntsorgungTests
		{
			private KS_BauwerkAnlagenFuerVerUndEntsorgung _KS_BauwerkAnlagenFuerVerUndEntsorgung;
			private string Eingabe;
			private StringBuilder xml_out;
			private string Zeile1_Input;
			private string Zeile1_Output;

			public void InitReader()
			{
				NortaZa.XanaDu = false;
				// The expected first line drops the namespace declarations and keeps gml:id; the
				// body must round-trip exactly, tabs and CRLF included.
				Zeile1_Input = "<asdkom:KS_BauwerkAnlagenFuerVerUndEntsorgung xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:xlink=\"http://www.opengis.net/xlink\" xmlns:asdkom=\"http://www.opengis.net/dkom\" gml:id=\"DEBBAL680003HZG6\">\r\n";
                Zeile1_Output = "<asdkom:KS_BauwerkAnlagenFuerVerUndEntsorgung gml:id=\"DEBBAL680003HZG6\">\r\n";
				Eingabe = GetEingabe();
				_KS_BauwerkAnlagenFuerVerUndEntsorgung = new KS_BauwerkAnlagenFuerVerUndEntsorgung(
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
				// These three elements are handled by this class's own AnalyseXML cases rather
				// than by the base class.
				tmp += "\t<asdkom:art>2200</asdkom:art>\r\n";
				tmp += "\t<bezeichnung>Bauwerk</bezeichnung>\r\n";
				tmp += "\t<asdkom:zustand>4100</asdkom:zustand>\r\n";
				tmp += "</asdkom:KS_BauwerkAnlagenFuerVerUndEntsorgung>\r\n";
				return tmp;
			}

			[Test]
			public void Reader_WriteXml()
			{
				// Called directly because InitReader has no setup attribute.
				InitReader();
				// Act
				_KS_BauwerkAnlagenFuerVerUndEntsorgung.Write_XML(xml_out, "");
				Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
			}
		}
		#endregion

    }
    #endregion
}

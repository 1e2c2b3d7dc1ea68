/*
 * Models one industrial or commercial structure that is read from NAS XML, written back, and
 * mapped to drawing signatures. The XmlReader constructor runs the base setup and Initialize, then
 * ReadXmlNodes passes each child element to AnalyseXML. AnalyseXML fills the function key, name,
 * height and state, and hands any other element to the base class. Write_XML emits the base
 * members first, then these members in a fixed order, and the nested tests check that this
 * reproduces the input body. The other overrides turn the function and state keys into layer-name
 * suffixes, signature numbers and label texts. How heights are read depends on the static
 * AA_Objekt.GeoInfoDokVersion, which must be set before parsing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO.Compression;
using PelroTro.FM_XmlBasis;



namespace PelroTro.FenteNor
	{
	public sealed class AX_BauwerkOderAnlageFuerIndustrieUndGewerbe : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
		{
		#region Attribute

		public AX_Bauwerksfunktion_BauwerkOderAnlageFuerIndustrieUndGewerbe bauwerksfunktion { get; set; }
		public IFM_NAS_StringAttribut name { get; set; } // AA_Namensbestandteil.NAM name
		/// <summary>
		/// Set only when GeoInfoDokVersion is below 7.0; otherwise it stays null, and Write_XML
		/// uses that null to skip it.
		/// </summary>
		public IFM_NAS_RealAttribut objekthoehe6 { get; set; } // aa_objekt.hoehe in Version 6.0.1
		/// <summary>
		/// Holds only the most recent height read at version 7.0 or later; Write_XML never writes
		/// it directly, only through objekthoehen.
		/// </summary>
		public AX_RelativeHoehe objekthoehe { get; set; } // AX_BauwerkOderAnlageFuerIndustrieUndGewerbe_10107.hoehe in Version 7.1.1
		/// <summary>
		/// Collects every height read at version 7.0 or later, in document order, so repeated
		/// objekthoehe elements are all kept and written back.
		/// </summary>
		public List<AX_RelativeHoehe> objekthoehen { get; set; } // AX_BauwerkOderAnlageFuerIndustrieUndGewerbe_10107.hoehe in Version 7.1.1
		public AX_Zustand_BauwerkOderAnlageFuerIndustrieUndGewerbe zustand { get; set; }

		#endregion
		#region Konstruktoren

		/// <summary>
		/// Both public constructors run Initialize through the bool constructor, so the key-value
		/// members and the height list always exist.
		/// </summary>
		public AX_BauwerkOderAnlageFuerIndustrieUndGewerbe() : this (true)
			{

			}

		public AX_BauwerkOderAnlageFuerIndustrieUndGewerbe(bool Leer) : base( Leer )
			{
			Initialize();
			}
		

		/// <summary>
		/// Creates the members that Write_XML, LayerRing and the signature methods use without null
		/// checks; name and objekthoehe6 stay null until read, and are null-checked wherever they
		/// are used.
		/// </summary>
		private void Initialize()
			{
			bauwerksfunktion = new AX_Bauwerksfunktion_BauwerkOderAnlageFuerIndustrieUndGewerbe();
			objekthoehen = new List<AX_RelativeHoehe>();
			zustand = new AX_Zustand_BauwerkOderAnlageFuerIndustrieUndGewerbe();
			}

		#endregion
		#region Verarbeitungsmethoden
		/// <summary>
		/// this(false) runs Initialize before ReadXmlNodes, so AnalyseXML can assign Schlüssel
		/// values and add to objekthoehen while parsing.
		/// </summary>
		public AX_BauwerkOderAnlageFuerIndustrieUndGewerbe(XmlReader xmlR) : this (false)
			{
			ReadXmlNodes("AX_BauwerkOderAnlageFuerIndustrieUndGewerbe", xmlR);
			}

		/// <summary>
		/// Dispatches on the element's local name, so namespace prefixes do not matter; any name
		/// not listed falls through to the base class, which parses the inherited attributes.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
			{
			switch (xmlR.LocalName)
				{
				case "bauwerksfunktion": // Rohform  "{urn:xoev-de:adv:signifikanzen}AX_BauwerkOderAnlageFuerIndustrieUndGewerbe.BWF", liegt in NAS_ID3 vor
					// Stores the raw key text without checking it; whether the key is in the value
					// list is checked later through Valid.
					bauwerksfunktion.Schlüssel = xmlR.ReadElementContentAsString();
					break;

				case "name":
					name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
					break;

				case "objekthoehe":
					// With version 6.0 the element holds a plain number with a uom attribute
					// (25.000 in the test); with version 7.0 or later it holds a nested
					// AX_RelativeHoehe (66.000 with two reference points).
					if (AA_Objekt.GeoInfoDokVersion < 7.0)
						{
						objekthoehe6 = gml_Object.GetFM_NAS_RealAttribut(xmlR, "HHO");
						}
					else
						{
						objekthoehe = new AX_RelativeHoehe(xmlR, "HHO");
						objekthoehen.Add(objekthoehe);
						}
					break;

				case "zustand": // Rohform  "{urn:xoev-de:adv:signifikanzen}AX_BauwerkOderAnlageFuerIndustrieUndGewerbe.ZUS", liegt in NAS_ID3 vor
					zustand.Schlüssel = xmlR.ReadElementContentAsString();
					break;

				default:
					base.AnalyseXML(xmlR);
					break;
				}
			}
		#endregion
		#region Schreibe Daten in GEO.UJF
		public override string Objektart { get { return "51002"; } }
		public override string Objekt_Kurzbezeichnung { get { return ""; } }
		/// <summary>
		/// Extends the base layer name only for a valid function key. For example, key 1260 gives
		/// the base name followed by "_1260_" and that key's layer-name description. An invalid or
		/// blank key leaves the base name unchanged.
		/// </summary>
		public override string LayerRing
			{
			get
				{
				string l_layerRing = base.LayerRing;
				if (bauwerksfunktion.Valid)
					l_layerRing += "_" + bauwerksfunktion.Schlüssel + "_" + bauwerksfunktion.BeschreibungFürLayername;
				return l_layerRing;
				}
			}
		#endregion
		#region XML-Export
		/// <summary>
		/// The child order here must match the input order for the round trip to hold: base
		/// members, function, name, heights, state. Only the children receive tabs plus a tab; the
		/// root tags are written without any prefix, and the root tag carries only gml:id.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
			{
			xml_out.AppendLine("<AX_BauwerkOderAnlageFuerIndustrieUndGewerbe " + "gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs + "\t");
			bauwerksfunktion.Write_XML(xml_out, tabs + "\t");
			if (name != null)
				name.Write_XML(xml_out, tabs + "\t");
			if (objekthoehe6 != null)
				objekthoehe6.Write_XML(xml_out, tabs + "\t");
			foreach (var w in objekthoehen)
				w.Write_XML(xml_out, tabs + "\t");
			zustand.Write_XML(xml_out, tabs + "\t");

			xml_out.AppendLine("</AX_BauwerkOderAnlageFuerIndustrieUndGewerbe>");
			}
		#endregion
		#region Hilfsmethode für Layerbestimmung, falls nicht jedes Objekt einen eigenen Textlayer/Punktlayer hat! Wichtig bei LR-Signaturen
		/// <summary>
		/// Only art "Pfeil" sets a signature; every other art returns an LPO_Signatur with its
		/// defaults.
		/// </summary>
		public override LPO_Signatur GetLPOSignatur(string art)
			{
			LPO_Signatur sig = new LPO_Signatur();
			switch (art)
				{
					case "Pfeil":
					sig.Signatur = "2004";
					break;
				}
			return sig;
			}


		/// <summary>
		/// Picks point, area or line signatures from the function key. Some keys set only a point
		/// signature (1310, 1360–1380), some set only an area signature (1210, 1215, 1340), and
		/// 9999 sets only a line signature.
		/// </summary>
		public override SOLDEVAN_SignaturNummern PosSignatur
			{
			get
				{
				SOLDEVAN_SignaturNummern ret = new SOLDEVAN_SignaturNummern();
				// When the key is invalid, the fallback "0000" matches no case, so an empty
				// SOLDEVAN_SignaturNummern is returned.
				var schl = bauwerksfunktion.Valid ? bauwerksfunktion.Schlüssel : "0000";
				string s = schl;
				switch(s)
					{
						case "1210": // Klärbecken
						ret.FlächenSignaturName = "1510";
						break;
						case "1215": // Biogasanlage
						ret.FlächenSignaturName = "1305"; // Halden, Gruben, …
						break;
						case "1220": // Windrad
						ret.PunktSignaturName = "3501";
						ret.FlächenSignaturName = "1305"; // Halden, Gruben, …
						break;
						case "1230": // Solarzellen
						ret.PunktSignaturName = "3502";
						ret.FlächenSignaturName = "1305"; // Halden, Gruben, …
						break;
						case "1240": // Wasserrad
						ret.PunktSignaturName = "3503";
						ret.FlächenSignaturName = "1305"; // Halden, Gruben, …
						break;
						case "1250": // Mast
						ret.PunktSignaturName = "3504";
						ret.FlächenSignaturName = "1306"; // Gruben, Brunnen und Erdfälle
						break;
						case "1260": // Funkmast
						ret.PunktSignaturName = "3506";
						ret.FlächenSignaturName = "1305"; // Halden, Gruben, …
						break;
						case "1270": // Antenne
						ret.PunktSignaturName = "3506";
						ret.FlächenSignaturName = "1305"; // Halden, Gruben, …
						break;
						case "1280": // Radioteleskop
						ret.PunktSignaturName = "3507";
						ret.FlächenSignaturName = "1305"; // Halden, Gruben, …
						break;
						case "1290": //  Schornstein
						ret.PunktSignaturName = "3508";
						ret.FlächenSignaturName = "1501";
						break;
						case "1310": // Stollenmundloch
						ret.PunktSignaturName = "3509";
						break;
						case "1320": // Schachtöffnung
						ret.PunktSignaturName = "3510";
						ret.FlächenSignaturName = "1305"; // Halden, Gruben, …
						break;
						case "1330": // Kran
						ret.PunktSignaturName = "3511";
						ret.FlächenSignaturName = "1305"; // Halden, Gruben, …
						break;
						case "1331": // Drehkran
						ret.PunktSignaturName = "3512";
						ret.FlächenSignaturName = "1305"; // Halden, Gruben, …
						break;
						case "1332": // Portalkran
						ret.PunktSignaturName = "3513";
						ret.FlächenSignaturName = "1305"; // Halden, Gruben, …
						break;
						case "1333": // Laufkran Brückenlaufkran
						ret.PunktSignaturName = "3514";
						ret.FlächenSignaturName = "1305"; // Halden, Gruben, …
						break;
						case "1340": // Trockendock
						ret.FlächenSignaturName = "1305"; // Halden, Gruben, …
						break;
						case "1350": // Hochofen
						ret.FlächenSignaturName = "1305"; // Halden, Gruben, …
						ret.PunktSignaturName = "3515";
						break;
						case "1360": // Merkzeichen
						ret.PunktSignaturName = "3516";
						break;
						case "1370": // Hydrant
						ret.PunktSignaturName = "3517";
						break;
						case "1371": // Odhydrant
						ret.PunktSignaturName = "3517";
						break;
						case "1372": // Uhydrant
						ret.PunktSignaturName = "3518";
						break;
						case "1380": // Schieber
						ret.PunktSignaturName = "3519";
						break;
						case "1390": // Einsteigeschacht
						ret.FlächenSignaturName = "1305";
						ret.PunktSignaturName = "3520";
						break;
						case "1400": // Umformer
						ret.PunktSignaturName = "3521";
						ret.FlächenSignaturName = "1305";
						break;
						case "9999": // Sonstiges
						ret.LinienSignaturName = "BE2003";
						break;
					}
				return ret;
				}
			}

		/// <summary>
		/// An art of three spaces is treated as "BWF". Keys 1210, 1215 and 1340, and any key not
		/// listed, leave Signatur at its default.
		/// </summary>
		public override PPO_Signatur GetPpoSignatur(string art)
			{
			PPO_Signatur sig = new PPO_Signatur();
			if (art == "   ") art = "BWF";
			if (art == "BWF")
				{
				// Unlike PosSignatur, this reads the key without checking Valid; an unlisted key
				// simply matches no case.
				string schl = bauwerksfunktion.Schlüssel;
				string s = schl;
				switch (s)
					{
					case "1210":	// Klärbecken, derzeit kein Eintrag verfügbar
						break;
					case "1215":	// Biogasanlage, derzeit kein Eintrag verfügbar
						break;
					case "1220": // Windrad
						sig.Signatur = "3501";
						break;
					case "1230": // Solarzellen
						sig.Signatur = "3502";
						break;
					case "1240": // Wasserrad
						sig.Signatur = "3503";
						break;
					case "1250": // Mast
						sig.Signatur = "3504";
						break;
					case "1260": // Funkmast
						sig.Signatur = "3506";
						break;
					case "1270": // Antenne
						sig.Signatur = "3506";
						break;
					case "1280": // Radioteleskop
						sig.Signatur = "3507";
						break;
					case "1290": //  Schornstein
						sig.Signatur = "3508";
						break;
					case "1310": // Stollenmundloch
						sig.Signatur = "3509";
						break;
					case "1320": // Schachtöffnung
						sig.Signatur = "3510";
						break;
					case "1330": // Kran
						sig.Signatur = "3511";
						break;
					case "1331": // Drehkran
						sig.Signatur = "3512";
						break;
					case "1332": // Portalkran
						sig.Signatur = "3513";
						break;
					case "1333": // Laufkran Brückenlaufkran
						sig.Signatur = "3514";
						break;
					case "1340": // Trockendock, derzeit kein Eintrag verfügbar
						break;
					case "1350": // Hochofen
						sig.Signatur = "3515";
						break;
					case "1360": // Merkzeichen
						sig.Signatur = "3516";
						break;
					case "1370": // Hydrant
						sig.Signatur = "3517";
						break;
					case "1371": // Odhydrant
						sig.Signatur = "3517";
						break;
					case "1372": // Uhydrant
						sig.Signatur = "3518";
						break;
					case "1380": // Schieber
						sig.Signatur = "3519";
						break;
					case "1390": // Einsteigeschacht
						sig.Signatur = "3520";
						break;
					case "1400": // Umformer
						sig.Signatur = "3521";
						break;
					}
				}
			// This check is independent of the BWF branch: the art text yields a signature only
			// when the function key is 1250, and gives the same 3504 as the Mast case above.
			if (art == "Stahlgittermast (Leitung nicht dargestellt)")
				{
				var szhgl = bauwerksfunktion.Schlüssel;
				if (szhgl == "1250") // Mast
					sig.Signatur = "3504";
				}
			return sig;
			}

		/// <summary>
		/// Every branch starts from signature 4070; only the cases below change it or set the label
		/// text.
		/// </summary>
		public override PTO_Signatur GetPtoSignatur(string art)
			{
			PTO_Signatur sig = new PTO_Signatur();
			sig.Signatur = "4070"; // default 
			switch (art)
				{
				case "BWF":
					// The label comes from the list description only for a valid key; the
					// signature switch below still runs for any key, and only 1340 moves it from
					// 4070 to 4105.
					if (bauwerksfunktion.Valid)
						sig.Schriftinhalt = bauwerksfunktion.Beschreibung;
					string szhl = bauwerksfunktion.Schlüssel;
					switch(szhl)
						{
						case "1210": // Klärbecken
						case "1215":
						sig.Signatur = "4070";
							break;
						case "1340": // Trockendock
						sig.Signatur = "4105";
							break;
						}
				break;
				// The name label uses signature 4141 even when no name was read; in that case
				// Schriftinhalt keeps its default.
				case "NAM":
					if (name != null)
						sig.Schriftinhalt = name.Text;
					sig.Signatur = "4141";
					break;

				case "FreierText":
					sig.Signatur = "4070";
					break;

				// The list description is set first and then replaced for three keys. For example,
				// 2200 gives "(zerstört)" instead of the long list text, while 4100 keeps its
				// description.
				case "ZUS":
					sig.Signatur = "4070";
					if (zustand.Valid)
						sig.Schriftinhalt = zustand.Beschreibung;
					switch (zustand.Schlüssel)
						{
						case "2100":
							sig.Schriftinhalt = "(außer Betrieb)"; 
							break;
						case "2200":
							sig.Schriftinhalt = "(zerstört)"; 
							break;
						case "4200":
							sig.Schriftinhalt = "(verschlossen)"; 
							break;
						}
					break;

				// An unknown art is passed to ReportGetPtosignatur along with the default 4070
				// signature, which is still returned.
				default:
					ReportGetPtosignatur(art, sig);
					break;
				}
			return sig;
			}
		#endregion

		#region Unit Tester
		/// <summary>
		/// Both tests set the static version before InitReader, because GetEingabe and AnalyseXML
		/// both branch on it and must pick the same height form.
		/// </summary>
		[NUnit.Framework.TestFixture]
		public sealed class AX_BauwerkOderAnlageFuerIndustrieUndGewerbeTests
			{
			AX_BauwerkOderAnlageFuerIndustrieUndGewerbe AX_BauwerkOderAnlageFuerIndustrieUndGewerbeTest;
			string Eingabe;
			StringBuilder xml_out;
			string Zeile1_Input;
			string Zeile1_Output;
			public void InitReader()
				{
				NortaZa.XanaDu = false;
				Zeile1_Input = "<AX_BauwerkOderAnlageFuerIndustrieUndGewerbe xmlns:xlink=\"http://www.opengis.net/gml/3.0\" xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:gmd=\"http://www.opengis.net/gml/3.3\" gml:id=\"DEBBAL680003HZG6\">\r\n"; // Input
				// The expected root line drops the namespace declarations of the input, because
				// Write_XML writes only gml:id on the root tag.
				Zeile1_Output = "<AX_BauwerkOderAnlageFuerIndustrieUndGewerbe gml:id=\"DEBBAL680003HZG6\">\r\n"; // Output
				Eingabe = GetEingabe();
				// The reader reads the root line plus the body, so the expected result is
				// Zeile1_Output plus that same body.
				AX_BauwerkOderAnlageFuerIndustrieUndGewerbeTest = new AX_BauwerkOderAnlageFuerIndustrieUndGewerbe(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
				xml_out = new StringBuilder();
				}
			private static string GetEingabe()
				{
				string eingabe = "";
				
				eingabe += "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DESH3A0900009HN9</gml:identifier>\r\n";
				eingabe += "\t<lebenszeitintervall>\r\n";
				eingabe += "\t\t<AA_Lebenszeitintervall>\r\n";
				eingabe += "\t\t\t<beginnt>2018-07-03T06:25:02Z</beginnt>\r\n";
				eingabe += "\t\t</AA_Lebenszeitintervall>\r\n";
				eingabe += "\t</lebenszeitintervall>\r\n";
				eingabe += "\t<modellart>\r\n";
				eingabe += "\t\t<AA_Modellart>\r\n";
				eingabe += "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
				eingabe += "\t\t</AA_Modellart>\r\n";
				eingabe += "\t</modellart>\r\n";
				eingabe += "\t<position>\r\n";
				eingabe += "\t\t<gml:Point gml:id=\"A1\">\r\n";
				eingabe += "\t\t\t<gml:pos>611074.360 5969105.548</gml:pos>\r\n";
				eingabe += "\t\t</gml:Point>\r\n";
				eingabe += "\t</position>\r\n";
				eingabe += "\t<qualitaetsangaben>\r\n";
				eingabe += "\t\t<AX_DQMitDatenerhebung>\r\n";
				eingabe += "\t\t\t<herkunft>\r\n";
				eingabe += "\t\t\t\t<gmd:LI_Lineage>\r\n";
				eingabe += "\t\t\t\t\t<gmd:source>\r\n";
				eingabe += "\t\t\t\t\t\t<gmd:LI_Source>\r\n";
				eingabe += "\t\t\t\t\t\t\t<gmd:description>\r\n";
				eingabe += "\t\t\t\t\t\t\t\t<AX_Datenerhebung>4300</AX_Datenerhebung>\r\n";
				eingabe += "\t\t\t\t\t\t\t</gmd:description>\r\n";
				eingabe += "\t\t\t\t\t\t</gmd:LI_Source>\r\n";
				eingabe += "\t\t\t\t\t</gmd:source>\r\n";
				eingabe += "\t\t\t\t</gmd:LI_Lineage>\r\n";
				eingabe += "\t\t\t</herkunft>\r\n";
				eingabe += "\t\t</AX_DQMitDatenerhebung>\r\n";
				eingabe += "\t</qualitaetsangaben>\r\n";
				eingabe += "\t<bauwerksfunktion>1260</bauwerksfunktion>\r\n";
				// Uses the same threshold as AnalyseXML, so the test builds exactly the height
				// form that the parser expects for the current version.
				if (AA_Objekt.GeoInfoDokVersion < 7.0)
					{
					eingabe += "\t<objekthoehe uom=\"urn:adv:uom:m\">25.000</objekthoehe>\r\n";
					}
				else
					{
					eingabe += "\t<objekthoehe>\r\n";
					eingabe += "\t\t<AX_RelativeHoehe>\r\n";
					eingabe += "\t\t\t<hoehe uom=\"urn:adv:uom:m\">66.000</hoehe>\r\n";
					eingabe += "\t\t\t<obererBezugspunkt>1000</obererBezugspunkt>\r\n";
					eingabe += "\t\t\t<untererBezugspunkt>2000</untererBezugspunkt>\r\n";
					eingabe += "\t\t</AX_RelativeHoehe>\r\n";
					eingabe += "\t</objekthoehe>\r\n";
					}
				eingabe += "</AX_BauwerkOderAnlageFuerIndustrieUndGewerbe>\r\n";
				return eingabe;
				}


			[NUnit.Framework.Test]
			public void Reader_WriteXml6()
				{
				// Version 6.0 exercises the plain-number height path through objekthoehe6.
				AA_Objekt.GeoInfoDokVersion = 6.0;
				InitReader();
				AX_BauwerkOderAnlageFuerIndustrieUndGewerbeTest.Write_XML(xml_out, "");
				Console.WriteLine(xml_out.ToString());
				NUnit.Framework.Assert.That(xml_out.ToString(), NUnit.Framework.Is.EqualTo(Zeile1_Output + Eingabe));
				}
			[NUnit.Framework.Test]
			public void Reader_WriteXml7()
				{
				// Version 7.0 exercises the AX_RelativeHoehe path and the objekthoehen list.
				AA_Objekt.GeoInfoDokVersion = 7.0;
				InitReader();
				AX_BauwerkOderAnlageFuerIndustrieUndGewerbeTest.Write_XML(xml_out, "");
				Console.WriteLine(xml_out.ToString());
				NUnit.Framework.Assert.That(xml_out.ToString(), NUnit.Framework.Is.EqualTo(Zeile1_Output + Eingabe));
				}
			}
		#endregion
		}
	}

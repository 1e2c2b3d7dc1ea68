/*
 * Models one agricultural land-use area: it reads the object from NAS XML, keeps a vegetation key
 * and an optional name, and derives from them layer names, land-use keys and texts, and map
 * signatures. The reader constructor first runs Initialize, which creates the vegetation attribute
 * and registers the text-signature handlers, and then feeds each child element to AnalyseXML. Most
 * derived values branch on the same vegetation key, so adding a key means extending each of those
 * switches. Write_XML writes the object back in the element order of its input, which the nested
 * tests check with a round trip.
 */
namespace PelroTro.FenteNor
{
	using System;
	using System.Xml;
	using System.Text;
	using PelroTro.VelbeTra;
	using PelroTro.FM_XmlBasis;
	using NUnit.Framework;

	/// <summary>
	/// Beschreibung der State AX_Landwirtschaft.
	/// </summary>
	public sealed class AX_Landwirtschaft : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
	{
		/// <summary>
		/// Never null after construction: Initialize creates it and AnalyseXML only sets its key.
		/// </summary>
		public AX_Vegetationsmerkmal_Landwirtschaft vegetationsmerkmal { get; set; }
		/// <summary>
		/// Stays null until a name element is read, so every reader of it checks for null first.
		/// </summary>
		public IFM_NAS_StringAttribut name { get; set; }

		#region Konstruktoren

		/// <summary>
		/// Builds an empty object by passing leer = true to the base.
		/// </summary>
		public AX_Landwirtschaft() : this(true)
		{
		}

		public AX_Landwirtschaft(bool leer) : base(leer)
		{
			Initialize();
		}

		/// <summary>
		/// Chains through this(false) so that Initialize has created vegetationsmerkmal before
		/// ReadXmlNodes calls AnalyseXML, which assigns its Schlüssel.
		/// </summary>
		public AX_Landwirtschaft(XmlReader xmlR) : this(false)
		{
			ReadXmlNodes("AX_Landwirtschaft", xmlR);
		}

		private void Initialize()
		{
			vegetationsmerkmal = new AX_Vegetationsmerkmal_Landwirtschaft();
			// Registered in _AlleAttribute at once, while name is registered only when it is read.
			_AlleAttribute.Add(vegetationsmerkmal);

			// Maps the keys VEG and NAM to the two text-signature methods at the end of the class.
			m_JumpTablePto.Add("VEG", GetPtoSignatur_VEG);
			m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
		}

		#endregion

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch(xmlR.LocalName)
			{
				case "vegetationsmerkmal":
					vegetationsmerkmal.Schlüssel = xmlR.ReadElementContentAsString();
					break;

				// Reads the element through the helper with the key NAM and only then adds the
				// attribute to _AlleAttribute.
				case "name":
					name = gml_Object.GetFM_NAS_StringAttribut(xmlR,"NAM");
					_AlleAttribute.Add(name);
					break;

				// Any element not handled here, such as the identifier or the position, goes to
				// the base class.
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		public override string Objektart
		{
			get
			{
				return "43001";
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
		/// Ergänzender Name des Layers nach/im Ring.
		/// </summary>
		public override string LayerRing
		{
			get
			{
				// Appends the vegetation key and its layer text only when the key is valid, so
				// base value X with key 1030 becomes X_1030_ followed by BeschreibungFürLayername.
				string layerRing = base.LayerRing;
				if (vegetationsmerkmal.Valid)
				{
					layerRing += "_" + vegetationsmerkmal.Schlüssel + "_" + vegetationsmerkmal.BeschreibungFürLayername;
				}
				return layerRing;
			}
		}

		/// <summary>
		/// Nutzungsart in Worten.
		/// </summary>
		public override string NutzungsartAllgemein
		{
			get
			{
				return "Landwirtschaft";
			}
		}

		/// <summary>
		/// Zusatzbezeichnung (Besondere Angaben) der NutzungsartAllgemein.
		/// </summary>
		public override string NutzungsartZusatz
		{
			get
			{
				// Returns null, not an empty string, when no name was read.
				string nutzungsartZusatz = null;
				if (name != null) nutzungsartZusatz = name.Text;
				return nutzungsartZusatz;
			}
		}

		/// <summary>
		/// Nutzungsart nach Nutzungsartenkatalog NRW in Worten.
		/// </summary>
		public override string NutzungsartNRWBeschreibung
		{
			get
			{
				// Starts from the general text and overwrites it with the vegetation description
				// when the key is valid; the result is also left in the shared field.
				_NutzungsartNRWBeschreibung = NutzungsartAllgemein;
					if (vegetationsmerkmal.Valid)
					{
						_NutzungsartNRWBeschreibung = vegetationsmerkmal.Beschreibung;
					}
				return _NutzungsartNRWBeschreibung;
			}
		}

		/// <summary>
		/// Nutzungsart nach Nutzungsartenkatalog NRW als Zahl 6-stellig, ohne Anhang.
		/// </summary>
		public override string NutzungsartNRWSchlüssel6()
		{
			// Falls back to 31000 when the key is not valid or not in the table; for example 1030
			// gives 31300. Also stores the description in the shared field, as
			// NutzungsartNRWBeschreibung does.
			_NutzungsartNRWSchlüssel = "31000";
			if (vegetationsmerkmal.Valid)
			{
				_NutzungsartNRWBeschreibung = vegetationsmerkmal.Beschreibung;
				switch(vegetationsmerkmal.Schlüssel)
				{
					case "1010": _NutzungsartNRWSchlüssel = "31100"; break;
					case "1011": _NutzungsartNRWSchlüssel = "31110"; break;
					case "1012": _NutzungsartNRWSchlüssel = "31120"; break;
					case "1013": _NutzungsartNRWSchlüssel = "31130"; break;
					case "1020": _NutzungsartNRWSchlüssel = "31200"; break;
					case "1021": _NutzungsartNRWSchlüssel = "31210"; break;
					case "1030": _NutzungsartNRWSchlüssel = "31300"; break;
					case "1031": _NutzungsartNRWSchlüssel = "31310"; break;
					case "1040": _NutzungsartNRWSchlüssel = "31400"; break;
					case "1050": _NutzungsartNRWSchlüssel = "31500"; break;
					case "1051": _NutzungsartNRWSchlüssel = "31510"; break;
					case "1052": _NutzungsartNRWSchlüssel = "31520"; break;
					case "1200": _NutzungsartNRWSchlüssel = "31600"; break;
					// Keys 1060 and 1100, which the 8-digit method maps, reach this branch here;
					// the reported key keeps the fallback result.
					default: ReportNutzungsartNRWSchlüssel("VEG",vegetationsmerkmal.Schlüssel); break;
				}
			}
			return _NutzungsartNRWSchlüssel;
		}

		/// <summary>
		/// Nutzungsart nach Nutzungsartenkatalog NRW als Zahl 8-stellig, ohne Anhang.
		/// </summary>
		public override string NutzungsartNRWSchlüssel7()
		{
			// Same scheme as the 5-digit method with fallback 31000000; for example 1030 gives
			// 31030000 and 1100 gives 31100000.
			_NutzungsartNRWSchlüssel = "31000000";
			if (vegetationsmerkmal.Valid)
			{
				_NutzungsartNRWBeschreibung = vegetationsmerkmal.Beschreibung;
				switch(vegetationsmerkmal.Schlüssel)
				{
					case "1010": _NutzungsartNRWSchlüssel = "31010000"; break;
					case "1011": _NutzungsartNRWSchlüssel = "31010100"; break;
					case "1012": _NutzungsartNRWSchlüssel = "31010200"; break;
					case "1013": _NutzungsartNRWSchlüssel = "31010300"; break;
					case "1020": _NutzungsartNRWSchlüssel = "31020000"; break;
					case "1021": _NutzungsartNRWSchlüssel = "31020100"; break;
					case "1030": _NutzungsartNRWSchlüssel = "31030000"; break;
					case "1031": _NutzungsartNRWSchlüssel = "31030100"; break;
					case "1040": _NutzungsartNRWSchlüssel = "31040000"; break;
					case "1050": _NutzungsartNRWSchlüssel = "31050000"; break;
					case "1051": _NutzungsartNRWSchlüssel = "31050100"; break;
					case "1052": _NutzungsartNRWSchlüssel = "31050200"; break;
					case "1060": _NutzungsartNRWSchlüssel = "31060000"; break;
					case "1100": _NutzungsartNRWSchlüssel = "31100000"; break;
					case "1200": _NutzungsartNRWSchlüssel = "31200000"; break;
					default: ReportNutzungsartNRWSchlüssel("VEG",vegetationsmerkmal.Schlüssel); break;
				}
			}
			return _NutzungsartNRWSchlüssel;
		}

		/// <summary>
		/// Schlüssel der Nutzungsart nach Signaturkatalog NRW (SN) 2-stellig.
		/// </summary>
		public override string NutzungsartSNSchlüssel
		{
			get
			{
				// Always LW, whatever the vegetation key; the value is also kept in the field.
				_NutzungsartSNSchlüssel = "LW";
				return _NutzungsartSNSchlüssel;
			}
		}

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// Writes only the gml:id attribute, so namespace declarations from the input are not
			// repeated.
			xml_out.AppendLine(tabs + "<AX_Landwirtschaft gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs + "\t");
			// The children follow in the order base content, vegetation key, name, one tab deeper
			// than the opening tag.
			vegetationsmerkmal.Write_XML(xml_out,tabs + "\t");
			if (name != null) name.Write_XML(xml_out,tabs + "\t");
			xml_out.AppendLine(tabs + "</AX_Landwirtschaft>");
		}


		#region Positionierungsinformation

		/// <summary>
		/// Signatur der Fläche und Positionierungsregel.
		/// </summary>
		public override SOLDEVAN_SignaturNummern PosSignatur
		{
			get
			{
				SOLDEVAN_SignaturNummern pp = new SOLDEVAN_SignaturNummern();

				// Defaults apply when no key is set and stay in place for keys that only add a
				// point signature.
				pp.FlächenSignaturName = "1409";
				pp.LinienSignaturName = "2515";

				// Uses IsSchlüssel rather than Valid, so the branch depends on a key being present
				// at all.
				if (vegetationsmerkmal.IsSchlüssel)
				{
					AX_Vegetationsmerkmal_Landwirtschaft tvs = vegetationsmerkmal;
					switch (tvs.Schlüssel)
					{
						case "1010": pp.FlächenSignaturName = "1409"; pp.LinienSignaturName = "2515"; break;
						// Keys of this form keep the default area and line signatures and add a
						// point signature with a placement rule.
						case "1011": pp.PunktSignaturName = "3440"; pp.PositionierungsregelFläche = "1104"; break;
						case "1012": pp.PunktSignaturName = "3442"; pp.PositionierungsregelFläche = "1104"; break;
						case "1013": pp.PunktSignaturName = "3444"; pp.PositionierungsregelFläche = "1104"; break;
						// The if/else governs only the point signature; the placement-rule
						// assignment after the else runs for both branches, and the same holds for
						// key 1040.
						case "1020": if (AA_Objekt.IsRP) pp.PunktSignaturName = "RP3413";
							else pp.PunktSignaturName = "3413"; pp.PositionierungsregelFläche = "1100"; break;
						case "1021": pp.PunktSignaturName = "3441"; pp.PositionierungsregelFläche = "1104"; break;
						case "1030": pp.PunktSignaturName = "3421"; pp.PositionierungsregelFläche = "1100"; break;
						case "1031": pp.PunktSignaturName = "3446"; pp.PositionierungsregelFläche = "1104"; break;
						case "1040": if (AA_Objekt.IsRP) pp.PunktSignaturName = "RP3448";
							else pp.PunktSignaturName = "3448"; pp.PositionierungsregelFläche = "1104"; break;
						case "1050": pp.PunktSignaturName = "3450"; pp.PositionierungsregelFläche = "1104"; break;
						case "1051": pp.PunktSignaturName = "3452"; pp.PositionierungsregelFläche = "1104"; break;
						case "1052": pp.PunktSignaturName = "3454"; pp.PositionierungsregelFläche = "1104"; break;
						case "1200": pp.FlächenSignaturName = "1404"; pp.LinienSignaturName = "2515"; break;
						// A key of four blanks is accepted silently with the defaults.
						case "    ": break;
						// Blanks in the key are shown as x so that they are visible in the
						// message.
						default: NAS_Utility.ReportErrorMessages(id + " Keine Signatur ermittelbar! " + Objektart + " Pos-VEG:" + tvs.Schlüssel.Replace(" ","x") + " " + tvs.Beschreibung); break;
					}
				}
				return pp;
			}
		}

		public override PPO_Signatur GetPpoSignatur(string ppoart)
		{
			PPO_Signatur pp = new PPO_Signatur();
			// Set before the switch so that the catch message can name the key being processed
			// when an exception occurs.
			string lastSchlüssel = "undef.";
			try
			{
				switch (ppoart)
				{
					// VEG is the only point-placement type handled; every other type is reported
					// with the placeholder ____.
					case "VEG":
						lastSchlüssel = vegetationsmerkmal.Schlüssel;
						switch (vegetationsmerkmal.Schlüssel)
						{
							// Keys 1010 and 1200 have no case here and are reported like unknown
							// keys, leaving pp empty.
							case "1011": pp.Signatur = "3440"; pp.Positionierungsregel = "1104"; break;
							case "1012": if (AA_Objekt.IsRP) pp.Signatur = "RP3442";
								else pp.Signatur = "3442"; pp.Positionierungsregel = "1104"; break;
							case "1013": pp.Signatur = "3444"; pp.Positionierungsregel = "1104"; break;
							case "1020": if (AA_Objekt.IsRP) pp.Signatur = "RP3413";
								else pp.Signatur = "3413"; pp.Positionierungsregel = "1100"; break;
							// As with the other IsRP cases, only the signature depends on the
							// flag; the placement rule is set in both branches.
							case "1021": if (AA_Objekt.IsRP) pp.Signatur = "RP3441";
								else pp.Signatur = "3441"; pp.Positionierungsregel = "1104"; break;
							case "1030": pp.Signatur = "3421"; pp.Positionierungsregel = "1100"; break;
							case "1031": pp.Signatur = "3446"; pp.Positionierungsregel = "1104"; break;
							case "1040": if (AA_Objekt.IsRP) pp.Signatur = "RP3448";
								else pp.Signatur = "3448"; pp.Positionierungsregel = "1104"; break;
							case "1050": pp.Signatur = "3450"; pp.Positionierungsregel = "1104"; break;
							case "1051": if (AA_Objekt.IsRP) pp.Signatur = "RP3452";
								else pp.Signatur = "3452"; pp.Positionierungsregel = "1104"; break;
							case "1052": pp.Signatur = "3454"; pp.Positionierungsregel = "1104"; break;
							case "    ": break;
							default: ReportGetPpoSignatur(ppoart, vegetationsmerkmal.Schlüssel); break;
						}
						break;

					default:
						ReportGetPpoSignatur(ppoart, "____");
						break;
				}
			}
			catch (Exception ex)
			{
				// The exception is reported and not rethrown, so the caller still gets pp as
				// filled up to the failure.
				NAS_Utility.ReportUnbehandelteNAS_Tags(Objektart + " Ppo-VEG:" + lastSchlüssel.ToString() + "! id:" + id + "\r\n" + ex.ToString());
			}
			return pp;
		}
		#endregion

		/// <summary>
		/// Reached through the VEG entry in the jump table; the signature is always set, the text
		/// only for a valid key.
		/// </summary>
		public void GetPtoSignatur_VEG(ref PTO_Signatur _PtoSignatur)
		{
			_PtoSignatur.Signatur = "4100";
			if (vegetationsmerkmal.Valid)
			{
				_PtoSignatur.Schriftinhalt = vegetationsmerkmal.Beschreibung;
			}
		}

		public void GetPtoSignatur_NAM(ref PTO_Signatur _PtoSignatur)
		{
			// Reached through the NAM entry; without a name the signature is set and Schriftinhalt
			// is left untouched.
			_PtoSignatur.Signatur = "4208";
			if (name != null)
			{
				_PtoSignatur.Schriftinhalt = name.Text;
			}
		}


		#region Testroutinen

		[TestFixture()]
		public sealed class AX_LandwirtschaftTests
		{
			AX_Landwirtschaft AX_Landwirtschaft;
			string Zeile1_Input;
			string Zeile1_Output;
			string Eingabe;
			StringBuilder xml_out;

			[SetUp]
			public void Init()
			{
				// Reset before every test so each one starts from the same static state.
				NortaZa.XanaDu = false;
			}

			public void InitReader()
			{
				// The input carries a namespace declaration that the expected output line omits,
				// because Write_XML emits only gml:id.
				Zeile1_Input = "<AX_Landwirtschaft gml:id=\"DENW32AL0000s4WT\" xmlns:gml=\"http://www.gml\">\r\n";
				Zeile1_Output = "<AX_Landwirtschaft gml:id=\"DENW32AL0000s4WT\">\r\n";
				Eingabe = GetEingabe();
				AX_Landwirtschaft = new AX_Landwirtschaft(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
				xml_out = new StringBuilder();
			}

			private string GetEingabe()
			{
				string eingabe  = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DENW32AL0000s4WT</gml:identifier>\r\n";
				eingabe += "	<lebenszeitintervall>\r\n";
				eingabe += "		<AA_Lebenszeitintervall>\r\n";
				eingabe += "			<beginnt>2013-11-03T08:49:57Z</beginnt>\r\n";
				eingabe += "		</AA_Lebenszeitintervall>\r\n";
				eingabe += "	</lebenszeitintervall>\r\n";
				eingabe += "	<modellart>\r\n";
				eingabe += "		<AA_Modellart>\r\n";
				eingabe += "			<advStandardModell>DLKM</advStandardModell>\r\n";
				eingabe += "		</AA_Modellart>\r\n";
				eingabe += "	</modellart>\r\n";
				eingabe += "	<modellart>\r\n";
				eingabe += "		<AA_Modellart>\r\n";
				eingabe += "			<sonstigesModell>NWABK</sonstigesModell>\r\n";
				eingabe += "		</AA_Modellart>\r\n";
				eingabe += "	</modellart>\r\n";
				eingabe += "	<anlass>000000</anlass>\r\n";
				eingabe += "	<position>\r\n";
				eingabe += "		<gml:Surface gml:id=\"AXB3\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
				eingabe += "			<gml:patches>\r\n";
				eingabe += "				<gml:PolygonPatch>\r\n";
				eingabe += "					<gml:exterior>\r\n";
				eingabe += "						<gml:Ring>\r\n";
				eingabe += "							<gml:curveMember>\r\n";
				eingabe += "								<gml:Curve gml:id=\"AXB4\">\r\n";
				eingabe += "									<gml:segments>\r\n";
				eingabe += "										<gml:LineStringSegment>\r\n";
				eingabe += "											<gml:posList>329601.582 5660672.175 329605.183 5660672.070</gml:posList>\r\n";
				eingabe += "										</gml:LineStringSegment>\r\n";
				eingabe += "									</gml:segments>\r\n";
				eingabe += "								</gml:Curve>\r\n";
				eingabe += "							</gml:curveMember>\r\n";
				eingabe += "							<gml:curveMember>\r\n";
				eingabe += "								<gml:Curve gml:id=\"AXB5\">\r\n";
				eingabe += "									<gml:segments>\r\n";
				eingabe += "										<gml:LineStringSegment>\r\n";
				eingabe += "											<gml:posList>329605.183 5660672.070 329605.183 5660672.380</gml:posList>\r\n";
				eingabe += "										</gml:LineStringSegment>\r\n";
				eingabe += "									</gml:segments>\r\n";
				eingabe += "								</gml:Curve>\r\n";
				eingabe += "							</gml:curveMember>\r\n";
				eingabe += "							<gml:curveMember>\r\n";
				eingabe += "								<gml:Curve gml:id=\"AXB6\">\r\n";
				eingabe += "									<gml:segments>\r\n";
				eingabe += "										<gml:LineStringSegment>\r\n";
				eingabe += "											<gml:posList>329605.183 5660672.380 329601.582 5660672.175</gml:posList>\r\n";
				eingabe += "										</gml:LineStringSegment>\r\n";
				eingabe += "									</gml:segments>\r\n";
				eingabe += "								</gml:Curve>\r\n";
				eingabe += "							</gml:curveMember>\r\n";
				eingabe += "						</gml:Ring>\r\n";
				eingabe += "					</gml:exterior>\r\n";
				eingabe += "				</gml:PolygonPatch>\r\n";
				eingabe += "			</gml:patches>\r\n";
				eingabe += "		</gml:Surface>\r\n";
				eingabe += "	</position>\r\n";

				// Key 1030 and a name are placed last, matching the order in which Write_XML
				// writes them.
				eingabe += "	<vegetationsmerkmal>1030</vegetationsmerkmal>\r\n";
				eingabe += "	<name>Landwirtschaft</name>\r\n";
				eingabe += "</AX_Landwirtschaft>\r\n";

				return eingabe;
			}

			[Test()]
			public void Reader_WriteXml()
			{
				InitReader();
				AX_Landwirtschaft.Write_XML(xml_out, "");
				// Round trip: the output must equal the input exactly, including tabs and CRLF
				// line ends.
				Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
			}

			[Test()]
			public void Reader_ErzFehlPräs()
			{
				InitReader();
				IAP_PTO apo = AX_Landwirtschaft.GetApPto(0);
				// For this input no presentation object at index 0 is expected.
				Assert.That(apo, Is.EqualTo(null));
			}

			[Test()]
			public void Reader_FindePunktInPolygRechts()
			{
				InitReader();
				ISimplePoint sp = AX_Landwirtschaft.Position.Surface.FindPunktInPolygon();
				// The expected value is the mean of the ring's smallest and largest x, (329601.582
				// + 329605.183) / 2 = 329603.3825.
				Assert.That(sp.Rechts, Is.EqualTo(329603.3825));
			}

			[Test()]
			public void Reader_FindePunktInPolygHoch()
			{
				InitReader();
				ISimplePoint sp = AX_Landwirtschaft.Position.Surface.FindPunktInPolygon();
				// The expected value is the mean of the ring's smallest and largest y,
				// (5660672.070 + 5660672.380) / 2 = 5660672.225.
				Assert.That(sp.Hoch, Is.EqualTo(5660672.225));
			}
		}
		#endregion
	}
}

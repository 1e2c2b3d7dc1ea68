/*
 * Models one industrial and commercial land-use object: it reads its coded attributes and name
 * from XML, maps them to layer names, land-use keys, descriptions and signature numbers, and
 * writes them back as XML. The constructor creates the five attribute objects and registers the
 * text-signature handlers before any parsing, so AnalyseXML can fill them in place. The NRW key
 * methods and the SN key getter all write to shared base fields (_NutzungsartNRWSchlüssel,
 * _NutzungsartNRWBeschreibung, _NutzungsartSNSchlüssel). As a result, the description you read
 * depends on which of them ran last.
 */
using System.Text;

namespace PelroTro.FenteNor
{
	public sealed class AX_IndustrieUndGewerbeflaeche : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
	{
		public AX_Funktion_IndustrieUndGewerbeflaeche funktion { get; set; }
		public string name { get; set; }
		public AX_Foerdergut_IndustrieUndGewerbeflaeche foerdergut { get; set; }
		public AX_Lagergut_IndustrieUndGewerbeflaeche lagergut { get; set; }
		public AX_Primaerenergie_IndustrieUndGewerbeflaeche primaerenergie { get; set; }
		public AX_Zustand_IndustrieUndGewerbeflaeche zustand { get; set; }

		#region Konstruktoren
		public AX_IndustrieUndGewerbeflaeche()
			: this(true)
		{ }

		/// <summary>
		/// Chained after the base constructor, so the base state, including m_JumpTablePto, exists
		/// before Initialize adds to it. The parameterless constructor passes true and the
		/// XmlReader constructor passes false.
		/// </summary>
		public AX_IndustrieUndGewerbeflaeche(bool leer)
			: base(leer)
		{
			Initialize();
		}

		/// <summary>
		/// The attribute objects must exist before any parsing, because AnalyseXML only sets
		/// Schlüssel on them and never creates them. The four jump-table keys map text-signature
		/// kinds to the GetPtoSignatur_ methods below. There is no entry for lagergut or zustand.
		/// </summary>
		void Initialize()
		{
			funktion = new AX_Funktion_IndustrieUndGewerbeflaeche();
			foerdergut = new AX_Foerdergut_IndustrieUndGewerbeflaeche();
			lagergut = new AX_Lagergut_IndustrieUndGewerbeflaeche();
			primaerenergie = new AX_Primaerenergie_IndustrieUndGewerbeflaeche();
			zustand = new AX_Zustand_IndustrieUndGewerbeflaeche();

			m_JumpTablePto.Add("FKT", GetPtoSignatur_FKT);
			m_JumpTablePto.Add("FGT", GetPtoSignatur_FGT);
			m_JumpTablePto.Add("PEG", GetPtoSignatur_PEG);
			m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
		}

		/// <summary>
		/// Runs Initialize through this(false) first, then reads the element's nodes from xmlR
		/// under the type's own name.
		/// </summary>
		public AX_IndustrieUndGewerbeflaeche(System.Xml.XmlReader xmlR)
			: this(false)
		{
			ReadXmlNodes(GetType().Name, xmlR);
		}
		#endregion

		/// <summary>
		/// Handles the element the reader is on. Coded attributes receive the element text as their
		/// Schlüssel and are also added to _AlleAttribute. name is stored as plain text and is not
		/// added. Any other element goes to the base class.
		/// </summary>
		public override void AnalyseXML(System.Xml.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "funktion":
					funktion.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(funktion);
					break;
				case "name":
					name = xmlR.ReadElementContentAsString();
					break;
				case "foerdergut":
					foerdergut.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(foerdergut);
					break;
				case "lagergut":
					lagergut.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(lagergut);
					break;
				case "primaerenergie":
					primaerenergie.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(primaerenergie);
					break;
				case "zustand":
					zustand.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(zustand);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		public override string Objektart { get { return "41002"; } }
		public override string Objekt_Kurzbezeichnung { get { return ""; } }

		/// <summary>
		/// Appends "_Schlüssel_BeschreibungFürLayername" for each valid coded attribute, in a fixed
		/// order: funktion, foerdergut, lagergut, primaerenergie, zustand. name is never used here.
		/// Example: base ring "R" with only funktion valid, key "1740" and layer text "D", gives
		/// "R_1740_D".
		/// </summary>
		public override string LayerRing
		{
			get
			{
				string tmpLayRing = base.LayerRing;

				if (funktion.Valid)
					tmpLayRing = tmpLayRing + "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;

				if (foerdergut.Valid)
					tmpLayRing = tmpLayRing + "_" + foerdergut.Schlüssel + "_" + foerdergut.BeschreibungFürLayername;

				if (lagergut.Valid)
					tmpLayRing = tmpLayRing + "_" + lagergut.Schlüssel + "_" + lagergut.BeschreibungFürLayername;

				if (primaerenergie.Valid)
					tmpLayRing = tmpLayRing + "_" + primaerenergie.Schlüssel + "_" + primaerenergie.BeschreibungFürLayername;

				if (zustand.Valid)
					tmpLayRing = tmpLayRing + "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;

				return tmpLayRing;
			}
		}

		public override string NutzungsartAllgemein { get { return "Industrie und Gewerbe"; } }
		/// <summary>
		/// Returns null when nothing applies. Otherwise it joins name, then the primaerenergie
		/// description, then the zustand description, with single spaces. Example: name "Nord" plus
		/// a valid zustand described as "Z" gives "Nord Z". An empty but non-null name still counts
		/// as present.
		/// </summary>
		public override string NutzungsartZusatz
		{
			get
			{
				string _NutzungsartZusatz = null;

				if (name != null)
					_NutzungsartZusatz = name;

				if (primaerenergie.Valid)
				{
					if (_NutzungsartZusatz == null)
						_NutzungsartZusatz = primaerenergie.Beschreibung;
					else
						_NutzungsartZusatz = _NutzungsartZusatz + " " + primaerenergie.Beschreibung;
				}

				if (zustand.Valid)
				{
					if (_NutzungsartZusatz == null)
						_NutzungsartZusatz = zustand.Beschreibung;
					else
						_NutzungsartZusatz = _NutzungsartZusatz + " " + zustand.Beschreibung;
				}

				return _NutzungsartZusatz;
			}
		}

		/// <summary>
		/// Sets the field to the general text, then reads NutzungsartNRWSchlüssel only for its side
		/// effect and discards the value. The field is read back afterwards, so any description
		/// that getter writes is what is returned.
		/// </summary>
		public override string NutzungsartNRWBeschreibung
		{
			get
			{
				_NutzungsartNRWBeschreibung = NutzungsartAllgemein;
				string ignore = NutzungsartNRWSchlüssel;
				ignore = _NutzungsartNRWBeschreibung;
				return _NutzungsartNRWBeschreibung;
			}
		}

		/// <summary>
		/// Starts from "12000" and the generic description. A valid funktion replaces the
		/// description with its own and picks the key from its Schlüssel. An unknown funktion key
		/// is reported, and the key stays "12000".
		/// </summary>
		public override string NutzungsartNRWSchlüssel6()
		{
			_NutzungsartNRWSchlüssel = "12000";
			_NutzungsartNRWBeschreibung = "Industrie- und Gewerbefläche";

			if (funktion.Valid)
			{
				_NutzungsartNRWBeschreibung = funktion.Beschreibung;
				switch (funktion.Schlüssel)
				{
					case "    ":
						_NutzungsartNRWSchlüssel = "12100";
						break;
					case "1700":
						_NutzungsartNRWSchlüssel = "12100";
						break;
					case "1701":
						_NutzungsartNRWSchlüssel = "12101";
						break;
					case "1710":
						_NutzungsartNRWSchlüssel = "12110";
						break;
					case "1720":
						_NutzungsartNRWSchlüssel = "12120";
						break;
					case "1730":
						_NutzungsartNRWSchlüssel = "12130";
						break;
					// With a valid lagergut, the description becomes the lagergut's and the key is
					// refined. Example: lagergut "2000" gives "12144". An unlisted lagergut is
					// reported and keeps "12140".
					case "1740":
						_NutzungsartNRWSchlüssel = "12140";
						if (lagergut.Valid)
						{
							_NutzungsartNRWBeschreibung = lagergut.Beschreibung;
							switch (lagergut.Schlüssel)
							{
								case "7000": _NutzungsartNRWSchlüssel = "12141"; break;
								case "9999": _NutzungsartNRWSchlüssel = "12140"; break;
								case "1000": _NutzungsartNRWSchlüssel = "12142"; break;
								case "4000": _NutzungsartNRWSchlüssel = "12143"; break;
								case "2000": _NutzungsartNRWSchlüssel = "12144"; break;
								case "3000": _NutzungsartNRWSchlüssel = "12145"; break;
								case "6000": _NutzungsartNRWSchlüssel = "12146"; break;
								case "8000": _NutzungsartNRWSchlüssel = "12147"; break;
								case "5000": _NutzungsartNRWSchlüssel = "12148"; break;
								default:
									ReportNutzungsartNRWSchlüssel("LGT", lagergut.Schlüssel);
									break;
							}
						}
						break;
					case "1750":
						_NutzungsartNRWSchlüssel = "12150";
						break;
					case "1760":
						_NutzungsartNRWSchlüssel = "12160";
						break;
					case "1770":
						_NutzungsartNRWSchlüssel = "12170";
						break;
					case "1780":
						_NutzungsartNRWSchlüssel = "12180";
						break;
					case "1790":
						_NutzungsartNRWSchlüssel = "12190";
						break;
					case "1400":
						_NutzungsartNRWSchlüssel = "12200";
						break;
					case "1410":
						_NutzungsartNRWSchlüssel = "12210";
						break;
					case "1420":
						_NutzungsartNRWSchlüssel = "12220";
						break;
					case "1430":
						_NutzungsartNRWSchlüssel = "12230";
						break;
					case "1440":
						_NutzungsartNRWSchlüssel = "12240";
						break;
					case "1450":
						_NutzungsartNRWSchlüssel = "12250";
						break;
					case "1460":
						_NutzungsartNRWSchlüssel = "12260";
						break;
					case "1470":
						_NutzungsartNRWSchlüssel = "12270";
						break;
					case "1480":
						_NutzungsartNRWSchlüssel = "12280";
						break;
					case "1490":
						_NutzungsartNRWSchlüssel = "12290";
						break;
					case "2500":
						_NutzungsartNRWSchlüssel = "12300";
						break;
					case "2501":
						_NutzungsartNRWSchlüssel = "12301";
						break;
					case "2502":
						_NutzungsartNRWSchlüssel = "12302";
						break;
					// The description goes funktion's, then "Förderanlage", then the foerdergut's
					// if that is valid. Example: foerdergut "3000" gives "12313". An unlisted
					// foerdergut is reported and keeps "12310".
					case "2510":
						_NutzungsartNRWSchlüssel = "12310";
						_NutzungsartNRWBeschreibung = "Förderanlage";
						if (foerdergut.Valid)
						{
							_NutzungsartNRWBeschreibung = foerdergut.Beschreibung;
							switch (foerdergut.Schlüssel)
							{
								case "1000": _NutzungsartNRWSchlüssel = "12311"; break;
								case "2000": _NutzungsartNRWSchlüssel = "12312"; break;
								case "3000": _NutzungsartNRWSchlüssel = "12313"; break;
								case "4000": _NutzungsartNRWSchlüssel = "12314"; break;
								case "5000": _NutzungsartNRWSchlüssel = "12315"; break;
								default: ReportNutzungsartNRWSchlüssel("FGT", foerdergut.Schlüssel); break;
							}
						}
						break;
					case "2520":
						_NutzungsartNRWSchlüssel = "12320";
						break;
					case "2521":
						_NutzungsartNRWSchlüssel = "12321";
						break;
					case "2522":
						_NutzungsartNRWSchlüssel = "12322";
						break;
					case "2530":
						_NutzungsartNRWSchlüssel = "12330";
						break;
					case "2531":
						_NutzungsartNRWSchlüssel = "12331";
						break;
					case "2532":
						_NutzungsartNRWSchlüssel = "12332";
						break;
					case "2540":
						_NutzungsartNRWSchlüssel = "12340";
						break;
					case "2550":
						_NutzungsartNRWSchlüssel = "12350";
						break;
					case "2551":
						_NutzungsartNRWSchlüssel = "12351";
						break;
					case "2552":
						_NutzungsartNRWSchlüssel = "12352";
						break;
					case "2560":
						_NutzungsartNRWSchlüssel = "12360";
						break;
					case "2561":
						_NutzungsartNRWSchlüssel = "12361";
						break;
					case "2562":
						_NutzungsartNRWSchlüssel = "12362";
						break;
					case "2570":
						_NutzungsartNRWSchlüssel = "12370";
						break;
					case "2571":
						_NutzungsartNRWSchlüssel = "12371";
						break;
					case "2572":
						_NutzungsartNRWSchlüssel = "12372";
						break;
					case "2580":
						_NutzungsartNRWSchlüssel = "12380";
						break;
					case "2581":
						_NutzungsartNRWSchlüssel = "12381";
						break;
					case "2582":
						_NutzungsartNRWSchlüssel = "12382";
						break;
					case "2600":
						_NutzungsartNRWSchlüssel = "12400";
						break;
					case "2601":
						_NutzungsartNRWSchlüssel = "12401";
						break;
					case "2602":
						_NutzungsartNRWSchlüssel = "12402";
						break;
					case "2610":
						_NutzungsartNRWSchlüssel = "12410";
						break;
					case "2611":
						_NutzungsartNRWSchlüssel = "12411";
						break;
					case "2612":
						_NutzungsartNRWSchlüssel = "12412";
						break;
					case "2620":
						_NutzungsartNRWSchlüssel = "12420";
						break;
					case "2621":
						_NutzungsartNRWSchlüssel = "12421";
						break;
					case "2622":
						_NutzungsartNRWSchlüssel = "12422";
						break;
					case "2623":
						_NutzungsartNRWSchlüssel = "12423";
						break;
					case "2630":
						_NutzungsartNRWSchlüssel = "12430";
						break;
					case "2640":
						_NutzungsartNRWSchlüssel = "12440";
						break;
					default:
						ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
						break;
				}
			}
			return _NutzungsartNRWSchlüssel;
		}

		/// <summary>
		/// Eight-digit variant of the mapping, with fewer funktion keys than
		/// NutzungsartNRWSchlüssel6. A code such as "1710" falls to the default, is reported, and
		/// returns "12000000" together with funktion's description.
		/// </summary>
		public override string NutzungsartNRWSchlüssel7()
		{
			_NutzungsartNRWSchlüssel = "12000000";
			_NutzungsartNRWBeschreibung = "Industrie- und Gewerbefläche";

			if (funktion.Valid)
			{
				_NutzungsartNRWBeschreibung = funktion.Beschreibung;
				switch (funktion.Schlüssel)
				{
					case "    ":
						_NutzungsartNRWSchlüssel = "12100";
						break;
					case "1700":
						_NutzungsartNRWSchlüssel = "12010000";
						break;
					case "1740":
						_NutzungsartNRWSchlüssel = "12010200";
						break;
					case "1790":
						_NutzungsartNRWSchlüssel = "12010500";
						break;
					case "1400":
						_NutzungsartNRWSchlüssel = "12020000";
						break;
					case "1450":
						_NutzungsartNRWSchlüssel = "12020500";
						break;
					case "1490":
						_NutzungsartNRWSchlüssel = "12020900";
						break;
					case "1520":
						_NutzungsartNRWSchlüssel = "12021100";
						break;
					case "2500":
						_NutzungsartNRWSchlüssel = "12030000";
						break;
					case "2520":
						_NutzungsartNRWSchlüssel = "12030200";
						break;
					case "2530":
						_NutzungsartNRWSchlüssel = "12030300";
						break;
					case "2540":
						_NutzungsartNRWSchlüssel = "12030400";
						break;
					case "2550":
						_NutzungsartNRWSchlüssel = "12030500";
						break;
					case "2560":
						_NutzungsartNRWSchlüssel = "12030600";
						break;
					case "2570":
						_NutzungsartNRWSchlüssel = "12030700";
						break;
					case "2580":
						_NutzungsartNRWSchlüssel = "12030800";
						break;
					case "2600":
						_NutzungsartNRWSchlüssel = "12040000";
						break;
					case "2610":
						_NutzungsartNRWSchlüssel = "12040100";
						break;
					case "2620":
						_NutzungsartNRWSchlüssel = "12040200";
						break;
					case "2630":
						_NutzungsartNRWSchlüssel = "12040300";
						break;
					case "2640":
						_NutzungsartNRWSchlüssel = "12040400";
						break;
					// Only here does foerdergut refine the key, under funktion "2700". "1000"
					// gives "12030101" and "2000" gives "12030102"; any other value is reported
					// and keeps "12030100".
					case "2700":
						_NutzungsartNRWSchlüssel = "12030100";
						if (foerdergut.Valid)
						{
							_NutzungsartNRWBeschreibung = foerdergut.Beschreibung;
							switch (foerdergut.Schlüssel)
							{
								case "1000": _NutzungsartNRWSchlüssel = "12030101"; break;
								case "2000": _NutzungsartNRWSchlüssel = "12030102"; break;
								default: ReportNutzungsartNRWSchlüssel("FGT", foerdergut.Schlüssel); break;
							}
						}
						break;
					default:
						ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
						break;
				}
			}
			return _NutzungsartNRWSchlüssel;
		}

		/// <summary>
		/// Maps four funktion keys to two-letter codes. Any other key, or an invalid funktion,
		/// keeps "IG" and is not reported. It also overwrites _NutzungsartNRWBeschreibung, which
		/// changes what the NRW description members return afterwards.
		/// </summary>
		public override string NutzungsartSNSchlüssel
		{
			get
			{
				_NutzungsartSNSchlüssel = "IG";
				_NutzungsartNRWBeschreibung = "Industrie und Gewerbe";
				if (funktion.Valid)
				{
					_NutzungsartNRWBeschreibung = funktion.Beschreibung;
					switch (funktion.Schlüssel)
					{
						case "1700": _NutzungsartSNSchlüssel = "IG"; break;
						case "1400": _NutzungsartSNSchlüssel = "HD"; break;
						case "2500": _NutzungsartSNSchlüssel = "VA"; break;
						case "2600": _NutzungsartSNSchlüssel = "ES"; break;
					}
				}
				return _NutzungsartSNSchlüssel;
			}
		}

		/// <summary>
		/// Writes the opening tag with the base id, then the base content, then funktion, name,
		/// foerdergut, lagergut, primaerenergie and zustand in that order. Each coded attribute
		/// writes itself. name is written only when non-null, is XML-escaped, and is indented with
		/// a literal tab rather than tabs.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:" + GetType().Name + " gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs);
			funktion.Write_XML(xml_out, tabs);
			if (name != null)
				xml_out.AppendLine("\t<adv:name>" + System.Security.SecurityElement.Escape(name) + "</adv:name>");
			foerdergut.Write_XML(xml_out, tabs);
			lagergut.Write_XML(xml_out, tabs);
			primaerenergie.Write_XML(xml_out, tabs);
			zustand.Write_XML(xml_out, tabs);
			xml_out.AppendLine("</adv:" + GetType().Name + ">");
		}

		/// <summary>
		/// Builds a new signature object on every read, with fixed area and line signature numbers.
		/// </summary>
		public override SOLDEVAN_SignaturNummern PosSignatur
		{
			get
			{
				SOLDEVAN_SignaturNummern _PosSignatur = new SOLDEVAN_SignaturNummern();
				_PosSignatur.FlächenSignaturName = "1403";
				_PosSignatur.LinienSignaturName = "2515";
				return _PosSignatur;
			}
		}
		/// <summary>
		/// Only ppoart "FKT" sets a signature; any other kind returns an empty PPO_Signatur without
		/// a report. funktion.Valid is not checked. Both "2530" and "2532" map to "3403", and any
		/// other funktion key is reported.
		/// </summary>
		public override PPO_Signatur GetPpoSignatur(string ppoart)
		{
			PPO_Signatur _PpoSignatur = new PPO_Signatur();
			if (ppoart == "FKT")
			{
				switch (funktion.Schlüssel)
				{
					case "1730": _PpoSignatur.Signatur = "3401"; break;
					case "2510": _PpoSignatur.Signatur = "3402"; break;
					case "2530": _PpoSignatur.Signatur = "3403"; break;
					case "2532": _PpoSignatur.Signatur = "3403"; break;
					case "2540": _PpoSignatur.Signatur = "3404"; break;
					default: ReportGetPpoSignatur(ppoart, funktion.Schlüssel); break;
				}
			}
			return _PpoSignatur;
		}

		/// <summary>
		/// Always sets signature "4140". The text is set only when funktion is valid. A valid
		/// primaerenergie appends a literal backslash-n and its description in parentheses.
		/// Example: "A" and "B" give A\n(B).
		/// </summary>
		public void GetPtoSignatur_FKT(ref PTO_Signatur _PtoSignatur)
		{
			_PtoSignatur.Signatur = "4140";
			if (funktion.Valid)
			{
				_PtoSignatur.Schriftinhalt = funktion.Beschreibung;
				if (primaerenergie.Valid)
				{
					_PtoSignatur.Schriftinhalt = _PtoSignatur.Schriftinhalt + "\\n(" + primaerenergie.Beschreibung + ")";
				}
			}
		}

		/// <summary>
		/// Sets "4140" unconditionally. The text comes only from a valid foerdergut; otherwise any
		/// existing Schriftinhalt in the passed signature is left as it was.
		/// </summary>
		public void GetPtoSignatur_FGT(ref PTO_Signatur _PtoSignatur)
		{
			_PtoSignatur.Signatur = "4140";
			if (foerdergut.Valid)
			{
				_PtoSignatur.Schriftinhalt = foerdergut.Beschreibung;
			}
		}

		/// <summary>
		/// Same signature number as the funktion handler, but the text holds only the parenthesised
		/// primaerenergie description, and only when that attribute is valid.
		/// </summary>
		public void GetPtoSignatur_PEG(ref PTO_Signatur _PtoSignatur)
		{
			_PtoSignatur.Signatur = "4140";
			if (primaerenergie.Valid)
			{
				_PtoSignatur.Schriftinhalt = "(" + primaerenergie.Beschreibung + ")";
			}
		}

		/// <summary>
		/// Uses "4141", unlike the other handlers. The text is set only when name is non-null, so
		/// an empty name still produces empty text.
		/// </summary>
		public void GetPtoSignatur_NAM(ref PTO_Signatur _PtoSignatur)
		{
			_PtoSignatur.Signatur = "4141";
			if (name != null)
			{
				_PtoSignatur.Schriftinhalt = name;
			}
		}
	}
}

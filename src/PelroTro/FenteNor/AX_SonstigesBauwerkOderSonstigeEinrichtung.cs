/*
 * Models a structure object of kind 51009, with its code-list attributes, name, heights, label
 * text and two relations. An object is created either empty or from an XmlReader, in which case
 * AnalyseXML is called per element and routes it by local name into a member, passing unknown
 * elements to the base class. Write_XML serializes the members back in a fixed order inside an adv
 * element carrying the gml:id. The signature and layer members derive presentation numbers and
 * labels mostly from the bauwerksfunktion key. The three classes at the end hold the static code
 * lists for bauwerksfunktion, hydrologischesMerkmal and funktion, which every instance shares.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Objektart: 51009
	/// </summary>
	public sealed class AX_SonstigesBauwerkOderSonstigeEinrichtung : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln, IAX_SonstigesBauwerkOderSonstigeEinrichtung
	{
		#region Properties

		/// <summary>
		/// Key whose value drives PosSignatur, GetPpoSignatur, GetPtoSignatur and LayerRing;
		/// Initialize sets it to the code-list class below, so it is non-null after construction
		/// unless reassigned.
		/// </summary>
		public IFM_NAS_SchlüsselWerte bauwerksfunktion { get; set; }
		public IFM_NAS_StringAttribut name { get; set; }
		/// <summary>
		/// objekthoehe6 is filled only when GeoInfoDokVersion is below 7; from version 7 on, each
		/// objekthoehe element becomes an AX_RelativeHoehe appended to objekthoehen, and
		/// objekthoehe keeps the last one read.
		/// </summary>
		public IFM_NAS_RealAttribut objekthoehe6 { get; set; }
		public AX_RelativeHoehe objekthoehe { get; set; }
		public List<AX_RelativeHoehe> objekthoehen { get; set; }
		public IFM_NAS_SchlüsselWerte hydrologischesMerkmal { get; set; }
		public IFM_NAS_SchlüsselWerte funktion { get; set; }
		public IFM_NAS_SchlüsselWerte dachform { get; set; }
		/// <summary>
		/// Plain string that stays null unless a bezeichnung element was read; Write_XML writes
		/// nothing for it when null.
		/// </summary>
		public string bezeichnung { get; set; }
		/// <summary>
		/// Both relation holders are created in Initialize under their element names and filled by
		/// AnalyseXML's default branch.
		/// </summary>
		public IFM_NAS_Relation gehoertZu { get; set; }
		public IFM_NAS_Relation gehoertZuBauwerk { get; set; }

		#endregion Properties

		#region Konstrukoren

		/// <summary>
		/// Konstruktor ohne Werte.
		/// </summary>
		public AX_SonstigesBauwerkOderSonstigeEinrichtung()
			: this(true)
		{
		}

		/// <summary>
		/// Both constructor paths end in Initialize, so the code-list holders, the height list and
		/// the relations exist whether the object starts empty or is read from XML.
		/// </summary>
		public AX_SonstigesBauwerkOderSonstigeEinrichtung(bool leer)
			: base(leer)
		{
			Initialize();
		}

		/// <summary>
		/// Creates the holders before any parsing, because AnalyseXML only assigns .Schlüssel,
		/// calls Add or calls Read_NAS_Relations on them and would fail on null members; name and
		/// objekthoehe6 stay null until read.
		/// </summary>
		private void Initialize()
		{
			bauwerksfunktion = new AX_Bauwerksfunktion_SonstigesBauwerkOderSonstigeEinrichtung();
			hydrologischesMerkmal = new AX_HydrologischesMerkmal_SonstigesBauwerkOderSonstigeEinrichtung();
			funktion = new AX_Funktion_Bauwerk();
			dachform = new AX_Dachform();

			objekthoehen = new List<AX_RelativeHoehe>();
			gehoertZu = GetFM_NAS_Relation("gehoertZu");
			gehoertZuBauwerk = GetFM_NAS_Relation("gehoertZuBauwerk");
		}

		/// <summary>
		/// Konstruktor, der die Daten aus einem XmlReader ausliest.
		/// </summary>
		/// <param name="xmlR">XmlReader aus dem die Daten gelesen werden</param>
		public AX_SonstigesBauwerkOderSonstigeEinrichtung(XmlReader xmlR)
			: this(false)
		{
			// The this(false) chain runs first, so Initialize has finished before ReadXmlNodes
			// reads any element.
			ReadXmlNodes(nameof(AX_SonstigesBauwerkOderSonstigeEinrichtung), xmlR);
		}

		/// <summary>
		/// Ruft die Inhalt der Objektabschnitte ab und überführt diese in die entsrechenden Variablen
		/// </summary>
		/// <param name="xmlR">Der XmlReader</param>
		public override void AnalyseXML(XmlReader xmlR)
		{
			// Handles one element per call: code-list elements only set the key of the existing
			// holder, while name is replaced by a new attribute object each time.
			switch (xmlR.LocalName)
			{
				case "bauwerksfunktion":
					bauwerksfunktion.Schlüssel = xmlR.ReadElementContentAsString();
					break;

				case "name":
					name = GetFM_NAS_StringAttribut(xmlR, "NAM");
					break;

				case "objekthoehe":
					// For versions below 7 a repeated objekthoehe overwrites objekthoehe6 but is
					// added to _AlleAttribute again; from version 7 repeats accumulate, so two
					// elements give objekthoehen.Count of 2.
					if (AA_Objekt.GeoInfoDokVersion < 7)
					{
						objekthoehe6 = GetFM_NAS_RealAttribut(xmlR, "HHO");
						_AlleAttribute.Add(objekthoehe6);
					}
					else
					{
						objekthoehe = new AX_RelativeHoehe(xmlR, "HHO");
						objekthoehen.Add(objekthoehe);
					}
					break;

				case "hydrologischesMerkmal":
					hydrologischesMerkmal.Schlüssel = xmlR.ReadElementContentAsString();
					break;

				case "funktion":
					funktion.Schlüssel = xmlR.ReadElementContentAsString();
					break;

				case "bezeichnung":
					bezeichnung = xmlR.ReadElementContentAsString();
					break;

				case "dachform":
					dachform.Schlüssel = xmlR.ReadElementContentAsString();
					break;

				default:
					// The gehoertZuBauwerk test must come first, because StartsWith("gehoertZu")
					// is also true for "gehoertZuBauwerk"; swapping the tests would route those
					// relations into gehoertZu.
					if (xmlR.LocalName.StartsWith("gehoertZuBauwerk"))
					{
						gehoertZuBauwerk.Read_NAS_Relations(xmlR);
					}
					else if (xmlR.LocalName.StartsWith("gehoertZu"))
					{
						gehoertZu.Read_NAS_Relations(xmlR);
					}
					else
					{
						base.AnalyseXML(xmlR);
					}
					break;
			}
		}

		#endregion Konstrukoren

		#region Properties

		public override string Objektart
		{
			get
			{
				// Also used as the prefix of the fallback signature built in GetPpoSignatur.
				return "51009";
			}
		}

		public override string Objekt_Kurzbezeichnung
		{
			get
			{
				return "";
			}
		}

		#endregion Properties

		#region Methoden

		/// <summary>
		/// Schreibt die Attribute im XML-Format in einen StringBuilder
		/// </summary>
		/// <param name="xml_out">der StringBuilder</param>
		/// <param name="tabs">Tabulatoren vor den Attributen (optisch besser lesbar)</param>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_SonstigesBauwerkOderSonstigeEinrichtung gml:id=\"" + id + "\">");
			// The base attributes are written before this class's own, then the members follow in
			// fixed order, with the relations last before the closing tag.
			base.Write_XML(xml_out, tabs);

			bauwerksfunktion.Write_XML(xml_out, tabs);

			// name and objekthoehe6 are optional and written only when read, while the code-list
			// holders and relations are always handed to their own Write_XML.
			if (name != null)
			{
				name.Write_XML(xml_out, tabs);
			}
			if (objekthoehe6 != null)
			{
				objekthoehe6.Write_XML(xml_out, tabs);
			}
			foreach (AX_RelativeHoehe hoehe in objekthoehen)
			{
				// Relative heights are written with one more tab than the other attributes.
				hoehe.Write_XML(xml_out, tabs + "\t");
			}
			hydrologischesMerkmal.Write_XML(xml_out, tabs);
			funktion.Write_XML(xml_out, tabs);
			if (bezeichnung != null)
			{
				// The text is written XML-escaped.
				xml_out.AppendLine("\t<adv:bezeichnung>" + System.Security.SecurityElement.Escape(bezeichnung) + "</adv:bezeichnung>");
			}
			dachform.Write_XML(xml_out, tabs);

			gehoertZu.Write_XML(xml_out, tabs);
			gehoertZuBauwerk.Write_XML(xml_out, tabs);

			xml_out.AppendLine("</adv:AX_SonstigesBauwerkOderSonstigeEinrichtung>");
		}

		/// <summary>
		/// Weiterleitung des Besuchers an die Methode, die diesem FeatureMember zugeordnet ist
		/// </summary>
		/// <param name="visitor"></param>
		public override void Accept(IFeatureMemberVisitorInterface visitor)
		{
			// The cast to the interface selects the visitor overload for this object kind rather
			// than one for a base type.
			visitor.Visit((IAX_SonstigesBauwerkOderSonstigeEinrichtung)this);
		}

		/// <summary>
		/// Only art "Pfeil" sets a signature, "2004"; any other art returns an LPO_Signatur whose
		/// Signatur is left unset.
		/// </summary>
		public override LPO_Signatur GetLPOSignatur(string art)
		{
			LPO_Signatur retu = new LPO_Signatur();
			switch (art)
			{
				case "Pfeil":
					retu.Signatur = "2004";
					break;
			}

			return retu;
		}

		public override SOLDEVAN_SignaturNummern PosSignatur
		{
			get
			{
				// Signature names not set by the matching case below stay at whatever
				// SOLDEVAN_SignaturNummern starts with.
				SOLDEVAN_SignaturNummern ret = new SOLDEVAN_SignaturNummern();

				string s;
				if (bauwerksfunktion.Valid)
				{
					s = bauwerksfunktion.Schlüssel;
				}
				else
				{
					// An invalid key becomes "0000", which matches no case below, so the result
					// carries no signature names.
					s = "0000";
				}

				// istQuellpunkt stays true only when qualitaetsangaben is non-null and QAG is one
				// of the four listed values; it matters only for keys 1610 and 1611.
				bool istQuellpunkt = true;
				if (qualitaetsangaben == null)
				{
					istQuellpunkt = false;
				}
				else
				{
					switch (QAG)
					{
						case "1000":
						case "1100":
						case "1200":
						case "4200":
							break;

						default:
							istQuellpunkt = false;
							break;
					}
				}

				switch (s)
				{
					case "1610":
					case "1611":
						ret.FlächenSignaturName = "1304";
						if (istQuellpunkt)
						{
							ret.LinienSignaturName = "2031";
						}
						else
						{
							ret.LinienSignaturName = "8201";
						}
						break;

					case "1620":
					case "1621":
					case "1622":
						ret.FlächenSignaturName = "1305";
						ret.LinienSignaturName = "2507";
						break;

					case "1630":
						ret.FlächenSignaturName = "1305";
						ret.LinienSignaturName = "2507";
						break;

					case "1640":
						ret.PunktSignaturName = "3531";
						break;

					case "1650":
						ret.FlächenSignaturName = "1305";
						ret.LinienSignaturName = "2507";
						break;

					case "1670":
						ret.FlächenSignaturName = "1305";
						ret.LinienSignaturName = "2507";
						break;

					case "1700":
						ret.FlächenSignaturName = "1305";
						ret.LinienSignaturName = "2507";
						break;

					case "1701":
						ret.LinienSignaturName = "2510";
						ret.PositionierungsregelLinie = "4003";
						break;

					case "1702":
						ret.LinienSignaturName = "2510";
						ret.PositionierungsregelLinie = "4002";
						break;

					case "1703":
						ret.LinienSignaturName = "2510";
						break;

					case "1720":
						ret.FlächenSignaturName = "1305";
						ret.LinienSignaturName = "2507";
						break;

					case "1721":
						ret.LinienSignaturName = "2510";
						ret.PositionierungsregelLinie = "4003";
						break;

					case "1722":
						ret.LinienSignaturName = "2510";
						ret.PositionierungsregelLinie = "4002";
						break;

					case "1723":
						ret.LinienSignaturName = "2510";
						break;

					case "1740":
						ret.LinienSignaturName = "2002";
						ret.PunktSignaturName = "3580";
						ret.LinenSymbolName = "3580";
						ret.PositionierungsregelSymboleAnLinien = "2030";
						break;

					case "1750":
						ret.FlächenSignaturName = "1330";
						ret.PunktSignaturName = "3532";
						break;

					case "1760":
						ret.PunktSignaturName = "3533";
						break;

					case "1761":
						ret.PunktSignaturName = "3534";
						break;

					case "1762":
						ret.PunktSignaturName = "3535";
						break;

					case "1770":
						ret.PunktSignaturName = "3536";
						break;

					case "1780":
						ret.FlächenSignaturName = "1525";
						ret.PunktSignaturName = "3529";
						ret.SchriftSignaturName = "4073";
						break;

					case "1781":
						ret.PunktSignaturName = "3537";
						ret.SchriftSignaturName = "4073";
						break;

					case "1782":
						ret.PunktSignaturName = "3539";
						ret.FlächenSignaturName = "1525";
						break;

					case "1783":
						ret.PunktSignaturName = "3540";
						break;

					case "1790":
						ret.LinienSignaturName = "2619";
						break;

					case "1791":
						ret.LinienSignaturName = "3636";
						ret.PunktSignaturName = "3636";
						ret.LinenSymbolName = "3636";
						ret.PositionierungsregelSymboleAnLinien = "2003";
						break;

					case "9999":
						ret.FlächenSignaturName = "1410";
						ret.LinienSignaturName = "BE2006";
						break;
				}

				return ret;
			}
		}

		public override PPO_Signatur GetPpoSignatur(string art)
		{
			// The result stays empty unless the key is valid and art is "BWF"; the point numbers
			// match the point names in PosSignatur.
			PPO_Signatur retu = new PPO_Signatur();

			if (bauwerksfunktion.Valid)
			{
				if (art == "BWF")
				{
					string s = bauwerksfunktion.Schlüssel;

					switch (s)
					{
						case "1640":
							retu.Signatur = "3531";
							break;

						case "1750":
							retu.Signatur = "3532";
							break;

						case "1760":
							retu.Signatur = "3533";
							break;

						case "1761":
							retu.Signatur = "3534";
							break;

						case "1762":
							retu.Signatur = "3535";
							break;

						case "1763":
							retu.Signatur = "3535";
							break;

						case "1770":
							retu.Signatur = "3536";
							break;

						case "1780":
							retu.Signatur = "3529";
							break;

						case "1781":
							retu.Signatur = "3537";
							break;

						case "1782":
							retu.Signatur = "3539";
							break;

						case "1783":
							retu.Signatur = "3540";
							break;

						default:
							// Unlisted keys get a composed name, for example key 1610 gives
							// "51009_BWF_1610".
							retu.Signatur = Objektart + "_" + art + "_" + s;
							break;
					}
				}
			}

			return retu;
		}

		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur retu = new PTO_Signatur();

			// 4070 is the starting signature; every case below overwrites it, and each branch sets
			// Schriftinhalt only when it has a source.
			retu.Signatur = "4070";
			switch (art)
			{
				case "BWF":
					retu.Signatur = "4073";
					if (bauwerksfunktion != null)
					{
						IFM_NAS_SchlüsselWerte v = bauwerksfunktion;
						if (v != null)
						{
							// The code-list description is the default label, replaced by fixed
							// short texts for 1640, 1780, 1781 and 9999; any other key keeps the
							// description and is passed with retu to ReportGetPtosignatur.
							retu.Schriftinhalt = v.Beschreibung;
							switch (v.Schlüssel)
							{
								case "1640":
									retu.Schriftinhalt = "Höhle";
									break;

								case "1780":
									retu.Schriftinhalt = "Br";
									retu.Signatur = "4073";
									break;

								case "1781":
									retu.Schriftinhalt = "Br";
									retu.Signatur = "4073";
									break;

								case "9999":
									retu.Schriftinhalt = "sB";
									retu.Signatur = "4060";
									break;

								default:
									ReportGetPtosignatur(art, retu);
									break;
							}
						}
					}
					break;

				case "BWF_SCHL":
					retu.Signatur = "4070";
					if (bauwerksfunktion != null)
					{
						// The raw key is used without checking Valid, so an unset or unlisted key
						// still appears after "BWF ".
						retu.Schriftinhalt = "BWF " + bauwerksfunktion.Schlüssel;
					}
					else
					{
						retu.Schriftinhalt = "BWF ???";
					}
					break;

				case "NAM":
					retu.Signatur = "4107";
					if (name != null)
					{
						retu.Schriftinhalt = name.Text;
					}
					break;

				// Same key handling as "BWF", but starting from signature 4107; with an invalid
				// key the name text is used instead, and with no name Schriftinhalt stays unset.
				case "FreierText":
					retu.Signatur = "4107";
					if (bauwerksfunktion.Valid)
					{
						retu.Schriftinhalt = bauwerksfunktion.Beschreibung;

						switch (bauwerksfunktion.Schlüssel)
						{
							case "1640":
								retu.Schriftinhalt = "Höhle";
								break;

							case "1780":
								retu.Schriftinhalt = "Br";
								retu.Signatur = "4073";
								break;

							case "1781":
								retu.Schriftinhalt = "Br";
								retu.Signatur = "4073";
								break;

							case "9999":
								retu.Schriftinhalt = "sB";
								retu.Signatur = "4060";
								break;

							default:
								ReportGetPtosignatur(art, retu);
								break;
						}
					}
					else
					{
						if (name != null)
						{
							retu.Schriftinhalt = name.Text;
						}
					}
					break;

				default:
					// Any unknown art keeps signature 4070 and is reported through
					// ReportGetPtosignatur.
					retu.Signatur = "4070";

					ReportGetPtosignatur(art, retu);
					break;
			}

			return retu;
		}

		public override string LayerRing
		{
			get
			{
				// Only a valid key extends the base layer name, for example key 1740 gives the
				// base name plus "_1740_" and the key's layer description.
				string ret = base.LayerRing;

				if (bauwerksfunktion.Valid)
				{
					ret += "_" + bauwerksfunktion.Schlüssel + "_" + bauwerksfunktion.BeschreibungFürLayername;
				}

				return ret;
			}
		}

		#endregion Methoden
	}

	/// <summary>
	/// Code list for bauwerksfunktion: the static Liste is built once in the static constructor and
	/// shared by every instance, each pointing InterneListe at it. Entries given a third argument
	/// carry a definition text besides their label.
	/// </summary>
	public sealed class AX_Bauwerksfunktion_SonstigesBauwerkOderSonstigeEinrichtung : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Bauwerksfunktion_SonstigesBauwerkOderSonstigeEinrichtung()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

			Liste.Add("1610", "Überdachung");
			Liste.Add("1611", "Carport");
			Liste.Add("1620", "Treppe", "");
			Liste.Add("1621", "Freitreppe");
			Liste.Add("1622", "Rolltreppe");
			Liste.Add("1630", "Treppenunterkante");
			Liste.Add("1640", "Kellereingang", "'Kellereingang' ist der Eingang zu einem unterirdischen Vorratsraum außerhalb von Gebäuden.");
			Liste.Add("1650", "Rampe");
			Liste.Add("1670", "Terrasse", "Es werden nur unterkellerte Terrassen erfasst.");
			Liste.Add("1700", "Mauer", "'Mauer' ist ein freistehendes, langgestrecktes Bauwerk, das aus Natur- bzw. Kunststeinen oder anderen Materialien besteht.");
			Liste.Add("1701", "Mauerkante, rechts");
			Liste.Add("1702", "Mauerkante, links");
			Liste.Add("1703", "Mauermitte");
			Liste.Add("1720", "Stützmauer", "'Stützmauer' ist eine zum Stützen von Erdreich dienende Mauer.");
			Liste.Add("1721", "Stützmauer, rechts");
			Liste.Add("1722", "Stützmauer, links");
			Liste.Add("1723", "Stützmauermitte");
			Liste.Add("1740", "Zaun", "'Zaun' ist eine Abgrenzung oder Einfriedung aus Holz- oder Metallstäben oder aus Draht bzw. Drahtgeflecht.");
			Liste.Add("1750", "Denkmal, Denkstein, Standbild", "'Denkmal, Denkstein, Standbild' ist ein zum Gedenken errichtetes Bauwerk an eine Person, ein Ereignis oder eine plastische Darstellung.");
			Liste.Add("1760", "Bildstock, Wegekreuz, Gipfelkreuz", "'Bildstock, Wegekreuz, Gipfelkreuz' ist ein frei stehendes Mal aus Holz oder Stein, das in einem tabernakelartigen Aufbau ein Kruzifix oder eine Heiligendarstellung enthält und als Andachtsbild, als Erinnerung an Verstorbene oder als Sühnemal errichtet wurde; ist ein errichtetes Kreuz z.B. an Wegen; ist ein Kreuz auf dem Gipfel eines Berges.");
			Liste.Add("1761", "Bildstock");
			Liste.Add("1762", "Wegekreuz");
			Liste.Add("1763", "Gipfelkreuz");
			Liste.Add("1770", "Meilenstein, historischer Grenzstein", "'Meilenstein, historischer Grenzstein' sind Steine von kulturgeschichtlicher Bedeutung, die als Meilensteine (Entfernungsangaben in Meilen) am Rande einer Straße aufgestellt sind oder als Grenzsteine vergangene Eigentumsverhältnisse dokumentieren.");
			Liste.Add("1780", "Brunnen", "'Brunnen' ist eine Anlage zur Gewinnung von Grundwasser bzw. ein architektonisch ausgestaltetes Bauwerk mit Becken zum Auffangen von Wasser.");
			Liste.Add("1781", "Brunnen (Trinkwasserversorgung)", "'Brunnen (Trinkwasserversorgung)' bedeutet, dass in dem Brunnen ausschließlich Trinkwasser gewonnen wird.");
			Liste.Add("1782", "Springbrunnen, Zierbrunnen");
			Liste.Add("1783", "Ziehbrunnen");
			Liste.Add("1790", "Spundwand", "'Spundwand' ist ein Sicherungsbauwerk (wasserdichte Wand) aus miteinander verbundenen schmalen, langen Holz-, Stahl- oder Stahlbetonbohlen zum Schutz gegen das Außenwasser. Die Bohlen werden horizontal hinter Pfählen (Bohlwand) oder vertikal als Spundwand eingebaut und meist rückwärtig verankert.");
			Liste.Add("1791", "Höckerlinie", "'Höckerlinie' bezeichnet die ehemalige Panzersperre Westwall.");
			Liste.Add("9999", "Sonstiges", "'Sonstiges' bedeutet, dass die Bauwerksfunktion bekannt, aber nicht in der Attributwertliste aufgeführt ist.");
		}

		#region Konstrukoren

		/// <summary>
		/// New instances start with a four-space key under element name "bauwerksfunktion" and
		/// short name "BWF" until AnalyseXML sets a key.
		/// </summary>
		public AX_Bauwerksfunktion_SonstigesBauwerkOderSonstigeEinrichtung()
			: this("    ")
		{
		}

		private AX_Bauwerksfunktion_SonstigesBauwerkOderSonstigeEinrichtung(string schlüssel)
			: base(schlüssel, "bauwerksfunktion", "BWF")
		{
			InterneListe = Liste;
		}

		#endregion Konstrukoren
	}

	/// <summary>
	/// Code list for hydrologischesMerkmal with three keys, built the same way and stored under
	/// short name "HYD".
	/// </summary>
	public sealed class AX_HydrologischesMerkmal_SonstigesBauwerkOderSonstigeEinrichtung : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_HydrologischesMerkmal_SonstigesBauwerkOderSonstigeEinrichtung()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

			Liste.Add("1000", "Ständig Wasser führend", "'Ständig Wasser führend' heißt, dass der Brunnen ganzjährig Wasser führt.");
			Liste.Add("2000", "Nicht ständig Wasser führend", "'Nicht ständig Wasser führend' heißt, dass der Brunnen nicht ganzjährig Wasser führt.");
			Liste.Add("3000", "Trocken, versiegt", "'Trocken, versiegt' heißt, dass der Brunnen ganzjährig kein Wasser führt.");
		}

		#region Konstrukoren

		public AX_HydrologischesMerkmal_SonstigesBauwerkOderSonstigeEinrichtung()
			: this("    ")
		{
		}

		private AX_HydrologischesMerkmal_SonstigesBauwerkOderSonstigeEinrichtung(string schlüssel)
			: base(schlüssel, "hydrologischesMerkmal", "HYD")
		{
			InterneListe = Liste;
		}

		#endregion Konstrukoren
	}

	/// <summary>
	/// Code list for funktion with two keys, built the same way and stored under short name "FKT".
	/// </summary>
	public sealed class AX_Funktion_Bauwerk : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Funktion_Bauwerk()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

			Liste.Add("1000", "Hochwasser-, Sturmflutschutz", "'Hochwasser-, Sturmflutschutz' bedeutet, dass das Bauwerk dem Schutz vor Hochwasser bzw. Sturmflut dient.");
			Liste.Add("2000", "Lärmschutz", "'Lärmschutz' bedeutet, dass das Bauwerk dem Schutz vor Lärmemissionen dient.");
		}

		#region Konstrukoren

		public AX_Funktion_Bauwerk()
			: this("    ")
		{
		}

		private AX_Funktion_Bauwerk(string schlüssel)
			: base(schlüssel, "funktion", "FKT")
		{
			InterneListe = Liste;
		}

		#endregion Konstrukoren
	}
}

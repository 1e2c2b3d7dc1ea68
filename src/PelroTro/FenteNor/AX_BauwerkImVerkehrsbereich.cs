/*
 * Models a structure in a traffic area read from NAS XML, with a function key, a condition key,
 * plain-text name and designation, and an inverse relation. Construction builds the key objects
 * and the relation holder before parsing. AnalyseXML then fills them, adds each parsed key object
 * to _AlleAttribute and passes unknown elements to the base. Write_XML, LayerRing, PosSignatur and
 * GetPtoSignatur derive XML output, layer name, map symbols and text labels from the stored keys,
 * and GetPtoSignatur logs an error for keys or codes that have no presentation rule.
 */
using System;
using System.Security;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor {
	public sealed class AX_BauwerkImVerkehrsbereich : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
	{
		public AX_Bauwerksfunktion_BauwerkImVerkehrsbereich bauwerksfunktion { get; set;}

		#region Attrbiute
		// Attribute verbose für alle Elemente
		public string name { get; set;}
		public string bezeichnung { get; set;}
		public AX_Zustand_BauwerkImVerkehrsbereich zustand { get; set;}
		#endregion

		#region Relationen
		/// <summary>
		/// Created in Initialize through GetFM_NAS_Relation with its element name, so AnalyseXML
		/// can fill it without a null check.
		/// </summary>
		public IFM_NAS_Relation inversZu_hatDirektUnten {get; set;}
		#endregion

		//Konstruktoren
		public AX_BauwerkImVerkehrsbereich() : this(true) {}
		public AX_BauwerkImVerkehrsbereich(bool leer) : base(leer)
		{
			Initialize();
		}

		private void Initialize()
		{
			bauwerksfunktion = new AX_Bauwerksfunktion_BauwerkImVerkehrsbereich();

			zustand = new AX_Zustand_BauwerkImVerkehrsbereich();

			inversZu_hatDirektUnten = GetFM_NAS_Relation("inversZu_hatDirektUnten");

	    }
	    /// <summary>
	    /// Chains through this(false) so that Initialize creates the key and relation objects
	    /// before ReadXmlNodes is given the reader.
	    /// </summary>
	    public AX_BauwerkImVerkehrsbereich(XmlReader xmlR):this(false)
	    {
	        ReadXmlNodes("AX_BauwerkImVerkehrsbereich", xmlR);
	    }

		// Implementierung der FenteNor-Mitgliedsfunktionen

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "bauwerksfunktion":
					bauwerksfunktion.Schlüssel = xmlR.ReadElementContentAsString();
					// A key object is added to _AlleAttribute only when its element is read, so an
					// object without a condition element has no condition entry there.
					_AlleAttribute.Add(bauwerksfunktion);
					break;
				case "name":
					// Stores the raw element text; escaping happens only when writing.
					name = xmlR.ReadElementContentAsString();
					break;
				case "bezeichnung":
					bezeichnung = xmlR.ReadElementContentAsString();
					break;
				case "zustand":
					zustand.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(zustand);
					break;
				case "inversZu_hatDirektUnten":
					// Relation elements are handed to the relation holder, which reads them from
					// the current reader position.
					inversZu_hatDirektUnten.Read_NAS_Relations(xmlR);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		//Die Objektart der Figur
        public override string Objektart { get { return "53001"; } }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }

		public override string LayerRing
		{
			get
			{
				String layerring = base.LayerRing;
				// Only the function contributes to the layer name and the condition is ignored.
				// Example: base "L" with a valid key 1890 gives "L_1890_<description>".
				if(this.bauwerksfunktion.Valid)
					layerring += "_" + bauwerksfunktion.Schlüssel + "_" + bauwerksfunktion.BeschreibungFürLayername;
				return layerring;
			}
		}


		/// <summary>
		/// Unlike the waterway class, this writes its own closing element. Name and designation are
		/// written with XML escaping.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_BauwerkImVerkehrsbereich gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs);
	        // The function element is written in every case, even while the key is still the
	        // four-space default, whereas condition is written only when IsSchlüssel holds. For
	        // name and designation, SecurityElement.Escape turns "A & B" into "A &amp; B".
	        xml_out.AppendLine("\t<adv:bauwerksfunktion>" + bauwerksfunktion.Schlüssel + "</adv:bauwerksfunktion>");
			if(name != null)
		        xml_out.AppendLine("\t<adv:name>" + SecurityElement.Escape(name) + "</adv:name>");
			if(bezeichnung != null)
		        xml_out.AppendLine("\t<adv:bezeichnung>" + SecurityElement.Escape(bezeichnung) + "</adv:bezeichnung>");
			if(zustand.IsSchlüssel)
				xml_out.AppendLine("\t<adv:zustand>" + zustand.Schlüssel + "</adv:zustand>");
			xml_out.AppendLine("</adv:AX_BauwerkImVerkehrsbereich>");
		}

		public override SOLDEVAN_SignaturNummern PosSignatur
		{
			get
			{
				SOLDEVAN_SignaturNummern pos = new SOLDEVAN_SignaturNummern();
				string tmpAttribut;

				if(bauwerksfunktion.Valid)
				{
					tmpAttribut = bauwerksfunktion.Schlüssel;
				}
				else
				{
					tmpAttribut = "0000";
				}

				// There is no default branch, so "0000" from an invalid function, or any unlisted
				// key string, returns the symbols as newly constructed.
				switch (tmpAttribut)
				{
					case "1800": // Brücke
					case "1801": // Mehrstöckige Brücke
					case "1802": // Bogenbrücke
					case "1803": // Fachwerkbrücke
					case "1804": // Hängebrücke
					case "1805": // Pontonbrücke
					case "1806": // Drehbrücke
					case "1807": // Hebebrücke
					case "1808": // Zugbrücke
					case "1810": // Landebrücke
					case "1830": // Hochbahn, Hochstraße
					{
						pos.FlächenSignaturName = "1530";
						pos.LinienSignaturName = "2530";
						break;
					}
					//-----------------------------------------------------------------------
					case "1820": // Steg
					{
						pos.LinienSignaturName = "2530";
						break;
					}
					//-----------------------------------------------------------------------
					case "1840": // Brückenpfeiler
					{
						pos.FlächenSignaturName = "1531";
						pos.LinienSignaturName = "BE2007";
						break;
					}
					//-----------------------------------------------------------------------
					case "1845": // Widerlager
					{
						pos.LinienSignaturName = "2533";
						break;
					}
					//-----------------------------------------------------------------------
					case "1850": // Brückenjoch
					{
						pos.FlächenSignaturName = "1532";
						pos.LinienSignaturName = "BE2008";
						break;
					}
					//-----------------------------------------------------------------------
					case "1870": // Tunnel, Unterführung
					{
						pos.FlächenSignaturName = "1533";
						pos.LinienSignaturName = "2530";
						break;
					}
					//-----------------------------------------------------------------------
					case "1880": // Schutzgalerie
					{
						pos.FlächenSignaturName = "1534";
						break;
					}
					//-----------------------------------------------------------------------
					case "1890": // Schleusenkammer
					{
						pos.FlächenSignaturName = "1535";
						break;
					}
					//-----------------------------------------------------------------------
					case "1900": // Durchfahrt
					{
						pos.LinienSignaturName = "2305";
						break;
					}
					//-----------------------------------------------------------------------
					case "1910": // Anflugbefeuerung
					{
						// The beacon uses one code as point symbol and as line symbol, and here
						// 1113 is set as the rule for symbols on lines.
						pos.PunktSignaturName = "3573"; 
						pos.LinenSymbolName = "3573"; 
						pos.PositionierungsregelSymboleAnLinien = "1113";
						break;
					}
					//-----------------------------------------------------------------------
					case "9999": // Sonstiges
					{
						pos.FlächenSignaturName = "1536";
						pos.LinienSignaturName = "BE2006";
						break;
					}
				}
				return pos;
			}
		}

		public override PPO_Signatur GetPpoSignatur(string art)
		{
			// Returns a new, empty PPO_Signatur for every art code, so this type never gets a
			// point symbol from this method.
			return new PPO_Signatur();
		}

		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur pos = new PTO_Signatur();

			switch (art)
			{
				case "BWF":
					// 4070 is the base signature; keys 1810, 1880 and 9999 get fixed texts, and
					// 1890 switches to 4100.
					pos.Signatur = "4070";
					if(bauwerksfunktion.Valid)
					{
						FM_NAS_SchlüsselWerte bf = this.bauwerksfunktion;
						if(bf.Schlüssel != null)
						{
							switch(bf.Schlüssel)
							{
								case "1810":
									pos.Signatur = "4070";
									pos.Schriftinhalt = "Anl.St."; // Anlegestelle
									break;
								case "1880":
									pos.Signatur = "4070";
									pos.Schriftinhalt = "Schutzgalerie";
									break;
								case "1890":
									pos.Signatur = "4100";
									pos.Schriftinhalt = "Schleuse";
									break;
								case "9999":
									pos.Signatur = "4060";
									pos.Schriftinhalt = "sB"; // sonstiges Bauwerk
									break;
								// Any other valid key, for example 1800, keeps 4070 with its
								// description and logs an error naming the key and the object id.
								default:
									pos.Signatur = "4070";
									pos.Schriftinhalt = bf.Beschreibung;
									NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_BAUWERKIMVERKEHRSBEREICH.GETPTOSIGNATUR", LogEventType.Error, " BWF: " + bf.Schlüssel + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);
									break;
							}
						}
					}
					break;
				case "FreierText":
					// Free text sets only the signature and leaves the text unset.
					pos.Signatur = "4070";
					break;
				case "NAM":
		        	// Signature 4107 is set even without a name, in which case the text stays
		        	// unset.
		        	pos.Signatur = "4107";  // eigentl 1073 Grundschrift.
		         	if(name != null)
		         		pos.Schriftinhalt = name;
					break;
				case "ZUS":
					pos.Signatur = "4070";
					// Key 2100 gets the fixed text; any other valid key uses its description and
					// logs an error, and an invalid condition logs that no condition is given and
					// leaves the text unset.
					if(zustand.Valid)
					{
						string tmpZu = zustand.Schlüssel;
						if(tmpZu != null)
						{
			                switch (tmpZu)
			                {
			                    case "2100":
						            pos.Schriftinhalt = "(außer Betrieb)";
			                        break;
			                    default:
						            pos.Schriftinhalt = zustand.Beschreibung;
									NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_BAUWERKIMVERKEHRSBEREICH.GETPTOSIGNATUR", LogEventType.Error, " ZUS: " + zustand.Schlüssel + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);
	    	    					break;
			                }
		     			}
		     		}
					else
					{
						NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_BAUWERKIMVERKEHRSBEREICH.GETPTOSIGNATUR", LogEventType.Error, " ZUS: Es ist kein Zustand angegeben.", id);
					}
	    			break;
			default:
				pos.Signatur = "4070";
				// Unknown art codes fall back to 4070 and are reported through
				// ReportGetPtosignatur.
				ReportGetPtosignatur(art, pos);
				break;
			}
			return pos;
		}
	}

//--------------------------AttributeSchlüsselWerte--------------------------------------------------

	public sealed class AX_Bauwerksfunktion_BauwerkImVerkehrsbereich : FM_NAS_SchlüsselWerte
	{
		/// <summary>
		/// Shared static list whose Add calls also pass a definition text; the entries 1810, 1840,
		/// 1845, 1850 and 1910 pass an empty one.
		/// </summary>
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Bauwerksfunktion_BauwerkImVerkehrsbereich()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1800", "Brücke", "'Brücke' ist ein Bauwerk zum Zweck der Überführung eines Verkehrsweges über einen anderen Verkehrsweg oder über ein Gewässer sowie zur Überführung über ein tieferliegendes Gelände.");
			Liste.Add("1801", "Mehrstöckige Brücke", "'Mehrstöckige Brücke' ist eine Brücke, die mit Verkehrswegen in mehreren Etagen ausgestattet ist.");
			Liste.Add("1802", "Bogenbrücke", "'Bogenbrücke' ist eine Brücke, bei der das Tragwerk aus Bögen besteht.");
			Liste.Add("1803", "Fachwerkbrücke", "	'Fachwerkbrücke' ist eine Brücke, bei der das Tragwerk aus starr zusammengesetzten Tragbalken (Holz oder Metall) besteht.");
			Liste.Add("1804", "Hängebrücke", "'Hängebrücke' ist eine Brücke, bei der das Tragwerk von Hängegurten (Kabel) an einem oder mehreren Pylonen gehalten wird.");
			Liste.Add("1805", "Pontonbrücke", "'Pontonbrücke' ist eine Behelfsbrücke, die sich aus kastenförmigen Schwimmkörpern zusammensetzt.");
			Liste.Add("1806", "Drehbrücke", "'Drehbrücke' ist eine Brücke, bei der sich das Tragwerk um einen senkrechten Zapfen (Königsstuhl) dreht.");
			Liste.Add("1807", "Hebebrücke", "'Hebebrücke' ist eine Brücke, bei der das Tragwerk an Seilen oder Ketten emporgehoben wird.");
			Liste.Add("1808", "Zugbrücke", "'Zugbrücke' ist eine Brücke, bei der das Tragwerk um eine waagerechte Achse hochgeklappt wird.");
			Liste.Add("1810", "Landebrücke", "");
			Liste.Add("1820", "Steg", "'Steg' ist ein Bauwerk, das Fußgängern den Übergang über ein Gewässer ermöglicht.");
			Liste.Add("1830", "Hochbahn, Hochstraße", "	'Hochbahn, Hochstraße' ist ein brückenartiges, aufgeständertes Verkehrsbauwerk.");
			Liste.Add("1840", "Brückenpfeiler", "");
			Liste.Add("1845", "Widerlager", "");
			Liste.Add("1850", "Brückenjoch", "");
			Liste.Add("1870", "Tunnel, Unterführung", "'Tunnel, Unterführung' ist ein künstlich angelegtes unterirdisches Bauwerk, das im Verlauf von Verkehrswegen durch Bergmassive oder unter Flussläufen, Meerengen, städt. Bebauungen u. a. hindurchführt.");
			Liste.Add("1880", "Schutzgalerie", "'Schutzgalerie' ist eine in der Regel arkadenartige Überbauung von Verkehrswegen, die zum Schutz gegen Lawinen, Schneeverwehungen und Steinschlägen sowie zum Schutz gegen Emission dient.");
			Liste.Add("1890", "Schleusenkammer", "'Schleusenkammer' ist eine Einrichtung zur Überführung von Wasserfahrzeugen zwischen Gewässern mit unterschiedlichen Wasserspiegelhöhen.");
			Liste.Add("1900", "Durchfahrt", "'Durchfahrt' ist eine Stelle, an der mit Fahrzeugen durch ein Bauwerk (z.B. ein Turm, eine Mauer) hindurch gefahren werden kann.");
			Liste.Add("1910", "Anflugbefeuerung", "");
			Liste.Add("9999", "Sonstiges", "'Sonstiges' bedeutet, dass die Bauwerksfunktion bekannt, aber nicht in der Attributwertliste aufgeführt ist.");
		}
		
		//Konstruktoren
		public AX_Bauwerksfunktion_BauwerkImVerkehrsbereich() : this("    ") {}
		/// <summary>
		/// Passes the key, the element name and the code "BWF" to the base and attaches the shared
		/// list; the public constructor supplies a four-space key.
		/// </summary>
		private AX_Bauwerksfunktion_BauwerkImVerkehrsbereich(string schlüssel) :
			        base(schlüssel, "bauwerksfunktion", "BWF")
		{
			InterneListe = Liste;
		}
	}

	public sealed class AX_Zustand_BauwerkImVerkehrsbereich : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Zustand_BauwerkImVerkehrsbereich()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			// The only condition key here; GetPtoSignatur gives it the fixed text "(außer
			// Betrieb)".
			Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt, verlassen' bedeutet, dass sich 'Bauwerk im Verkehrsbereich' nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
		}
		
		//Konstruktoren
		public AX_Zustand_BauwerkImVerkehrsbereich() : this("    ") {}
		private AX_Zustand_BauwerkImVerkehrsbereich(string schlüssel) :
			        base(schlüssel, "zustand", "ZUS")
		{
			InterneListe = Liste;
		}
	}
}

/*
 * Models one railway facility object of the NAS data: it reads its attributes from XML, writes
 * them back as XML, and derives layer names and map signatures from its keys. The XmlReader
 * constructor first builds an empty object through the bool constructor and then calls
 * ReadXmlNodes with the element name. AnalyseXML picks fields by each element's local name and
 * passes any other name on to the base class. Each key attribute type shares one static value
 * list, set up in the small classes at the end. The three signature members choose their result
 * mainly from bahnhofskategorie.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
	public sealed class AX_Bahnverkehrsanlage : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
	{
		public IFM_NAS_SchlüsselWerte bahnhofskategorie { get; set; }
		/// <summary>
		/// Unlike the three key attributes, name is not created by Initialize and stays null until
		/// a name element is read, which is why Write_XML and GetPtoSignatur check it for null.
		/// </summary>
		public IFM_NAS_StringAttribut name { get; set; }
		public IFM_NAS_SchlüsselWerte bahnkategorie { get; set; }
		public IFM_NAS_SchlüsselWerte zustand { get; set; }

		public AX_Bahnverkehrsanlage()
			: this(true)
		{
		}

		/// <summary>
		/// The base constructor, and with it the base classes' own setup, runs before Initialize
		/// here.
		/// </summary>
		public AX_Bahnverkehrsanlage(bool leer) : base(leer)
		{
			Initialize();
		}

		private void Initialize()
		{
			bahnhofskategorie = new AX_Bahnhofskategorie_Bahnverkehrsanlage();
			bahnkategorie = new AX_Bahnkategorie_Gleis();
			zustand = new AX_Zustand_Bahnverkehrsanlage();
		}

		public AX_Bahnverkehrsanlage(XmlReader xmlR): this(false)
		{
			ReadXmlNodes("AX_Bahnverkehrsanlage", xmlR);
		}

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				// 9.4 bahnhofskategorie: AX_Bahnverkehrsanlage
				case "bahnhofskategorie":
					// ReadElementContentAsString returns the element's text and moves the reader
					// past its end tag; a repeated element overwrites the key and calls Add again
					// with the same object.
					bahnhofskategorie.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(bahnhofskategorie);
					break;
				case "name":
					// Unlike the keys, name gets a new object for each name element, built by a
					// helper given the short code NAM, which is also the art GetPtoSignatur uses
					// for the name text.
					name = FM_XmlBasis.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
					_AlleAttribute.Add(name);
					break;
				case "bahnkategorie":
					bahnkategorie.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(bahnkategorie);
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

		public override string Objektart
		{
			get
			{
				// Fixed code for this object type; it also starts the fallback signature names
				// built in GetPpoSignatur, e.g. 53004_BFK_1100.
				return "53004";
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
				// Each valid key adds a suffix. For example, with base value B, bahnhofskategorie
				// 1010 valid and bahnkategorie not valid, the result is B_1010_ followed by that
				// key's layer-name description.
				string ret = base.LayerRing;

				if (bahnhofskategorie.Valid)
				{
					ret = ret + "_" + bahnhofskategorie.Schlüssel + "_" + bahnhofskategorie.BeschreibungFürLayername;
				}
				if (bahnkategorie.Valid)
				{
					ret = ret + "_" + bahnkategorie.Schlüssel + "_" + bahnkategorie.BeschreibungFürLayername;
				}
				return ret;
			}
		}


		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// AX_Bahnverkehrsanlage
			xml_out.AppendLine("<adv:AX_Bahnverkehrsanlage gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs);
			bahnhofskategorie.Write_XML(xml_out, tabs);


			// name is only written when a name element was read, while the key attributes are
			// always passed to their own Write_XML.
			if (name != null)
			{
				name.Write_XML(xml_out, tabs);
			}

			bahnkategorie.Write_XML(xml_out, tabs);	
			
			zustand.Write_XML(xml_out, tabs);
		
			xml_out.AppendLine("</adv:AX_Bahnverkehrsanlage>");
		}
	

		// 9.5 PRÄSENTATIONSREGELN
		// 9.5.1 Signaturen
		public override SOLDEVAN_SignaturNummern PosSignatur
		{
			get
			{
				SOLDEVAN_SignaturNummern pSignatur = new SOLDEVAN_SignaturNummern();

				// Flächensignatur
				string Signatur_Bahnhofskategorie;
				// A key that is not valid is treated as 1010, so the area signature is set even
				// without a category.
				if (bahnhofskategorie.Valid)
				{
					Signatur_Bahnhofskategorie = bahnhofskategorie.Schlüssel;}
				else
				{
					Signatur_Bahnhofskategorie ="1010";
				}

				// All three listed keys give the same area signature; any other valid key leaves
				// FlächenSignaturName as the new object holds it.
				switch (Signatur_Bahnhofskategorie)
				{
					case "1010":
						pSignatur.FlächenSignaturName = "1541";
						break;
					case "1020":
						pSignatur.FlächenSignaturName = "1541";
						break;
					case "1030":
						pSignatur.FlächenSignaturName = "1541";
						break;
				}
				
				return pSignatur;
			}
		}

		public override PPO_Signatur GetPpoSignatur(string art)
		{
			PPO_Signatur Signatur = new PPO_Signatur();

			// Fehlerbehandlung bei doppeltem Blank in XML-Datei
			if (art == "   ")
			{
				// Any art other than BFK and BKT returns the new PPO_Signatur unchanged.
				art = "BFK";
			}
	
		
			// Symbol (nach definiertem Reihenfolgeschema)
			string Signatur_Bahnhofskategorie_Wert="BFK";
			string Signatur_Bahnkategorie_schlüssel = "BKT";

			// Both BFK and BKT take the same path. The result depends first on bahnhofskategorie
			// and, for 1010, 1020 and 1030, also on bahnkategorie. If a needed key is not valid,
			// Signatur stays as created.
			switch (art)
			{

				case "BFK":
				case "BKT":
					if (bahnhofskategorie.Valid)
					{
						switch (bahnhofskategorie.Schlüssel)
						{
							case "1010":
								if (bahnkategorie.Valid)
								{
									// The bahnkategorie key is copied into the fallback name here,
									// e.g. key 1100 under bahnhofskategorie 1010 gives
									// 53004_BFK_1100.
									Signatur_Bahnkategorie_schlüssel = bahnkategorie.Schlüssel;
									switch (Signatur_Bahnkategorie_schlüssel  )

									{
										case "1104":
											Signatur.Signatur = "3330";
											break;
										case "1200":
											Signatur.Signatur = "3343";
											break;
										case "1201":
											Signatur.Signatur = "3554";
											break;
										case "1202":
											Signatur.Signatur = "3328";
											break;
										default:
											Signatur.Signatur = Objektart + "_" + Signatur_Bahnhofskategorie_Wert + "_" + Signatur_Bahnkategorie_schlüssel;
											break;
									}
								}
								break;
							case "1020":
								if (bahnkategorie.Valid)
								{
									string Signatur1020 = bahnkategorie.Schlüssel;
										

									// The 1020 and 1030 tables are the same: 1104, 1200, 1201 and
									// 1202 get their own signatures, and every other listed key
									// gets 3578.
									switch (Signatur1020)
												
									{
										case "1100":
											Signatur.Signatur = "3578";
											break;
										case "1102":
											Signatur.Signatur = "3578";
											break;
										case "1104":
											Signatur.Signatur = "3330";
											break;
										case "1200":
											Signatur.Signatur = "3343";
											break;
										case "1201":
											Signatur.Signatur = "3554";
											break;
										case "1202":
											Signatur.Signatur = "3328";
											break;
										case "1300":
											Signatur.Signatur = "3578";
											break;
										case "1301":
											Signatur.Signatur = "3578";
											break;
										case "1302":
											Signatur.Signatur = "3578";
											break;
										case "1400":
											Signatur.Signatur = "3578";
											break;
										case "1500":
											Signatur.Signatur = "3578";
											break;
										case "1600":
											Signatur.Signatur = "3578";
											break;
										case "9999":
											Signatur.Signatur = "3578";
											break;

										default:
											Signatur.Signatur = Objektart + "_" + Signatur_Bahnhofskategorie_Wert + "_" + Signatur_Bahnkategorie_schlüssel;
											break;
									}
								}
								break;
							case "1030":
								if (bahnkategorie.Valid)
								{
									string Signatur1020 = bahnkategorie.Schlüssel;
										

									switch (Signatur1020)
										
									{
									
										case "1100":
											Signatur.Signatur = "3578";
											break;
										case "1102":
											Signatur.Signatur = "3578";
											break;
										case "1104":
											Signatur.Signatur = "3330";
											break;
										case "1200":
											Signatur.Signatur = "3343";
											break;
										case "1201":
											Signatur.Signatur = "3554";
											break;
										case "1202":
											Signatur.Signatur = "3328";
											break;
										case "1300":
											Signatur.Signatur = "3578";
											break;
										case "1301":
											Signatur.Signatur = "3578";
											break;
										case "1302":
											Signatur.Signatur = "3578";
											break;
										case "1400":
											Signatur.Signatur = "3578";
											break;
										case "1500":
											Signatur.Signatur = "3578";
											break;
										case "1600":
											Signatur.Signatur = "3578";
											break;
										case "9999":
											Signatur.Signatur = "3578";
											break;

										default:
											Signatur.Signatur = Objektart + "_" + Signatur_Bahnhofskategorie_Wert + "_" + Signatur_Bahnkategorie_schlüssel;
											break;
									}
								}
								break;

							// These two bahnhofskategorie keys get a signature without looking at
							// bahnkategorie.
							case "1110":
								Signatur.Signatur = "3428";
								break;
							case "1111":
								Signatur.Signatur = "3576";
								break;
							default:
								// With any other bahnhofskategorie key, the name is built from the
								// two local strings as they were initialised, giving
								// 53004_BFK_BKT.
								Signatur.Signatur = Objektart + "_" + Signatur_Bahnhofskategorie_Wert + "_" + Signatur_Bahnkategorie_schlüssel;
								break;
						}
					}
					break;

			}

			return Signatur;
		}

		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur Signatur = new PTO_Signatur();

			// Each art sets a signature code; Schriftinhalt is only filled for BFK and NAM.
			switch (art)
			{
				case "BFK":
					// Signatur
					Signatur.Signatur = "4140";
					// These values are the result when bahnhofskategorie is not valid or has a key
					// not listed below; 1010 sets the same values again.
					Signatur.Schriftinhalt ="Bahnhof";
					

					// Schriftinhalt
					if (bahnhofskategorie.Valid)
					{
						switch (bahnhofskategorie.Schlüssel)
						{
							case "1010":
								Signatur.Signatur = "4140";
								Signatur.Schriftinhalt = "Bahnhof";
								break;
							case "1020":
								Signatur.Signatur = "4107";
								Signatur.Schriftinhalt = "Haltestelle";
								// A name that was read replaces the generic label, e.g. key 1020
								// with no name gives 4107 and Haltestelle.
								if (name != null)
								{
									Signatur.Schriftinhalt = name.Text;
								}
								break;
							case "1030":
								Signatur.Signatur = "4107";
								Signatur.Schriftinhalt = "Haltepunkt";
								if (name != null)
								{
									Signatur.Schriftinhalt = name.Text;
								}
								break;
						}
					}
					break;

				case "NAM":
					Signatur.Signatur = "4141";
					// Without a name, Schriftinhalt keeps whatever the new PTO_Signatur holds.
					if (name != null)
					{
						Signatur.Schriftinhalt = name.Text;
					}
					break;

				case "FreierText":
					Signatur.Signatur = "4070";
					break;

				default:
					Signatur.Signatur = "4070";
					// An art without its own case, such as ZUS, the short code of zustand, still
					// gets 4070 and is passed with the result to ReportGetPtosignatur.
					ReportGetPtosignatur(art, Signatur);
					break;
			}

			return Signatur;
		}
	}

	public sealed class AX_Bahnhofskategorie_Bahnverkehrsanlage : FM_NAS_SchlüsselWerte
	{
		/// <summary>
		/// One list per key type, filled once by the static constructor and shared by every
		/// instance through InterneListe.
		/// </summary>
		static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Bahnhofskategorie_Bahnverkehrsanlage()
		{
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(3);
			// Valid keys for bahnhofskategorie are 1010, 1020 and 1030, each with a short name and
			// a definition.
			Liste.Add("1010", "Bahnhof", "'Bahnhof' ist eine Anlage im Netz der Schienenbahnen und der Seilbahnen (Bahnkategorie 'Schwebebahn') zur Abwicklung des Personen- und Güterverkehrs entsprechend der Angaben des Betreibers.");
			Liste.Add("1020", "Haltestelle", "'Haltestelle' ist eine Anlage im Netz der Schienenbahnen und der Seilbahnen (Bahnkategorie 'Schwebebahn') zur Abwicklung des Personen- und Güterverkehrs entsprechend der Angaben des Betreibers.");
			Liste.Add("1030", "Haltepunkt", "'Haltepunkt' ist eine Anlage im Netz der Schienenbahnen und der Seilbahnen (Bahnkategorie 'Schwebebahn') zur Abwicklung des Personen- und Güterverkehrs entsprechend der Angaben des Betreibers.");
		}

		/// <summary>
		/// A new key starts as four blanks. The base also receives the XML element name and the
		/// short code BFK, which is the art the signature methods switch on.
		/// </summary>
		public AX_Bahnhofskategorie_Bahnverkehrsanlage()
			: this("    ")
		{
		}

		private AX_Bahnhofskategorie_Bahnverkehrsanlage(string schlüssel) : base(schlüssel, "bahnhofskategorie", "BFK")
		{
			InterneListe = Liste;
		}
	}

	public sealed class AX_Zustand_Bahnverkehrsanlage : FM_NAS_SchlüsselWerte
	{
		static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Zustand_Bahnverkehrsanlage()
		{
			// The zustand key list holds 2100 and 4000.
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(2);
			Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt, verlassen' bedeutet, dass sich die Bahnverkehrsanlage nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
			Liste.Add("4000", "Im Bau", "'Im Bau' bedeutet, dass die Bahnverkehrsanlage noch nicht fertiggestellt ist.");
		}

		public AX_Zustand_Bahnverkehrsanlage()
			: this("    ")
		{
		}

		/// <summary>
		/// Element name zustand and short code ZUS.
		/// </summary>
		private AX_Zustand_Bahnverkehrsanlage(string schlüssel)
			: base(schlüssel, "zustand", "ZUS")
		{
			InterneListe = Liste;
		}
	}
}

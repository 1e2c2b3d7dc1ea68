/*
 * Models a minor water body feature and four coded-value attribute types. Each code type keeps one
 * static table of keys and texts, and every instance points its internal list at that table. The
 * feature is built empty or from an XmlReader. AnalyseXML stores the name, sets the key of each
 * coded attribute by element name and passes any other element to the base class. The same
 * attribute objects then drive output: Write_XML serialises them, LayerRing appends their keys to
 * a layer name, and PosSignatur, GetPpoSignatur and GetPtoSignatur pick signature numbers and
 * label text from which codes are valid.
 */
using System.Collections.Generic;using System.Xml;using System.Xml.Serialization; // Used for XML Serialization
using System.Drawing; using System.Data;using System.IO;// used to open resource file
using System.Runtime.Serialization; // for DataMember
using System.Globalization;// use this to control if the -dot- or -komma- is used in Double.Parse
using System.Text;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor {
/// <summary>
/// Coded value for a tower's condition with keys 2100 and 2200, each carrying a short text and a
/// longer definition.
/// </summary>
public sealed class AX_Zustand_Turm: FM_NAS_SchlüsselWerte
	{
	/// <summary>
	/// Shared by all instances; the static constructor fills it once before any instance is
	/// created.
	/// </summary>
	static IFM_NAS_SchlüsselWerte_WerteListe Liste;
	static AX_Zustand_Turm()
			{
			Liste	=	FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("2100","Außer Betrieb, stillgelegt, verlassen","'Außer Betrieb, stillgelegt; verlassen' bedeutet, dass sich der Turm nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
Liste.Add("2200","Verfallen, zerstört","'Verfallen, zerstört' bedeutet, dass sich der ursprüngliche Zustand des Turmes durch menschliche oder zeitliche Einwirkungen so verändert hat, dass eine Nutzung nicht mehr möglich ist.");
			}

	/// <summary>
	/// Default construction passes a four-space key, so a new value keeps that key until Schlüssel
	/// is set, for example from XML.
	/// </summary>
	public AX_Zustand_Turm() : this ("    ")
	{}

	/// <summary>
	/// Private; passes the XML element name and the three-letter short code to the base, then
	/// attaches the shared static table as InterneListe instead of building one per instance.
	/// </summary>
	AX_Zustand_Turm(string schlüssel) :
			base(schlüssel,"zustand","ZUS")
		{
		InterneListe	=	Liste;
		} // constructor
	} // class AX_Zustand_Turm




/// <summary>
/// Feature for a minor water body with an optional name and three optional coded attributes;
/// Objektart is fixed at 55002.
/// </summary>
public sealed class AX_UntergeordnetesGewaesser:	AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln

	{
	/// <summary>
	/// //Name des Gewässers.
	/// </summary>
	public string	name{get;set;}
	
	/// <summary>
	/// Funktionale Bestimmung des untergeordneten Gewässers.
	/// </summary>
	public AX_Funktion_UntergeordnetesGewaesser funktion{get;set;}

	/// <summary>
	/// Lage bezogen auf die Erdoberfläche, in der sich das untergeordnete Gewässer befindet.
	/// </summary>
	public AX_LageZurErdoberflaeche_UntergeordnetesGewaesser lageZurErdoberflaeche{get;set;}

	/// <summary>
	/// Beschreibung des wasserführenden Zustands des untergeordneten Gewässers.
	/// </summary>
	public AX_HydrologischesMerkmal_UntergeordnetesGewaesser hydrologischesMerkmal{get;set;}

	/// <summary>
	/// Forwards leer = true to the base; the XmlReader constructor forwards false instead.
	/// </summary>
	public AX_UntergeordnetesGewaesser() : this(true)
		{
		}
	public AX_UntergeordnetesGewaesser(bool leer) : base(leer)
		{
		Initialize();
		}
	/// <summary>
	/// Creates the three attribute objects, each with the four-space key from its default
	/// constructor, so AnalyseXML, LayerRing, Write_XML and the signature getters can use them
	/// without null checks.
	/// </summary>
	void Initialize()
			{
			funktion	=	new AX_Funktion_UntergeordnetesGewaesser();
			lageZurErdoberflaeche	=	new AX_LageZurErdoberflaeche_UntergeordnetesGewaesser();
			hydrologischesMerkmal	=	new AX_HydrologischesMerkmal_UntergeordnetesGewaesser();
			}

	/// <summary>
	/// Chains to this(false) first, so Initialize has created the attribute objects before
	/// ReadXmlNodes runs; reversing that order would leave funktion and the others null for
	/// AnalyseXML.
	/// </summary>
	public AX_UntergeordnetesGewaesser(XmlReader	xmlR)	:
		this(false)
				{
				ReadXmlNodes("AX_UntergeordnetesGewaesser",xmlR);
				} // constructor 

	/// <summary>
	/// Handles one element by its local name. The name is stored as text, and each coded attribute
	/// takes the element text as its key and is added to _AlleAttribute. Any other element goes to
	/// the base implementation. A repeated coded element overwrites the key and adds the same
	/// object to _AlleAttribute again.
	/// </summary>
	public override void	AnalyseXML(XmlReader	xmlR)
			{
			switch (xmlR.LocalName)
				{
				case "name":
					name	=	xmlR.ReadElementContentAsString();
					break;
				case "funktion":
					funktion.Schlüssel	=	xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(funktion);
					break;
				case "lageZurErdoberflaeche":
					lageZurErdoberflaeche.Schlüssel	=	xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(lageZurErdoberflaeche);
					break;
				case "hydrologischesMerkmal":
					hydrologischesMerkmal.Schlüssel	=	xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(hydrologischesMerkmal);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
				}

			}
		public override string	Objektart	{	get	{	return "55002";}	}	
		
		/// <summary>
		/// No short label is defined for this feature, so the empty string is returned.
		/// </summary>
		public override string Objekt_Kurzbezeichnung
			{	
				get
					{
						return "";
					}
			}


		/// <summary>
		/// Starts from the base layer name. For each valid attribute, in the order funktion,
		/// lageZurErdoberflaeche, hydrologischesMerkmal, it appends an underscore, the key, another
		/// underscore and the layer-name text; invalid ones add nothing. Example: only funktion
		/// valid with key 1030 gives base + "_1030_" + its BeschreibungFürLayername.
		/// </summary>
		public override string LayerRing
			{	
				get
					{
					string	s	=	base.LayerRing;
					if (funktion.Valid)
						{
						s	+=	"_"	+	funktion.Schlüssel + 
							"_" + funktion.BeschreibungFürLayername;
						}
					if (lageZurErdoberflaeche.Valid)
						{
						s	+=	"_" + lageZurErdoberflaeche.Schlüssel + 
							"_" + lageZurErdoberflaeche.BeschreibungFürLayername;
						}
					if (hydrologischesMerkmal.Valid)
						{
						s	+=	"_" + hydrologischesMerkmal.Schlüssel + 
							"_" + hydrologischesMerkmal.BeschreibungFürLayername;
						}
					return s;
					}	
			}							
			

		/// <summary>
		/// Writes the opening element with gml:id, the base content, the optional name, the three
		/// coded attributes in fixed order and the closing tag; what each attribute emits is
		/// decided in its own Write_XML.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
			{
			xml_out.AppendLine("<adv:AX_UntergeordnetesGewaesser gml:id=\"" + id + "\">");
			base.Write_XML(xml_out,tabs);
			// name is optional and written only when it was read or set; it is appended with its
			// XML special characters escaped.
			if (name != null)
											{
	            xml_out.AppendLine("\t<adv:name>" + System.Security.SecurityElement.Escape(name) + "</adv:name>");
	            }
			funktion.Write_XML(xml_out,tabs);
			lageZurErdoberflaeche.Write_XML(xml_out, tabs);
			hydrologischesMerkmal.Write_XML(xml_out,tabs);
            xml_out.AppendLine("</adv:AX_UntergeordnetesGewaesser>");
   	   		} // Write_XML 



		

		/// <summary>
		/// Chooses area, line and placement signature numbers from which coded attributes are valid
		/// and what their keys are. The branches cover four cases: nothing valid, only the position
		/// valid, only the hydrological mark valid, or funktion valid. Keys that no case lists
		/// leave the returned object as its constructor made it.
		/// </summary>
		public override SOLDEVAN_SignaturNummern		PosSignatur
				{		
					get
						{
						SOLDEVAN_SignaturNummern	sig	=	new		SOLDEVAN_SignaturNummern	();
						if	((!funktion.Valid)	&& (! lageZurErdoberflaeche.Valid)	&& (!hydrologischesMerkmal.Valid))
						     {
						     sig.FlächenSignaturName	=	"1523"	;
						     sig.LinienSignaturName	=	"2592"	;
						     sig.PositionierungsregelSymboleAnLinien	="2028";
						     sig.LinenSymbolName="3490";
						     }
						else if	(( !funktion.Valid) && lageZurErdoberflaeche.Valid)
						     {
							 switch (lageZurErdoberflaeche.Schlüssel)
									{
									case "1800":
										sig.FlächenSignaturName	=	"1550"	;
										sig.LinienSignaturName	=	"2560"	;
										break;
									case "1810":
										sig.FlächenSignaturName	=	"1550"	;
										sig.LinienSignaturName	=	"2560"	;
										break;
									}
								}
						else if	(( !funktion.Valid) && !lageZurErdoberflaeche.Valid && hydrologischesMerkmal.Valid)
								{
								switch	(hydrologischesMerkmal.Schlüssel)
										{
										case	"2000":
										sig.FlächenSignaturName	=	"1572"	;	
										sig.LinienSignaturName	=	"2593"	;	
											break;
										case	"3000":
										sig.FlächenSignaturName	=	"1573"	;	
										sig.LinienSignaturName	=	"2595"	;
											break;
										}
								}
						else if	(funktion.Valid)
								{
								// For the area-type codes 1010, 1020 and 1030, a valid position
								// takes precedence over the hydrological mark; the edge and centre
								// codes below set only a line.
								switch	(funktion.Schlüssel)
										{
										case	"1010":
										case	"1020":
										case	"1030":
										if	(!lageZurErdoberflaeche.Valid	&& !hydrologischesMerkmal.Valid)
											{
											sig.FlächenSignaturName	=	"1523"	;
											sig.LinienSignaturName	=	"2592"	;
											}
										else if	(!lageZurErdoberflaeche.Valid	&& hydrologischesMerkmal.Valid)
											{
											switch 	(hydrologischesMerkmal.Schlüssel)
													{
													case	"2000":
											sig.FlächenSignaturName	=	"1572"	;	
											sig.LinienSignaturName	=	"2593"	;	
													break;
													case	"3000":
											sig.FlächenSignaturName	=	"1573"	;	
											sig.LinienSignaturName	=	"2595"	;
													break;
													}
											}
										else if	(lageZurErdoberflaeche.Valid)
											{
											if (lageZurErdoberflaeche.Schlüssel	== "1800")
												{
												sig.FlächenSignaturName	=	"1550"	;
												sig.LinienSignaturName	=	"2560"	;
												}
											else	if (lageZurErdoberflaeche.Schlüssel	== "1810")
												{
												sig.FlächenSignaturName	=	"1550"	;
												sig.LinienSignaturName	=	"2560"	;
												}
											}
										break;

										case	"1011":
										if	(!lageZurErdoberflaeche.Valid	&& !hydrologischesMerkmal.Valid)
											{
											sig.LinienSignaturName	=	"2592"	;
											sig.PositionierungsregelLinie		= 	"4004";
											}
										else if	(!lageZurErdoberflaeche.Valid	&& hydrologischesMerkmal.Valid)
											{
											if	(hydrologischesMerkmal.Schlüssel	== "2000")
													{
												sig.LinienSignaturName	=	"2593"	;	
												sig.PositionierungsregelLinie		= 	"4004";
													}
											else if	(hydrologischesMerkmal.Schlüssel	== "3000")
													{
												sig.LinienSignaturName	=	"2595"	;
												sig.PositionierungsregelLinie		= 	"4004";
													}
											}
										break;
										
										// Same choice as 1011 but with placement rule 4005.
										case	"1012":
										if	(!lageZurErdoberflaeche.Valid	&& !hydrologischesMerkmal.Valid)
											{
											sig.LinienSignaturName	=	"2592"	;
											sig.PositionierungsregelLinie		= 	"4005";
											}
										else if	(!lageZurErdoberflaeche.Valid	&& hydrologischesMerkmal.Valid)
											{
											if	(hydrologischesMerkmal.Schlüssel	== "2000")
													{
												sig.LinienSignaturName	=	"2593"	;	
												sig.PositionierungsregelLinie		= 	"4005";
													}
											else if	(hydrologischesMerkmal.Schlüssel	== "3000")
													{
												sig.LinienSignaturName	=	"2595"	;
												sig.PositionierungsregelLinie		= 	"4005";
													}
											}
										break;

										// Same line choice as 1011 and 1012, without a placement
										// rule.
										case	"1013":
										if	(!lageZurErdoberflaeche.Valid	&& !hydrologischesMerkmal.Valid)
											{
											sig.LinienSignaturName	=	"2592"	;
											}
										else if	(!lageZurErdoberflaeche.Valid	&& hydrologischesMerkmal.Valid)
											{
											if	(hydrologischesMerkmal.Schlüssel	== "2000")
													{
												sig.LinienSignaturName	=	"2593"	;	
													}
											else if	(hydrologischesMerkmal.Schlüssel	== "3000")
													{
												sig.LinienSignaturName	=	"2595"	;
													}
											}
										break;

										// A pond ignores the position. Without a hydrological mark
										// only area 1523 is set. With key 2000 or 3000 the area
										// becomes 1572 or 1573, with point symbol 3490 placed by
										// area rule 1107.
										case	"1040":	//Teich
										if	(!hydrologischesMerkmal.Valid)
											{
											sig.FlächenSignaturName	=	"1523"	;
											}
										else if	(hydrologischesMerkmal.Valid)
											{
											switch	(hydrologischesMerkmal.Schlüssel)
													{
													case	"2000":
											sig.FlächenSignaturName	=	"1572"	;	
											sig.PunktSignaturName="3490";							
											sig.PositionierungsregelFläche = "1107";
														break;
													case	"3000":
											sig.FlächenSignaturName	=	"1573"	;	
											sig.PunktSignaturName="3490";										
											sig.PositionierungsregelFläche = "1107";
												break;
													}
											}
										break;

										default:
													sig.FlächenSignaturName	=	"1550"	;			
													sig.LinienSignaturName	=	"2560"	;			
													break;

 
										}
								}
						else
							{
							sig.FlächenSignaturName	=	"1550"	;
							sig.LinienSignaturName	=	"2560"	;
							}
						return	sig;
						}
				}



		/// <summary>
		/// Picks the symbol number for the requested art. Without a valid funktion the result is
		/// 3490 for every art. For Fließpfeil and FKT, a pond (1040) gets 3490; other functions get
		/// 3619 if a position is valid, else 3621 if the hydrological mark is valid, else 3488. For
		/// SYMBOL only a pond gets a number, 3623, and any other art leaves Signatur unset.
		/// </summary>
		public override PPO_Signatur	GetPpoSignatur(string art)
			{
		PPO_Signatur	sig		=	new PPO_Signatur		();
			{
			sig	=	new PPO_Signatur	();
			if 	(funktion.Valid)
					{
					switch (art)
						{
					case 	"Fließpfeil":
					case	"FKT":
					switch	(funktion.Schlüssel)
						{
						case	"1040":
						sig.Signatur		=	"3490";
						break;
						default:
					if	(!lageZurErdoberflaeche.Valid)
					{
					if	(!hydrologischesMerkmal.Valid)
					{
					sig.Signatur	=	"3488";
					}
					else	sig.Signatur	=	"3621";
					}
					else	sig.Signatur	=	"3619";
						break;
						}
					break;
					case 	"SYMBOL":
					switch	(funktion.Schlüssel)
							{
							case	"1040":
							sig.Signatur	=		"3623";
							break;
							}
					break;
							}

					}
					else	sig.Signatur	=	"3490";
				}

			return	sig;
			}// public override PPO_Signatur	GetPpoSignatur(string art)


		/// <summary>
		/// Returns text placement data for art, starting from signature 4070. FreierText keeps
		/// 4070. NAM switches to 4117 and uses name when it is set. Unknown art values keep 4070
		/// and are passed to ReportGetPtosignatur.
		/// </summary>
		public override PTO_Signatur	GetPtoSignatur(string art)
			{
			PTO_Signatur	sig	=	new	PTO_Signatur		();
			sig.Signatur		=	"4070"	;
			switch (art)
					{
					case "FreierText":
						{
					sig.Signatur		=	"4070";
						}
					break;
					case 	"FKT":
					case	"FKT_TEXT":

					// Label text is set only for a valid funktion; otherwise Schriftinhalt stays
					// as the constructor left it. Example: funktion 1010 with
					// hydrologischesMerkmal 3000 yields "trockener Graben", and 1010 without a
					// mark yields "Graben".
					if	(funktion.Valid)		
					{
					switch	(funktion.Schlüssel)
							{
							case	"1010":
								if	(hydrologischesMerkmal.Valid)
									{
									switch	(hydrologischesMerkmal.Schlüssel)
											{
											case	"2000":
											sig.Schriftinhalt	=	"Graben";
											break;
											case	"3000":
											sig.Schriftinhalt	=	"trockener Graben";
											break;
											// A valid hydrological key other than 2000 or 3000
											// falls back to that attribute's Beschreibung.
											default:
											sig.Schriftinhalt	=	hydrologischesMerkmal.Beschreibung;
											break;
											}
									}
								else sig.Schriftinhalt	=	"Graben";
							break;
							case	"1013"	://Grabenmitte
							sig.Schriftinhalt	=	"Graben";
							break;
							case	"1030"	:	//Bach
							sig.Schriftinhalt	=	"Bach";
							break;
							// Other functions, such as 1020 or 1040, use funktion.Beschreibung as
							// the label.
							default:
							sig.Schriftinhalt	=	funktion.Beschreibung;
							break;
							}
					}
					break;
					case "NAM":
						{
					sig.Signatur		=	"4117";
					if (name != null)
						{
						sig.Schriftinhalt	=	name;
						}
						}
					break;
					default:
						{
					sig.Signatur		=	"4070";
					ReportGetPtosignatur(art,sig);
						}
						break;
					}
				return	sig;
			}
		}




	/// <summary>
	/// Coded function of the water body with short code FKT; the signature and label logic of the
	/// feature class switches on these keys.
	/// </summary>
	public sealed class AX_Funktion_UntergeordnetesGewaesser: FM_NAS_SchlüsselWerte
		{
		static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Funktion_UntergeordnetesGewaesser()
				{
				Liste	=	FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
				Liste.Add("1010","Graben");
Liste.Add("1011","Grabenkante, rechts");
Liste.Add("1012","Grabenkante, links");
Liste.Add("1013","Grabenmitte");
Liste.Add("1020","Fleet");
Liste.Add("1030","Bach");
Liste.Add("1040","Teich");
				}
		public AX_Funktion_UntergeordnetesGewaesser() : this ("    ")
		{}
		
		AX_Funktion_UntergeordnetesGewaesser(string schluessel) :
				base(schluessel,"funktion","FKT")
				{
				InterneListe	=	Liste;
				} // constructor
			} // class AX_Funktion_UntergeordnetesGewaesser


	/// <summary>
	/// Coded position relative to the ground surface with short code OFL; PosSignatur recognises
	/// only keys 1800 and 1810.
	/// </summary>
	public sealed class AX_LageZurErdoberflaeche_UntergeordnetesGewaesser: FM_NAS_SchlüsselWerte
		{
		static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_LageZurErdoberflaeche_UntergeordnetesGewaesser()
				{
				Liste	=	FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
				Liste.Add("1800","Verrohrt, unterirdisch, bedeckt");
Liste.Add("1810","Verdolt");
				}
		public AX_LageZurErdoberflaeche_UntergeordnetesGewaesser() : this ("    ")
		{}
		
		AX_LageZurErdoberflaeche_UntergeordnetesGewaesser(string schluessel) :
				base(schluessel,"lageZurErdoberflaeche","OFL")
				{
				InterneListe	=	Liste;
				} // constructor
			} // class AX_LageZurErdoberflaeche_UntergeordnetesGewaesser


	/// <summary>
	/// Coded hydrological state with short code HYD; keys 2000 and 3000 select the alternative
	/// signatures and label texts of the feature class.
	/// </summary>
	public sealed class AX_HydrologischesMerkmal_UntergeordnetesGewaesser: FM_NAS_SchlüsselWerte
		{
		static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_HydrologischesMerkmal_UntergeordnetesGewaesser()
				{
				Liste	=	FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
				Liste.Add("2000","Nicht ständig Wasser führend");
Liste.Add("3000","Trocken, versiegt");
				}
		public AX_HydrologischesMerkmal_UntergeordnetesGewaesser() : this ("    ")
		{}
		
		AX_HydrologischesMerkmal_UntergeordnetesGewaesser(string schluessel) :
				base(schluessel,"hydrologischesMerkmal","HYD")
				{
				InterneListe	=	Liste;
				} // constructor
			} // class AX_HydrologischesMerkmal_UntergeordnetesGewaesser


}//namespace PelroTro.FenteNor {

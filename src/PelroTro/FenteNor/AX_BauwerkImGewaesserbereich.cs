/*
 * Models a structure in a water area. It is read from NAS XML, written back as XML, and mapped to
 * a layer name and to presentation symbols. Construction with a reader first builds empty function
 * and condition key objects, then hands the reader to ReadXmlNodes. AnalyseXML fills those key
 * objects and the optional name and designation, and passes every other element to the base class.
 * LayerRing, PosSignatur, GetPpoSignatur and GetPtoSignatur all read the stored function and
 * condition keys, and two small sealed classes below hold the fixed key lists.
 */
using System;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using PelroTro.FM_XmlBasis;


namespace PelroTro.FenteNor
{
    /// <summary>
    /// Relies on inherited members for id, ReadXmlNodes, the base LayerRing and Write_XML output,
    /// and ReportGetPtosignatur, all used below without being defined here.
    /// </summary>
    public sealed class AX_BauwerkImGewaesserbereich : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
    	public AX_Bauwerksfunktion_BauwerkImGewaesserbereich bauwerksfunktion {get; set;}
    	/// <summary>
    	/// Name and designation stay null unless their elements occur in the input, so Write_XML
    	/// and the NAM text case check for null before using them.
    	/// </summary>
    	public IFM_NAS_StringAttribut name {get; set;}
    	public IFM_NAS_StringAttribut bezeichnung {get; set;}
    	public AX_Zustand_BauwerkImGewaesserbereich zustand {get; set;}

        //Konstruktoren
        public AX_BauwerkImGewaesserbereich() : this(true) { }
        /// <summary>
        /// The flag only goes to the base constructor; Initialize runs in both cases, so after
        /// construction the function and condition objects exist.
        /// </summary>
        public AX_BauwerkImGewaesserbereich(bool leer):base(leer)
        {
            Initialize();
        }

    	private void Initialize() {
    		bauwerksfunktion = new AX_Bauwerksfunktion_BauwerkImGewaesserbereich();
    		zustand = new AX_Zustand_BauwerkImGewaesserbereich();
        }
        /// <summary>
        /// Chains to this(false) so that Initialize has created the key objects before ReadXmlNodes
        /// gets the reader; AnalyseXML assigns Schlüssel on those objects and would throw a
        /// NullReferenceException if they were still null.
        /// </summary>
        public AX_BauwerkImGewaesserbereich(XmlReader xmlR):this(false)
        {
            ReadXmlNodes("AX_BauwerkImGewaesserbereich", xmlR);
        }

		// Implementierung der FenteNor-Mitgliedsfunktionen
		//
		// Der XMLReader - übergabe zeigt auf das erste Unterelement innerhalb des höheren Objektes,
		// alle nachfolgenden Unterelemente sind bis AnalyseXML auch abgearbeitet worden.
		// AnalyseXML liest alle Attribute aus.

		public override void AnalyseXML(XmlReader xmlR)
		{
			// Dispatches on the local name, so the namespace prefix plays no part;
			// ReadElementContentAsString stores the element text as the key and also moves the
			// reader past the end tag.
			switch (xmlR.LocalName)
			{
				case "bauwerksfunktion":
                    bauwerksfunktion.Schlüssel = xmlR.ReadElementContentAsString();
                break;
				case "name":
				    // The codes "NAM" and "BEZ" go to the attribute helper together with the
				    // reader; "NAM" is also the art code under which GetPtoSignatur emits the name
				    // text.
				    name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                break;
				case "bezeichnung":
				    bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
                break;
				case "zustand":
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                break;
				// Every element not named above, including those belonging to the base types, is
				// passed to base.AnalyseXML.
				default:
                    // Unterklasse hierarchisch höher = hier ist artname und identifier gelesen worden
                    // Hierher kommen alle höheren Unterelemente, die tiefer noch gelesen werden
                    base.AnalyseXML(xmlR);
		    	break;
			}
		}

		public override string Objektart { get { return "53009"; } }
		public override string Objekt_Kurzbezeichnung { get { return ""; } }

		public override string LayerRing
		{
			get
			{
                // Appends key and layer description for each valid attribute, function first, then
                // condition. Example: base "L", valid function 2040 and valid condition 4000 give
                // "L_2040_<f>_4000_<z>", where <f> and <z> are the BeschreibungFürLayername
                // values; an invalid attribute adds nothing.
                string layerring = base.LayerRing;

                if(bauwerksfunktion.Valid)
                {
                    layerring += "_" + bauwerksfunktion.Schlüssel + "_" + bauwerksfunktion.BeschreibungFürLayername;
                }
				if(zustand.Valid)
                {
                    layerring += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
                }
				return layerring;
			}
		}

		/// <summary>
		/// The function and the condition are each written through their own writer. This method
		/// itself never writes a closing tag.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
            // Writes the opening tag with the object id, then the base content, then function,
            // name, designation and condition in this fixed order.
            xml_out.AppendLine("<adv:AX_BauwerkImGewaesserbereich gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);

            bauwerksfunktion.Write_XML(xml_out, tabs);

			if(name != null)
			    name.Write_XML(xml_out, tabs);
			
			if(bezeichnung != null)
			    bezeichnung.Write_XML(xml_out, tabs);
			
    		zustand.Write_XML(xml_out, tabs);
		}

        /// <summary>
        /// Maps the function key to area, line and point symbols and to positioning rules. Any
        /// field left unset keeps the value SOLDEVAN_SignaturNummern gives it.
        /// </summary>
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                // A fresh SOLDEVAN_SignaturNummern is built on each call, so nothing carries over
                // between calls.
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

                #region Querung des Fließgewässeres
                // Culvert, pipe culvert and sluice share one area symbol and one line symbol;
                // because every branch tests a different key, the order of the chain does not
                // change the result.
                if(tmpAttribut == "2010" ||  // Durchlass
                    tmpAttribut == "2011" || // Rohrdurchlass
                    tmpAttribut == "2070")   // Siel
                {
                    pos.FlächenSignaturName = "8515";
                    pos.LinienSignaturName = "8225";
                }
                #endregion

                #region Siel Düker
                else if (tmpAttribut == "2012") // Düker
                {

                    pos.LinienSignaturName = "2561";
                }
                #endregion

                #region Rückhaltebecken
                else if (tmpAttribut == "2020") // Rückhaltebecken
                {
                    pos.FlächenSignaturName = "1551";
                }
                #endregion

                #region Staumauer Staudamm
                else if (tmpAttribut == "2030") // Staumauer
                {
                    pos.FlächenSignaturName = "1305";
                    // For dam wall and dam alike, condition 4000 replaces the area symbol with
                    // 1552, while 2100 or an invalid condition keeps the default. Example:
                    // function 2030 with condition 4000 yields area 1552 rather than 1305.
                    if(zustand.Valid)
                    {
                        if(zustand.Schlüssel == "4000")
                        {
                            pos.FlächenSignaturName = "1552";
                        }
                    }

                }
                else if (tmpAttribut == "2040") // Staudamm
                {
                    pos.FlächenSignaturName = "1551";
                    if(zustand.Valid)
                    {
                        if(zustand.Schlüssel == "4000")
                        {
                            pos.FlächenSignaturName = "1552";
                        }
                    }
                }
                #endregion

                #region Wehr Sicherheitstoi Schleuse Sperrwerk Schöpfwerk
                else if (tmpAttribut == "2050") // Wehr
                {
                    pos.FlächenSignaturName = "1548";
                    pos.LinienSignaturName = "2003";

                    // The weir uses one code both as point symbol and as symbol along lines, plus
                    // positioning rules for line symbols and for areas; the sluice gate below sets
                    // no rule for line symbols.
                    pos.PunktSignaturName = "3650";
                    pos.LinenSymbolName = "3650";

                    pos.PositionierungsregelSymboleAnLinien = "2007";
                    pos.PositionierungsregelFläche = "1113";
                }
                else if (tmpAttribut == "2060") // Sicherheitstor
                {
                    pos.FlächenSignaturName = "1548";

                    pos.LinienSignaturName = "2526";

                    pos.PunktSignaturName = "3592";
                    pos.PositionierungsregelFläche = "1113";
                }
                else if (tmpAttribut == "2080") // Sperrwerk
                {
                    pos.FlächenSignaturName = "1548";
                    pos.LinienSignaturName = "2003";
                    pos.PunktSignaturName = "3593";
                    pos.LinenSymbolName = "3593";

                    pos.PositionierungsregelSymboleAnLinien = "2027";
                    pos.PositionierungsregelFläche = "1113";
                }
                else if (tmpAttribut == "2090") // Schöpfwerk
                {
                    pos.FlächenSignaturName = "1305";

                    pos.LinienSignaturName = "2003";
                    pos.PunktSignaturName = "3594";
                    pos.LinenSymbolName = "3594";

                    pos.PositionierungsregelSymboleAnLinien = "2027";
                }
                #endregion

                #region Fischtreppe Pegel
                else if (tmpAttribut == "2110") // Fischtreppe
                {
                    pos.FlächenSignaturName = "1548";
                    pos.PunktSignaturName = "3595";
                    pos.PositionierungsregelFläche = "1113";
                }
                #endregion

                #region Ufermauer
                else if (tmpAttribut == "2136") // Ufermauer, Kaimauer
                {
                    pos.LinienSignaturName = "2510";
                    pos.PositionierungsregelLinie = "4003";
                }
                #endregion

                #region Mole
                else if (tmpAttribut == "2131") // Wellenbrecher, Buhne
                {
                    pos.FlächenSignaturName = "1308";
                }
                else if (tmpAttribut == "2133") // Hafendamm, Mole
                {
                    pos.FlächenSignaturName = "1308";
                }
                #endregion


                else if (tmpAttribut == "9999") // sonstige Bauwerke
                {
                    pos.FlächenSignaturName = "1548";
                    pos.LinienSignaturName = "2003";
                    pos.PunktSignaturName = "3592";
                }
                else
                {
                    // Besides "0000", the listed function keys 2120 and 2135 have no branch of
                    // their own and also end up here.
                    pos.FlächenSignaturName = "1410";
                    pos.LinienSignaturName = "2518";
                }

                return pos;
            }
        }

		public override PPO_Signatur GetPpoSignatur(string art)
		{
			PPO_Signatur pos = new PPO_Signatur();

			// A three-space art code is treated as "BWF", so both select the function-based
			// symbol; every other code returns the PPO_Signatur as newly constructed.
			if(art == "   ")art = "BWF";

            if (bauwerksfunktion != null)
                {
                    if (art == "BWF")
                    {
	                    // Switches on the raw key without checking Valid. Keys not listed here,
	                    // such as 2012, 2020 or 9999, and the initial four-space key leave
	                    // Signatur as the new PPO_Signatur holds it.
	                    switch (bauwerksfunktion.Schlüssel)
	                    {
		                    case "2010":
			                    pos.Signatur = "3637";  //Pfeil Farbe FF000000 nach Norm FF000000
			                    break;
		                    case "2011":
			                    pos.Signatur = "3637";  //Kreuz Farbe FF000000 nach Norm SOLL: FF000000
			                    break;
			                case "2070":
			                    pos.Signatur = "3637";
			                    break;
			                case "2050":
			                    pos.Signatur = "3653";
			                    break;
			                case "2060":
			                    pos.Signatur = "3592";
			                    break;
			                case "2080":
			                    pos.Signatur = "3593"; //Schraffenstriche Farbe FF0000 nach Norm SOLL: FF000000
			                    break;
			                case "2090":
			                    pos.Signatur = "3594";
			                    break;
			                // Fischtreppe in the function value list below.
			                case "2110":
			                    pos.Signatur = "3595";
			                    break;
			                case "2120":
			                    pos.Signatur = "3596"; //Schriftzug Pegelanlage Farbe FFB400 nach Norm SOLL: FF9900
			                    break;
			                case "2131":
			                    pos.Signatur = "3482";  //dicker Punkt Farbe FF000000 nach Norm SOLL: FF000000
                                break;
			                default:
				                break;
	                    }
                    }
                }
            return pos;
		}

		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur pos = new PTO_Signatur();

	        // Every art code starts from base type 4070, and the cases below override signature
	        // and text only where a rule exists.
	        pos.Signatur = "4070"; // Grundschriftart


			switch (art)
			{
				case "BWF":
                    // Text comes from the function description only when the function is valid;
                    // otherwise the text stays unset and the signature remains 4070. Example: 9999
                    // gives text "sB" with 4060, while 2020 keeps the description with 4105.
                    if(bauwerksfunktion.Valid)
	                    {	
	                    pos.Schriftinhalt = bauwerksfunktion.Beschreibung;
	                    switch (bauwerksfunktion.Schlüssel)
	                    {
		                    case "2020":
			                    pos.Signatur = "4105";
			                    break;
			                case "9999":
			               		pos.Schriftinhalt = "sB";
			                	pos.Signatur = "4060";
			        			break;
			                default:
			        			break;
	                    }
	                }
	                break;
				case "ZUS":
        			if(zustand.Valid)
	        		{
		                string tmpZu = zustand.Schlüssel;
		         		// The text defaults to the condition description and is replaced for both
		         		// listed keys; for 4000 it is built from the function description with "
		         		// (im Bau)" appended.
		         		pos.Schriftinhalt = zustand.Beschreibung;
		                switch (tmpZu)
		                {
		                    case "2100":
					            pos.Signatur = "4070";  //Grundschriftart
		        				pos.Schriftinhalt = "(außer Betrieb)";
		                        break;
					        case "4000":
						        pos.Schriftinhalt = bauwerksfunktion.Beschreibung + " (im Bau)";
		                        pos.Signatur = "4070";  // eigentl 4105
						        break;
		                    default:
        						break;
		                }
		         	}
					break;
				case "NAM":
		        	// Signature 4074 is set even when no name was parsed; in that case the text
		        	// stays unset.
		        	pos.Signatur = "4074";  // eigentl 1073 Grundschrift
		         	if(name != null)
	        		{
		         		pos.Schriftinhalt = name.Text;
		         	}
					break;
				case "Höhenzahl":
			        pos.Signatur = "BE4005";
			        pos.Schriftinhalt = "Höhenzahl";
		        break;
				case "FreierText":
        			// Combines both rules: the function first sets the text and possibly 4105,
        			// then a valid condition 2100 or 4000 overrides both text and signature.
        			// Example: function 2020 with condition 4000 ends with 4070 and "<description>
        			// (im Bau)". The name text is used only when the function is invalid.
        			if(bauwerksfunktion.Valid)
	        		{
		                pos.Schriftinhalt = bauwerksfunktion.Beschreibung;
		          		switch (bauwerksfunktion.Schlüssel)
		                {
		          			case "2020":
			                    pos.Signatur = "4105";
			                    break;
			                default:
			                    break;
		                }
		       		    if(zustand.Valid)
			            {
		                    string tmpZu = zustand.Schlüssel;
		        		    switch (tmpZu)
		                    {
		           			    case "2100":
					                pos.Signatur = "4070";  //Grundschriftart
		        				    pos.Schriftinhalt = "(außer Betrieb)";
		                            break;
					            case "4000":
						            pos.Schriftinhalt = bauwerksfunktion.Beschreibung + " (im Bau)";
		                            pos.Signatur = "4070";
						            break;
		                        default:
        						    break;
		                    }
		       		    }
		       		}
		       		else if(name != null)
	        		{
		         		pos.Schriftinhalt = name.Text;
		         	}
				break;
			default:
				// Unknown art codes get base type 4070 and are passed, together with the result,
				// to ReportGetPtosignatur.
				pos.Signatur = "4070";
				ReportGetPtosignatur(art, pos);
				break;
		}
		return pos;
	}

	}
	//--------------------------AttributeSchlüsselWerte--------------------------------------------------

	public sealed class AX_Bauwerksfunktion_BauwerkImGewaesserbereich : FM_NAS_SchlüsselWerte
	{
		/// <summary>
		/// Filled once by the static constructor and shared by all instances; it holds the key and
		/// description pairs for the function values this type knows.
		/// </summary>
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Bauwerksfunktion_BauwerkImGewaesserbereich()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("2010", "Durchlass");
			Liste.Add("2011", "Rohrdurchlass");
			Liste.Add("2012", "Düker");
			Liste.Add("2020", "Rückhaltebecken");
			Liste.Add("2030", "Staumauer");
			Liste.Add("2040", "Staudamm");
			Liste.Add("2050", "Wehr");
			Liste.Add("2060", "Sicherheitstor");
			Liste.Add("2070", "Siel");
			Liste.Add("2080", "Sperrwerk");
			Liste.Add("2090", "Schöpfwerk");
			Liste.Add("2110", "Fischtreppe");
			Liste.Add("2120", "Pegel");
			Liste.Add("2131", "Wellenbrecher, Buhne");
			Liste.Add("2133", "Hafendamm, Mole");
			Liste.Add("2135", "Deckwerk");
			Liste.Add("2136", "Ufermauer, Kaimauer");
			Liste.Add("9999", "Sonstiges");
		}
		
		//Konstruktoren
		public AX_Bauwerksfunktion_BauwerkImGewaesserbereich() : this("    ") {}
		/// <summary>
		/// The base receives the key, the XML element name and the three-letter code that
		/// GetPtoSignatur also switches on; the public constructor supplies a four-space key, and
		/// each instance points InterneListe at the shared static list.
		/// </summary>
		private AX_Bauwerksfunktion_BauwerkImGewaesserbereich(string schlüssel) :
			        base(schlüssel, "bauwerksfunktion", "BWF")
		{
			InterneListe = Liste;
		}
	}

	public sealed class AX_Zustand_BauwerkImGewaesserbereich : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Zustand_BauwerkImGewaesserbereich()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			// Only two condition keys exist; PosSignatur tests just 4000, while GetPtoSignatur
			// tests both.
			Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen");
			Liste.Add("4000", "Im Bau");
		}
		
		//Konstruktoren
		public AX_Zustand_BauwerkImGewaesserbereich() : this("    ") {}
		private AX_Zustand_BauwerkImGewaesserbereich(string schlüssel) :
			        base(schlüssel, "zustand", "ZUS")
		{
			InterneListe = Liste;
		}
	}}

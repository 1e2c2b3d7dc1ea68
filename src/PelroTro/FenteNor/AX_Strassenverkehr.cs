/*
 * Represents a road traffic area object (Objektart 42001). It reads its elements from XML and
 * derives layer names, NRW land-use keys and signature numbers from its funktion and zustand code
 * lists. It can also write itself back as XML. Both constructors go through the bool constructor,
 * so funktion and zustand always exist before any key is read. Several getters also write the
 * shared base fields _NutzungsartNRWBeschreibung and _NutzungsartNRWSchlüssel, so whichever getter
 * runs last decides their stored values. Label handlers for the codes FKT and ZNM are registered
 * in m_JumpTablePto.
 */
using System.Text;
using System.Xml;


using PelroTro.FM_XmlBasis;


namespace PelroTro.FenteNor
{
    /// <summary> 
    /// Klasse für 'AX_Strassenverkehr' </summary>
    /// <remarks>Straßenverkehr allgemein: Symbol 2515 bzw 2516</remarks>
    public sealed class AX_Strassenverkehr: AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        /// <summary>'funktion'</summary>
        public AX_Funktion_Strasse funktion { get; set; }
        /// <summary>'name'</summary>
        public AX_Lagebezeichnung name { get; set; }
        /// <summary>'zweitName'</summary>
        public IFM_NAS_StringAttribut zweitname { get; set; }
        /// <summary>'zustand'</summary>
        public AX_Zustand_Strasse zustand { get; set; }

        /// <summary>Constructor</summary>
        public AX_Strassenverkehr()
            : this(true)
        {
        }

        /// <summary>Constructor für Unterklassen (Objektarten)</summary>
        /// <param name="leer"> true = immer (sonst ??? ALBAUM Objektarten mit leerem Konstruktor werden nicht korrekt verarbeitet.) </param>
        public AX_Strassenverkehr(bool leer)
            : base(leer)
        {
            // This must run here, because the XmlReader constructor chains through this(false) and
            // AnalyseXML then sets keys on funktion and zustand.
            Initialize();
        }

        /// <summary> Initialisierung </summary>
        void Initialize()
        {
            // These are created with an empty four-space key, so later code can test Valid and
            // read Schlüssel without a null check. Only name and zweitname may stay null.
            funktion = new AX_Funktion_Strasse();
            zustand = new AX_Zustand_Strasse();
            
            // The table keys match the short codes FKT (the funktion code list) and ZNM (the code
            // given to zweitname when it is read).
            m_JumpTablePto.Add("FKT", this.GetPtoSignatur_FKT);
            m_JumpTablePto.Add("ZNM", this.GetPtoSignatur_ZNM);
        }

        /// <summary> Konstruktor zum einlesen </summary>
        /// <param name="xmlR"> XML-Reader </param>
        public AX_Strassenverkehr(XmlReader xmlR)
            : this(false)
        {
            // The reading starts only after this(false) has run Initialize.
            ReadXmlNodes("AX_Strassenverkehr", xmlR);
        }

        /// <summary>
        /// This handles only the four elements of this type. Every other element name goes to the
        /// base class.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "funktion":
                    // ReadElementContentAsString returns the element text and moves the XmlReader
                    // past the element.
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(funktion);
                    break;
                case "name":
                    // Each "name" element creates a new object. A repeated element replaces the
                    // property, while _AlleAttribute keeps both entries.
                    name = new AX_Lagebezeichnung(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "zweitname":
                    zweitname = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ZNM");
                    _AlleAttribute.Add(zweitname);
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


        /// <summary>Objektart</summary>
        public override string Objektart { get { return "42001"; } }
        
        /// <summary>Objekt_Kurzbezeichnung, wird nicht genutzt</summary>
        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        /// <summary> Layername ring </summary>
        /// <remarks>Nutzen Objekt mit Bezeichnung _SWS_xx_BSK </remarks>
        public override string LayerRing
        {
            get
            {
                // The name starts from the base ring name and gets "_key_text" appended for each
                // valid code. Example: funktion 2312 and zustand 4000 give base +
                // "_2312_…_4000_…".
                string layerRing = base.LayerRing;//primär "XXXXX_Typ"
                //sekundär mit Funktion, etc.
                if (funktion.Valid)
                {
                    layerRing += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                }
                if (zustand.Valid)
                {
                    layerRing += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
                }

                return layerRing;
            }
        }

        /// <summary>Nutzungsart</summary>
        public override string NutzungsartAllgemein { get { return "Straßenverkehr"; } }

        /// <summary> Layer Nutzungsart </summary>
        public override string NutzungsartZusatz
        {
            get
            {
                // This joins name, zweitname and zustand text with single spaces, skipping any
                // part that is missing. It returns null when none is present.
                string layerNutzung = null;

                if (name != null)
                {
                    layerNutzung = name.LageBezeichnung;
                }
                if (zweitname != null)
                {
                    if (layerNutzung == null) { layerNutzung = zweitname.Text; }
                    else { layerNutzung = layerNutzung + " " + zweitname.Text; }
                }
                if (zustand.Valid)
                {
                    // Example: with name "A" and only a valid zustand, the result is "A " followed
                    // by the zustand text.
                    if (layerNutzung == null) { layerNutzung = zustand.Text; }
                    else { layerNutzung = layerNutzung + " " + zustand.Text; }
                }

                return layerNutzung;
            }
        }

        /// <summary>Beschreibung der Nutzungsart NRW</summary>
        public override string NutzungsartNRWBeschreibung
        {
            get
            {
                // The field is reset on every call, so a description left behind by another getter
                // does not carry over.
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                if (funktion.Valid)
                {
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                }
                return _NutzungsartNRWBeschreibung;
            }
        }

        /// <summary>NutzungsartNRWSchlüssel 6Z</summary>
        public override string NutzungsartNRWSchlüssel6()
        { 
            // This default is kept when funktion is not valid.
            _NutzungsartNRWSchlüssel = "21000";//default: einfach 'Straßenverkehr'
            if (funktion.Valid)
            {
                // As a side effect, this sets the shared description field.
                _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                switch (funktion.Schlüssel)
                {
                    case "2311": _NutzungsartNRWSchlüssel = "21001"; break;
                    case "2312": _NutzungsartNRWSchlüssel = "21002"; break;
                    case "2313": _NutzungsartNRWSchlüssel = "21003"; break;
                    //anders als im detaillierten Detailschlüssel: 
                    case "5130": _NutzungsartNRWSchlüssel = "21010"; break;
                    // A valid key with no case here is reported under "FKT", and the result stays
                    // "21000".
                    default: ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel); break;
                }//end switch
            }//end if

            return _NutzungsartNRWSchlüssel;
        }

        /// <summary> NutzungsartNRW_7S </summary>
        public override string NutzungsartNRWSchlüssel7()
        {
            // Only 2312 and 5130 have their own keys at this level. Example: funktion 2313 is
            // reported via ReportNutzungsartNRWSchlüssel("FKT", "2313") and the method returns
            // "21010000".
            _NutzungsartNRWSchlüssel = "21010000";//default: einfach 'Straßenverkehr'
            if (funktion.Valid)
            {
                _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                switch (funktion.Schlüssel)
                {
                    case "2312": _NutzungsartNRWSchlüssel = "21010200"; break;
                    case "5130": _NutzungsartNRWSchlüssel = "21010400"; break;
                    default: ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel); break;
                }//end switch
            }//end if

            return _NutzungsartNRWSchlüssel;
        }

        /// <summary>NutzungsartSN (Layer-Namensteil) -- die 2-Charater "enum"</summary>
        public override string NutzungsartSNSchlüssel
        {
            get
            {
                // This returns the one-letter key "S". It also overwrites the shared NRW
                // description as a side effect.
                _NutzungsartSNSchlüssel = "S";
                _NutzungsartNRWBeschreibung = "Straßenverkehr";
                return _NutzungsartSNSchlüssel;
            }
        }

         
        /// <summary>Writes the XML Representation</summary>
        /// <param name="xml_out">StringBuilder to which the XML Representation is written</param>
        /// <param name="tabs">Prefix of the XML Element</param>
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Strassenverkehr gml:id=\"" + id + "\">");

            // The base class content is written before the type's own attributes, in the order
            // funktion, name, zweitname, zustand.
            base.Write_XML(xml_out, tabs);//Basisklasse!

            //'Eigene' Attribute
            funktion.Write_XML(xml_out, tabs);
            if (name != null)
            {
                name.Write_XML(xml_out, tabs);
            }
            if (zweitname != null)
            {
                zweitname.Write_XML(xml_out, tabs);
            }
            // zustand, like funktion, is written without a null check because Initialize always
            // creates it.
            zustand.Write_XML(xml_out, tabs);

            xml_out.AppendLine("</adv:AX_Strassenverkehr>");
        }

        
        /// <summary> ALKIS Symbol Positionsboogen </summary>
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                // A new signature set is built on every call, so the caller may change it freely.
                SOLDEVAN_SignaturNummern ALKISSignaturNummern = new SOLDEVAN_SignaturNummern();

                if (zustand.Valid)
                {
                    string zustSchl = zustand.Schlüssel;
                    // Key 4000 ("Im Bau") gets line signature 2516. Any other valid zustand, such
                    // as 2100, gets 2515. In this branch the area signature is left for the
                    // funktion switch to set.
                    if (zustSchl == "4000")//Im Bau
                    {
                        ALKISSignaturNummern.LinienSignaturName = "2516"; //ok
                    }
                    else
                    {
                        ALKISSignaturNummern.LinienSignaturName = "2515";//NEU ... zuvor 2517
                    }
                    
                }
                else
                {
                    // Without a valid zustand, the area signature defaults to 1702 and the line
                    // signature to 2515.
                    ALKISSignaturNummern.FlächenSignaturName = "1702";
                    ALKISSignaturNummern.LinienSignaturName = "2515";//NEU ... zuvor 2516
                }

                if (funktion.Valid)
                {
                    switch (funktion.Schlüssel)
                    {
                        case "2311"://"Gebäude- und Freifläche zu Verkehrsanlagen, Straße"
                            break;
                        case "2312"://"Verkehrsbegleitfläche Straße"
                            ALKISSignaturNummern.FlächenSignaturName = "1406";
                            break;
                        case "2313"://"Straßenentwässerungsanlage"
                            ALKISSignaturNummern.FlächenSignaturName = "1406";
                            break;
                        case "5130"://"Fußgängerzone" HAT KEINEN KAT :(
                            ALKISSignaturNummern.FlächenSignaturName = "1414";
                            break;
                    }
                }

                return ALKISSignaturNummern;
            }

        }


        /// <summary>
        /// PPO_Signatur für den Straßenverkehr
        /// </summary>
        /// <param name="ppoart">Art des PPO-Elementes</param>
        /// <returns>leere PPO_Signatur</returns>
        public override PPO_Signatur GetPpoSignatur(string ppoart)//NEU 
        {
            // No point symbol is returned for this type, whatever ppoart is.
            return new PPO_Signatur();
        }
       //------------------------------------------

        ///<summary>Prüft, ob das PTO-Element am AX_Objekt in diesem Layer gezeichnet werden soll.</summary>
        ///<param name="_PtoSignatur">PTO_Signatur mit ermitteltem Position, Inhalt und Schriftrichtung</param>
        ///<remarks>setzt Schriftinhalt und Signatur nur bei der Fußgängerzone</remarks>
        public void GetPtoSignatur_FKT(ref PTO_Signatur _PtoSignatur)
        {
           if (funktion.Valid)
            {
                    // A label is produced only for the pedestrian zone (5130). For every other
                    // key, the passed signature is left unchanged.
                    if (funktion.Schlüssel == "5130")
                    {
                        _PtoSignatur.Schriftinhalt = funktion.Beschreibung;
                        // The label text is the code-list description of 5130, drawn with
                        // signature 4100.
                        _PtoSignatur.Signatur = "4100";
                    }
            }
        }//GetPtoSignatur_FKT

        
        /// <summary>PTO_Signatur für den Zweitnamen</summary>
        public void GetPtoSignatur_ZNM(ref PTO_Signatur _PtoSignatur)
        {

            // Without a zweitname, the signature passed in is left as it was.
            if (zweitname != null)
            {//DFK: wegen 'f-Text' schreiben OK
                _PtoSignatur.Schriftinhalt = zweitname.Text;

                // The second name is labelled with signature 4141.
                _PtoSignatur.Signatur = "4141";
            }
        }//GetPtoSignatur_ZNM



    
    } //class AX_Strassenverkehr



} //namespace

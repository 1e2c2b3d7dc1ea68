/*
 * Models a sport, leisure and recreation structure (feature type 51006). It is built either empty
 * or from an XmlReader, collects its attributes element by element in AnalyseXML, and writes them
 * back as adv XML. Its bauwerksfunktion and sportart keys are turned into layer names, position
 * symbols, and point and text signatures. Every constructor path calls Initialize, and the
 * reading, writing and signature code all rely on the objects it creates. Heights are stored in
 * one of two ways, depending on AA_Objekt.GeoInfoDokVersion: a plain real value before version 7,
 * and a list of AX_RelativeHoehe from version 7 on.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;


namespace PelroTro.FenteNor
{
    /// <summary>
    /// \~german
    /// <para>Diese Klasse repräsentiert die Objektart AX_BauwerkOderAnlageFuerSportFreizeitUndErholung.</para>
    /// <para>Bauwerk oder Anlage für Sport, Freizeit und Erholung (§ 51006)</para>
    /// 
    ///  \~english
    /// <para>This class represents the feature type AX_BauwerkOderAnlageFuerSportFreizeitUndErholung.</para>
    /// <para>construction or installation for sport, leisure and recreation (§ 51006)</para>
    ///    
    /// </summary>
    public sealed class AX_BauwerkOderAnlageFuerSportFreizeitUndErholung : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln, IAX_BauwerkOderAnlageFuerSportFreizeitUndErholung
                   {

        /// <summary>
        /// Backing field for bauwerksfunktion. It is assigned only in Initialize, so the read-only
        /// property is not null after construction, and reading XML changes only its key.
        /// </summary>
        private IFM_NAS_SchlüsselWerte _bauwerksfunktion;
       
        /// <summary>
        /// \~german
        /// <para>Bauwerk oder Anlage für Sport, Freizeit und Erholung (§ 51006), bauwerksfunktion </para> <para>Art der Bauwerksnutzung für Sport, Freizeit oder Erholung</para> 
        /// 
        /// </summary>
        public IFM_NAS_SchlüsselWerte bauwerksfunktion { get { return _bauwerksfunktion; } } 

        /// <summary>
        /// \~german
        /// <para>Objekthöhe für GeoInfoDok-Versionen vor 7</para>
        /// </summary>
        public IFM_NAS_RealAttribut objekthoehe6 { get; set; }
     
        /// <summary>
        /// \~german
        /// <para>Bauwerk oder Anlage für Sport, Freizeit und Erholung (§ 51006), Objekthöhe </para><para>Art der Höhenmessung nach ADBenutzerhandbuch</para> 
        /// </summary>
        [FM_MinMaxField(Minimum = "5.00", Maximum = "NoMax"),
        FM_ValueUnitField(Wert = "0.0", UnitOfMeasure = "m"),
        FM_Meta(LiMES_Format = "Sachdaten.Höhe(m)")]
        public AX_RelativeHoehe objekthoehe { get; set; }

        /// <summary>
        /// \~german
        /// <para>Alle gelesenen Objekthöhen</para>
        /// </summary>
        public List<AX_RelativeHoehe> objekthoehen { get; set; }

        /// <summary>
        /// Stays null until a 'name' element is read, which is why Write_XML and the NAM text case
        /// check it first.
        /// </summary>
        public IFM_NAS_StringAttribut name;

        /// <summary>
        /// \~german
        /// <para>Bauwerk oder Anlage für Sport, Freizeit und Erholung (§ 51006), Sportart </para> <para>Sportart der Bauwerk- oder Anlagennutzung für Sport, Freizeit oder Erholung</para> 
        /// </summary>
        public AX_Sportart_BauwerkOderAnlageFuerSportFreizeitUndErholung sportart;
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public AX_BauwerkOderAnlageFuerSportFreizeitUndErholung()
            : this(true)
        {}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="leer">is leer construction</param>
        public AX_BauwerkOderAnlageFuerSportFreizeitUndErholung(bool leer)
            : base(leer)
        { Initialize(); }

        /// <summary>
        /// Initialize
        /// </summary>
        private void Initialize()
        {
            // Must exist before any XML element is handled, because AnalyseXML sets the key of
            // this object and of sportart and appends to objekthoehen without null checks.
            _bauwerksfunktion = new AX_Bauwerksfunktion_BauwerkOderAnlageFuerSportFreizeitUndErholung();
            objekthoehen = new List<AX_RelativeHoehe>();
            sportart = new AX_Sportart_BauwerkOderAnlageFuerSportFreizeitUndErholung();
           
        }

        /// <summary>
        /// Constructor with xml reader
        /// </summary>
        /// <param name="xmlR">the xml reader</param>
        public AX_BauwerkOderAnlageFuerSportFreizeitUndErholung(XmlReader xmlR)
            : this(false)
        {
            // Runs after this(false) has called Initialize, so the objects that the element
            // handlers write into already exist.
            ReadXmlNodes("AX_BauwerkOderAnlageFuerSportFreizeitUndErholung", xmlR);
        }
        #endregion

        #region read write xml
        /// <summary>
        /// Analyse with xml node
        /// </summary>
        /// <param name="xmlR">the xml reader</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            // Dispatches on the element's local name, so namespace prefixes do not matter, and any
            // element not handled here goes to the base class. A repeated element overwrites the
            // single-valued field, but each occurrence is added again to _AlleAttribute.
            switch (xmlR.LocalName)
            {
                case "bauwerksfunktion":
                    // Only the key text changes; the object and its code list stay the ones
                    // created in Initialize.
                    bauwerksfunktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(bauwerksfunktion);
                    break;

                case "name":
                    name = FM_XmlBasis.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "objekthoehe":
                    // Example: a version 6 document stores the height in objekthoehe6 and lists it
                    // in _AlleAttribute. A version 7 or later document builds an AX_RelativeHoehe
                    // and appends it to objekthoehen, leaving objekthoehe pointing at the last one
                    // read, and does not add it to _AlleAttribute.
                    if (AA_Objekt.GeoInfoDokVersion < 7)
                    {
                        objekthoehe6 = FM_XmlBasis.gml_Object.GetFM_NAS_RealAttribut(xmlR, "HHO");
                        _AlleAttribute.Add(objekthoehe6);
                    }
                    else
                    {
                        objekthoehe = new AX_RelativeHoehe(xmlR, "HHO");
                        objekthoehen.Add(objekthoehe);
                    }
                    break;
                case "sportart":
                    sportart.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(sportart);
                    break;


                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        #endregion        

        #region Properties
        /// <summary>
        /// This code is also the prefix of the composed point signatures in GetPpoSignatur.
        /// </summary>
        public override string Objektart { get { return "51006"; } }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override string LayerRing
        {
            get
            {
                string ext = base.LayerRing;

                //Bauwerksfunktion anhängen, wenn es sie gibt
                if (this.bauwerksfunktion.Valid == true)
                {
                    // Example: with base layer 'L' and key 1440, the result is 'L_1440_' followed
                    // by the key's layer-name description.
                    ext = ext + "_" + bauwerksfunktion.Schlüssel + "_" + bauwerksfunktion.BeschreibungFürLayername;
                }

                return ext;
            }
        }
        #endregion

        #region write XML
        /// <summary>
        /// Write the xml
        /// </summary>
        /// <param name="xml_out">the string builder</param>
        /// <param name="tabs">the tabs for the xml creation</param>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Output order is: the opening tag with gml:id, the base attributes, bauwerksfunktion,
            // the optional name, the optional pre-version-7 height, every version-7 height
            // indented by one extra tab, sportart, and the closing tag. bauwerksfunktion and
            // sportart are written without a check because every constructor creates them in
            // Initialize.
            xml_out.AppendLine("<adv:AX_BauwerkOderAnlageFuerSportFreizeitUndErholung gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            bauwerksfunktion.Write_XML(xml_out, tabs);
            if (name != null) name.Write_XML(xml_out, tabs);
            if (objekthoehe6 != null) objekthoehe6.Write_XML(xml_out, tabs);
            foreach (AX_RelativeHoehe hoehe in objekthoehen)
            {
                hoehe.Write_XML(xml_out, tabs + "\t");
            }
            sportart.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_BauwerkOderAnlageFuerSportFreizeitUndErholung>");
        }
        #endregion

        #region Accept-Methods

        /// <summary>
        /// Jedes einzelne Feature kann jede Methode der Visitor Klassen aufrufen
        /// Damit kann der Visitor Typsicher angewendet werden.
        /// </summary>
        /// <param name="visitor">der Visitor, z.B. Auswerter für Signaturänderungen</param>
        public override void Accept(IFeatureMemberVisitorInterface visitor)
        {
            // The cast selects the visitor's overload for this feature's interface at compile
            // time, so the visitor receives the specific type rather than a base type.
            visitor.Visit((IAX_BauwerkOderAnlageFuerSportFreizeitUndErholung)this);
        }
        #endregion

        #region Signaturen
        /// <summary>
        /// Only the 'Pfeil' kind gets signature 2004. Any other kind returns a new LPO_Signatur
        /// whose Signatur is not set here.
        /// </summary>
        public override LPO_Signatur GetLPOSignatur(string art)
        {
            LPO_Signatur result = new LPO_Signatur();
            switch (art)
            {
                case "Pfeil": result.Signatur = "2004"; break;
            }

            return result;
        }

        
   
        /// <summary>
        /// Ermittelt zum Objekt die Liste der Signaturen für die Positionierung von Punktsymbolen
        /// </summary>
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern ska = new SOLDEVAN_SignaturNummern();
                string schl;
                // An invalid key becomes 0000, which no case lists, so it falls to the default
                // branch.
                if (this.bauwerksfunktion.Valid == true) { schl = this.bauwerksfunktion.Schlüssel; }
                else { schl = "0000"; }

                // These are starting values, kept by every case that does not overwrite them.
                ska.LinienSignaturName = "2518";
                ska.FlächenSignaturName = "1524";

                switch (schl)
                {
                    case "1410":
                    case "1411":
                    case "1412":
                        ska.FlächenSignaturName = "1520";
                        break;
                    case "1420":
                        ska.FlächenSignaturName = "1521";
                        break;
                    // Only key 1431 has its own area signature here; keys 1430 and 1432 fall to
                    // the default branch.
                    case "1431":
                        ska.FlächenSignaturName = "1519";
                        break;
                    case "1440":
                        ska.FlächenSignaturName = "1522";
                        break;
                    case "1450":
                        ska.FlächenSignaturName = "1526";
                        break;
                    case "1460":
                    case "1470":
                    case "1480":
                    case "1490":
                    case "1510":
                        ska.FlächenSignaturName = "1524";
                        break;
                    case "9999":
                        ska.FlächenSignaturName = "1524";
                        ska.LinienSignaturName = "BE2003";
                        break;
                    default:
                        ska.FlächenSignaturName = "1410";
                        ska.LinienSignaturName = "2518";
                        break;
                }
                return ska;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string art)
        {
            PPO_Signatur result = new PPO_Signatur();
            // A three-space kind stands for the default BWF kind.
            if (art == "   ") { art = "BWF"; }
            // Without a valid key, or for any kind other than BWF, the returned object carries no
            // signature.
            if (this.bauwerksfunktion.Valid == true)
            {
                if (art == "BWF")
                {

                    string bwf = this.bauwerksfunktion.Schlüssel;

                    switch (bwf)
                    {

                        case "9999":
                            result.Signatur = "6000";
                            break;
                        case "1480":
                            result.Signatur = "3524";
                            break;
                        case "1490":
                            result.Signatur = "3525";
                            break;

                        default:
                            // Example: key 1410 gives '51006_BWF_1410'.
                            result.Signatur = Objektart + "_" + art + "_" + bwf;
                            break;
                    }
                }
            }
            return result;
        }

     
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur result = new PTO_Signatur();

            switch (art)
            {
                case "BWF":

                    // Signature 4100 is set even when the key is not valid. Text is filled only
                    // for a valid key: it starts from the key's description and is replaced for
                    // the keys listed below.
                    result.Signatur = "4100";

                    if (bauwerksfunktion.Valid)
                    {
                        string bwf = bauwerksfunktion.Schlüssel;
                        result.Schriftinhalt = bauwerksfunktion.Beschreibung;

                        switch (bwf)
                        {
                            case "1430":
                            case "1431":
                            case "1432": result.Schriftinhalt = "Tribüne"; break;
                            case "1470": result.Schriftinhalt = "Sprungschanze“"; break;
                            default: break;
                        }
                    }
             
                    break;

                case "BWF_SCHL":

                    result.Signatur = "4070";
                    if (bauwerksfunktion != null)
                    {
                        // Shows the raw key, for example 'BWF 1440'.
                        result.Schriftinhalt = "BWF " + bauwerksfunktion.Schlüssel;
                    }
                    else result.Schriftinhalt = "BWF ???";
                    break;

               
                case "NAM":

                    result.Signatur = "4141";
                    // The name text takes priority. Otherwise the bauwerksfunktion description is
                    // used if that key is valid, and if not, no text is set.
                    if (name != null)
                        result.Schriftinhalt = name.Text;
                    else
                    { if (bauwerksfunktion.Valid) result.Schriftinhalt = bauwerksfunktion.Beschreibung; }

                    break;

                case "FreierText":

                    result.Signatur = "4070";
                    break;

                case "SPO":

                    result.Signatur = "4100";
                 
                    // For a valid sportart, the description is the starting text, and the listed
                    // keys replace it with their own labels. Keys such as 1050 or 1080 keep the
                    // list description.
                    if (this.sportart.Valid)
                    {
                        string sport = this.sportart.Schlüssel;
                        result.Schriftinhalt = this.sportart.Beschreibung;
                        switch (sport)
                        {
                            case "1010":
                            case "1020": result.Schriftinhalt = "Sportplatz“"; break;
                            case "1030": result.Schriftinhalt = "Tennisplatz“"; break;
                            case "1040": result.Schriftinhalt = "Reitplatz“"; break;
                            case "1060": result.Schriftinhalt = "Skisportanlage“"; break;
                            case "1070": result.Schriftinhalt = "Eis-, Rollschuhbahn"; break;
                            case "1071": result.Schriftinhalt = "Eisbahn“"; break;
                            case "1072": result.Schriftinhalt = "Rollschuhbahn“"; break;
                            case "1090": result.Schriftinhalt = "Motorrennbahn“"; break;
                            case "1100": result.Schriftinhalt = "Radrennbahn“"; break;
                            case "1110": result.Schriftinhalt = "Pferderennbahn“"; break;                           
                            default: break;
                        }
                    }
                    // Falls back to 'unbekannte Sportart' whenever IstSchrift is false after the
                    // lookup.
                    if (result.IstSchrift == false) result.Schriftinhalt = "unbekannte Sportart";
                    break;

                default:

                    result.Signatur = "4100";
                    // Any unhandled kind gets signature 4100 and is passed, together with the
                    // result, to ReportGetPtosignatur.
                    ReportGetPtosignatur(art, result);

                    break;
            }

            return result;
        }
        #endregion
    }
}

using System;
using System.Security;
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;


namespace PelroTro.FenteNor
{
    #region AX_Strassenverkehrsanlage
    /// <summary>
    /// Objart 53002:
    ///AX_Strassenverkehrsanlage Straßenverkehrsanlage AA_BauwerkeEinrichtungenUndSonstigeAngaben 
    /// Definition:
    ///Verkehrsanlagen als Grundlage für die verkehrliche Nutzung.
    /// </summary>
    public sealed class AX_Strassenverkehrsanlage : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln, IAX_Strassenverkehrsanlage
    {
        #region Eigenschaften
        /// <summary>
        /// art is never null, because Initialize always assigns it in every constructor, so the
        /// later methods read art.Valid and art.Schlüssel without a null check.
        /// </summary>
        public IFM_NAS_SchlüsselWerte art { get; set; }
        public string bezeichnung { get; set; }
        public string name { get; set; }
        /// <summary>
        /// This stays null until a strassenschluessel element is read; Write_XML skips it while it
        /// is null.
        /// </summary>
        public IFM_NAS_StringAttribut strassenschluessel { get; set; }
        #endregion
        #region Konstruktoren
        /// <summary>
        /// The parameterless constructor creates an empty object by passing true for leer.
        /// </summary>
        public AX_Strassenverkehrsanlage() : this(true) { }
        /// <summary>
        /// Initialize runs after the base constructor, so art already exists before any XML is read
        /// into it.
        /// </summary>
        public AX_Strassenverkehrsanlage(bool leer) : base(leer) { Initialize(); }

        /// <summary>
        /// Initialisieren der Eigenschaften, die eine Schlüsselwertliste enthalten, die ergänzt werden kann
        /// </summary>
        private void Initialize() { art = new AX_Art_Strassenverkehrsanlage(); }
        /// <summary>
        /// Read Xml in XmlReader to initialize things
        /// </summary>
        /// <param name="xmlR">XmlReader to read from</param>
        public AX_Strassenverkehrsanlage(XmlReader xmlR) : this(false) { ReadXmlNodes("AX_Strassenverkehrsanlage", xmlR); }
        #endregion
        #region Methoden

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "art": //Attributart
                    // Only the key string is stored here; its description comes from the static
                    // value list of AX_Art_Strassenverkehrsanlage.
                    art.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "bezeichnung": //Attributart
                    bezeichnung = xmlR.ReadElementContentAsString();
                    break;
                case "name": //Attributart
                    name = xmlR.ReadElementContentAsString();
                    break;
                case "strassenschluessel": //Attributart
                    // This attribute is added to _AlleAttribute, while art, bezeichnung and name
                    // are not added there in this method.
                    strassenschluessel = PelroTro.FM_XmlBasis.gml_Object.GetFM_NAS_StringAttribut(xmlR, "SSS");
                    _AlleAttribute.Add(strassenschluessel);
                    break;
                default:
                    //Das Element ist unbekannt. Erstmal zur Basisklasse
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Objektart
        /// </summary>
        public override string Objektart { get { return "53002"; } }
        /// <summary>
        /// Objekt-Kurzbezeichnung
        /// </summary>
        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        /// <summary>
        /// Layername, wenn die Schlüsselwert eine AttributSchlüssel an der 4. Stelle haben
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string ret = base.LayerRing;
                if (art.Valid)
                {
                    // The layer name only grows when art is valid, e.g. base + "_2000_" + the
                    // layer description of Furt; an invalid art leaves the base name unchanged.
                    ret += "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername;
                }
                return ret;
            }
        }

        /// <summary>
        /// Gibt die Liste als XML aus
        /// </summary>
        /// <param name="xml_out">StringBuilder, der an eine XML angehängt wird</param>
        /// <param name="tabs">fürs Einrücken in die XML</param>
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            // The id is concatenated without escaping, while bezeichnung and name are escaped
            // as XML text.
            xml_out.AppendLine(@"<adv:AX_Strassenverkehrsanlage gml:id=""" + id + @""">");
            // The base attributes are written before the class's own attributes, and this order
            // decides the element order in the output.
            base.Write_XML(xml_out, tabs);
            // art is written without a null check because it is always assigned in Initialize.
            art.Write_XML(xml_out, tabs);
            if (bezeichnung != null) { xml_out.AppendLine("\t<adv:bezeichnung>" + SecurityElement.Escape(bezeichnung) + "</adv:bezeichnung>"); }
            if (name != null) { xml_out.AppendLine("\t<adv:name>" + SecurityElement.Escape(name) + "</adv:name>"); }
            if (strassenschluessel != null) { strassenschluessel.Write_XML(xml_out, tabs + "\t"); }
            xml_out.AppendLine(@"</adv:AX_Strassenverkehrsanlage>");
        }

        /// <summary>
        /// Besucher-Pattern, um mehr geometrische Information in verschiedene Geometrietypen zaubern zu können
        /// </summary>
        /// <param name="visitor">Besucher</param>
        public override void Accept(IFeatureMemberVisitorInterface visitor)
        {
            visitor.Visit((IAX_Strassenverkehrsanlage)this);
        }
        #region PosFlächen-Signaturen
        /// <summary>
        /// Signaturen für Flächen
        /// </summary>
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern Sign = new SOLDEVAN_SignaturNummern();
                #region holen Attributwerte art
                string Attributart_art;
                // A missing or invalid art is treated like 1000 (Fahrbahn), so it still gets area
                // signature 1540.
                if (art.Valid)
                {
                    //String ist da
                    Attributart_art = art.Schlüssel;
                }
                else
                {
                    //Direkt den Nullwert gesetzt
                    Attributart_art = "1000";
                }
                #endregion
                switch (Attributart_art)
                {
                    case "1000":
                        Sign.FlächenSignaturName = "1540";
                        break;
                    case "1010":
                        // Keys 1010 and 1011 only set a line signature, so FlächenSignaturName
                        // stays at its default for them.
                        Sign.LinienSignaturName = "2527";
                        break;
                    case "1011":
                        Sign.LinienSignaturName = "2506";
                        break;

                    case "2000":
                    // Furt (2000) and key 1111 share area signature 1320.
                    case "1111":
                        Sign.FlächenSignaturName = "1320";
                        break;

                    case "9999":
                        Sign.FlächenSignaturName = "1548";
                        // Sonstiges (9999) is the only key here that sets both an area and a line
                        // signature.
                        Sign.LinienSignaturName = "BE2006";
                        break;

                    // The 300x keys (Autobahnknoten and the others) have no case here, so Sign is
                    // returned with its default values.
                    default:
                        break;
                }
                return Sign;
            }
        }
        #endregion
        #region PPO-Signaturen
        /// <summary>
        /// Liefert die Signatur für die Präsentationsobjekte an Position
        /// </summary>
        /// <param name="art">art der Textsignatur</param>
        /// <returns>nummer der Signatur als String</returns>
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            // A three-space art stands for a missing type and is mapped to ART, so it builds the
            // same signature name as an explicit ART.
            if (art == "   ") { art = "ART"; }

            PPO_Signatur retPPO = new PPO_Signatur();

            string schl;
            if (this.art.Valid == true)
            {
                schl = this.art.Schlüssel;
            }
            else
            {
                schl = "ART";
            }
            // When Hat_AP_PTO is set, it overrides the composed name, and the result is always
            // 6000.
            if (Hat_AP_PTO)
            {
                retPPO.Signatur = "6000";
            }
            else
            {
                // The composed signature has the form Objektart_art_key, e.g. "53002_ART_2000", or
                // "53002_ART_ART" when art is invalid.
                retPPO.Signatur = Objektart + "_" + art + "_" + schl;
            }
            return retPPO;
        }
        #endregion
        #region PTO-Signaturen
        /// <summary>
        /// Liefert die Signatur für die Textzeichen an Position
        /// </summary>
        /// <param name="art">art der Textsignatur</param>
        /// <returns>nummer der Signatur als String</returns>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur ret = new PTO_Signatur();
            FM_NAS_SchlüsselWerte schl;
            switch (art)
            {
                // Key 2000 changes the text signature to 4100, key 9999 keeps 4070 and replaces
                // the label with a fixed text, and every other key keeps 4070 but is reported.
                case "ART": //Verkehrsanlage, wenn nicht gesondert genannt
                    ret.Signatur = "4070";
                    // The cast works because Initialize always stores an
                    // AX_Art_Strassenverkehrsanlage, which derives from FM_NAS_SchlüsselWerte.
                    schl = (FM_NAS_SchlüsselWerte)this.art;
                    if (schl != null)
                    {
                        // The label is set to the description first; the 9999 case then overwrites
                        // it.
                        ret.Schriftinhalt = schl.Beschreibung;
                        switch (schl.Schlüssel)
                        {
                            case "2000":
                                ret.Signatur = "4100";
                                break;
                            case "9999":
                                ret.Schriftinhalt = "sonstige Straßenverkehrsanlage";
                                break;
                            default:
                                ret.Signatur = "4070";
                                ReportGetPtosignatur(art, ret);
                                break;
                        }
                    }
                    break;
                case "BEZ_TEXT":
                    ret.Signatur = "4052";
                    string h = bezeichnung;
                    // When bezeichnung is null, Schriftinhalt stays at its default.
                    if (h != null) { ret.Schriftinhalt = h; }
                    break;
                case "NAM":
                    ret.Signatur = "4141";
                    h = name;
                    if (h != null) { ret.Schriftinhalt = h; }
                    break;
                // Free text only fixes the signature, and Schriftinhalt is left unset.
                case "FreierText":
                    ret.Signatur = "4070";
                    break;
                default:
                    ret.Signatur = "4070";
                    ReportGetPtosignatur(art, ret);
                    break;
            }
            return ret;
        }

        #endregion
        #endregion Methoden
    }
    #endregion
    #region AX_Art_Strassenverkehrsanlage
    /// <summary>
    /// FM_NAS_SchlüsselWerte mit Initialisierung der Schlüsselwert
    /// </summary>
    public sealed class AX_Art_Strassenverkehrsanlage : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Liste für diesen Schlüsselwertattribut , muss statisch sein, weil sie mehrmals verwendet wird.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Statischer Konstruktor, um die Liste mit Werten erstmalig zu füllen.
        /// </summary>
        static AX_Art_Strassenverkehrsanlage()
        {
            //Liste mit Werten
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // The keys in this list decide Valid and Beschreibung for art; the signature switches
            // above only need to cover the keys that get a special symbol.
            Liste.Add("1000", "Fahrbahn");
            Liste.Add("1010", "Fahrbahnbegrenzungslinie");
            Liste.Add("1011", "Fahrbahnbegrenzungslinie, überdeckt");
            Liste.Add("2000", "Furt", "'Furt' ist eine zum Überqueren geeignete Stelle in einem Gewässer.");
            Liste.Add("3000", "Autobahnknoten", "'Autobahnknoten' ist ein höhengleicher oder höhenungleicher Knoten, der sich aus der verkehrlichen Verknüpfung zweier Autobahnen sowie an Anschlussstellen mit dem nachgeordneten Straßennetz ergibt.");
            Liste.Add("3001", "Kreuz", "'Kreuz' ist ein vierarmiger Knotenpunkt in mehreren Ebenen in dem sich zwei Autobahnen kreuzen.");
            Liste.Add("3002", "Dreieck", "'Dreieck' ist eine Einmündung einer Autobahn in eine durchgehende Autobahn.");
            Liste.Add("3003", "Anschlussstelle", "'Anschlussstelle' ist die verkehrliche Verknüpfung der Autobahn mit dem nachgeordneten Straßennetz.");
            Liste.Add("9999", "Sonstiges", "'Sonstiges' bedeutet, dass die Art bekannt, aber nicht in der Attributwertliste aufgeführt ist.");
        }
        /// <summary>
        /// Leer aufzurufen
        /// </summary>
        public AX_Art_Strassenverkehrsanlage() : this("    ") { }
        /// <summary>
        /// private, weil Änderungen am Schlüssel hier nicht zulässig sind
        /// </summary>
        /// <param name="schlüssel">Zu übernehmender Schlüssel</param>
        private AX_Art_Strassenverkehrsanlage(string schlüssel) : base(schlüssel, "art", "ART")
        {
            //Ungetypte Liste an die interne Eigenschaft ListeMöglicherSchlüsselWerte zuweisen
            InterneListe = Liste;
        }
    }
    #endregion
}

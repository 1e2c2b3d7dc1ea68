/*
 * Models a transport installation feature read from NAS XML. The XmlReader constructor creates
 * three key-value attributes, then AnalyseXML routes each child element by its local name into
 * bauwerksfunktion, produkt or lageZurErdoberflaeche and passes any other element to the base
 * class. Write_XML serializes the same attribute objects again, and they also drive the layer name
 * and the choice of area, line, point and text signatures. Each of the three key-value classes
 * holds a static code list shared by all its instances, so each code set exists once per type.
 */
using System;
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    #region AX_Transportanlage
    /// <summary>
    /// Objart 51004
    ///AX_Transportanlage Transportanlage AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln 
    /// Definition:
    ///Bauwerk, das der Beförderung bzw. dem Transport von 'Erdöl', 'Gas', 'Wasser', 'Trinkwasser', 'Brauchwasser', 'Abwasser', 'Fernwärme' oder 'Gütern' dient. Je nach Bauwerksfunktion kann es sich um Rohrleitungen, Förderbänder oder Pumpen handeln.
    /// </summary>
    public sealed class AX_Transportanlage : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Key-value attribute whose code decides the layer suffix and most signature choices. The
        /// instance is created in Initialize, and reading XML only replaces its key.
        /// </summary>
        public AX_Bauwerksfunktion_Transportanlage bauwerksfunktion { get; set; }
        /// <summary>
        /// Product code, used only for the PRO text signature and written back in Write_XML.
        /// </summary>
        public AX_Produkt_Transportanlage produkt { get; set; }
        /// <summary>
        /// Position relative to the ground surface. It refines the line signature for codes 1101
        /// and 1102 and the point signature for code 1103.
        /// </summary>
        public AX_LageZurErdoberflaeche_Transportanlage lageZurErdoberflaeche { get; set; }
        /// <summary>
        /// Every constructor path ends in the bool constructor, so Initialize always runs and the
        /// three attributes are never null afterwards.
        /// </summary>
        public AX_Transportanlage() : this(true) { }
        /// <param name="leer"></param>
        public AX_Transportanlage(bool leer) : base(leer) { Initialize(); }

        /// <summary>
        /// Creates the attribute objects. AnalyseXML writes keys into these instances rather than
        /// creating new ones, so this must run before any XML is read; chaining the XmlReader
        /// constructor to this(false) guarantees that order.
        /// </summary>
        private void Initialize()
        {
            bauwerksfunktion = new AX_Bauwerksfunktion_Transportanlage();
            produkt = new AX_Produkt_Transportanlage();
            lageZurErdoberflaeche = new AX_LageZurErdoberflaeche_Transportanlage();
        }
        /// <param name="xmlR"></param>
        public AX_Transportanlage(XmlReader xmlR) : this(false) { ReadXmlNodes("AX_Transportanlage", xmlR); }
        #region Eigenschaftsmethoden

        /// <summary>
        /// Handles one child element per call, chosen by xmlR.LocalName. Each known attribute takes
        /// the element text as its key and is registered in _AlleAttribute, and any other name
        /// falls through to the base class.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {

                case "bauwerksfunktion"://Attributart
                    bauwerksfunktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(bauwerksfunktion);
                    break;
                case "produkt"://Attributart
                    produkt.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(produkt);
                    break;
                case "lageZurErdoberflaeche"://Attributart
                    lageZurErdoberflaeche.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(lageZurErdoberflaeche);
                    break;
                default:
                    //Das Element ist unbekannt. Erstmal zur Basisklasse
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Objektart
        /// </summary>
        public override string Objektart { get { return "51004"; } }
        /// <summary>
        /// Objekt-Kurzbezeichnung
        /// </summary>
        public override string Objekt_Kurzbezeichnung { get { return KBez_Transportanlage; } }

        private const string KBez_Transportanlage = "";
        /// <summary>
        /// Layername, wenn die Schlüsselwert eine AttributSchlüssel an der 4. Stelle haben
        /// </summary>
        public override string LayerRing
        {
            get
            {
                // Appends an underscore, the function code and its layer-name text only when the
                // code is valid. For example, code 1101 gives the base name followed by _1101_ and
                // that text; otherwise the base name is returned unchanged.
                string ret = base.LayerRing;
                if (bauwerksfunktion.Valid)
                {
                    ret += "_" + bauwerksfunktion.Schlüssel + "_" + bauwerksfunktion.BeschreibungFürLayername;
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
            // Writes the opening tag with the id, then the base content, then the three attributes
            // in a fixed order before closing. All three are written without null checks because
            // Initialize always creates them.
            xml_out.AppendLine(@"<adv:AX_Transportanlage gml:id=""" + id + @""">");
            base.Write_XML(xml_out, tabs);
            bauwerksfunktion.Write_XML(xml_out, tabs);
            produkt.Write_XML(xml_out, tabs);
            lageZurErdoberflaeche.Write_XML(xml_out, tabs);
            xml_out.AppendLine(@"</adv:AX_Transportanlage>");
        }
        #region LPO-Signaturen
        /// <summary>
        /// Signatur für Linien-Präsentationsobjekte
        /// </summary>
        /// <param name="art">Folgenblatt mit Ausgang od Eingang</param>
        /// <returns></returns>
        public override LPO_Signatur GetLPOSignatur(string art)
        {
            LPO_Signatur retLPO = new LPO_Signatur();
            // Only the art value Pfeil gets line signature 2004. Any other value returns an
            // LPO_Signatur with no signature set.
            if (art == "Pfeil")
            {
                retLPO.Signatur = "2004";
            }
            return retLPO;
        }
        #endregion
        #region PosFlächen-Signaturen
        /// <summary>
        /// Signaturen für Flächen
        /// </summary>
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern Sign = new SOLDEVAN_SignaturNummern();
                #region holen Attributwerte bauwerksfunktion
                // An invalid function is mapped to 0000, which matches neither branch below and so
                // ends in the final else.
                string WWertbauwerksfunktion;
                if (bauwerksfunktion.Valid)
                {
                    //String ist da
                    WWertbauwerksfunktion = bauwerksfunktion.Schlüssel;
                }
                else
                {
                    //Direkt den Nullwert gesetzt
                    WWertbauwerksfunktion = "0000";
                }
                #endregion

                #region BWF 1101

                if (WWertbauwerksfunktion == "1101")
                {
                    if (lageZurErdoberflaeche.Valid == false)
                    {
                        /// Attributwert fehlt
                        Sign.LinienSignaturName = "2002";

                    }
                    else if (lageZurErdoberflaeche.Valid == true)
                    {
                        switch (lageZurErdoberflaeche.Schlüssel)
                        {
                            case "1400":
                                /// Aufgeständert
                                Sign.LinienSignaturName = "2002";
                                break;

                            case "1700":
                            /// Unter der Wasserfläche: Erweiterung Oberflächendarstellung im Wasser
                            case "1200":
                                /// Unter der Erdoberfläche: Erweiterung Oberflächendarstellung im Boden
                                Sign.LinienSignaturName = "2523";
                                break;
                            default:
                                break;
                        }
                    }

                }

                #endregion
                #region BWF 1102
                else if (WWertbauwerksfunktion == "1102")
                {
                    if (lageZurErdoberflaeche.Valid == false)
                    {
                        /// Attributwert fehlt
                        Sign.LinienSignaturName = "2521";

                    }
                    else if (lageZurErdoberflaeche.Valid == true)
                    {
                        switch (lageZurErdoberflaeche.Schlüssel)
                        {
                            case "1400":
                                /// Aufgeständert
                                Sign.LinienSignaturName = "2521";
                                break;

                            case "1700":
                            /// Unter der Wasserfläche: Erweiterung Oberflächendarstellung im Wasser
                            case "1200":
                                /// Unter der Erdoberfläche: Erweiterung Oberflächendarstellung im Boden
                                Sign.LinienSignaturName = "2504";
                                break;
                            default:
                                break;
                        }
                    }
                }
                #endregion
                else
                {
                        Sign.FlächenSignaturName = "1410";
                        Sign.LinienSignaturName = "2518";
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
            PPO_Signatur ret = new PPO_Signatur();
            // An art of three spaces is treated as BWF, so callers passing that value get the
            // function-based point signature.
            if (art == "   ") { art = "BWF"; }

            // No signature is set when the function is invalid or when art is anything other than
            // BWF.
            if (bauwerksfunktion.Valid == true)
            {
                if (art == "BWF")
                {
                    switch (bauwerksfunktion.Schlüssel)
                    {
                        case "1101":
                            ret.Signatur = "3579";
                            break;
                        case "1102":
                            ret.Signatur = "3585";
                            break;
                        // Pumpe gets signature 3523 only when the position is missing or is 1400.
                        // A pump with any other position, such as 1200 or 1700, returns no
                        // signature.
                        case "1103":
                            //Attributart OFL
                            if (lageZurErdoberflaeche.Valid == false)
                            {
                                ret.Signatur = "3523";
                            }
                            else if (lageZurErdoberflaeche.Schlüssel == "1400")
                            {
                                ret.Signatur = "3523";
                            }
                            break;
                    }
                }
            }
            return ret;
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
            // Only PRO produces a text signature, 4100, with the product description. With an
            // invalid product the signature is still 4100, but no text is set.
            switch (art)
            {
                case "PRO":
                    ret.Signatur = "4100";
                    if (produkt.Valid)
                    {
                        ret.Schriftinhalt = produkt.Beschreibung;
                    }
                    break;
                // Any other art falls back to 4070 and is passed to ReportGetPtosignatur together
                // with the result.
                default:
                    ret.Signatur = "4070";
                    ReportGetPtosignatur(art, ret);
                    break;
            }
            return ret;
        }
        #endregion
    }
    #endregion
    #region AX_Bauwerksfunktion_Transportanlage
    /// <summary>
    /// FM_NAS_SchlüsselWerte mit Initialisierung der Schlüsselwert
    /// </summary>
    public sealed class AX_Bauwerksfunktion_Transportanlage : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Filled once by the static constructor and shared by every instance through InterneListe.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Bauwerksfunktion_Transportanlage()
        {
            //Liste mit Werten
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // Each Add registers a code, its short text and its definition. Codes 1101, 1102 and
            // 1103 are the values the signature logic above tests.
            Liste.Add("1101", "Rohrleitung, Pipeline", "'Rohrleitung, Pipeline' ist ein langgestreckter Hohlkörper zum Transport von Flüssigkeiten und Gasen.");
            Liste.Add("1102", "Förderband, Bandstraße", "'Förderband, Bandstraße' ist ein mechanisch bewegtes Band zum Transport von Gütern.");
            Liste.Add("1103", "Pumpe", "'Pumpe' ist eine Vorrichtung zum An-, Absaugen oder Injizieren von Flüssigkeiten oder Gasen; Verdichtungsstation für Gase.");
        }
        /// <summary>
        /// Public creation always goes through the private constructor with a key of four spaces,
        /// which also attaches the shared list. AnalyseXML later sets the real key through
        /// Schlüssel.
        /// </summary>
        public AX_Bauwerksfunktion_Transportanlage() : this("    ") { }
        /// <param name="schlüssel"></param>
        private AX_Bauwerksfunktion_Transportanlage(string schlüssel) : base(schlüssel, "bauwerksfunktion", "BWF")
        {
            //Ungetypte Liste an die interne Eigenschaft ListeMöglicherSchlüsselWerte zuweisen
            InterneListe = Liste;
        }
    }
    #endregion
    #region AX_Produkt_Transportanlage
    /// <summary>
    /// Code list for the product carried. The base constructor receives PRO, the same art value
    /// that GetPtoSignatur tests for the product text.
    /// </summary>
    public sealed class AX_Produkt_Transportanlage : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Produkt_Transportanlage()
        {
            //Liste mit Werten
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1110", "Erdöl", "	'Erdöl' ist ein flüssiges und brennbares Kohlenwasserstoffgemisch, das gefördert oder transportiert wird.");
            Liste.Add("1120", "Gas", "'Gas' ist eine gasförmige und brennbare Materie, die gefördert oder transportiert wird.");
            Liste.Add("1130", "Wasser", "'Wasser' ist die chemische Verbindung von Wasserstoff mit Sauerstoff, die gefördert oder transportiert wird.");
            Liste.Add("1131", "Trinkwasser", "'Trinkwasser' ist ein für den menschlichen Genuss und Gebrauch geeignetes Wasser, das transportiert wird.");
            Liste.Add("1132", "Brauchwasser", "'Brauchwasser' ist ein für technische u.a. Zwecke verwendetes Wasser, das transportiert wird.");
            Liste.Add("1133", "Abwasser", "'Abwasser' ist ein verunreinigtes Wasser aus Haushaltungen, Gewerbe- und Industriebetrieben sowie Niederschlagswasser, das transportiert wird.");
            Liste.Add("1140", "Fernwärme", "");
        }
        public AX_Produkt_Transportanlage() : this("    ") { }
        /// <param name="schlüssel"></param>
        private AX_Produkt_Transportanlage(string schlüssel) : base(schlüssel, "produkt", "PRO")
        {
            //Ungetypte Liste an die interne Eigenschaft ListeMöglicherSchlüsselWerte zuweisen
            InterneListe = Liste;
        }
    }
    #endregion
    #region AX_LageZurErdoberflaeche_Transportanlage
    /// <summary>
    /// Code list for the position relative to the ground. It defines only 1200, 1400 and 1700, the
    /// values tested in PosSignatur and GetPpoSignatur, and passes OFL to the base constructor.
    /// </summary>
    public sealed class AX_LageZurErdoberflaeche_Transportanlage : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_LageZurErdoberflaeche_Transportanlage()
        {
            //Liste mit Werten
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1200", "Unter der Erdoberfläche", "'Unter der Erdoberfläche' bedeutet, dass sich die Transportanlage unter der Erdoberfläche befindet.");
            Liste.Add("1400", "Aufgeständert", "'Aufgeständert' bedeutet, dass eine Transportanlage durch Tragwerke (Stützen, Pfeiler) über das Niveau der Erdoberfläche geführt wird, um z.B. Hindernisse zu überwinden.");
            Liste.Add("1700", "Unter der Wasseroberfläche", "'Unter der Wasseroberfläche' bedeutet, dass sich eine Transportanlage unter der Wasseroberfläche befindet.");
        }
        public AX_LageZurErdoberflaeche_Transportanlage() : this("    ") { }
        /// <param name="schlüssel"></param>
        private AX_LageZurErdoberflaeche_Transportanlage(string schlüssel) : base(schlüssel, "lageZurErdoberflaeche", "OFL")
        {
            //Ungetypte Liste an die interne Eigenschaft ListeMöglicherSchlüsselWerte zuweisen
            InterneListe = Liste;
        }
    }
    #endregion
}

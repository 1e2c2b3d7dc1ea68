/*
 * Models a tower feature read from NAS XML, with function, height, name, condition and a zeigtAuf
 * relation. The XmlReader constructor initializes the attributes, then AnalyseXML fills them per
 * child element. For heights it chooses between a single real value and a list of relative
 * heights, depending on AA_Objekt.GeoInfoDokVersion. Write_XML serializes everything back in a
 * fixed order, while LayerRing and the signature members turn function and condition codes into
 * area, line, point and text signatures. AX_Bauwerksfunktion_Turm supplies the function code list,
 * which all its instances share statically.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    #region AX_Turm
    /// <summary>
    /// Objart 51001
    ///AX_Turm Turm AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln 
    /// Definition:
    ///Bauwerk, das nur der zu benennenden Funktion dient.
    /// </summary>
    public sealed class AX_Turm : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        #region Eigenschaften
        /// <summary>
        /// Created in Initialize; AnalyseXML only replaces its key, so it is never null after
        /// construction.
        /// </summary>
        public IFM_NAS_SchlüsselWerte bauwerksfunktion { get; set; }
        /// <summary>
        /// Height as a single real attribute, set only when the document version is below 7. It
        /// stays null otherwise and is then skipped by Write_XML.
        /// </summary>
        public IFM_NAS_RealAttribut objekthoehe6 { get; set; }
        /// <summary>
        /// Most recently read relative height for version 7 and later; every height read is also
        /// kept in objekthoehen.
        /// </summary>
        public AX_RelativeHoehe objekthoehe { get; set; }
        /// <summary>
        /// All relative heights in reading order. It is created empty in Initialize, so Write_XML
        /// can iterate over it without a null check.
        /// </summary>
        public List<AX_RelativeHoehe> objekthoehen { get; set; }
        /// <summary>
        /// Null until a name element is read, which is why Write_XML and the NAM text branch both
        /// check it.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }
        /// <summary>
        /// Schlüssel-Wert-Attribut (teilweise)
        /// </summary>
        public IFM_NAS_SchlüsselWerte zustand { get; set; }
        /// <summary>
        /// Relationen-Attribut (0..1)
        /// </summary>
        public IFM_NAS_Relation zeigtAuf { get; set; }
        #endregion
        #region Konstruktoren
        /// <summary>
        /// All constructors end in the bool constructor, so Initialize always runs before any XML
        /// is processed.
        /// </summary>
        public AX_Turm() : this(true) { }
        /// <param name="leer"></param>
        public AX_Turm(bool leer) : base(leer) { Initialize(); }

        /// <summary>
        /// Must run before ReadXmlNodes because AnalyseXML writes into these objects. The name and
        /// objekthoehe6 attributes are not created here and stay null until they are read.
        /// </summary>
        private void Initialize()
        {
            bauwerksfunktion = new AX_Bauwerksfunktion_Turm();
            objekthoehen = new List<AX_RelativeHoehe>();
            zustand = new AX_Zustand_Turm();
            // The relation object comes from GetFM_NAS_Relation with the element name.
            // Read_NAS_Relations fills it later, and Write_XML always writes it.
            zeigtAuf = GetFM_NAS_Relation("zeigtAuf");
        }
        /// <param name="xmlR"></param>
        public AX_Turm(XmlReader xmlR) : this(false) { ReadXmlNodes("AX_Turm", xmlR); }
        #endregion
        #region Methoden
        /// <summary>
        /// Dispatches one child element by its local name. Attributes found here are registered in
        /// _AlleAttribute, except version 7 heights, which go to objekthoehen, and zeigtAuf, which
        /// reads its own content.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {

                case "bauwerksfunktion"://Attributart
                    bauwerksfunktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(bauwerksfunktion);
                    break;

                case "objekthoehe": //relativeHoehen ab GID 7.0
                    // The version decides the height form. Below 7, a height is one real value
                    // with code HHO; from 7 on, each element becomes an AX_RelativeHoehe appended
                    // to objekthoehen, so two objekthoehe elements under version 7 give a list of
                    // two.
                    if (AA_Objekt.GeoInfoDokVersion < 7)
                    {
                        objekthoehe6 = PelroTro.FM_XmlBasis.gml_Object.GetFM_NAS_RealAttribut(xmlR, "HHO");
                        _AlleAttribute.Add(objekthoehe6);
                    }
                    else
                    {
                        objekthoehe = new AX_RelativeHoehe(xmlR, "HHO");
                        objekthoehen.Add(objekthoehe);
                    }
                    break;
                case "name"://Attributart
                    // The name is read as a string attribute with code NAM; GetPtoSignatur matches
                    // the same value when it builds the name text.
                    name = PelroTro.FM_XmlBasis.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "zustand"://Attributart
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(zustand);
                    break;
                case "zeigtAuf":
                    // The relation object reads the element itself, so it is not registered in
                    // _AlleAttribute.
                    zeigtAuf.Read_NAS_Relations(xmlR);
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
        public override string Objektart { get { return "51001"; } }
        /// <summary>
        /// Objekt-Kurzbezeichnung
        /// </summary>
        public override string Objekt_Kurzbezeichnung { get { return KBez_Turm; } }

        private const string KBez_Turm = "";
        /// <summary>
        /// Layername, wenn die Schlüsselwert eine AttributSchlüssel an der 4. Stelle haben
        /// </summary>
        public override string LayerRing
        {
            get
            {
                // Appends an underscore, the function code and its layer-name text when the
                // function is valid. For example, 1001 yields the base name followed by _1001_ and
                // that text.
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
            // Output order: opening tag with the id, base content, function, pre-7 height if
            // present, and every relative height indented one tab deeper. Then come the name if
            // present, the condition, the relation and the closing tag.
            xml_out.AppendLine(@"<adv:AX_Turm gml:id=""" + id + @""">");
            base.Write_XML(xml_out, tabs);
            bauwerksfunktion.Write_XML(xml_out, tabs);
            if (objekthoehe6 != null) { objekthoehe6.Write_XML(xml_out, tabs); }
            foreach (AX_RelativeHoehe HH in objekthoehen)
            {
                HH.Write_XML(xml_out, tabs + "\t");
            }
            if (name != null) { name.Write_XML(xml_out, tabs); }
            zustand.Write_XML(xml_out, tabs);
            zeigtAuf.Write_XML(xml_out, tabs);
            xml_out.AppendLine(@"</adv:AX_Turm>");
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
            // Only Pfeil gets line signature 2004; any other value leaves the signature unset.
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

                // Area 1501 is the default for every tower. Only a valid condition of 2200
                // switches it to 1502.
                Sign.FlächenSignaturName = "1501";
                if (zustand.Valid)
                {
                    //zerstört
                    if (zustand.Schlüssel == "2200")
                    {
                        Sign.FlächenSignaturName = "1502";
                    }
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
            PPO_Signatur ret;
            ret = new PPO_Signatur();
            // Without a valid function, no point signature is set. With one, each code maps to a
            // number and several codes share a number: 1002, 1009 and 1012 all give 25400, while
            // 1003, 1010, 1011, 9998, 9999 and any unlisted code give 25500.
            if (bauwerksfunktion.Valid)
            {
                switch (bauwerksfunktion.Schlüssel)
                {
                    case "1001":
                        ret.Signatur = "24800";
                        break;
                    case "1002":
                        ret.Signatur = "25400";
                        break;
                    case "1003":
                        ret.Signatur = "25500";
                        break;
                    case "1004":
                        ret.Signatur = "25510";
                        break;
                    case "1005":
                        ret.Signatur = "25700";
                        break;
                    case "1006":
                        ret.Signatur = "25000";
                        break;
                    case "1007":
                        ret.Signatur = "25510";
                        break;
                    case "1008":
                        ret.Signatur = "25200";
                        break;
                    case "1009":
                        ret.Signatur = "25400";
                        break;
                    case "1010":
                        ret.Signatur = "25500";
                        break;
                    case "1011":
                        ret.Signatur = "25500";
                        break;
                    case "1012":
                        ret.Signatur = "25400";
                        break;
                    case "9998":
                        ret.Signatur = "25500";
                        break;
                    case "9999":
                        ret.Signatur = "25500";
                        break;
                    default:
                        ret.Signatur = "25500";
                        break;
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
            // 4070 is preset, so every branch returns a signature even when it sets no text.
            ret.Signatur = "4070";
            switch (art)
            {
                // Condition text is set only for 2100 and 2200; any other or invalid condition
                // leaves the text unset.
                case "ZUS":
                    if (zustand.Valid)
                    {
                        switch (zustand.Schlüssel)
                        {
                            case "2100":
                                ret.Schriftinhalt = "(außer Betrieb)";
                                break;
                            case "2200":
                                ret.Schriftinhalt = "(zerstört)";
                                break;
                            default:
                                break;
                        }
                    }
                    break;
                case "BWF":
                    if (bauwerksfunktion.Valid)
                    {
                        ret.Schriftinhalt = bauwerksfunktion.Beschreibung;
                    }
                    break;
                // Combined text: the function description, or an empty start when the function is
                // invalid, followed by a slash and the condition in parentheses. For example,
                // function 1001 with condition 2200 gives the 1001 description plus /(zerstört),
                // and an invalid function gives just /(zerstört).
                case "BWF_ZUS":
                    if (bauwerksfunktion.Valid)
                    {
                        ret.Schriftinhalt = bauwerksfunktion.Beschreibung;
                    }
                    else
                    {
                        ret.Schriftinhalt = "";
                    }
                    if (zustand.Valid)
                    {
                        switch (zustand.Schlüssel)
                        {
                            case "2100":
                                ret.Schriftinhalt += "/(außer Betrieb)";
                                break;
                            case "2200":
                                ret.Schriftinhalt += "/(zerstört)";
                                break;
                            default:
                                break;
                        }
                    }
                    break;
                case "NAM":
                    ret.Signatur = "4070";
                    // The name is null unless a name element was read, and its Text may also be
                    // null; in both cases no text is set.
                    if (name != null)
                    {
                        if (name.Text != null)
                        {
                            ret.Schriftinhalt = name.Text;
                        }
                    }
                    break;
                // FreierText keeps 4070 without text and, unlike the default branch, is not
                // reported.
                case "FreierText":
                    ret.Signatur = "4070";
                    break;
                // Any unrecognized art is passed to ReportGetPtosignatur along with the 4070
                // result.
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
    #region AX_Bauwerksfunktion_Turm
    /// <summary>
    /// FM_NAS_SchlüsselWerte mit Initialisierung der Schlüsselwert
    /// </summary>
    public sealed class AX_Bauwerksfunktion_Turm : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Liste für diesen Schlüsselwertattribut , muss statisch sein, weil sie mehrmals verwendet wird.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Statischer Konstruktor, um die Liste mit Werten erstmalig zu füllen.
        /// </summary>
        static AX_Bauwerksfunktion_Turm()
        {
            //Liste mit Werten
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // Each Add registers a code, its short text and its definition. These are the codes
            // the point signature switch above maps to numbers.
            Liste.Add("1001", "Wasserturm", "'Wasserturm' ist ein hochgelegenes Bauwerk mit einem Behälter, in dem Wasser für die Wasserversorgung und Konstanthaltung des Wasserdruckes gespeichert wird.");
            Liste.Add("1002", "Kirchturm, Glockenturm", "'Kirchturm, Glockenturm' ist ein freistehender Turm, der die Glockenstube mit den Glocken aufnimmt.");
            Liste.Add("1003", "Aussichtsturm", "'Aussichtsturm' ist ein Bauwerk, das ausschließlich der Fernsicht dient.");
            Liste.Add("1004", "Kontrollturm", "'Kontrollturm' (Tower) ist ein Bauwerk auf dem Fluggelände, in dem die für die Lenkung und Überwachung des Flugverkehrs erforderlichen Anlagen und Einrichtungen untergebracht sind.");
            Liste.Add("1005", "Kühlturm", "'Kühlturm' ist eine turmartige Kühlanlage (Nass- oder Trockenkühlturm), in der erwärmtes Kühlwasser insbesondere von Kraftwerken rückgekühlt wird.");
            Liste.Add("1006", "Leuchtturm", "'Leuchtturm' ist ein als Schifffahrtszeichen dienender hoher Turm, ausgerüstet mit einem starken Leuchtfeuer verschiedener Kennungen an der Turmspitze und mit anderen, der Schifffahrt dienenden Signalen.");
            Liste.Add("1007", "Feuerwachturm", "'Feuerwachturm' ist ein Turm, der zum Erkennen von Gefahren (Feuer) dient.");
            Liste.Add("1008", "Sende-, Funkturm, Fernmeldeturm", "'Sende-, Funkturm, Fernmeldeturm' ist ein Bauwerk, ausgerüstet mit Sende - und Empfangsantennen zum Übertragen und Empfangen von Nachrichten aller Arten von Telekommunikation.");
            Liste.Add("1009", "Stadt-, Torturm", "'Stadtturm' ist ein historischer Turm, der das Stadtbild prägt. 'Torturm' ist der auf einem Tor stehende Turm, wobei das Tor allein stehen oder in eine Befestigungsanlage eingebunden sein kann.");
            Liste.Add("1010", "Förderturm", "'Förderturm' ist ein Turm über einem Schacht. An Förderseile, die über Seilscheiben im Turm geführt werden, werden Lasten in den Schacht gesenkt oder aus dem Schacht gehoben.");
            Liste.Add("1011", "Bohrturm", "'Bohrturm' ist ein zur Gewinnung von Erdöl und Erdgas verwendetes, meist aus einer Stahlkonstruktion bestehendes Gerüst, in dem das Bohrgestänge aufgehängt ist.");
            Liste.Add("1012", "Schloss-, Burgturm", "'Schloss-, Burgturm' ist ein Turm innerhalb einer Schloss- bzw. einer Burganlage, auch Bergfried genannt.");
            // 9998 and 9999 are separate codes but get the same point signature, 25500, as
            // unlisted codes.
            Liste.Add("9998", "Nach Quellenlage nicht zu spezifizieren", "'Nach Quellenlage nicht zu spezifizieren' bedeutet, dass zum Zeitpunkt der Erhebung keine Funktion zuweisbar war.");
            Liste.Add("9999", "Sonstiges", "'Sonstiges' bedeutet, dass die Funktion bekannt, aber nicht in der Attributwertliste aufgeführt ist.");
        }
        /// <summary>
        /// Public creation passes a key of four spaces to the private constructor, which also
        /// assigns the shared list. The real key is set later through Schlüssel.
        /// </summary>
        public AX_Bauwerksfunktion_Turm() : this("    ") { }
        /// <summary>
        /// private, weil Änderungen am Schlüssel hier nicht zulässig sind
        /// </summary>
        /// <param name="schlüssel">Zu übernehmender Schlüssel</param>
        private AX_Bauwerksfunktion_Turm(string schlüssel) : base(schlüssel, "bauwerksfunktion", "BWF")
        {
            //Ungetypte Liste an die interne Eigenschaft ListeMöglicherSchlüsselWerte zuweisen
            InterneListe = Liste;
        }
    }
    #endregion
}

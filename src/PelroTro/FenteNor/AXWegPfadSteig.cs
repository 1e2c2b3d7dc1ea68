/*
 * Models a path object together with its two code lists, art and markierung. Reading starts in the
 * XmlReader constructor. It first creates the code-list instances and the regionalsprache
 * collection, then hands the element to ReadXmlNodes. AnalyseXML stores each known child by its
 * local name and passes the rest to the base class. Write_XML writes the parsed values back in a
 * fixed element order, and LayerRing extends the base layer name with the valid code keys. The
 * signature members map the art key to presentation numbers; for keys without a rule they log an
 * error and use a default.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Enthält die Identifizierung und die Attributwerte der Objektart AX_WegPfadSteig
    /// </summary>
    public sealed class AX_WegPfadSteig : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// art
        /// </summary>
        public AX_Art_WegPfadSteig art { get; set; }
        /// <summary>
        /// name
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// markierung
        /// </summary>
        public AX_Markierung_WegPfadSteig markierung { get; set; }
        /// <summary>
        /// bezeichnung
        /// </summary>
        public string bezeichnung { get; set; }
        /// <summary>
        /// regionalsprache
        /// </summary>
        public IFM_NAS_StringAttribut regionalsprache { get; set; }
        /// <summary>
        /// Collects every regionalsprache element that is read, while the public property keeps
        /// only the last one. Write_XML writes from this collection, so repeated elements are all
        /// written back.
        /// </summary>
        private IFM_NAS_StringAttribute regionalsprachen;
        /// <summary>
        /// breiteDesVerkehrsweges
        /// </summary>
        public IFM_NAS_IntegerAttribut breiteDesVerkehrsweges { get; set; }
        /// <summary>
        /// strassenschluessel
        /// </summary>
        public IFM_NAS_StringAttribut strassenschluessel { get; set; }

        public AX_WegPfadSteig() : this(true)
        { }

        /// <summary>
        /// Initialize must run here, before any parsing, because AnalyseXML writes into art,
        /// markierung and regionalsprachen without null checks.
        /// </summary>
        public AX_WegPfadSteig(bool leer) : base(leer)
        {
            Initialize();
        }

        private void Initialize()
        {
            art = new AX_Art_WegPfadSteig();
            markierung = new AX_Markierung_WegPfadSteig();
            regionalsprachen = gml_Object.GetStringAttribute();
        }

        public AX_WegPfadSteig(XmlReader xmlR) : this(false)
        { ReadXmlNodes("AX_WegPfadSteig", xmlR); }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "art":
                    // Only the key text is stored here. art.Valid later decides whether art is
                    // written, added to the layer name and used for signature choice.
                    art.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "name":
                    name = xmlR.ReadElementContentAsString();
                    break;
                case "markierung":
                    markierung.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "bezeichnung":
                    bezeichnung = xmlR.ReadElementContentAsString();
                    break;
                case "regionalsprache":
                    // Creates a new attribute object for each element and adds it to both
                    // _AlleAttribute and regionalsprachen. The property itself is overwritten each
                    // time.
                    regionalsprache = gml_Object.GetFM_NAS_StringAttribut(xmlR, "RGS");
                    _AlleAttribute.Add(regionalsprache);
                    regionalsprachen.Add(regionalsprache);
                    break;
                case "breiteDesVerkehrsweges":
                    breiteDesVerkehrsweges = gml_Object.GetFM_NAS_IntegerAttribut(xmlR, "BRV");
                    _AlleAttribute.Add(breiteDesVerkehrsweges);
                    break;
                case "strassenschluessel":
                    strassenschluessel = gml_Object.GetFM_NAS_StringAttribut(xmlR, "SSS");
                    _AlleAttribute.Add(strassenschluessel);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart 
        { 
            get { return "53003"; }
        }

        public override string Objekt_Kurzbezeichnung 
        { 
            get { return ""; }
        }

        public override string LayerRing
        {
            get
            {
                // Example: with a base layer L and a valid art key 1106, the result is L_1106_
                // followed by art.BeschreibungFürLayername. A valid markierung appends a second
                // block of the same form, and an invalid list appends nothing.
                string ret = base.LayerRing;
                if (art.Valid)
                    ret = ret + '_' + art.Schlüssel+'_' + art.BeschreibungFürLayername;
                if (markierung.Valid)
                    ret = ret + '_' + markierung.Schlüssel + '_' + markierung.BeschreibungFürLayername;
                return ret;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The element order follows the checks below: base content, art, name, markierung,
            // bezeichnung, every regionalsprache, breiteDesVerkehrsweges, then strassenschluessel.
            // Null or invalid values are left out rather than written empty.
            xml_out.AppendLine(@"<adv:AX_WegPfadSteig gml:id=""" + this.id + @""">");
            base.Write_XML(xml_out, tabs);
            if (art.Valid)
                art.Write_XML(xml_out, tabs);
            if (this.name != null)
                xml_out.AppendLine(@"	<adv:name>" + System.Security.SecurityElement.Escape(this.name) + @"</adv:name>");
            if (markierung.Valid)
                markierung.Write_XML(xml_out, tabs);
            if (bezeichnung != null)
                xml_out.AppendLine(@"	<adv:bezeichnung>" + System.Security.SecurityElement.Escape(bezeichnung) + @"</adv:bezeichnung>");
            foreach (IFM_NAS_StringAttribut _regionalsprache in regionalsprachen)
                _regionalsprache.Write_XML(xml_out, tabs);
            if (breiteDesVerkehrsweges != null)
                breiteDesVerkehrsweges.Write_XML(xml_out, tabs);
            if (strassenschluessel != null)
                strassenschluessel.Write_XML(xml_out, tabs + '\t');
            xml_out.AppendLine(@"</adv:AX_WegPfadSteig>");
        }

        public override SOLDEVAN_SignaturNummern PosSignatur 
        { 
            get
            {
                SOLDEVAN_SignaturNummern sig = new SOLDEVAN_SignaturNummern();
                // An invalid art is treated as 1103. An object without a usable key therefore gets
                // the 1542/2535 pair and no error is logged.
                switch ((art.Valid ? art.Schlüssel : "1103"))
                {
                    case "1103":
                    case "1105":
                    case "1106":
                    case "1107":
                        sig.FlächenSignaturName = "1542";
                        sig.LinienSignaturName = "2535";
                        break;
                    case "1108":
                        sig.FlächenSignaturName = "1543";
                        sig.LinienSignaturName = "2537";
                        break;
                    // For this key only a line signature is set; this code sets no area signature.
                    case "1109":
                        sig.LinienSignaturName = "2539";
                        break;
                    case "1110":
                    case "1111":
                        sig.FlächenSignaturName = "1542";
                        sig.LinienSignaturName = "2535";
                        break;
                    // For 9999 only the area signature is set.
                    case "9999":
                        sig.FlächenSignaturName = "1536";
                        break;
                    // Keys without a case fall back to the 1103 pair and are logged as errors
                    // together with the object id.
                    default:
                        sig.FlächenSignaturName = "1542";
                        sig.LinienSignaturName = "2535";
                        NAS_Utility.ReportMessages("AX_WEGPFADSTEIG.AX_WEGPFADSTEIG.POSSIGNATUR.GET", LogEventType.Error, " Art: " + art.Schlüssel + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);
                        break;
                }
                return sig;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string art)
        {
            PPO_Signatur SigEigenschaften = new PPO_Signatur();
            // A three-space code is treated as ART. The parameter shadows the art property, which
            // is why the property is read as this.art below.
            if (art == "   ")
                art = "ART";
            // Only ART fills Signatur. Any other code, or an invalid art, returns the object with
            // no signature set here.
            switch (art)
            {
                case "ART":
                    if (this.art.Valid)
                    {
                        switch (this.art.Schlüssel)
                        {
                            case "1106":
                                SigEigenschaften.Signatur = "3426";
                                break;
                            case "1107":
                                SigEigenschaften.Signatur = "3430";
                                break;
                            case "1110":
                                SigEigenschaften.Signatur = "3428";
                                break;
                            case "1111":
                                SigEigenschaften.Signatur = "3576";
                                break;
                            // Valid list keys without a case of their own, such as 1103, 1105,
                            // 1108 and 1109, also land here. They receive 3426 and are logged.
                            default:
                                SigEigenschaften.Signatur = "3426";
                                NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_WEGPFADSTEIG.GETPPOSIGNATUR", LogEventType.Error, " Art: " + this.art.Schlüssel + ". Für diese Art ist kein Symbol erfasst. Es wird ein Vorgabewert genommen.", id);
                                break;
                        }
                    }
                    break;
            }
            return SigEigenschaften;
        }

        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur PtoEigenschaften = new PTO_Signatur();
            // Each branch chooses the signature number. Text is added only for ART (the code-list
            // description, when valid) and NAM (the name, when present). Unknown codes are
            // reported through ReportGetPtosignatur with the default 4070.
            switch (art)
            {
                case "ART":
                    PtoEigenschaften.Signatur = "4070";
                    if (this.art.Valid)
                        PtoEigenschaften.Schriftinhalt = this.art.Beschreibung;
                    break;
                case "NAM":
                    PtoEigenschaften.Signatur = "4109";
                    if (name != null)
                        PtoEigenschaften.Schriftinhalt = name;
                    break;
                case "FreierText":
                    PtoEigenschaften.Signatur = "4070";
                    break;
                default:
                    PtoEigenschaften.Signatur = "4070";
                    ReportGetPtosignatur(art, PtoEigenschaften);
                    break;
            }
            return PtoEigenschaften;
        }
    }
    /// <summary>
    /// Enthält die Werteliste des Attributs art der Objektart AX_WegPfadSteig
    /// </summary>
    public sealed class AX_Art_WegPfadSteig : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Filled once by the static constructor and shared by every AX_Art_WegPfadSteig instance,
        /// including the one each AX_WegPfadSteig creates in Initialize.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Art_WegPfadSteig()
        {
            // Registers eight keys. The PosSignatur and GetPpoSignatur switches above map these
            // keys to signature numbers.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1103","Fußweg","'Fußweg' ist ein Weg, der auf Grund seines Ausbauzustandes nur von Fußgängern zu begehen ist.");
            Liste.Add("1105","Karren- und Ziehweg","Karrenweg ist ein Weg im Gebirge, der meist sehr steil ist und nur mit einem Gespann befahren werden kann. Ziehweg ist ein Weg, der der Holzabfuhr im Gebirge dient.");
            Liste.Add("1106","Radweg","'Radweg' ist ein Weg, der als besonders gekennzeichneter und abgegrenzter Teil einer Straße oder mit selbständiger Linienführung für den Fahrradverkehr bestimmt ist.");
            Liste.Add("1107","Reitweg","'Reitweg' ist ein besonders ausgebauter Weg, auf dem ausschließlich das Reiten zugelassen ist.");
            Liste.Add("1108","Wattenweg","");
            Liste.Add("1109","(Kletter-)Steig im Gebirge","'(Kletter-)Steig im Gebirge' ist ein stellenweise mit Drahtseilen gesicherter Pfad, der zur Überwindung besonders steiler Stellen mit Leitern versehen sein kann.");
            Liste.Add("1110","Rad- und Fußweg","'Rad- und Fußweg' ist ein Weg, der als besonders gekennzeichneter und abgegrenzter Teil einer Straße oder mit selbständiger Linienführung ausschließlich für den Fahrrad- und Fußgängerverkehr bestimmt ist.");
            Liste.Add("1111","Skaterstrecke","'Skaterstrecke' ist ein für Skater besonders ausgebauter asphaltierter Weg.");
        }

		public AX_Art_WegPfadSteig() : this("    ")
        {  }

        /// <summary>
        /// The attribute name art matches the XML element that AnalyseXML reads into this list. ART
        /// is the same code that GetPpoSignatur and GetPtoSignatur switch on.
        /// </summary>
        private AX_Art_WegPfadSteig(string schlüssel) : base(schlüssel, "art", "ART")
        {
            InterneListe = Liste;
		}
	}
    /// <summary>
    /// Enthält die Werteliste des Attributs markierung der Objektart AX_WegPfadSteig
    /// </summary>
    public sealed class AX_Markierung_WegPfadSteig : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Markierung_WegPfadSteig()
        {
            // These entries have a key and a name but, unlike the other lists here, no definition
            // text.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1401","Gekennzeichneter Wanderweg");
            Liste.Add("1402","Gekennzeichneter Radwanderweg");
            Liste.Add("1403","Gekennzeichnete Skaterstrecke");
        }

		public AX_Markierung_WegPfadSteig() : this("    ")
        {  }

        /// <summary>
        /// Reachable only through the public constructor, so every instance starts with the
        /// four-space key and the shared list.
        /// </summary>
        private AX_Markierung_WegPfadSteig(string schlüssel) : base(schlüssel, "markierung", "MKG")
        {
            InterneListe = Liste;
		}
	}
}

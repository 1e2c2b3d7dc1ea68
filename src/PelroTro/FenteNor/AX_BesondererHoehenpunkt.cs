/*
 * Reads a point object with one keyed attribute, besondereBedeutung, from XML, writes it back as
 * adv:AX_BesondererHoehenpunkt and turns that key into layer names and signature codes. Every
 * constructor path runs Initialize first, so AnalyseXML only has to set the key on an object that
 * already exists. PosSignatur and GetPtoSignatur both start from the attribute: PosSignatur from
 * its key, GetPtoSignatur from the short code BBD that the nested AX_BesondereBedeutung passes to
 * its base class.
 */
using System.Xml;
using System.Text;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_BesondererHoehenpunkt : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public AX_BesondereBedeutung besondereBedeutung { get; set; }
        public AX_BesondererHoehenpunkt() : this(true) { }
        public AX_BesondererHoehenpunkt(bool leer) : base(leer)
        {
            Initialize();
        }
        /// <summary>
        /// Creates the attribute object before any XML is read. AnalyseXML, LayerRing, Write_XML
        /// and PosSignatur all dereference it without a null check.
        /// </summary>
        private void Initialize()
        {
            besondereBedeutung = new AX_BesondereBedeutung();
        }
        /// <summary>
        /// Chains to this(false), so besondereBedeutung exists before ReadXmlNodes walks the
        /// AX_BesondererHoehenpunkt element.
        /// </summary>
        public AX_BesondererHoehenpunkt(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_BesondererHoehenpunkt", xmlR);
        }
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "besondereBedeutung":
                    // Stores the element text as the key and registers the attribute object in
                    // _AlleAttribute. Any other element name goes to base.AnalyseXML.
                    besondereBedeutung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(besondereBedeutung);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        public override string Objektart
        {
            get { return "62090"; }
        }
        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }
        public override string LayerRing
        {
            get
            {
                string n = base.LayerRing;
                // With key 1610, the result is the base name followed by _1610_ and that key's
                // BeschreibungFürLayername. Without a valid key, the base name comes back
                // unchanged.
                if (besondereBedeutung.Valid)
                    n += "_" + besondereBedeutung.Schlüssel + "_" + besondereBedeutung.BeschreibungFürLayername;
                return n;
            }
        }
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_BesondererHoehenpunkt gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            if (besondereBedeutung.Valid)
                besondereBedeutung.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_BesondererHoehenpunkt>");
        }

        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern sig = new SOLDEVAN_SignaturNummern();
                string art;
                // An invalid key is replaced by 0000 so that it lands in the default case. Key
                // 1610 gives point signature 3630; every other key, including 0000, gives BE3000.
                if (this.besondereBedeutung.Valid == true)
                    art = besondereBedeutung.Schlüssel;
                else
                    art = "0000";
                switch (art)
                {
                    case "1610":
                        sig.PunktSignaturName = "3630";
                        break;
                    default:
                        sig.PunktSignaturName = "BE3000";
                        break;
                }
                return sig;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            // Returns a new signature with nothing set, whatever ppoart is.
            PPO_Signatur sig = new PPO_Signatur();
            return sig;
        }

        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur sig = new PTO_Signatur();
            // BBD is the short code AX_BesondereBedeutung hands to its base class. It selects
            // BE4000, and any other art selects 8122.
            switch (art)
            {
                case "BBD":
                    sig.Signatur = "BE4000";
                    break;
                default:
                    sig.Signatur = "8122";
                    break;
            }
            return sig;
        }
    }

    /// <summary>
    /// All instances share one key list. The static constructor fills it once with keys 1600 and
    /// 1610, and each instance points InterneListe at it.
    /// </summary>
    public sealed class AX_BesondereBedeutung : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        //Initialisierung der Werteliste
        static AX_BesondereBedeutung()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(2);
            Liste.Add("1600", "Höhenpunkt auf Wasserfläche");
            Liste.Add("1610", "Wegepunkt");
        }
        /// <summary>
        /// New instances start with a key of four spaces.
        /// </summary>
        public AX_BesondereBedeutung()
            : this("    ")
        { }
        private AX_BesondereBedeutung(string schlüssel)
            : base(schlüssel, "besondereBedeutung", "BBD")
        {
            InterneListe = Liste;
        }
    }
}

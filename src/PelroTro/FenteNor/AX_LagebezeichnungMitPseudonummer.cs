/*
 * Models an address identified by a pseudo number and a running number. Child elements are read by
 * local name into pseudonummer, laufendeNummer, ortsteil and the gehoertZu relation, with the rest
 * passed to AX_Lage. Write_XML emits them back in a fixed order after the AX_Lage content. Unlike
 * the house-number variant, objects read here are not registered in any static list.
 * GetPtoSignatur turns the two numbers into labels for arts "LNR" and "PNR", and a nested NUnit
 * fixture checks that the GetEingabe sample survives a read and write unchanged.
 */
using PelroTro.FM_XmlBasis;
using PelroTro.VelbeTra;
using System.Xml;
using System.Text;
using NUnit.Framework;



namespace PelroTro.FenteNor
{
    public sealed class AX_LagebezeichnungMitPseudonummer  : AX_Lage
    {
        #region  Deklarationen
        #region Initialisierung aller Klassen Variablen
        /// <summary>
        /// Gates both labels: without it, GetPtoSignatur sets the symbol but no text for "LNR" and
        /// "PNR".
        /// </summary>
        public string pseudonummer { get; set; }
        /// <summary>
        /// Read only for the "LNR" label and in Write_XML.
        /// </summary>
        public string laufendeNummer { get; set; }
        public string ortsteil { get; set; }
        public IFM_NAS_Relation gehoertZu { get; set; }
        #endregion Initialisierung aller Klassen Variablen
        #endregion Deklarationen

        /// <summary>
        /// Builds the sample input. As with the house-number variant, NameSpaces must end with
        /// whitespace because gml:id follows it directly, and "" yields the exact opening tag that
        /// Write_XML writes.
        /// </summary>
        public static string GetEingabe(string NameSpaces, string id)
        {
            string e = "<AX_LagebezeichnungMitPseudonummer " + NameSpaces + "gml:id=\"" + id + "\">\r\n";
            e = e + "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:" + id + "</gml:identifier>\r\n";
            e = e + "\t<lebenszeitintervall>\r\n";
            e = e + "\t\t<AA_Lebenszeitintervall>\r\n";
            e = e + "\t\t\t<beginnt>2010-05-12T08:37:48Z</beginnt>\r\n";
            e = e + "\t\t</AA_Lebenszeitintervall>\r\n";
            e = e + "\t</lebenszeitintervall>\r\n";
            e = e + "\t<modellart>\r\n";
            e = e + "\t\t<AA_Modellart>\r\n";
            e = e + "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
            e = e + "\t\t</AA_Modellart>\r\n";
            e = e + "\t</modellart>\r\n";
            e = e + "\t<lagebezeichnung>\r\n";
            e = e + "\t\t<AX_Lagebezeichnung>\r\n";
            e = e + "\t\t\t<unverschluesselt>unver</unverschluesselt>\r\n";
            e = e + "\t\t\t<verschluesselt>\r\n";
            e = e + "\t\t\t\t<AX_VerschluesselteLagebezeichnung>\r\n";
            e = e + "\t\t\t\t\t<land>08</land>\r\n";
            e = e + "\t\t\t\t\t<regierungsbezirk>2</regierungsbezirk>\r\n";
            e = e + "\t\t\t\t\t<kreis>26</kreis>\r\n";
            e = e + "\t\t\t\t\t<gemeinde>098</gemeinde>\r\n";
            e = e + "\t\t\t\t\t<lage>25075</lage>\r\n";
            e = e + "\t\t\t\t</AX_VerschluesselteLagebezeichnung>\r\n";
            e = e + "\t\t\t</verschluesselt>\r\n";
            e = e + "\t\t</AX_Lagebezeichnung>\r\n";
            e = e + "\t</lagebezeichnung>\r\n";
            e = e + "\t<pseudonummer>pseudo</pseudonummer>\r\n";
            e = e + "\t<laufendeNummer>lfd</laufendeNummer>\r\n";
            e = e + "\t<ortsteil>orts</ortsteil>\r\n";
            e = e + "\t<gehoertZu xlink:href=\"urn:adv:oid:DEBWL001000009s1\" />\r\n";
            e = e + "</AX_LagebezeichnungMitPseudonummer>\r\n";
            return e;
        }

        #region Konstruktoren
        public AX_LagebezeichnungMitPseudonummer()
            : this(true)
        {
        }



        public AX_LagebezeichnungMitPseudonummer(bool leer)
            : base(leer)
        {
            // Runs for every leer value, so gehoertZu is assigned for every constructor.
            Initialize();
        }


        public AX_LagebezeichnungMitPseudonummer(XmlReader xmlR)
            : this(false)
        {
            // this(false) has already created gehoertZu, so AnalyseXML can fill it. No entry is
            // added to any list.
            ReadXmlNodes("AX_LagebezeichnungMitPseudonummer", xmlR);
        }

        private void Initialize()
        {
            // The name matches the gehoertZu element read in AnalyseXML and written in Write_XML.
            gehoertZu = GetFM_NAS_Relation("gehoertZu");
        }

        #endregion Konstruktoren
        public override void AnalyseXML(System.Xml.XmlReader xmlR)
        {
            // The three text children are read as strings, and gehoertZu reads into its relation
            // object. Other elements, such as lagebezeichnung, go to AX_Lage.
            switch (xmlR.LocalName)
            {
                case "pseudonummer":
                    pseudonummer = xmlR.ReadElementContentAsString();
                    break;
                case "laufendeNummer":
                    laufendeNummer = xmlR.ReadElementContentAsString();
                    break;
                case "ortsteil":
                    ortsteil = xmlR.ReadElementContentAsString();
                    break;
                case "gehoertZu":
                    gehoertZu.Read_NAS_Relations(xmlR);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        #region Eigenschaften
        public override string Objektart { get { return "12003"; } }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }
        #endregion Eigenschaften







        /// <summary>
        /// The sequence must follow GetEingabe line for line, since the test compares the whole
        /// string. The order is: opening tag, AX_Lage content one tab deeper, pseudonummer,
        /// laufendeNummer, optional ortsteil, gehoertZu.
        /// </summary>
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_LagebezeichnungMitPseudonummer gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            // pseudonummer and laufendeNummer are always written and inserted as they are, without
            // SecurityElement.Escape.
            xml_out.AppendLine(tabs + "\t<pseudonummer>" + pseudonummer + "</pseudonummer>");
            xml_out.AppendLine(tabs + "\t<laufendeNummer>" + laufendeNummer + "</laufendeNummer>");
            // Only ortsteil is optional and escaped.
            if (ortsteil != null)
            {
                xml_out.AppendLine(tabs + "\t<ortsteil>" + System.Security.SecurityElement.Escape(ortsteil) + "</ortsteil>");
            }
            gehoertZu.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_LagebezeichnungMitPseudonummer>");
        }

        #region Signatur
        public override bool IsPtoSignatur
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Returns the symbol and label for the given art. Label text is set only when pseudonummer
        /// is present, e.g. laufendeNummer "12" gives "(12)" for "LNR". "PNR" always puts P
        /// before the pseudo number, while "LNR" without laufendeNummer gives "(?)". Any other art returns an unfilled
        /// PTO_Signatur.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            //                     24.11.20           pseudonummer      laufendeNummer
            // Lagebezeichnung mit Pseudonummer   8124  P071             (54)
            PTO_Signatur signatur = new PTO_Signatur();

            // Worked example with pseudonummer "5" and laufendeNummer "7": "LNR" gives symbol 8124
            // with "(7)", and "PNR" gives 8124 with "P5". With pseudonummer null, both keep symbol
            // 8124 but get no text.
            switch (art)
            {
                case "LNR":
                    signatur.Signatur = "8124";
                    if (pseudonummer != null)
                    {
                        if (laufendeNummer != null) { signatur.Schriftinhalt = "(" + laufendeNummer + ")"; }
                        else { signatur.Schriftinhalt = "(?)"; }
                    }
                    break;
                case "PNR":
                    signatur.Signatur = "8124";
                    if (pseudonummer != null)
                    {
                        signatur.Schriftinhalt = "P" + pseudonummer;
                    }
                    break;
                // "Ort" is answered here rather than through GetLageSignatur: symbol 4160, label
                // "Ort???", and an error log.
                case "Ort":
                    signatur.Signatur = "4160";
                    signatur.Schriftinhalt = art + "???";
                    // Unlike in GetLageSignatur, the key is a fixed string, not derived from the
                    // runtime type.
                    NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_LAGEBEZEICHNUNGMITPSEUDONUMMER.GETPTOSIGNATUR",
                        LogEventType.Error, " Art: " + art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", this.id);
                    break;
                // Every other art, including "HNR", returns a PTO_Signatur with neither field
                // assigned here.
                default:
                    break;
            }



            return signatur;
        }
        #endregion Signatur

        #region Tests
        /// <summary>
        /// Round-trip fixture: SetUp parses the GetEingabe sample, and the test writes it back and
        /// compares.
        /// </summary>
        [TestFixture()]
        public  sealed class AX_LagebezeichnungMitPseudonummer_Tests
        {
            #region Test Data
            AX_LagebezeichnungMitPseudonummer AX_LagebezeichnungMitPseudonummer;

            string Eingabe;
            System.Text.StringBuilder xml_out;
            string NameSpaces;
            string id;
            #endregion Test Data


            #region TestFixtures
            [SetUp()]
            public void InitReader()
            {
                // Shared static settings are set to fixed values before each parse, so every run
                // starts from the same state.
                NortaZa.XanaDu = false;
                gml_.VorgabeKoordinatenSystem = null;
                // Ends in "\r\n", which supplies the whitespace before gml:id in the sample.
                NameSpaces = "xmlns:adv=\"http://www.xlinkadv\" xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.opengis.net/gml/3.2\"\r\n";
                id = "DENW07AL0000u4I3";
                Eingabe = AX_LagebezeichnungMitPseudonummer.GetEingabe(NameSpaces, id);
                this.AX_LagebezeichnungMitPseudonummer = new AX_LagebezeichnungMitPseudonummer(CreateReader(Eingabe));
                xml_out = new System.Text.StringBuilder();
            }
            #endregion TestFixtures


            #region Read Tests  
            [Test()]
            public void WriteXml_Reader()
            {
                InitReader();

                //Test 
                this.AX_LagebezeichnungMitPseudonummer.Write_XML(xml_out, "");
                // Compares against GetEingabe with "" namespaces, since Write_XML writes none. A
                // different order, indent or line end fails the test.
                Assert.That(xml_out.ToString(), Is.EqualTo(AX_LagebezeichnungMitPseudonummer.GetEingabe("", id)));
            }
            #endregion Read Tests


        }
        #endregion Tests
    }
}

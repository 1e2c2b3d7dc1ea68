/*
 * Models an address with a house number. It reads the element's children by local name and keeps
 * the house number, the district text and five relations. It writes them back in one fixed order
 * after the AX_Lage content. The relations are created at construction, before any reading, so
 * parsing and writing call them without null checks. Every object built from an XmlReader is
 * registered by id in the static Liste, which all instances share. GetPtoSignatur gives the
 * house-number label for art "HNR" and otherwise defers to AX_Lage, and a nested NUnit fixture
 * checks that the GetEingabe sample is reproduced exactly.
 */
using System.Collections.Generic;
using PelroTro.FM_XmlBasis;
using PelroTro.VelbeTra;
using System.Xml;
using System.Text;
using NUnit.Framework;



namespace PelroTro.FenteNor
{
    public sealed class AX_LagebezeichnungMitHausnummer : AX_Lage, IAX_LagebezeichnungMitHausnummer
    {
        #region  Deklarationen
        #region Initialisierung aller Klassen Variablen
        /// <summary>
        /// Escaped on write. For art "HNR" it replaces the lagebezeichnung text as the label when
        /// it is set.
        /// </summary>
        public string hausnummer { get; set; }
        public string ortsteil { get; set; }
        public IFM_NAS_Relation beziehtSichAuf { get; set; }
        public IFM_NAS_Relation weistZum { get; set; }
        public IFM_NAS_Relation gehoertZu { get; set; }
        public IFM_NAS_Relation hat { get; set; }
        public IFM_NAS_Relation beziehtSichAuchAuf { get; set; }
        /// <summary>
        /// Keyed by id. Indexer assignment means a second object with the same id replaces the
        /// first instead of throwing.
        /// </summary>
        public static Dictionary<string, AX_LagebezeichnungMitHausnummer> Liste { get; set; }
        #endregion Initialisierung aller Klassen Variablen
        #endregion Deklarationen

        /// <summary>
        /// Runs before the type is first used, so Liste exists when the XmlReader constructor
        /// stores into it.
        /// </summary>
        static AX_LagebezeichnungMitHausnummer()
        {
            ResetListe();
        }

        /// <summary>
        /// Swaps in a new empty dictionary. Code still holding the old one keeps its entries.
        /// </summary>
        public static void ResetListe()
        {
            Liste = new Dictionary<string, AX_LagebezeichnungMitHausnummer>();
        }

        /// <summary>
        /// Builds the sample input text. NameSpaces goes directly before gml:id, so it must end
        /// with whitespace. With "" the opening tag becomes &lt;AX_LagebezeichnungMitHausnummer
        /// gml:id="..."&gt;, exactly what Write_XML emits at tabs "".
        /// </summary>
        public static string GetEingabe(string NameSpaces, string id)
        {
            string e = "<AX_LagebezeichnungMitHausnummer " + NameSpaces + "gml:id=\"" + id + "\">\r\n";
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
            e = e + "\t<hausnummer>39/1</hausnummer>\r\n";
            e = e + "\t<ortsteil>orts</ortsteil>\r\n";
            e = e + "\t<beziehtSichAuf xlink:href=\"urn:adv:oid:DEBWL001000009s1\" />\r\n";
            e = e + "\t<weistZum xlink:href=\"urn:adv:oid:DEBWL001000009s2\" />\r\n";
            e = e + "\t<gehoertZu xlink:href=\"urn:adv:oid:DEBWL001000009s3\" />\r\n";
            e = e + "\t<hat xlink:href=\"urn:adv:oid:DEBWL001000009s4\" />\r\n";
            e = e + "\t<beziehtSichAuchAuf xlink:href=\"urn:adv:oid:DEBWL001000009s5\" />\r\n";
            e = e + "</AX_LagebezeichnungMitHausnummer>\r\n";
            return e;
        }

        #region Konstruktoren
        public AX_LagebezeichnungMitHausnummer()
            : this(true)
        {
        }



        public AX_LagebezeichnungMitHausnummer(bool leer)
            : base(leer)
        {
            // Runs whatever leer is, so all five relations are assigned for every constructor.
            Initialize();
        }


        public AX_LagebezeichnungMitHausnummer(XmlReader xmlR)
            : this(false)
        {
            // this(false) has already run Initialize, so the relations exist when their elements
            // are read.
            ReadXmlNodes("AX_LagebezeichnungMitHausnummer", xmlR);
            // Stored after reading, so the key is the id taken from the input.
            Liste[id] = this;
        }

        /// <summary>
        /// Each relation is created with the same name as its XML element in AnalyseXML and
        /// Write_XML.
        /// </summary>
        private void Initialize()
        {
            beziehtSichAuf = GetFM_NAS_Relation("beziehtSichAuf");
            weistZum = GetFM_NAS_Relation("weistZum");
            gehoertZu = GetFM_NAS_Relation("gehoertZu");
            hat = GetFM_NAS_Relation("hat");
            beziehtSichAuchAuf = GetFM_NAS_Relation("beziehtSichAuchAuf");
        }

        #endregion Konstruktoren
        public override void AnalyseXML(System.Xml.XmlReader xmlR)
        {
            // Text children are read with ReadElementContentAsString, and relation children go to
            // their relation object. Anything else, including lagebezeichnung, reaches AX_Lage.
            switch (xmlR.LocalName)
            {
                case "hausnummer":
                    hausnummer = xmlR.ReadElementContentAsString();
                    break;
                case "ortsteil":
                    ortsteil = xmlR.ReadElementContentAsString();
                    break;
                case "beziehtSichAuf":
                    beziehtSichAuf.Read_NAS_Relations(xmlR);
                    break;
                case "weistZum":
                    weistZum.Read_NAS_Relations(xmlR);
                    break;
                case "gehoertZu":
                    gehoertZu.Read_NAS_Relations(xmlR);
                    break;
                case "hat":
                    hat.Read_NAS_Relations(xmlR);
                    break;
                case "beziehtSichAuchAuf":
                    beziehtSichAuchAuf.Read_NAS_Relations(xmlR);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        #region Eigenschaften
        public override string Objektart { get { return "12002"; } }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }
        #endregion Eigenschaften







        /// <summary>
        /// Order and indentation must match GetEingabe line for line, because the test compares the
        /// whole string. The order is: opening tag, AX_Lage content one tab deeper, hausnummer,
        /// optional ortsteil, then the five relations.
        /// </summary>
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_LagebezeichnungMitHausnummer gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            // hausnummer is always written. Escape turns &, <, > and quotes into entities, while a
            // value like "39/1" passes through unchanged.
            xml_out.AppendLine(tabs + "\t<hausnummer>" + System.Security.SecurityElement.Escape(hausnummer) + "</hausnummer>");
            // ortsteil is omitted when it was never read.
            if (ortsteil != null)
            {
                xml_out.AppendLine(tabs + "\t<ortsteil>" + System.Security.SecurityElement.Escape(ortsteil) + "</ortsteil>");
            }
            beziehtSichAuf.Write_XML(xml_out, tabs + "\t");
            weistZum.Write_XML(xml_out, tabs + "\t");
            gehoertZu.Write_XML(xml_out, tabs + "\t");
            hat.Write_XML(xml_out, tabs + "\t");
            beziehtSichAuchAuf.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_LagebezeichnungMitHausnummer>");
        }



        public override void Accept(IFeatureMemberVisitorInterface visitor)
        {
            // Double dispatch: the visitor overload for this type is chosen here by the static
            // type of this.
            visitor.Visit(this);
        }

        #region Signatur
        public override bool IsPtoSignatur
        {
            get
            {
                return true;
            }
        }
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            // Any art other than "HNR" gets the AX_Lage mapping, with the lagebezeichnung text as
            // the label.
            if (art != "HNR")
                return GetLageSignatur(art, lagebezeichnung.LageBezeichnung);
            PTO_Signatur signatur = new PTO_Signatur();
            // Reads lagebezeichnung even when a house number follows, so it must be set. For
            // example, hausnummer "39/1" yields symbol 8124 with label "39/1", while a null
            // hausnummer keeps the lagebezeichnung text.
            signatur.Schriftinhalt = lagebezeichnung.LageBezeichnung;
            signatur.Signatur = "8124";
            if (hausnummer != null)
            {
                signatur.Schriftinhalt = hausnummer;
            }
            return signatur;
        }

        #endregion Signatur

        #region Tests
        /// <summary>
        /// Parses the GetEingabe sample and checks that writing it back reproduces that text.
        /// </summary>
        [TestFixture()]
        public  sealed class AX_LagebezeichnungMitHausnummer_Tests
        {
            #region Test Data
            AX_LagebezeichnungMitHausnummer AX_LagebezeichnungMitHausnummer;

            string Eingabe;
            System.Text.StringBuilder xml_out;
            string NameSpaces;
            string id;
            #endregion Test Data


            #region TestFixtures
            [SetUp()]
            public void InitReader()
            {
                NortaZa.XanaDu = false;
                gml_.VorgabeKoordinatenSystem = null;
                // The trailing "\r\n" is the whitespace that separates the declarations from
                // gml:id in GetEingabe.
                NameSpaces = "xmlns:adv=\"http://www.xlinkadv\" xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.opengis.net/gml/3.2\"\r\n";
                id = "DENW07AL0000u4I3";
                Eingabe = AX_LagebezeichnungMitHausnummer.GetEingabe(NameSpaces, id);
                this.AX_LagebezeichnungMitHausnummer = new AX_LagebezeichnungMitHausnummer(CreateReader(Eingabe));
                xml_out = new System.Text.StringBuilder();
            }
            #endregion TestFixtures


            #region Read Tests  
            [Test()]
            public void WriteXml_Reader()
            {
                InitReader();

                //Test 
                this.AX_LagebezeichnungMitHausnummer.Write_XML(xml_out, "");
                // The expected text uses "" for the namespaces because Write_XML emits no
                // namespace declarations. Every tab and line end must match.
                Assert.That(xml_out.ToString(), Is.EqualTo(AX_LagebezeichnungMitHausnummer.GetEingabe("", id)));
            }
            #endregion Read Tests


        }
        #endregion Tests
    }
}

/*
 * Reads a georeferenced building address element from XML into typed attributes and writes it back
 * out in a fixed element order. Every constructor runs Initialize, which creates the quality key
 * and the two relations before any XML is read. AnalyseXML picks a handler by each child's local
 * name and passes unknown names to the base class. AX_Qualitaet_Hauskoordinate supplies the
 * allowed keys for the quality attribute. A nested NUnit fixture parses the sample from
 * GetEingabe, writes it again and expects the same text.
 */
#region Imports
using System.Text;
using System.Xml;
using PelroTro.VelbeTra;
using PelroTro.FM_XmlBasis;
using NUnit.Framework;
using System.Xml.Serialization;
#endregion

namespace PelroTro.FenteNor
{
    #region 2.6.2_Georeferenzierte_Adressen
    public sealed class AX_GeoreferenzierteGebaeudeadresse : AX_FM_BasisGeometrieobjekt
    {
        #region Public Methode.
        /// <summary>
        /// Hides the base GetEingabe and returns a fixed sample document for tests. Only the
        /// namespace declarations and id vary; the point id, coordinates, address values and both
        /// relation targets are the same on every call.
        /// </summary>
        public static new string GetEingabe(string NameSpaces, string id)
        {
            // NameSpaces goes straight in front of gml:id, so it must be empty or end in
            // whitespace. The test's string ends in a line break. With an empty string the opening
            // tag matches the one Write_XML emits.
            string xml_out = "<AX_GeoreferenzierteGebaeudeadresse " + NameSpaces + "gml:id=\"" + id + "\">\r\n";
            // The same id appears twice, once as gml:id and once inside the identifier text.
            xml_out += "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:" + id + "</gml:identifier>\r\n";
            xml_out += "\t<lebenszeitintervall>\r\n";
            xml_out += "\t\t<AA_Lebenszeitintervall>\r\n";
            xml_out += "\t\t\t<beginnt>2010-05-12T08:37:48Z</beginnt>\r\n";
            xml_out += "\t\t</AA_Lebenszeitintervall>\r\n";
            xml_out += "\t</lebenszeitintervall>\r\n";
            xml_out += "\t<modellart>\r\n";
            xml_out += "\t\t<AA_Modellart>\r\n";
            xml_out += "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
            xml_out += "\t\t</AA_Modellart>\r\n";
            xml_out += "\t</modellart>\r\n";
            xml_out += "\t<anlass>000000</anlass>\r\n";
            xml_out += "\t<position>\r\n";
            xml_out += "\t\t<gml:Point gml:id=\"DENIAL60000040dH_G0\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
            xml_out += "\t\t\t<gml:pos>596842.857 5720509.096</gml:pos>\r\n";
            xml_out += "\t\t</gml:Point>\r\n";
            xml_out += "\t</position>\r\n";
            xml_out += "\t<datensatznummer>4711</datensatznummer>\r\n";
            xml_out += "\t<qualitaetsangaben>1000</qualitaetsangaben>\r\n";
            xml_out += "\t<land>03</land>\r\n";
            xml_out += "\t<regierungsbezirk>1</regierungsbezirk>\r\n";
            xml_out += "\t<kreis>56</kreis>\r\n";
            xml_out += "\t<gemeinde>009</gemeinde>\r\n";
            xml_out += "\t<ortsteil>0000</ortsteil>\r\n";
            xml_out += "\t<strassenschluessel>40180</strassenschluessel>\r\n";
            xml_out += "\t<hausnummer>18</hausnummer>\r\n";
            xml_out += "\t<adressierungszusatz>A</adressierungszusatz>\r\n";
            xml_out += "\t<postalischeAdresse>\r\n";
            xml_out += "\t\t<AX_Post>\r\n";
            xml_out += "\t\t\t<postleitzahl>37412</postleitzahl>\r\n";
            xml_out += "\t\t\t<ortsnamePost>Herzberg</ortsnamePost>\r\n";
            xml_out += "\t\t\t<zusatzOrtsname>am Harz</zusatzOrtsname>\r\n";
            xml_out += "\t\t\t<strassenname>Hasenwinkel</strassenname>\r\n";
            xml_out += "\t\t</AX_Post>\r\n";
            xml_out += "\t</postalischeAdresse>\r\n";
            xml_out += "\t<hatAuch xlink:href=\"urn:adv:oid:DENIAL60000049Q6\" />\r\n";
            xml_out += "\t<weistAuf xlink:href=\"urn:adv:oid:DENIAL60000049Q6\" />\r\n";
            xml_out += "</AX_GeoreferenzierteGebaeudeadresse>\r\n";

            return xml_out;
        }
        #endregion

        #region Public.

        public IFM_NAS_StringAttribut datensatznummer { get; set; }

        public AX_Qualitaet_Hauskoordinate qualitaetsangaben { get; set; }

        public IFM_NAS_StringAttribut land { get; set; }

        public IFM_NAS_StringAttribut regierungsbezirk { get; set; }

        public IFM_NAS_StringAttribut kreis { get; set; }

        public IFM_NAS_StringAttribut gemeinde { get; set; }

        public IFM_NAS_StringAttribut ortsteil { get; set; }

        public IFM_NAS_StringAttribut strassenschluessel { get; set; }

        public IFM_NAS_StringAttribut hausnummer { get; set; }

        public IFM_NAS_StringAttribut adressierungszusatz { get; set; }

        public AX_Post postalischeAdresse { get; set; }

        public IFM_NAS_Relation hatAuch { get; set; }

        public IFM_NAS_Relation weistAuf { get; set; }

        #endregion

        #region Konstruktor.
        public AX_GeoreferenzierteGebaeudeadresse() : this(true)
        {
        }
        public AX_GeoreferenzierteGebaeudeadresse(bool leer)
            : base(leer)
        {
            Initialize();
        }

        /// <summary>
        /// Chaining to this(false) runs Initialize before ReadXmlNodes. Without that order, the
        /// qualitaetsangaben and relation cases in AnalyseXML would dereference null.
        /// </summary>
        public AX_GeoreferenzierteGebaeudeadresse(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_GeoreferenzierteGebaeudeadresse", xmlR);
        }
        #endregion

        /// <summary>
        /// Only these three members are created up front, and AnalyseXML and Write_XML use them
        /// without a null check. The other attributes stay null until their element is read.
        /// </summary>
        private void Initialize()
        {
            qualitaetsangaben = new AX_Qualitaet_Hauskoordinate();
            hatAuch = GetFM_NAS_Relation("hatAuch");
            weistAuf = GetFM_NAS_Relation("weistAuf");
        }

        /// <summary>
        /// Each recognised element is read into its field and, except for the two relations, added
        /// to _AlleAttribute. If an element occurs twice, the field keeps the later value while
        /// _AlleAttribute holds both entries; for qualitaetsangaben it holds the same object twice.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            string element = xmlR.LocalName;
            switch (element)
            {
                case "datensatznummer":
                    datensatznummer = gml_Object.GetFM_NAS_StringAttribut(xmlR, "DSN");
                    _AlleAttribute.Add(datensatznummer);
                    break;

                case "qualitaetsangaben":
                    // Only the key text is stored on the instance made in Initialize, and it is
                    // not checked here against the three listed keys.
                    qualitaetsangaben.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(qualitaetsangaben);
                    break;

                case "land":
                    land = gml_Object.GetFM_NAS_StringAttribut(xmlR, "LAN");
                    _AlleAttribute.Add(land);
                    break;

                case "regierungsbezirk":
                    regierungsbezirk = gml_Object.GetFM_NAS_StringAttribut(xmlR, "RBZ");
                    _AlleAttribute.Add(regierungsbezirk);
                    break;

                case "kreis":
                    kreis = gml_Object.GetFM_NAS_StringAttribut(xmlR, "KRS");
                    _AlleAttribute.Add(kreis);
                    break;

                case "gemeinde":
                    gemeinde = gml_Object.GetFM_NAS_StringAttribut(xmlR, "GMD");
                    _AlleAttribute.Add(gemeinde);
                    break;

                case "ortsteil":
                    ortsteil = gml_Object.GetFM_NAS_StringAttribut(xmlR, "OTT");
                    _AlleAttribute.Add(ortsteil);
                    break;

                case "strassenschluessel":
                    strassenschluessel = gml_Object.GetFM_NAS_StringAttribut(xmlR, "SSS");
                    _AlleAttribute.Add(strassenschluessel);
                    break;

                case "hausnummer":
                    hausnummer = gml_Object.GetFM_NAS_StringAttribut(xmlR, "HNR");
                    _AlleAttribute.Add(hausnummer);
                    break;

                case "adressierungszusatz":
                    adressierungszusatz = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ADZ");
                    _AlleAttribute.Add(adressierungszusatz);
                    break;

                case "postalischeAdresse":
                    postalischeAdresse = new AX_Post(xmlR, "POA");
                    _AlleAttribute.Add(postalischeAdresse);
                    break;

                case "hatAuch":
                    // Relations are filled in place on the objects from Initialize instead of
                    // being replaced, and they are not added to _AlleAttribute.
                    hatAuch.Read_NAS_Relations(xmlR);
                    break;

                case "weistAuf":
                    weistAuf.Read_NAS_Relations(xmlR);
                    break;

                default:
                    // Names not handled here, such as the identifier, lifetime, model type,
                    // occasion and position elements in the sample, go to the base class.
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart { get { return "12006"; } }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        /// <summary>
        /// Writes children in the same order as GetEingabe, which the round-trip test depends on.
        /// Optional attributes that were never read are skipped. The quality key and both relations
        /// are always written, since Initialize guarantees they exist.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_GeoreferenzierteGebaeudeadresse gml:id=\"" + id + "\">");

            // The base content is written one tab deeper, between the opening tag and this type's
            // own attributes.
            base.Write_XML(xml_out, tabs + "\t");

            if (datensatznummer != null) { datensatznummer.Write_XML(xml_out, tabs + "\t"); }
            qualitaetsangaben.Write_XML(xml_out, tabs + "\t");
            if (land != null) { land.Write_XML(xml_out, tabs + "\t"); }
            if (regierungsbezirk != null) { regierungsbezirk.Write_XML(xml_out, tabs + "\t"); }
            if (kreis != null) { kreis.Write_XML(xml_out, tabs + "\t"); }
            if (gemeinde != null) { gemeinde.Write_XML(xml_out, tabs + "\t"); }
            if (ortsteil != null) { ortsteil.Write_XML(xml_out, tabs + "\t"); }
            if (strassenschluessel != null) { strassenschluessel.Write_XML(xml_out, tabs + "\t"); }
            if (hausnummer != null) { hausnummer.Write_XML(xml_out, tabs + "\t"); }
            if (adressierungszusatz != null) { adressierungszusatz.Write_XML(xml_out, tabs + "\t"); }
            if (postalischeAdresse != null) { postalischeAdresse.Write_XML(xml_out, tabs + "\t"); }
            // The relations come last and in this order, matching hatAuch before weistAuf in the
            // sample.
            hatAuch.Write_XML(xml_out, tabs + "\t");
            weistAuf.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_GeoreferenzierteGebaeudeadresse>");
        }

        #region Tests
        /// <summary>
        /// Round-trip fixture: parse the sample, serialise it, and compare the result with the
        /// sample generated without namespace declarations.
        /// </summary>
        [TestFixture]
        public sealed class AX_LagebezeichnungMitPseudonummer_Tests
        {
            AX_GeoreferenzierteGebaeudeadresse AX_GeoreferenzierteGebaeudeadresse;
            string Eingabe, NameSpaces, id;
            StringBuilder xml_out;

            [SetUp]
            public void InitReader()
            {
                // Resets NortaZa.XanaDu and gml_.VorgabeKoordinatenSystem before parsing, so
                // values left by other tests cannot change how the sample is read or written.
                NortaZa.XanaDu = false;
                gml_.VorgabeKoordinatenSystem = null;

                NameSpaces = "xmlns:adv=\"http://www.xlinkadv\" xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.opengis.net/gml/3.2\"\r\n";
                id = "DENW07AL0000u4I3";
                Eingabe = FenteNor.AX_GeoreferenzierteGebaeudeadresse.GetEingabe(NameSpaces, id);
                // PelnoLix.CreateReader turns the sample string into the XmlReader that drives the
                // parsing constructor.
                AX_GeoreferenzierteGebaeudeadresse = new AX_GeoreferenzierteGebaeudeadresse(PelnoLix.CreateReader(Eingabe));
                xml_out = new StringBuilder();
            }

            [Test]
            public void WriteXml_Reader()
            {
                InitReader();
                AX_GeoreferenzierteGebaeudeadresse.Write_XML(xml_out, "");
                // The expected text uses \r\n line ends, while AppendLine writes
                // Environment.NewLine. The strings are equal only where that newline is \r\n and
                // every element comes out in sample order.
                Assert.That(xml_out.ToString(), Is.EqualTo(FenteNor.AX_GeoreferenzierteGebaeudeadresse.GetEingabe("", id)));
            }
        }
        #endregion
    }
    #endregion

    #region Schlüssel
    /// <summary>
    /// Code-list attribute for the quality of a house coordinate. The allowed keys live in a static
    /// list shared by all instances.
    /// </summary>
    public sealed class AX_Qualitaet_Hauskoordinate : FM_NAS_SchlüsselWerte
    {
        #region Listen der Schlüssels-Werte und default Schlüssel.

        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Runs once, before the first instance is created. All instances then point at the same
        /// three-entry list, so adding to it here changes every instance.
        /// </summary>
        static AX_Qualitaet_Hauskoordinate()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "gebaeudeumring (A)");
            Liste.Add("2000", "innerhalbFlurstueck (B)");
            Liste.Add("3000", "interpoliert (C)");
        }

        #endregion

        #region Konstruktoren.
        /// <summary>
        /// The public default key is four spaces, which is not one of the three listed keys. An
        /// element without qualitaetsangaben therefore keeps this placeholder when written.
        /// </summary>
        public AX_Qualitaet_Hauskoordinate()
            : this("    ")
        {
        }
        /// <summary>
        /// Passes the element name and short code to the base. The private constructor means
        /// outside code can only create an instance with the default key and then set Schlüssel.
        /// </summary>
        private AX_Qualitaet_Hauskoordinate(string schlüssel)
            : base(schlüssel, "qualitaetsangaben", "QUA")
        {
            InterneListe = Liste;
        }

        #endregion
    }
    #endregion
}

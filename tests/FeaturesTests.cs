using System.Text;
using NUnit.Framework;
using PelroTro;
using PelroTro.FenteNor;

namespace Tests
{
    /// <summary>
    /// The ALKIS object classes as the reader and the DXF writer use them: read from NAS XML,
    /// they answer their layer, their area/line signatures and, through a text presentation object,
    /// the label text and its signature.
    /// </summary>
    [TestFixture]
    public class FeaturesTests
    {
        private bool m_XanaDu;

        /// <summary> Coordinates unrounded for these tests (the DEMO rounding would move them). </summary>
        [SetUp]
        public void OhneDemoRundung()
        {
            m_XanaDu = PelroTro.FM_XmlBasis.NortaZa.XanaDu;
            PelroTro.FM_XmlBasis.NortaZa.XanaDu = false;
        }

        [TearDown]
        public void DemoWieVorher()
        {
            PelroTro.FM_XmlBasis.NortaZa.XanaDu = m_XanaDu;
        }

        private const string Kopf = "<AX_Friedhof xmlns:gml=\"http://www.opengis.net/gml/3.2\" gml:id=\"DENW1234FRIED001\">\r\n";

        private static AX_Friedhof LeseFriedhof()
        {
            string xml = Kopf
                + "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DENW1234FRIED001</gml:identifier>\r\n"
                + "\t<modellart>\r\n\t\t<AA_Modellart>\r\n\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n\t\t</AA_Modellart>\r\n\t</modellart>\r\n"
                + "\t<anlass>000000</anlass>\r\n"
                + "\t<funktion>9402</funktion>\r\n"
                + "\t<name>Nordfriedhof</name>\r\n"
                + "</AX_Friedhof>\r\n";
            return new AX_Friedhof(PelnoLix.CreateReader(xml));
        }

        [Test]
        public void FeatureReadFromNas_AnswersLayerSignaturesAndLabel()
        {
            AX_Friedhof friedhof = LeseFriedhof();

            Assert.That(friedhof.LayerRing, Is.EqualTo("41_AX_Friedhof_9402_Friedhof (ohne Gebäude)"));
            Assert.That(friedhof.EnthältModellart("DLKM"), Is.True);
            SOLDEVAN_SignaturNummern signaturen = friedhof.PosSignatur;
            Assert.That(signaturen.FlächenSignaturName + "/" + signaturen.LinienSignaturName, Is.EqualTo("1405/2515"));

            // The label of the DXF writer: an AP_PTO of art NAM that presents the cemetery.
            AP_PTO pto = new AP_PTO(PelnoLix.CreateReader(
                "<AP_PTO xmlns:gml=\"http://www.opengis.net/gml/3.2\" gml:id=\"DENW1234PTO00001\">\r\n"
                + "\t<art>NAM</art>\r\n"
                + "</AP_PTO>\r\n"));
            pto.dientZurDarstellungVon.Add(friedhof.id, friedhof);
            Assert.That(pto.KannBeschriften, Is.True);
            Assert.That(pto.BeschriftungsSignatur + " " + pto.BeschriftungsText, Is.EqualTo("4141 Nordfriedhof"));
        }

        /// <summary> The text rules are called through the jump table; they must fill the caller's PTO_Signatur. </summary>
        [Test]
        public void PtoSignaturThroughJumpTable_IsFilled()
        {
            PTO_Signatur signatur = LeseFriedhof().GetPtoSignatur("NAM");

            Assert.That(signatur.IstSignatur && signatur.IstSchrift, Is.True);
            Assert.That(signatur.Signatur + " " + signatur.Schriftinhalt, Is.EqualTo("4141 Nordfriedhof"));
        }

        /// <summary> A station (1010) of the underground (1202) gets the underground station symbol, as the other station kinds do. </summary>
        [Test]
        public void Bahnverkehrsanlage_UBahnhof_GetsTheUBahnSymbol()
        {
            AX_Bahnverkehrsanlage anlage = new AX_Bahnverkehrsanlage(PelnoLix.CreateReader(
                "<AX_Bahnverkehrsanlage xmlns:gml=\"http://www.opengis.net/gml/3.2\" gml:id=\"DENW1234BAHN0001\">\r\n"
                + "\t<bahnhofskategorie>1010</bahnhofskategorie>\r\n"
                + "\t<bahnkategorie>1202</bahnkategorie>\r\n"
                + "</AX_Bahnverkehrsanlage>\r\n"));

            Assert.That(anlage.GetPpoSignatur("BFK").Signatur, Is.EqualTo("3328"));
        }

        /// <summary> A fish ladder (function 2110 of the value list) gets its point symbol 3595. </summary>
        [Test]
        public void BauwerkImGewaesserbereich_Fischtreppe_GetsItsSymbol()
        {
            AX_BauwerkImGewaesserbereich bauwerk = new AX_BauwerkImGewaesserbereich(PelnoLix.CreateReader(
                "<AX_BauwerkImGewaesserbereich xmlns:gml=\"http://www.opengis.net/gml/3.2\" gml:id=\"DENW1234BWG00001\">\r\n"
                + "\t<bauwerksfunktion>2110</bauwerksfunktion>\r\n"
                + "</AX_BauwerkImGewaesserbereich>\r\n"));

            Assert.That(bauwerk.GetPpoSignatur("BWF").Signatur, Is.EqualTo("3595"));
        }

        /// <summary> A historic building is drawn with the area signature of its type, e.g. a ruin with 1317. </summary>
        [Test]
        public void HistorischesBauwerk_RuinGetsItsAreaSignature()
        {
            AX_HistorischesBauwerkOderHistorischeEinrichtung ruine = new AX_HistorischesBauwerkOderHistorischeEinrichtung(PelnoLix.CreateReader(
                "<AX_HistorischesBauwerkOderHistorischeEinrichtung xmlns:gml=\"http://www.opengis.net/gml/3.2\" gml:id=\"DENW1234HIST0001\">\r\n"
                + "\t<archaeologischerTyp>1400</archaeologischerTyp>\r\n"
                + "</AX_HistorischesBauwerkOderHistorischeEinrichtung>\r\n"));

            Assert.That(SOLDEVAN_PräsentationsRegel.Pos(ruine).FlächenSignaturName, Is.EqualTo("1317"));
        }

        /// <summary> A pseudo number is labelled with P in front, the running number beside it in brackets. </summary>
        [Test]
        public void LagebezeichnungMitPseudonummer_LabelsPseudoAndRunningNumber()
        {
            AX_LagebezeichnungMitPseudonummer lage = new AX_LagebezeichnungMitPseudonummer();
            lage.pseudonummer = "071";
            lage.laufendeNummer = "54";

            Assert.That(lage.GetPtoSignatur("PNR").Schriftinhalt + " " + lage.GetPtoSignatur("LNR").Schriftinhalt, Is.EqualTo("P071 (54)"));
        }

        /// <summary> The NRW land-use key of the owner register: function 2531 has its own key beside 2532. </summary>
        [Test]
        public void IndustrieUndGewerbeflaeche_Funktion2531_HasItsOwnNrwKey()
        {
            AX_IndustrieUndGewerbeflaeche flaeche = new AX_IndustrieUndGewerbeflaeche();
            flaeche.funktion.Schlüssel = "2531";

            Assert.That(flaeche.NutzungsartNRWSchlüssel6(), Is.EqualTo("12331"));
        }

        /// <summary> From GeoInfoDok 7 on the NRW land-use key has eight digits, also for the vegetation keys 1051 and 1052. </summary>
        [TestCase("1051", "31050100")]
        [TestCase("1052", "31050200")]
        public void Landwirtschaft_EightDigitNrwKey(string vegetationsmerkmal, string schlüssel)
        {
            AX_Landwirtschaft flaeche = new AX_Landwirtschaft();
            flaeche.vegetationsmerkmal.Schlüssel = vegetationsmerkmal;

            Assert.That(flaeche.NutzungsartNRWSchlüssel7(), Is.EqualTo(schlüssel));
        }

        /// <summary> A share of 10/1000 must not lose the zeros of its whole numbers. </summary>
        [Test]
        public void AnteilToString_WholeNumbersKeepTheirZeros()
        {
            AX_Anteil anteil = new AX_Anteil(PelnoLix.CreateReader(
                "<anteil>\r\n\t<AX_Anteil>\r\n\t\t<zaehler>10</zaehler>\r\n\t\t<nenner>1000</nenner>\r\n\t</AX_Anteil>\r\n</anteil>\r\n"), "ANT");

            Assert.That(anteil.ToString(), Is.EqualTo("10/1000"));
        }

        /// <summary> The line rule of a presentation object answers true when the presented object has a line signature. </summary>
        [Test]
        public void PraesentationsregelLpo_ReportsTheSignatureFound()
        {
            AX_Grenzpunkt punkt = new AX_Grenzpunkt();
            AP_LPO pfeil = new AP_LPO();
            pfeil.art = "PKN-Pfeil";
            string signatur = null;

            bool gefunden = SOLDEVAN_PräsentationsRegel.LPO(pfeil, punkt, ref signatur);

            Assert.That(gefunden, Is.True);
            Assert.That(signatur, Is.EqualTo("2004"));
        }

        /// <summary> A pump (function 1103) read without a position to the ground gets its point symbol 3523. </summary>
        [Test]
        public void PraesentationsregelPpo_PumpWithoutPositionToTheGround()
        {
            AX_Transportanlage pumpe = new AX_Transportanlage(PelnoLix.CreateReader(
                "<AX_Transportanlage xmlns:gml=\"http://www.opengis.net/gml/3.2\" gml:id=\"DENW1234TRANS001\">\r\n"
                + "\t<bauwerksfunktion>1103</bauwerksfunktion>\r\n"
                + "</AX_Transportanlage>\r\n"));
            string signatur = null;

            Assert.That(SOLDEVAN_PräsentationsRegel.PP_O(pumpe, ref signatur), Is.True);
            Assert.That(signatur, Is.EqualTo("3523"));
        }

        /// <summary>
        /// The read filter keeps objects inside the clip polygon; parcels get the land-use areas
        /// they overlap, with the overlapping parts.
        /// </summary>
        [Test]
        public void Overlaps_ClipPolygonAndOtherArea()
        {
            AX_FMSonderflaeche flaeche = AX_FMSonderflaeche.CreateSonderfläche(Quadrat(0, 0, 10));

            Assert.That(flaeche.Overlaps(Quadrat(5, 5, 10)), Is.True);
            Assert.That(flaeche.Overlaps(Quadrat(50, 50, 10)), Is.False);
            ISimplePolygon[] teile = null;
            Assert.That(flaeche.Overlaps(AX_FMSonderflaeche.CreateSonderfläche(Quadrat(5, 0, 10)), ref teile), Is.True);
            Assert.That(teile.Length + " " + System.Math.Abs(teile[0].Area), Is.EqualTo("1 50"));
        }

        private static ISimplePolygon Quadrat(double rechts, double hoch, double seite)
        {
            ISimplePolygon quadrat = new SimplePolygon();
            quadrat.AddPoint(rechts, hoch);
            quadrat.AddPoint(rechts + seite, hoch);
            quadrat.AddPoint(rechts + seite, hoch + seite);
            quadrat.AddPoint(rechts, hoch + seite);
            quadrat.AddPoint(rechts, hoch);
            return quadrat;
        }

        /// <summary> From GeoInfoDok 7 on, the building height (AX_RelativeHoehe) stands at the indent of the other attributes. </summary>
        [Test]
        public void GebaeudeGid7_HeightIsWrittenAtTheAttributeIndent()
        {
            double version = AA_Objekt.GeoInfoDokVersion;
            AA_Objekt.GeoInfoDokVersion = 7.1;
            try
            {
                System.Xml.XmlReader leser = PelnoLix.CreateReader(
                    "<AX_Gebaeude xmlns:gml=\"http://www.opengis.net/gml/3.2\" gml:id=\"DENW1234GEB00001\">\r\n"
                    + "\t<gebaeudefunktion>1000</gebaeudefunktion>\r\n"
                    + "\t<objekthoehe>\r\n\t\t<AX_RelativeHoehe>\r\n\t\t\t<hoehe uom=\"urn:adv:uom:m\">12.500</hoehe>\r\n\t\t</AX_RelativeHoehe>\r\n\t</objekthoehe>\r\n"
                    + "</AX_Gebaeude>\r\n");
                PelnoLix.SkipToNextElement(leser);
                AX_Gebaeude gebaeude = new AX_Gebaeude(leser);
                StringBuilder xml = new StringBuilder();
                gebaeude.Write_XML(xml, "");

                Assert.That(xml.ToString(), Does.Contain("\r\n\t<objekthoehe>\r\n\t\t<AX_RelativeHoehe>\r\n\t\t\t<hoehe uom=\"urn:adv:uom:m\">12.500</hoehe>\r\n"));
            }
            finally
            {
                AA_Objekt.GeoInfoDokVersion = version;
            }
        }

        /// <summary> A building with an empty function element is drawn like one without a function. </summary>
        [Test]
        public void Gebaeude_EmptyFunctionKey_IsDrawnLikeOneWithout()
        {
            SOLDEVAN_SignaturNummern ohne = LeseGebaeude("").PosSignatur;
            SOLDEVAN_SignaturNummern leer = LeseGebaeude("\t<gebaeudefunktion></gebaeudefunktion>\r\n").PosSignatur;

            Assert.That(leer.FlächenSignaturName + "/" + leer.LinienSignaturName, Is.EqualTo(ohne.FlächenSignaturName + "/" + ohne.LinienSignaturName));
        }

        /// <summary> The over-local traffic importance of a road axis is written back under its own name. </summary>
        [Test]
        public void Strassenachse_OverLocalTrafficImportance_IsWrittenBack()
        {
            System.Xml.XmlReader leser = PelnoLix.CreateReader(
                "<AX_Strassenachse xmlns:gml=\"http://www.opengis.net/gml/3.2\" gml:id=\"DENW1234STR00001\">\r\n"
                + "\t<verkehrsbedeutungUeberoertlich>1000</verkehrsbedeutungUeberoertlich>\r\n"
                + "</AX_Strassenachse>\r\n");
            PelnoLix.SkipToNextElement(leser);
            StringBuilder xml = new StringBuilder();
            new AX_Strassenachse(leser).Write_XML(xml, "");

            Assert.That(xml.ToString(), Does.Contain("<verkehrsbedeutungUeberoertlich>1000</verkehrsbedeutungUeberoertlich>"));
        }

        private static AX_Gebaeude LeseGebaeude(string attribute)
        {
            System.Xml.XmlReader leser = PelnoLix.CreateReader(
                "<AX_Gebaeude xmlns:gml=\"http://www.opengis.net/gml/3.2\" gml:id=\"DENW1234GEB00002\">\r\n"
                + attribute
                + "</AX_Gebaeude>\r\n");
            PelnoLix.SkipToNextElement(leser);
            return new AX_Gebaeude(leser);
        }

        /// <summary> A power line labels its function: key 1110 as "Freileitung". </summary>
        [Test]
        public void Leitung_FunctionLabel_ShowsTheFunction()
        {
            AX_Leitung leitung = new AX_Leitung(PelnoLix.CreateReader(
                "<AX_Leitung xmlns:gml=\"http://www.opengis.net/gml/3.2\" gml:id=\"DENW1234LEIT0001\">\r\n"
                + "\t<bauwerksfunktion>1110</bauwerksfunktion>\r\n"
                + "</AX_Leitung>\r\n"));

            Assert.That(leitung.GetPtoSignatur("BWF").Schriftinhalt, Is.EqualTo("Freileitung"));
        }

        /// <summary> The name label of a path shows its name, not its function. </summary>
        [Test]
        public void Weg_NameLabel_ShowsTheName()
        {
            AX_Weg weg = new AX_Weg(PelnoLix.CreateReader(
                "<AX_Weg xmlns:gml=\"http://www.opengis.net/gml/3.2\" gml:id=\"DENW1234WEG00001\">\r\n"
                + "\t<funktion>5240</funktion>\r\n"
                + "\t<name>Musterweg</name>\r\n"
                + "</AX_Weg>\r\n"));
            PTO_Signatur signatur = weg.GetPtoSignatur("WNAM");

            Assert.That(signatur.Signatur + " " + signatur.Schriftinhalt, Is.EqualTo("4107 Musterweg"));
        }

        /// <summary> The soil valuation label puts the year on its own line when no other information stands before it. </summary>
        [Test]
        public void Bodenschaetzung_YearWithoutOtherInformation_StandsOnItsOwnLine()
        {
            AX_Bodenschaetzung flaeche = new AX_Bodenschaetzung(PelnoLix.CreateReader(
                "<AX_Bodenschaetzung xmlns:gml=\"http://www.opengis.net/gml/3.2\" gml:id=\"DENW1234BOD00001\">\r\n"
                + "\t<bodenart>3100</bodenart>\r\n"
                + "\t<bodenzahlOderGruenlandgrundzahl>45</bodenzahlOderGruenlandgrundzahl>\r\n"
                + "\t<ackerzahlOderGruenlandzahl>43</ackerzahlOderGruenlandzahl>\r\n"
                + "\t<jahreszahl>1952</jahreszahl>\r\n"
                + "</AX_Bodenschaetzung>\r\n"));

            Assert.That(flaeche.GetPtoSignatur("BSA").Schriftinhalt, Is.EqualTo("L\r\n45/43\r\n1952"));
        }

        /// <summary> A road without a separation code gives its ADF label no text. </summary>
        [Test]
        public void Strasse_AdfLabelWithoutSeparation_HasNoText()
        {
            AX_Strasse strasse = new AX_Strasse(PelnoLix.CreateReader(
                "<AX_Strasse xmlns:gml=\"http://www.opengis.net/gml/3.2\" gml:id=\"DENW1234STR00001\">\r\n"
                + "\t<name>Hauptstraße</name>\r\n"
                + "</AX_Strasse>\r\n"));

            Assert.That(strasse.GetPtoSignatur("ADF").IstSchrift, Is.False);
        }
    }
}

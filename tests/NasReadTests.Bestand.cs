/*
 * Builds small NAS documents from string pieces, writes most of them to files and reads them the
 * way the program does, through LeseNAS, or straight through LeseBestand followed by
 * AbschlussAktion. The tests then check what arrives in the registry lists: parcels, buildings,
 * survey points, name numbers, labels, booking entries and header values. Further tests cover the
 * read filter window, multiple filter passes, wfs:Update transactions and the string and boolean
 * attribute classes. The read filter is fetched through a static call rather than from a registry
 * instance, so SetUp switches it off and clears it before every test.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using NUnit.Framework;
using PelroTro;
using PelroTro.FenteNor;
using PelroTro.FM_XmlBasis;

namespace Tests
{
    /// <summary>
    /// Reading NAS files into the registry (AX_Bestandsdatenauszug) the way the program does:
    /// StreamProvider, FMXmlReader on the root element, LeseBestand per stream and filter pass,
    /// AbschlussAktion.
    /// </summary>
    public partial class NasReadTests
    {
        /// <summary>
        /// XML declaration and the opening root tag with the default adv namespace and the gml, wfs
        /// and xlink prefixes; every document appends its own closing
        /// &lt;/AX_Bestandsdatenauszug&gt;.
        /// </summary>
        const string Kopf = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n<AX_Bestandsdatenauszug xmlns=\"http://www.adv-online.de/namespaces/adv/gid/6.0\" xmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/6.0\" xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/wfs\" xmlns:xlink=\"http://www.w3.org/1999/xlink\">\r\n";

        /// <summary>
        /// Wraps one object in gml:featureMember with a gml:id, a urn:adv:oid identifier built from
        /// the same id, a lifetime start and a model type; inhalt follows these fixed elements.
        /// </summary>
        static string Objekt(string art, string id, string inhalt)
        {
            return "<gml:featureMember><" + art + " gml:id=\"" + id + "\"><gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:" + id + "</gml:identifier>"
                + "<lebenszeitintervall><AA_Lebenszeitintervall><beginnt>2020-01-01T00:00:00Z</beginnt></AA_Lebenszeitintervall></lebenszeitintervall>"
                + "<modellart><AA_Modellart><advStandardModell>DLKM</advStandardModell></AA_Modellart></modellart>" + inhalt + "</" + art + "></gml:featureMember>\r\n";
        }

        /// <summary>
        /// A square with its lower-left corner at (links, unten) and side breite, ring order (l,u)
        /// (r,u) (r,o) (l,o) (l,u). The invariant culture keeps a decimal point in the numbers.
        /// Example: Fläche(1010, 1010, 10) spans 1010..1020 and has area 100. The gml ids come from
        /// links alone, so two squares with the same left edge in one document share ids.
        /// </summary>
        static string Fläche(double links, double unten, double breite)
        {
            string r = (links + breite).ToString(System.Globalization.CultureInfo.InvariantCulture), l = links.ToString(System.Globalization.CultureInfo.InvariantCulture);
            string o = (unten + breite).ToString(System.Globalization.CultureInfo.InvariantCulture), u = unten.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return "<position><gml:Surface gml:id=\"S" + l + "\" srsName=\"urn:adv:crs:ETRS89_UTM33\"><gml:patches><gml:PolygonPatch><gml:exterior><gml:Ring><gml:curveMember><gml:Curve gml:id=\"C" + l + "\"><gml:segments><gml:LineStringSegment>"
                + "<gml:posList>" + l + " " + u + " " + r + " " + u + " " + r + " " + o + " " + l + " " + o + " " + l + " " + u + "</gml:posList>"
                + "</gml:LineStringSegment></gml:segments></gml:Curve></gml:curveMember></gml:Ring></gml:exterior></gml:PolygonPatch></gml:patches></gml:Surface></position>";
        }

        static string Flurstück(string id, double links, double unten)
        {
            // A 100 by 100 square, so its area of 10000 equals the amtlicheFlaeche written with
            // it.
            return Objekt("AX_Flurstueck", id, Fläche(links, unten, 100) + "<flurstueckskennzeichen>123456001000010000__</flurstueckskennzeichen><amtlicheFlaeche uom=\"urn:adv:uom:m2\">10000</amtlicheFlaeche><flurnummer>1</flurnummer>");
        }

        static string Punktort(string id, string crs, string pos)
        {
            // istTeilVon links the location to DEBBAL0000000003, the Aufnahmepunkt in Nas(), which
            // is how that point collects its locations.
            return Objekt("AX_PunktortAU", id, "<istTeilVon xlink:href=\"urn:adv:oid:DEBBAL0000000003\" /><position><gml:Point gml:id=\"P" + id + "\" srsName=\"urn:adv:crs:" + crs + "\"><gml:pos>" + pos + "</gml:pos></gml:Point></position>");
        }

        /// <summary>
        /// A parcel, a building on it and a survey point with a location in two coordinate systems.
        /// </summary>
        static string Nas()
        {
            // The coordinate block makes ETRS89_UTM33 the standard system. Point 3 gets two
            // locations, one in the standard system and one in DE_DHDN_3GK4.
            return Kopf + "<erlaeuterung>Test</erlaeuterung>\r\n"
                + "<koordinatenangaben><AA_Koordinatenreferenzsystemangaben><crs xlink:href=\"urn:adv:crs:ETRS89_UTM33\"/><anzahlDerNachkommastellen>3</anzahlDerNachkommastellen><standard>true</standard></AA_Koordinatenreferenzsystemangaben></koordinatenangaben>\r\n"
                + "<enthaelt><wfs:FeatureCollection gml:id=\"FC\">\r\n"
                + Flurstück("DEBBAL0000000001", 1000, 1000)
                + Objekt("AX_Gebaeude", "DEBBAL0000000002", Fläche(1010, 1010, 10) + "<gebaeudefunktion>2000</gebaeudefunktion>")
                + Objekt("AX_Aufnahmepunkt", "DEBBAL0000000003", "<punktkennung>324655669001802</punktkennung>")
                + Punktort("DEBBAL0000000004", "ETRS89_UTM33", "1050.000 1050.000")
                + Punktort("DEBBAL0000000005", "DE_DHDN_3GK4", "4501050.000 5801050.000")
                + "</wfs:FeatureCollection></enthaelt>\r\n</AX_Bestandsdatenauszug>\r\n";
        }

        /// <summary>
        /// Reads the files through the program's read command (LeseNAS) with the given options.
        /// </summary>
        static IAX_Bestandsdatenauszug Lese(IDXFAusgabeOptionen config, params string[] dateien)
        {
            // A fresh registry for each call; LeseNAS is called through ILeseNAS with the file
            // list and fills that registry.
            IAX_Bestandsdatenauszug bestand = new AX_Bestandsdatenauszug();
            ((ILeseNAS)new LeseNAS(config)).Lese(dateien, bestand);
            return bestand;
        }

        static IAX_Bestandsdatenauszug Lese(params string[] dateien)
        {
            // Reads with a new DXFAusgabeOptionen, without setting any filter option.
            return Lese(new DXFAusgabeOptionen(), dateien);
        }

        /// <summary>
        /// Copies an IFeatureListe into a List so that Linq's Single, Select and Cast can be
        /// applied.
        /// </summary>
        static System.Collections.Generic.List<IAA_Objekt> Alle(IFeatureListe liste)
        {
            var alle = new System.Collections.Generic.List<IAA_Objekt>();
            foreach (IAA_Objekt objekt in liste)
                alle.Add(objekt);
            return alle;
        }

        /// <summary>
        /// MoveToContent skips the declaration and leading whitespace, so LeseBestand gets the
        /// reader on the root element.
        /// </summary>
        static System.Xml.XmlReader Leser(string nas)
        {
            System.Xml.XmlReader reader = PelnoLix.CreateReader(nas);
            reader.MoveToContent();
            return reader;
        }

        [SetUp]
        public void FilterAus()
        {
            IBestandEinleseFilter filter = AX_Bestandsdatenauszug.GetReadFilter();
            filter.ResetAll();
            filter.BoundingBox = null;
            filter.IsActive = false;
        }

        [TestCase(".xml")]
        [TestCase(".zip")]
        [TestCase(".gz")]
        public void Bestand_ReadsParcelBuildingAndPointFromXmlZipAndGz(string art)
        {
            // Only the path reaches Lese; the zip case holds a single entry bestand.xml and the gz
            // case the compressed text, so each format has to be recognised on the read path.
            string datei = Path.Combine(Ordner, "bestand" + art);
            byte[] nas = Encoding.UTF8.GetBytes(Nas());
            File.WriteAllBytes(datei, art == ".zip" ? Zip(Eintrag("bestand.xml", nas)) : art == ".gz" ? GZip(Nas()) : nas);

            IAX_Bestandsdatenauszug bestand = Lese(datei);

            IAX_Flurstueck flurstück = (IAX_Flurstueck)Alle(bestand.Flurstuecke).Single();
            Assert.That(flurstück.flurstueckskennzeichen.Text, Is.EqualTo("123456001000010000__"));
            Assert.That(flurstück.Position.Surface.ExteriorPolygon.Area, Is.EqualTo(10000).Within(0.001));
            IAX_FM_BasisGeometrieobjekt gebäude = (IAX_FM_BasisGeometrieobjekt)Alle(bestand.Gebaeude).Single();
            Assert.That(gebäude.Position.Surface.ExteriorPolygon.Area, Is.EqualTo(100).Within(0.001));
            // Vermessungspunkte is keyed by object id; both Punktorte joined point 3 through
            // istTeilVon, hence two locations.
            IAX_Punkte punkt = bestand.Vermessungspunkte["DEBBAL0000000003"];
            Assert.That(punkt.punktkennung.Text, Is.EqualTo("324655669001802"));
            Assert.That(punkt.AllePunktorte.Count, Is.EqualTo(2));
            Assert.That(bestand.StandardKoordinatenSystem, Is.EqualTo("ETRS89_UTM33"));
            // Only the system that differs from the standard one appears in this list.
            Assert.That(bestand.NamenDerKoordinatensysteme, Is.EqualTo(new[] { "DE_DHDN_3GK4" }));
        }

        /// <summary> A read filter window from (900, 900) to (1200, 1200). </summary>
        static IDXFAusgabeOptionen Fenster()
        {
            // Links 900 with Breite 300 and Unten 900 with Höhe 300 give the window 900..1200 in
            // both directions.
            IDXFAusgabeOptionen config = new DXFAusgabeOptionen();
            config.MitEinlesefilter = true;
            config.MitEinleseFilterFenster = true;
            config.Links = 900;
            config.Breite = 300;
            config.Unten = 900;
            config.Höhe = 300;
            return config;
        }

        [Test]
        public void Bestand_FilterWindowKeepsOnlyTheObjectsInside()
        {
            string datei = Path.Combine(Ordner, "fenster.xml");
            // Parcel 1 covers 1000..1100 and lies inside the window, while parcel 6 at 5000..5100
            // lies outside it.
            File.WriteAllText(datei, Kopf + "<enthaelt><wfs:FeatureCollection gml:id=\"FC\">\r\n"
                + Flurstück("DEBBAL0000000001", 1000, 1000) + Flurstück("DEBBAL0000000006", 5000, 5000)
                + "</wfs:FeatureCollection></enthaelt>\r\n</AX_Bestandsdatenauszug>\r\n");
            IDXFAusgabeOptionen config = Fenster();

            IAX_Bestandsdatenauszug bestand = Lese(config, datei);

            Assert.That(Alle(bestand.Flurstuecke).Select(o => o.id), Is.EqualTo(new[] { "DEBBAL0000000001" }));
        }

        /// <summary>
        /// A name number that only refers to the parcel's booking sheet is read in the fourth filter pass, also when
        /// the same window is read again and again.
        /// </summary>
        [Test]
        public void Bestand_FilterWindowReadAgainKeepsTheObjectsOfTheFourthPass()
        {
            string datei = Path.Combine(Ordner, "fenster4.xml");
            // The name number has no geometry. It reaches the window only through the chain parcel
            // 1 (booked at entry 12), entry 12 (part of sheet 11) and sheet 11, which the name
            // number belongs to; the name number also comes first in the file.
            File.WriteAllText(datei, Kopf + "<enthaelt><wfs:FeatureCollection gml:id=\"FC\">\r\n"
                + Objekt("AX_Namensnummer", "DEBBAL0000000010", "<istBestandteilVon xlink:href=\"urn:adv:oid:DEBBAL0000000011\" />")
                + Objekt("AX_Buchungsblatt", "DEBBAL0000000011", "")
                + Objekt("AX_Buchungsstelle", "DEBBAL0000000012", "<istBestandteilVon xlink:href=\"urn:adv:oid:DEBBAL0000000011\" />")
                + Objekt("AX_Flurstueck", "DEBBAL0000000001", Fläche(1000, 1000, 100) + "<flurstueckskennzeichen>123456001000010000__</flurstueckskennzeichen><istGebucht xlink:href=\"urn:adv:oid:DEBBAL0000000012\" />")
                + "</wfs:FeatureCollection></enthaelt>\r\n</AX_Bestandsdatenauszug>\r\n");
            IDXFAusgabeOptionen config = Fenster();

            // The same config and file are read seven times in a row, and each round must still
            // keep the name number; the message names the round that fails.
            for (int lesen = 1; lesen <= 7; lesen++)
                Assert.That(Alle(Lese(config, datei).PersonenDaten).Select(o => o.id), Does.Contain("DEBBAL0000000010"), "Lesen " + lesen);
        }

        [Test]
        public void Bestand_LabelsReadAreNotCreatedAgain()
        {
            string datei = Path.Combine(Ordner, "beschriftet.xml");
            // The parcel already has a ZAE_NEN label (art ZAE_NEN, text 1) that points at it
            // through dientZurDarstellungVon.
            File.WriteAllText(datei, Kopf + "<enthaelt><wfs:FeatureCollection gml:id=\"FC\">\r\n" + Flurstück("DEBBAL0000000001", 1000, 1000)
                + Objekt("AP_PTO", "DEBBAL0000000007", "<position><gml:Point gml:id=\"P7\" srsName=\"urn:adv:crs:ETRS89_UTM33\"><gml:pos>1050.000 1050.000</gml:pos></gml:Point></position>"
                    + "<schriftinhalt>1</schriftinhalt><art>ZAE_NEN</art><dientZurDarstellungVon xlink:href=\"urn:adv:oid:DEBBAL0000000001\" />")
                + "</wfs:FeatureCollection></enthaelt>\r\n</AX_Bestandsdatenauszug>\r\n");

            IAX_Bestandsdatenauszug bestand = Lese(datei);

            Assert.That(Alle(bestand.AP_PTOs).Select(o => o.id), Is.EqualTo(new[] { "DEBBAL0000000007" }));
            // The read label is kept in AP_PTOs, and no ZAE_NEN label of the same kind may be
            // added to AP_PTOExtras.
            Assert.That(Alle(bestand.AP_PTOExtras).Cast<IAP_PTO>().Where(p => p.art == "ZAE_NEN"), Is.Empty);
        }

        /// <summary> An empty wfs:member before a member with an object: the object after it is read. </summary>
        [Test, Timeout(60000)]
        public void Bestand_EmptyMemberBeforeAnObject_TheObjectIsRead()
        {
            IAX_Bestandsdatenauszug bestand = new AX_Bestandsdatenauszug();
            // An empty wfs:member comes first, then the parcel with featureMember renamed to
            // wfs:member; the timeout ends the test if reading stops moving. AbschlussAktion
            // follows LeseBestand, as in the other direct reads.
            bestand.LeseBestand(Leser(Kopf + "<enthaelt><wfs:FeatureCollection gml:id=\"FC\">\r\n<wfs:member/>\r\n"
                + Flurstück("DEBBAL0000000001", 1000, 1000).Replace("gml:featureMember", "wfs:member")
                + "</wfs:FeatureCollection></enthaelt>\r\n</AX_Bestandsdatenauszug>\r\n"), "leer.xml");
            bestand.AbschlussAktion();

            Assert.That(Alle(bestand.Flurstuecke).Select(o => o.id), Is.EqualTo(new[] { "DEBBAL0000000001" }));
        }

        /// <summary> A booking entry may point with "an" to a parcel; the entries pointing at an entry are still collected. </summary>
        [Test]
        public void Bestand_BookingEntryPointingAtAParcel_IsResolved()
        {
            string datei = Path.Combine(Ordner, "buchung.xml");
            // Entry 8 points with an at parcel 1, not at another entry, and entry 9 points at
            // entry 8.
            File.WriteAllText(datei, Kopf + "<enthaelt><wfs:FeatureCollection gml:id=\"FC\">\r\n" + Flurstück("DEBBAL0000000001", 1000, 1000)
                + Objekt("AX_Buchungsstelle", "DEBBAL0000000008", "<buchungsart>1100</buchungsart><an xlink:href=\"urn:adv:oid:DEBBAL0000000001\" />")
                + Objekt("AX_Buchungsstelle", "DEBBAL0000000009", "<buchungsart>1100</buchungsart><an xlink:href=\"urn:adv:oid:DEBBAL0000000008\" />")
                + "</wfs:FeatureCollection></enthaelt>\r\n</AX_Bestandsdatenauszug>\r\n");

            IAX_Bestandsdatenauszug bestand = Lese(datei);

            // Entry 8's Beherrscht must hold exactly entry 9, keyed by its id.
            Assert.That(((AX_Buchungsstelle)bestand.getHat("DEBBAL0000000008")).Beherrscht.Keys, Is.EqualTo(new[] { "DEBBAL0000000009" }));
        }

        [Test]
        public void Bestand_ReadsThroughItsBaseClassAndKeepsTheDefaultCrs()
        {
            Igml_Auszug auszug = new AX_Bestandsdatenauszug();
            // Before any reading the document has no boundedBy.
            Assert.That(auszug.IsboundedBy, Is.False);

            Assert.That(auszug.LeseBestand(Leser(Nas()), "bestand.xml"), Is.True);

            // Nas() holds five feature members, and AbschlussAktion is expected to return 5. The
            // static default system then carries the standard crs from the coordinate block.
            Assert.That(auszug.AbschlussAktion(), Is.EqualTo(5));
            Assert.That(AX_Bestandsdatenauszug.VorgabeKoordinatenSystem, Is.EqualTo("ETRS89_UTM33"));
        }

        /// <summary>
        /// A wfs:Update of an object read before (a Fortfuehrung) gives the object the new value.
        /// The update is read back as XML; when that fails, reading does not end, hence the timeout.
        /// </summary>
        [Test, Timeout(30000)]
        public void Bestand_UpdateWithAnAmpersandInTheValueChangesTheObject()
        {
            string datei = Path.Combine(Ordner, "update.xml");
            // The building is read first with the name Haus Müller. The wfs:Update in
            // geaenderteObjekte sets adv:name to a value containing an escaped ampersand, and
            // ogc:FeatureId selects building 2.
            File.WriteAllText(datei, Kopf + "<enthaelt><wfs:FeatureCollection gml:id=\"FC\">\r\n"
                + Objekt("AX_Gebaeude", "DEBBAL0000000002", Fläche(1010, 1010, 10) + "<gebaeudefunktion>2000</gebaeudefunktion><name>Haus Müller</name>")
                + "</wfs:FeatureCollection></enthaelt>\r\n"
                + "<geaenderteObjekte><wfs:Transaction><wfs:Update typeName=\"AX_Gebaeude\" xmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\">"
                + "<wfs:Property><wfs:Name>adv:name</wfs:Name><wfs:Value>Haus Müller &amp; Söhne</wfs:Value></wfs:Property>"
                + "<ogc:Filter><ogc:FeatureId fid=\"DEBBAL0000000002\" /></ogc:Filter></wfs:Update></wfs:Transaction></geaenderteObjekte>\r\n"
                + "</AX_Bestandsdatenauszug>\r\n");

            IAX_Bestandsdatenauszug bestand = Lese(datei);

            // The entity must be decoded once, giving a plain &.
            Assert.That(((IAX_GebaeudeBauwerk)Alle(bestand.Gebaeude).Single()).Name, Is.EqualTo("Haus Müller & Söhne"));
        }

        [Test]
        public void Bestand_HeaderElementsWithoutWhitespaceAreAllRead()
        {
            IAX_Bestandsdatenauszug bestand = new AX_Bestandsdatenauszug();
            // Every header element follows the one before it with no whitespace, and the nested
            // allgemeineAngaben block sits between antragsnummer and auftragsnummer; the values
            // after it must still be read.
            bestand.LeseBestand(Leser(Kopf + "<erlaeuterung>E</erlaeuterung><antragsnummer>A</antragsnummer><allgemeineAngaben><AX_K_Benutzungsergebnis><empfaenger><AA_Empfaenger><direkt>true</direkt></AA_Empfaenger></empfaenger></AX_K_Benutzungsergebnis></allgemeineAngaben><auftragsnummer>U</auftragsnummer><erfolgreich>true</erfolgreich></AX_Bestandsdatenauszug>"), "kopf.xml");

            Assert.That(new[] { bestand.Erläuterung, bestand.Antragsnummer, bestand.Auftragsnummer }, Is.EqualTo(new[] { "E", "A", "U" }));
            Assert.That(bestand.Erfolgreich, Is.True);
        }

        [Test]
        public void Bestand_HeaderAttributesHaveDistinctShortCodes()
        {
            var bestand = new AX_Bestandsdatenauszug();
            // Takes the non-public instance fields of a new registry, keeps those holding an
            // IFM_NAS_AttributBase, since fields that are null or of other types drop out through
            // as and the null check, and collects their short codes.
            var kurz = typeof(AX_Bestandsdatenauszug).GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Select(f => f.GetValue(bestand) as IFM_NAS_AttributBase).Where(a => a != null)
                .Select(a => a.KurzBezeichnung).ToList();

            Assert.That(kurz, Does.Contain("ANT"));
            Assert.That(kurz, Is.Unique);
        }

        // A comment before an attribute's text leaves the text to the attribute, and the object goes on behind it.
        [Test]
        public void StringAttribut_TextAfterACommentIsRead()
        {
            var xmlR = Leser("<AX_Test><name><!-- Quelle -->Rathaus</name><next /></AX_Test>");
            // Leser stops on AX_Test, and this Read moves on to name.
            xmlR.Read();
            // The constructor reads the text past the comment and leaves the reader on next.
            var name = new FM_NAS_StringAttribut(xmlR, "NAM");

            Assert.That(name.Text, Is.EqualTo("Rathaus"));
            Assert.That(xmlR.LocalName, Is.EqualTo("next"));
        }

        // A CDATA value, which the program's reader gives as no node type, as the last value of the file: reading stops at the end of the file.
        [Test, Timeout(10000)]
        public void StringAttribut_CdataValueAtTheEndOfTheFile_ReadingEnds()
        {
            var xmlR = Leser("<AX_Test>\r\n <x>\r\n  <y>\r\n   <name><![CDATA[Rathaus]]></name>\r\n  </y>\r\n </x>\r\n</AX_Test>\r\n");
            // After the CDATA value, only end tags and whitespace remain in the file, so reading
            // the attribute must run on to EOF.
            xmlR.ReadToDescendant("name");
            new FM_NAS_StringAttribut(xmlR, "NAM");

            Assert.That(xmlR.EOF, Is.True);
        }

        [Test]
        public void BooleanAttribut_FromTrueKeepsTrue()
        {
            // The attribute is created with the value true, and written with an empty second
            // argument the output is exactly the element followed by CRLF.
            IFM_NAS_BooleanAttribut hochhaus = gml_Object.GetFM_NAS_BooleanAttribut(true, "hochhaus", "HHA");
            var xml = new StringBuilder();
            hochhaus.Write_XML(xml, "");

            Assert.That(hochhaus.Wert, Is.True);
            Assert.That(xml.ToString(), Is.EqualTo("<hochhaus>true</hochhaus>\r\n"));
        }
    }
}

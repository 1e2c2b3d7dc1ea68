using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NUnit.Framework;
using PelroTro;
using PelroTro.CadBase;
using PelroTro.FenteNor;

namespace Tests
{
    /// <summary>
    /// The drawing job: a NAS file read and written through the mediator; the rules of the Grundriss command on registries
    /// read as the program reads them.
    /// </summary>
    public partial class DrawingTests
    {
        static string Objekt(string art, string id, string inhalt)
        {
            return "<gml:featureMember><" + art + " gml:id=\"" + id + "\"><gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:" + id + "</gml:identifier>"
                + "<lebenszeitintervall><AA_Lebenszeitintervall><beginnt>2020-01-01T00:00:00Z</beginnt></AA_Lebenszeitintervall></lebenszeitintervall>"
                + "<modellart><AA_Modellart><advStandardModell>DLKM</advStandardModell></AA_Modellart></modellart>" + inhalt + "</" + art + "></gml:featureMember>\r\n";
        }

        const string Crs = " srsName=\"urn:adv:crs:ETRS89_UTM33\"";

        static string Position(string id, string geometrie, string posList)
        {
            string kurve = "<gml:Curve gml:id=\"C" + id + "\"" + (geometrie == "Curve" ? Crs : "") + "><gml:segments><gml:LineStringSegment><gml:posList>" + posList + "</gml:posList></gml:LineStringSegment></gml:segments></gml:Curve>";
            if (geometrie == "Point")
                return "<position><gml:Point gml:id=\"P" + id + "\"" + Crs + "><gml:pos>" + posList + "</gml:pos></gml:Point></position>";
            if (geometrie == "Surface")
                kurve = "<gml:Surface gml:id=\"S" + id + "\"" + Crs + "><gml:patches><gml:PolygonPatch><gml:exterior><gml:Ring><gml:curveMember>" + kurve + "</gml:curveMember></gml:Ring></gml:exterior></gml:PolygonPatch></gml:patches></gml:Surface>";
            return "<position>" + kurve + "</position>";
        }

        static string Nas(string objekte)
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n<AX_Bestandsdatenauszug xmlns=\"http://www.adv-online.de/namespaces/adv/gid/6.0\" xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/wfs\" xmlns:xlink=\"http://www.w3.org/1999/xlink\">\r\n"
                + "<koordinatenangaben><AA_Koordinatenreferenzsystemangaben><crs xlink:href=\"urn:adv:crs:ETRS89_UTM33\"/><anzahlDerNachkommastellen>3</anzahlDerNachkommastellen><standard>true</standard></AA_Koordinatenreferenzsystemangaben></koordinatenangaben>\r\n"
                + "<enthaelt><wfs:FeatureCollection gml:id=\"FC\">\r\n" + objekte + "</wfs:FeatureCollection></enthaelt>\r\n</AX_Bestandsdatenauszug>\r\n";
        }

        /// <summary>
        /// The registry of the objects, read as the program reads a NAS file.
        /// </summary>
        static IAX_Bestandsdatenauszug Lese(string objekte)
        {
            AX_Bestandsdatenauszug.GetReadFilter().IsActive = false;
            IAX_Bestandsdatenauszug bestand = new AX_Bestandsdatenauszug();
            System.Xml.XmlReader reader = PelnoLix.CreateReader(Nas(objekte));
            reader.MoveToContent();
            bestand.LeseBestand(reader, "plan.xml");
            bestand.AbschlussAktion();
            return bestand;
        }

        /// <summary>
        /// The drawing job as the program's batch runs it (ShellMediator: the NAS file read, then the write path with the
        /// saved options): a parcel with its number label, a building, a road axis and a bush symbol drawn in R12 and 2010,
        /// with the drawing of all signatures beside them.
        /// </summary>
        [Test]
        public void Schreiben_DrawsTheNasFileInR12And2010WithTheSignatures()
        {
            SpeichereOptionen(o =>
            {
                o.ACADR12 = o.ACAD2010 = true;
                o.ACAD2007 = false;
                o.KartenMaßstab = "1000";
                o.Gruppe5_Bauwerke = o.Gruppe1_FlurAlsFläche = o.Signaturen = true;
            });
            string nas = Path.Combine(Ordner, "plan.xml");
            File.WriteAllText(nas, Nas(Objekt("AX_Flurstueck", "DEBBAL0000000001", Position("1", "Surface", "1000 1000 1100 1000 1100 1100 1000 1100 1000 1000")
                    + "<flurstueckskennzeichen>123456001000170000__</flurstueckskennzeichen><amtlicheFlaeche uom=\"urn:adv:uom:m2\">10000</amtlicheFlaeche>"
                    + "<gemarkung><AX_Gemarkung_Schluessel><land>12</land><gemarkungsnummer>3456</gemarkungsnummer></AX_Gemarkung_Schluessel></gemarkung><flurnummer>1</flurnummer>"
                    + "<flurstuecksnummer><AX_Flurstuecksnummer><zaehler>17</zaehler></AX_Flurstuecksnummer></flurstuecksnummer>")
                + Objekt("AP_PTO", "DEBBAL0000000002", Position("2", "Point", "1050 1050") + "<schriftinhalt>17</schriftinhalt><art>ZAE_NEN</art><dientZurDarstellungVon xlink:href=\"urn:adv:oid:DEBBAL0000000001\" />")
                + Objekt("AX_Gebaeude", "DEBBAL0000000003", Position("3", "Surface", "1010 1010 1030 1010 1030 1030 1010 1030 1010 1010") + "<gebaeudefunktion>2000</gebaeudefunktion>")
                + Objekt("AX_Strassenachse", "DEBBAL0000000004", Position("4", "Curve", "1000 990 1100 990"))
                + Objekt("AX_Vegetationsmerkmal", "DEBBAL0000000005", Position("5", "Point", "1080 1080") + "<bewuchs>1101</bewuchs>")));

            Assert.That(Functions.Start(new[] { nas }), Is.EqualTo(0));

            List<string> r12 = Gelesen("plan_12.dxf"), r2010 = Gelesen("plan_2010.dxf");
            foreach (string layer in new[] { "11_AX_Flurstueck", "31_AX_Gebaeude_2000", "42_AX_Strassenachse" })
            {
                Assert.That(r12, Has.Some.StartsWith("LWPOLYLINE " + layer).IgnoreCase);
                Assert.That(r2010, Has.Some.StartsWith("LWPOLYLINE " + layer));
            }
            Assert.That(r2010, Has.Some.EqualTo("LWPOLYLINE 11_AX_Flurstueck_Flur_123456_1"));
            Assert.That(r12, Has.Some.EqualTo("TEXT 11_AX_FLURSTUECK_FLURSTUECKSNUM 17"));
            List<KeyValuePair<string, string>> dxf12 = Gruppen(Path.Combine(Ordner, "plan_12.dxf")), dxf = Gruppen(Path.Combine(Ordner, "plan_2010.dxf"));
            Assert.That(Folgende(dxf12, "INSERT", "8"), Is.EqualTo(new[] { "54_AX_VEGETATIONSMERKMAL_1101_H" }));
            Assert.That(Folgende(dxf, "INSERT", "2"), Is.EquivalentTo(new[] { "3601_Gebüsch_Graben_Hecke_Knick", "Flst_Nummer", "Nutzungsart" }));
            Assert.That(Folgende(dxf, "MTEXT", "1"), Has.Some.EqualTo("17"));
            Assert.That(Folgende(dxf, "HATCH", "8"), Has.Some.StartsWith("31_AX_Gebaeude_2000"));
            StringAssert.Contains("plan_2010.dxf", File.ReadAllText(Path.Combine(Ordner, "plan_12.Log.html")));

            List<KeyValuePair<string, string>> signaturen = Gruppen(Path.Combine(Ordner, "plan.Signaturen.dxf"));
            var katalog = new ALKIS_SignaturDefinitionen();
            List<string> eingefügt = Folgende(signaturen, "INSERT", "2");
            Assert.That(eingefügt, Is.Unique.And.Count.EqualTo(katalog.SymbolSignaturen.Count));
            Assert.That(Gelesen("plan.Signaturen.dxf").Count(e => e.StartsWith("TEXT SIGNATUREN")), Is.EqualTo(eingefügt.Count));
            Assert.That(Folgende(signaturen, "BLOCK", "2"), Is.SupersetOf(eingefügt));
            // In R12 (the first chosen version) as the drawing writes table names there.
            Func<string, string> r12Name = name => DALBETEC_BasisFunktionen.CheckLayername(name, 12).ToUpperInvariant();
            Assert.That(Folgende(signaturen, "STYLE", "2"), Is.SupersetOf(katalog.SchriftSignaturen.Select(s => r12Name(s.Name))));
            Assert.That(Folgende(signaturen, "LTYPE", "2"), Is.SupersetOf(katalog.AlleLinienSignaturen
                .Where(l => l.Linienelement.Strichart != null && l.Linienelement.Strichart.ACAD_Muster.Count > 0).Select(l => r12Name(l.Linienelement.Strichart.Name))));
        }

        /// <summary>
        /// The drawing of the registry, every object type read checked (as the mediator sets it after the read).
        /// </summary>
        void Zeichne(IDXFAusgabeOptionen config, IAX_Bestandsdatenauszug bestand)
        {
            config.Objektarten = bestand.MemberNachObjektarten.Keys.ToList();
            new GrundrissSchreiber(new Mediator(Ordner), config, bestand).DoIt();
        }

        /// <summary>
        /// "Lese weitere NAS-Datei hinzu": a file with a second parcel of the same Flur read into the registry of the first
        /// (as the mediator reads with Hinzu) leaves the Flur and Gemarkung labels once.
        /// </summary>
        [Test]
        public void FlurAndGemarkungLabels_AfterAnAddedFile_AreWrittenOnce()
        {
            string[] dateien = { Path.Combine(Ordner, "a.xml"), Path.Combine(Ordner, "b.xml") };
            for (int i = 0; i < 2; i++)
                File.WriteAllText(dateien[i], Nas(Objekt("AX_Flurstueck", "DEBBAL000000004" + i, Position("4" + i, "Surface", "1000 1000 1100 1000 1100 1100 1000 1100 1000 1000")
                    + "<flurstueckskennzeichen>12345600100" + i + "170000__</flurstueckskennzeichen>")));
            IDXFAusgabeOptionen config = Optionen();
            config.ACAD2010 = true;
            IAX_Bestandsdatenauszug bestand = new AX_Bestandsdatenauszug();
            ILeseNAS lese = new GCRNAS_Basistool_ClassFactory().MakeLeseNAS(null, config);
            lese.Lese(new[] { dateien[0] }, bestand);
            lese.Lese(new[] { dateien[1] }, bestand);

            Zeichne(config, bestand);

            Assert.That(Folgende(Gruppen(Path.Combine(Ordner, "plan.dxf")), "MTEXT", "8"),
                Is.EquivalentTo(new[] { "11_AX_Flurstueck_Flur_Text", "11_AX_Flurstueck_Gemarkung_Text" }));
        }

        /// <summary>
        /// "Type layer [text]" of each entity the program's DXF reader reads back.
        /// </summary>
        List<string> Gelesen(string datei)
        {
            Ifm_ac_Zeichnung zeichnung;
            using (var reader = new StreamReader(Path.Combine(Ordner, datei), System.Text.Encoding.Default))
                zeichnung = new dalbetec_Zeichnung(new DXFReader(reader));
            var gelesen = new List<string>();
            for (int i = 1; i <= zeichnung.ModelSpace.Count; i++)
            {
                I_dalbetec_Element element = zeichnung.ModelSpace.GetItem(i);
                gelesen.Add(element.ElementTyp + " " + element.LayerName + (element is Ifm_ac_Text ? " " + ((Ifm_ac_Text)element).TextString : ""));
            }
            return gelesen;
        }

        /// <summary>
        /// A label of kind " " (blank) without a presented object goes to its own "fehlerhaft" layer.
        /// </summary>
        [Test]
        public void Label_OfBlankKindWithoutPresentedObject_IsWritten()
        {
            IAX_Bestandsdatenauszug bestand = Lese(Objekt("AP_PTO", "DEBBAL0000000009", Position("9", "Point", "1050 1050")
                + "<signaturnummer>4070</signaturnummer><schriftinhalt>X</schriftinhalt><art> </art>"));
            IDXFAusgabeOptionen config = Optionen();
            config.ACAD2010 = true;

            Zeichne(config, bestand);

            Assert.That(Folgende(Gruppen(Path.Combine(Ordner, "plan.dxf")), "MTEXT", "8"), Is.EqualTo(new[] { "02_AP_PTO_ _fehlerhaft_Text" }));
        }

        /// <summary>
        /// Symbols along a line by the catalogue's line positioning, at 1:1000 on 20 m rising at atan(4/3): a hedge (rule
        /// 2008: first at 3 m, then every 6 m, upright) and a waterfall (rule 2015: first at 2.8 m, then every 0.7 m, 0.7 m
        /// to the right, turned along the line).
        /// </summary>
        [Test]
        public void LineSymbols_AreSpacedOffsetAndTurnedByTheCataloguesRule()
        {
            IAX_Bestandsdatenauszug bestand = Lese(Objekt("AX_Vegetationsmerkmal", "DEBBAL0000000011", Position("11", "Curve", "1000 1000 1012 1016") + "<bewuchs>1100</bewuchs>")
                + Objekt("AX_Gewaessermerkmal", "DEBBAL0000000012", Position("12", "Curve", "1000 1000 1012 1016") + "<art>1620</art>"));
            IDXFAusgabeOptionen config = Optionen();
            config.ACAD2010 = true;

            Zeichne(config, bestand);

            List<string> einfügungen = Einfügungen(Gruppen(Path.Combine(Ordner, "plan.dxf")));
            Assert.That(einfügungen.Where(e => e.StartsWith("3601")), Is.EqualTo(new[] { "3601 1001.80 1002.40 0.00", "3601 1005.40 1007.20 0.00", "3601 1009.00 1012.00 0.00" }));
            Assert.That(einfügungen.Where(e => e.StartsWith("3651")).ToList(), Has.Count.EqualTo(25).And.Some.EqualTo("3651 1002.24 1001.82 53.13"));
        }

        /// <summary>
        /// "Name x y rotation" of each insert, the name up to the first "_", the rotation in [0, 360).
        /// </summary>
        static List<string> Einfügungen(List<KeyValuePair<string, string>> dxf)
        {
            var einfügungen = new List<string>();
            for (int i = 0; i < dxf.Count; i++)
                if (dxf[i].Key == "0" && dxf[i].Value == "INSERT")
                {
                    var werte = new Dictionary<string, string> { { "50", "0" } };
                    for (int k = i + 1; k < dxf.Count && dxf[k].Key != "0"; k++)
                        werte[dxf[k].Key] = dxf[k].Value;
                    werte["50"] = (double.Parse(werte["50"], System.Globalization.CultureInfo.InvariantCulture) % 360).ToString(System.Globalization.CultureInfo.InvariantCulture);
                    einfügungen.Add(werte["2"].Split('_')[0] + string.Concat(new[] { "10", "20", "50" }.Select(code =>
                        " " + double.Parse(werte[code], System.Globalization.CultureInfo.InvariantCulture).ToString("F2", System.Globalization.CultureInfo.InvariantCulture))));
                }
            return einfügungen;
        }

        /// <summary>
        /// "Linien statt Polylinien": the rings of two parcels as lines, their common boundary once.
        /// </summary>
        [Test]
        public void ParcelRingsAsLines_WriteACommonBoundaryOnce()
        {
            IAX_Bestandsdatenauszug bestand = Lese(Objekt("AX_Flurstueck", "DEBBAL0000000021", Position("21", "Surface", "1000 1000 1100 1000 1100 1100 1000 1100 1000 1000"))
                + Objekt("AX_Flurstueck", "DEBBAL0000000022", Position("22", "Surface", "1100 1000 1200 1000 1200 1100 1100 1100 1100 1000")));
            IDXFAusgabeOptionen config = Optionen();
            config.ACAD2010 = config.Gruppe1_UmringAlsLinie = true;

            Zeichne(config, bestand);

            List<string> gelesen = Gelesen("plan.dxf");
            Assert.That(gelesen.Count(e => e == "LINE 11_AX_Flurstueck"), Is.EqualTo(7));
            Assert.That(gelesen, Has.None.StartsWith("LWPOLYLINE"));
        }

        /// <summary>
        /// Survey points: drawn at each location in the drawing's coordinate system (the standard system, as the mediator sets
        /// it after the read) with map display, with number and marking beside; a point located in two coordinate systems is
        /// marked as a pass point there, one located in one system is not.
        /// </summary>
        [Test]
        public void SurveyPoints_OnlyInTheStandardSystemWithMapDisplay_PassPointsCircled()
        {
            IAX_Bestandsdatenauszug bestand = Lese(Objekt("AX_Aufnahmepunkt", "DEBBAL0000000031", "<punktkennung>331105662000107</punktkennung><vermarkung_Marke>1100</vermarkung_Marke>")
                + Punktort("32", "DEBBAL0000000031", "ETRS89_UTM33", "1000 1000", "true")
                + Punktort("33", "DEBBAL0000000031", "DE_DHDN_3GK2_NW101", "2000 2000", "true")
                + Objekt("AX_Aufnahmepunkt", "DEBBAL0000000034", "<punktkennung>331105662000108</punktkennung><vermarkung_Marke>1100</vermarkung_Marke>")
                + Punktort("35", "DEBBAL0000000034", "ETRS89_UTM33", "1010 1000", "true")
                + Objekt("AX_Aufnahmepunkt", "DEBBAL0000000036", "<punktkennung>331105662000109</punktkennung>")
                + Punktort("37", "DEBBAL0000000036", "ETRS89_UTM33", "1020 1000", "false"));
            IDXFAusgabeOptionen config = Optionen();
            config.ACAD2010 = config.Vermessungspunkte = config.NurPunkteMitKartendarstellung = config.MitPunktNummern = true;
            config.ZusatzInfosVermessungspunkte = config.MarkierePasspunkte = true;
            config.StandardKoordinatenSystem = bestand.StandardKoordinatenSystem;

            Zeichne(config, bestand);

            List<KeyValuePair<string, string>> dxf = Gruppen(Path.Combine(Ordner, "plan.dxf"));
            Assert.That(Folgende(dxf, "POINT", "10"), Is.EquivalentTo(new[] { "1000.0", "1010.0" }));
            Assert.That(Folgende(dxf, "TEXT", "1"), Is.EquivalentTo(new[] { "331105662000107", "331105662000108", "1100", "1100" }));
            Assert.That(Folgende(dxf, "CIRCLE", "10"), Is.EqualTo(new[] { "1000.0" }));
        }

        /// <summary>
        /// A survey point on a land-use area: its POINT, its number and its pass-point circle come after the area's fill in the
        /// file (the priority of the numbers' text signature 4070).
        /// </summary>
        [Test]
        public void SurveyPoints_ComeAfterTheFills()
        {
            IAX_Bestandsdatenauszug bestand = Lese(Objekt("AX_Wohnbauflaeche", "DEBBAL0000000041", Position("41", "Surface", "990 990 1030 990 1030 1030 990 1030 990 990"))
                + Objekt("AX_Aufnahmepunkt", "DEBBAL0000000042", "<punktkennung>331105662000107</punktkennung>")
                + Punktort("43", "DEBBAL0000000042", "ETRS89_UTM33", "1000 1000", "true")
                + Punktort("44", "DEBBAL0000000042", "DE_DHDN_3GK2_NW101", "2000 2000", "true"));
            IDXFAusgabeOptionen config = Optionen();
            config.ACAD2010 = config.Vermessungspunkte = config.MitPunktNummern = config.MarkierePasspunkte = true;

            Zeichne(config, bestand);

            List<string> typen = Gruppen(Path.Combine(Ordner, "plan.dxf")).Where(g => g.Key == "0").Select(g => g.Value).ToList();
            Assert.That(typen, Has.Member("HATCH"));
            Assert.That(new[] { "POINT", "TEXT", "CIRCLE" }.Select(typ => typen.IndexOf(typ)), Has.All.GreaterThan(typen.LastIndexOf("HATCH")));
        }

        /// <summary>
        /// "Mit Gitterkreuzen" at 1:2000 around a building from 950/980 to 1450/1220: a grid cross every 200 m (10 cm on paper)
        /// at full multiples inside that extent, the lines of kilometre 1 in Rechts and Hoch across it with their value, all
        /// on a layer of their own.
        /// </summary>
        [Test]
        public void GridCrosses_Every10cmOnPaper_KilometreLinesInsideTheExtent()
        {
            IAX_Bestandsdatenauszug bestand = Lese(Objekt("AX_Gebaeude", "DEBBAL0000000051", Position("51", "Surface", "950 980 1450 980 1450 1220 950 1220 950 980") + "<gebaeudefunktion>2000</gebaeudefunktion>"));
            IDXFAusgabeOptionen config = Optionen();
            config.ACAD2010 = config.MitGitterkreuzen = true;
            config.KartenMaßstab = "2000";

            Zeichne(config, bestand);

            List<KeyValuePair<string, string>> dxf = Gruppen(Path.Combine(Ordner, "plan.dxf"));
            Assert.That(Einfügungen(dxf), Is.EquivalentTo(new[] { 1000, 1200, 1400 }.SelectMany(x => new[] { 1000, 1200 }.Select(y => "Gitterkreuz " + x + ".00 " + y + ".00 0.00"))));
            Assert.That(Folgende(dxf, "INSERT", "8"), Has.All.EqualTo("Gitterkreuze"));
            Assert.That(Gelesen("plan.dxf").Where(e => !e.StartsWith("LWPOLYLINE 31")), Is.EquivalentTo(new[] { "LINE Gitterkreuze", "LINE Gitterkreuze", "TEXT Gitterkreuze 1", "TEXT Gitterkreuze 1" }));
            Assert.That(Folgende(dxf, "LINE", "10").Zip(Folgende(dxf, "LINE", "20"), (x, y) => x + " " + y), Is.SupersetOf(new[] { "1000.0 980.0", "950.0 1000.0" }));
        }

        /// <summary>
        /// The object-type tree's choice: with only the parcels' type 11001 checked (as HoleConfig takes it from the tree) the
        /// building and its label are left out; batch mode has no tree and draws every type read, whatever the saved options
        /// list.
        /// </summary>
        [Test]
        public void ObjectTypes_UncheckedAreLeftOut_BatchDrawsEveryTypeRead()
        {
            string objekte = Objekt("AX_Flurstueck", "DEBBAL0000000061", Position("61", "Surface", "1000 1000 1100 1000 1100 1100 1000 1100 1000 1000"))
                + Objekt("AX_Gebaeude", "DEBBAL0000000062", Position("62", "Surface", "1010 1010 1030 1010 1030 1030 1010 1030 1010 1010") + "<gebaeudefunktion>2000</gebaeudefunktion>")
                + Objekt("AP_PTO", "DEBBAL0000000063", Position("63", "Point", "1020 1020") + "<schriftinhalt>Haus</schriftinhalt><art>NAM</art><dientZurDarstellungVon xlink:href=\"urn:adv:oid:DEBBAL0000000062\" />");
            IDXFAusgabeOptionen config = Optionen();
            config.ACAD2010 = true;
            config.Objektarten.Add("11001");

            new GrundrissSchreiber(new Mediator(Ordner), config, bestand: Lese(objekte)).DoIt();

            Assert.That(Gelesen("plan.dxf"), Has.Some.StartsWith("LWPOLYLINE 11_AX_Flurstueck").And.None.StartsWith("LWPOLYLINE 31"));
            Assert.That(Folgende(Gruppen(Path.Combine(Ordner, "plan.dxf")), "MTEXT", "1"), Is.Empty);
            SpeichereOptionen(o => { o.ACAD2007 = false; o.ACAD2010 = true; o.Objektarten.Add("11001"); });
            File.WriteAllText(Path.Combine(Ordner, "plan.xml"), Nas(objekte));
            Assert.That(Functions.Start(new[] { Path.Combine(Ordner, "plan.xml") }), Is.EqualTo(0));
            Assert.That(Gelesen("plan.dxf"), Has.Some.StartsWith("LWPOLYLINE 31_AX_Gebaeude"));
            Assert.That(Folgende(Gruppen(Path.Combine(Ordner, "plan.dxf")), "MTEXT", "1"), Is.Not.Empty);
        }

        static string Punktort(string id, string punkt, string crs, string pos, string kartendarstellung)
        {
            return Objekt("AX_PunktortAU", "DEBBAL00000000" + id, "<istTeilVon xlink:href=\"urn:adv:oid:" + punkt + "\" />"
                + "<position><gml:Point gml:id=\"P" + id + "\" srsName=\"urn:adv:crs:" + crs + "\"><gml:pos>" + pos + "</gml:pos></gml:Point></position>"
                + "<kartendarstellung>" + kartendarstellung + "</kartendarstellung>");
        }
    }
}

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
    /// The drawing job: a NAS registry read as the program reads it, written through the Grundriss command.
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

        /// <summary>
        /// The registry of the objects, read as the program reads a NAS file.
        /// </summary>
        static IAX_Bestandsdatenauszug Lese(string objekte)
        {
            string nas = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n<AX_Bestandsdatenauszug xmlns=\"http://www.adv-online.de/namespaces/adv/gid/6.0\" xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/wfs\" xmlns:xlink=\"http://www.w3.org/1999/xlink\">\r\n"
                + "<koordinatenangaben><AA_Koordinatenreferenzsystemangaben><crs xlink:href=\"urn:adv:crs:ETRS89_UTM33\"/><anzahlDerNachkommastellen>3</anzahlDerNachkommastellen><standard>true</standard></AA_Koordinatenreferenzsystemangaben></koordinatenangaben>\r\n"
                + "<enthaelt><wfs:FeatureCollection gml:id=\"FC\">\r\n" + objekte + "</wfs:FeatureCollection></enthaelt>\r\n</AX_Bestandsdatenauszug>\r\n";
            AX_Bestandsdatenauszug.GetReadFilter().IsActive = false;
            IAX_Bestandsdatenauszug bestand = new AX_Bestandsdatenauszug();
            System.Xml.XmlReader reader = PelnoLix.CreateReader(nas);
            reader.MoveToContent();
            bestand.LeseBestand(reader, "plan.xml");
            bestand.AbschlussAktion();
            return bestand;
        }

        [Test]
        public void Grundriss_WritesTheRegistryForR12And2010()
        {
            IDXFAusgabeOptionen config = Optionen();
            config.ACADR12 = config.ACAD2010 = true;

            // A parcel with its number label, a building, a road axis and a bush symbol.
            IAX_Bestandsdatenauszug bestand = Lese(Objekt("AX_Flurstueck", "DEBBAL0000000001", Position("1", "Surface", "1000 1000 1100 1000 1100 1100 1000 1100 1000 1000")
                    + "<flurstueckskennzeichen>123456001000170000__</flurstueckskennzeichen><amtlicheFlaeche uom=\"urn:adv:uom:m2\">10000</amtlicheFlaeche>"
                    + "<gemarkung><AX_Gemarkung_Schluessel><land>12</land><gemarkungsnummer>3456</gemarkungsnummer></AX_Gemarkung_Schluessel></gemarkung><flurnummer>1</flurnummer>"
                    + "<flurstuecksnummer><AX_Flurstuecksnummer><zaehler>17</zaehler></AX_Flurstuecksnummer></flurstuecksnummer>")
                + Objekt("AP_PTO", "DEBBAL0000000002", Position("2", "Point", "1050 1050") + "<schriftinhalt>17</schriftinhalt><art>ZAE_NEN</art><dientZurDarstellungVon xlink:href=\"urn:adv:oid:DEBBAL0000000001\" />")
                + Objekt("AX_Gebaeude", "DEBBAL0000000003", Position("3", "Surface", "1010 1010 1030 1010 1030 1030 1010 1030 1010 1010") + "<gebaeudefunktion>2000</gebaeudefunktion>")
                + Objekt("AX_Strassenachse", "DEBBAL0000000004", Position("4", "Curve", "1000 990 1100 990"))
                + Objekt("AX_Vegetationsmerkmal", "DEBBAL0000000005", Position("5", "Point", "1080 1080") + "<bewuchs>1101</bewuchs>"));

            new GrundrissSchreiber(new Mediator(Ordner), config, bestand).DoIt();

            List<string> r12 = Gelesen("plan_12.dxf"), r2010 = Gelesen("plan_2010.dxf");
            foreach (string layer in new[] { "11_AX_Flurstueck", "31_AX_Gebaeude_2000", "42_AX_Strassenachse" })
            {
                Assert.That(r12, Has.Some.StartsWith("LWPOLYLINE " + layer).IgnoreCase);
                Assert.That(r2010, Has.Some.StartsWith("LWPOLYLINE " + layer));
            }
            Assert.That(r12, Has.Some.EqualTo("TEXT 11_AX_FLURSTUECK_FLURSTUECKSNUM 17"));
            List<KeyValuePair<string, string>> dxf12 = Gruppen(Path.Combine(Ordner, "plan_12.dxf")), dxf = Gruppen(Path.Combine(Ordner, "plan_2010.dxf"));
            Assert.That(Folgende(dxf12, "INSERT", "8"), Is.EqualTo(new[] { "54_AX_VEGETATIONSMERKMAL_1101_H" }));
            Assert.That(Folgende(dxf, "INSERT", "2"), Is.EquivalentTo(new[] { "3601_Gebüsch_Graben_Hecke_Knick", "Flst_Nummer", "Nutzungsart" }));
            Assert.That(Folgende(dxf, "MTEXT", "1"), Has.Some.EqualTo("17"));
            Assert.That(Folgende(dxf, "HATCH", "8"), Has.Some.StartsWith("31_AX_Gebaeude_2000"));
            StringAssert.Contains("plan_2010.dxf", File.ReadAllText(Path.Combine(Ordner, "plan_12.Log.html")));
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

            new GrundrissSchreiber(new Mediator(Ordner), config, bestand).DoIt();

            Assert.That(Folgende(Gruppen(Path.Combine(Ordner, "plan.dxf")), "MTEXT", "8"), Is.EqualTo(new[] { "02_AP_PTO_ _fehlerhaft_Text" }));
        }
    }
}

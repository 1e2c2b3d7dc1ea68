/*
 * Tests that feature objects built directly from an XmlReader over hand-assembled XML write that
 * XML back unchanged, and that a presentation visitor gives them name and type labels. Kopf and
 * Punkt assemble the expected element text. Leser adds the gml namespace declaration before the
 * text is read, and Schreibe returns what Write_XML produces. Every test runs with the static flag
 * NortaZa.XanaDu set to false, and TearDown restores the flag afterwards.
 */
using System.Text;
using NUnit.Framework;
using PelroTro;
using PelroTro.FenteNor;
using PelroTro.FM_XmlBasis;

namespace Tests
{
    /// <summary>
    /// Objects the registry's jump table creates (new X(xmlR)): each reads its NAS element and
    /// writes it back; the visitor targets label themselves.
    /// </summary>
    public class FeaturesJumpTests
    {
        /// <summary>
        /// Holds the value of the static NortaZa.XanaDu from before each test, so TearDown can put
        /// it back and other fixtures see it unchanged.
        /// </summary>
        bool xanaDu;

        [SetUp]
        public void SetUp()
        {
            xanaDu = NortaZa.XanaDu;
            // Each test runs with the flag off, whatever another fixture left behind.
            NortaZa.XanaDu = false;
        }

        [TearDown]
        public void TearDown()
        {
            NortaZa.XanaDu = xanaDu;
        }

        /// <summary>
        /// Leser inserts this declaration into the root start tag. Write_XML drops it, so the
        /// unchanged Kopf text can serve as the expected output.
        /// </summary>
        const string Namensräume = " xmlns:gml=\"http://www.opengis.net/gml/3.2\"";

        /// <summary> The element as written back: the root without the namespace declarations of the input. </summary>
        static string Kopf(string klasse, string id)
        {
            // Tabs and CRLF line endings must match Write_XML exactly, because the assertions
            // compare whole strings.
            return "<" + klasse + " gml:id=\"" + id + "\">\r\n"
                + "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:" + id + "</gml:identifier>\r\n"
                + "\t<modellart>\r\n\t\t<AA_Modellart>\r\n\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n\t\t</AA_Modellart>\r\n\t</modellart>\r\n";
        }

        static string Punkt(double rechts, double hoch)
        {
            // Formatting uses the invariant culture with three decimals, so the decimal separator
            // is always a point: 100 gives "100.000" and 245078.755 gives "245078.755".
            return "\t<position>\r\n\t\t<gml:Point gml:id=\"P1\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n"
                + "\t\t\t<gml:pos>" + rechts.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture) + " "
                + hoch.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture) + "</gml:pos>\r\n\t\t</gml:Point>\r\n\t</position>\r\n";
        }

        static System.Xml.XmlReader Leser(string xml)
        {
            // Precondition: the first '>' closes the root start tag. The Kopf text allows this
            // because its id values contain no '>'. For "<AX_Kanal gml:id=\"X\">", the declaration
            // goes in just before that '>'.
            int ende = xml.IndexOf('>');
            return PelnoLix.CreateReader(xml.Substring(0, ende) + Namensräume + xml.Substring(ende));
        }

        static string Schreibe(AA_Objekt objekt)
        {
            StringBuilder xml = new StringBuilder();
            // Writing starts at the empty indent, which matches the tab depths in the expected
            // strings.
            objekt.Write_XML(xml, "");
            return xml.ToString();
        }

        [Test]
        public void Objekte_LesenIhreAttributeUndSchreibenSichZurueck()
        {
            // The legal area of the registry's update fixtures: position before the attributes.
            string strassenrecht = Kopf("AX_KlassifizierungNachStrassenrecht", "DEMVAL740000moap") + Punkt(245078.755, 5974720.614)
                + "\t<artDerFestlegung>1160</artDerFestlegung>\r\n\t<bezeichnung>Questiner Weg</bezeichnung>\r\n"
                + "</AX_KlassifizierungNachStrassenrecht>\r\n";
            string hoehenfestpunkt = Kopf("AX_Hoehenfestpunkt", "DEHFP0000000001A")
                + "\t<punktkennung>324085600100001</punktkennung>\r\n\t<name>Turm</name>\r\n\t<ordnung>3000</ordnung>\r\n"
                + "\t<qualitaetsangaben>\r\n\t\t<AX_DQHoehenfestpunkt>\r\n\t\t\t<punktstabilitaet>\r\n"
                + "\t\t\t\t<AX_Punktstabilitaet_Hoehenfestpunkt>\r\n\t\t\t\t\t<grundwasserstand>1000</grundwasserstand>\r\n"
                + "\t\t\t\t</AX_Punktstabilitaet_Hoehenfestpunkt>\r\n\t\t\t</punktstabilitaet>\r\n\t\t\t<befund>gut</befund>\r\n"
                + "\t\t</AX_DQHoehenfestpunkt>\r\n\t</qualitaetsangaben>\r\n</AX_Hoehenfestpunkt>\r\n";
            string untergegangen = Kopf("AX_PunktkennungUntergegangen", "DEPKU0000000001A")
                + "\t<punktkennung>324085600100002</punktkennung>\r\n\t<art>1100</art>\r\n</AX_PunktkennungUntergegangen>\r\n";
            string kanal = Kopf("AX_Kanal", "DEKAN0000000001A")
                + "\t<name>Elbe-Lübeck-Kanal</name>\r\n\t<zustand>4000</zustand>\r\n</AX_Kanal>\r\n";

            // Because each comparison covers the whole string, it checks element order, nesting
            // and whitespace as well as values. The legal-area case puts position before the
            // attributes.
            Assert.That(Schreibe(new AX_KlassifizierungNachStrassenrecht(Leser(strassenrecht))), Is.EqualTo(strassenrecht));
            Assert.That(Schreibe(new AX_Hoehenfestpunkt(Leser(hoehenfestpunkt))), Is.EqualTo(hoehenfestpunkt));
            Assert.That(Schreibe(new AX_PunktkennungUntergegangen(Leser(untergegangen))), Is.EqualTo(untergegangen));
            Assert.That(Schreibe(new AX_Kanal(Leser(kanal))), Is.EqualTo(kanal));
        }

        [Test]
        public void Visitorziele_BekommenIhreBeschriftung()
        {
            AX_Soll soll = new AX_Soll(Leser(Kopf("AX_Soll", "DESOL0000000001A") + Punkt(100, 200)
                + "\t<name>Kleiner Soll</name>\r\n</AX_Soll>\r\n"));
            AX_Bauteil bauteil = new AX_Bauteil(Leser(Kopf("AX_Bauteil", "DEBAT0000000001A") + Punkt(300, 400)
                + "\t<bauart>2100</bauart>\r\n</AX_Bauteil>\r\n"));
            ErzeugeFehlendePräsentationsobjekteVisitor visitor = new ErzeugeFehlendePräsentationsobjekteVisitor();

            // Accept attaches the missing presentation objects, and GetApPto(0) then returns the
            // first one attached.
            soll.Accept(visitor);
            bauteil.Accept(visitor);

            AP_PTO name = (AP_PTO)soll.GetApPto(0);
            Assert.That(name.art, Is.EqualTo("NAM"));
            Assert.That(name.BeschriftungsText, Is.EqualTo("Kleiner Soll"));
            Assert.That(name.BeschriftungsSignatur, Is.EqualTo("4118"));
            AP_PTO bauart = (AP_PTO)bauteil.GetApPto(0);
            Assert.That(bauart.art, Is.EqualTo("BAT_SCHL"));
            Assert.That(bauart.BeschriftungsText, Is.EqualTo("BAT 2100"));
            // The label takes the east coordinate 300 given to Punkt for the building part.
            Assert.That(bauart.Rechts, Is.EqualTo(300));
        }

        [Test]
        public void Felsen_BekommtSeinenNamenAlsBeschriftung()
        {
            AX_FelsenFelsblockFelsnadel felsen = new AX_FelsenFelsblockFelsnadel(Leser(Kopf("AX_FelsenFelsblockFelsnadel", "DEFEL0000000001A")
                + Punkt(100, 200) + "\t<name>Teufelskanzel</name>\r\n</AX_FelsenFelsblockFelsnadel>\r\n"));

            // The visitor is used once here. This test only checks the name label taken from the
            // name element.
            felsen.Accept(new ErzeugeFehlendePräsentationsobjekteVisitor());

            AP_PTO name = (AP_PTO)felsen.GetApPto(0);
            Assert.That(name.art, Is.EqualTo("NAM"));
            Assert.That(name.BeschriftungsText, Is.EqualTo("Teufelskanzel"));
        }
    }
}

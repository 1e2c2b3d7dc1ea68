/*
 * An NUnit fixture nested in the partial AX_PunktortAG checks reading the object from XML, its
 * bounding box, and writing it back. Each test first calls one of three Init methods. Each Init
 * method joins a root start tag that carries namespace declarations to a body string, builds the
 * object through the XmlReader constructor, and makes a fresh output buffer. The round-trip tests
 * expect the start tag without namespace declarations, followed by the same body character for
 * character. One test switches the static FM_AA_XmlBase.AusgabeArt to NasErhNrw for a single write
 * and compares the result with a shorter expected body.
 */
using System;
using System.Text;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
    public partial class AX_PunktortAG
    {
        /// <summary>Test der Klasse</summary>
        /// <remarks>Test der Klasse</remarks>
        [TestFixture]
        public sealed class AX_PunktortAGTests
        {
            /// <summary>
            /// This is the object under test. Every Init method replaces it, so no test sees state
            /// parsed by another test.
            /// </summary>
            private AX_PunktortAG _AX_PunktortAG;
            /// <summary>
            /// This holds the input body after the root start tag, ending with the closing root
            /// tag. It doubles as the expected body in the round-trip tests.
            /// </summary>
            private string Eingabe;
            /// <summary>
            /// Write_XML fills this buffer. Each Init method creates a new one, so output never
            /// piles up across tests.
            /// </summary>
            private StringBuilder xml_out;
            /// <summary>
            /// This is the root start tag fed to the reader. It includes the namespace declarations
            /// so that the prefixed names in the body resolve.
            /// </summary>
            private string Zeile1_Input;
            /// <summary>
            /// This is the start tag expected from Write_XML, which writes only gml:id and none of
            /// the namespace declarations.
            /// </summary>
            private string Zeile1_Output;


            /// <summary>
            /// NUnit runs the fixture constructor before the tests, so the static flag below is set
            /// before any Init method parses input.
            /// </summary>
            public AX_PunktortAGTests()
            {
                // The flag is static, so its value stays in force for all code that runs after
                // this fixture is created, not only for these tests.
                PelroTro.FM_XmlBasis.NortaZa.XanaDu = false;
            }

            /// <summary>Beispiel für charakteristische Attribute</summary>
            /// <remarks>Beispiel für charakteristische Attribute</remarks>
            public void InitReader()
            {
                Zeile1_Input = "<AX_PunktortAG xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" gml:id=\"DEBBAL680003HZG6\">\r\n";
                Zeile1_Output = "<AX_PunktortAG gml:id=\"DEBBAL680003HZG6\">\r\n";
                // The body must be in place before the reader is built, because the constructor
                // parses the header and body as one document.
                Eingabe = GetEingabe();
                // The constructor reads the whole object here, so every assertion runs against
                // values that are already parsed.
                _AX_PunktortAG = new AX_PunktortAG(PelnoLix.CreateReader(Zeile1_Input + Eingabe));

                // A new buffer per initialisation keeps each comparison limited to the output of
                // one Write_XML call.
                xml_out = new StringBuilder();
            }

            /// <summary>
            /// This works like InitReader, except the body comes from GetEingabe2, where srsName
            /// sits on gml:pos instead of gml:Point.
            /// </summary>
            public void InitReader2()
            {
                Zeile1_Input = "<AX_PunktortAG xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" gml:id=\"DEBBAL680003HZG6\">\r\n";
                Zeile1_Output = "<AX_PunktortAG gml:id=\"DEBBAL680003HZG6\">\r\n";
                // This is the only difference from InitReader, so Reader_WriteXml2 isolates how
                // the srsName placement survives the round trip.
                Eingabe = GetEingabe2();
                _AX_PunktortAG = new AX_PunktortAG(PelnoLix.CreateReader(Zeile1_Input + Eingabe));

                xml_out = new StringBuilder();
            }

            /// <summary>
            /// In this variant the header also declares the xsi prefix, which the xsi:type
            /// attribute in the GetEingabe_MG body needs, and it uses a different gml:id.
            /// </summary>
            public void InitReader_MG()
            {
                Zeile1_Input = "<AX_PunktortAG xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" xmlns:xsi=\"http://www.xsi\" gml:id=\"DENWAL680003HZG6\">\r\n";
                // The expected start tag must repeat this header's gml:id, because Write_XML
                // writes back the id it read.
                Zeile1_Output = "<AX_PunktortAG gml:id=\"DENWAL680003HZG6\">\r\n";
                Eingabe = GetEingabe_MG();
                _AX_PunktortAG = new AX_PunktortAG(PelnoLix.CreateReader(Zeile1_Input + Eingabe));

                xml_out = new StringBuilder();
            }

            /// <summary>
            /// This body has srsName on gml:Point, two modellart entries, one process step with
            /// dateTime, processor and source, and both genauigkeitsstufe and lagezuverlaessigkeit.
            /// It ends with the closing root tag, so header plus body form a complete document.
            /// </summary>
            private string GetEingabe()
            {
                string ret = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
                ret += "\t<lebenszeitintervall>\r\n";
                ret += "\t\t<AA_Lebenszeitintervall>\r\n";
                ret += "\t\t\t<beginnt>2013-01-31T04:33:53Z</beginnt>\r\n";
                ret += "\t\t</AA_Lebenszeitintervall>\r\n";
                ret += "\t</lebenszeitintervall>\r\n";
                ret += "\t<modellart>\r\n";
                ret += "\t\t<AA_Modellart>\r\n";
                ret += "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
                ret += "\t\t</AA_Modellart>\r\n";
                ret += "\t</modellart>\r\n";
                ret += "\t<modellart>\r\n";
                ret += "\t\t<AA_Modellart>\r\n";
                ret += "\t\t\t<sonstigesModell>NWABK</sonstigesModell>\r\n";
                ret += "\t\t</AA_Modellart>\r\n";
                ret += "\t</modellart>\r\n";
                ret += "\t<anlass>000000</anlass>\r\n";
                ret += "\t<istTeilVon xlink:href=\"urn:adv:oid:DEBBAL680003HZUj\" />\r\n";
                ret += "\t<position>\r\n";
                ret += "\t\t<gml:Point gml:id=\"I7\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
                // The four bounding box tests expect these two numbers: the first as Rechts and
                // the second as Hoch.
                ret += "\t\t\t<gml:pos>355148.209 5864206.992</gml:pos>\r\n";
                ret += "\t\t</gml:Point>\r\n";
                ret += "\t</position>\r\n";
                ret += "\t<kartendarstellung>true</kartendarstellung>\r\n";
                ret += "\t<koordinatenstatus>1000</koordinatenstatus>\r\n";
                ret += "\t<ueberpruefungsdatum>0001-01-01</ueberpruefungsdatum>\r\n";
                ret += "\t<hinweise>Hinweis</hinweise>\r\n";
                ret += "\t<qualitaetsangaben>\r\n";
                ret += "\t\t<AX_DQPunktort>\r\n";
                ret += "\t\t\t<herkunft>\r\n";
                ret += "\t\t\t\t<gmd:LI_Lineage>\r\n";
                ret += "\t\t\t\t\t<gmd:processStep>\r\n";
                ret += "\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n";
                ret += "\t\t\t\t\t\t\t<gmd:description>\r\n";
                ret += "\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                ret += "\t\t\t\t\t\t\t</gmd:description>\r\n";
                ret += "\t\t\t\t\t\t\t<gmd:dateTime>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gco:DateTime>2006-10-17T22:00:00Z</gco:DateTime>\r\n";
                ret += "\t\t\t\t\t\t\t</gmd:dateTime>\r\n";
                ret += "\t\t\t\t\t\t\t<gmd:processor>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gmd:CI_ResponsibleParty>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gmd:organisationName>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t\t<gco:CharacterString>Musterbezirk</gco:CharacterString>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t</gmd:organisationName>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gmd:role>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t\t<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode\" codeListValue=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode_processor\">resourceProvider</gmd:CI_RoleCode>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t</gmd:role>\r\n";
                ret += "\t\t\t\t\t\t\t\t</gmd:CI_ResponsibleParty>\r\n";
                ret += "\t\t\t\t\t\t\t</gmd:processor>\r\n";
                ret += "\t\t\t\t\t\t\t<gmd:source>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gmd:LI_Source>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gmd:description>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t\t<AX_Datenerhebung_Punktort>1000</AX_Datenerhebung_Punktort>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t</gmd:description>\r\n";
                ret += "\t\t\t\t\t\t\t\t</gmd:LI_Source>\r\n";
                ret += "\t\t\t\t\t\t\t</gmd:source>\r\n";
                ret += "\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n";
                ret += "\t\t\t\t\t</gmd:processStep>\r\n";
                ret += "\t\t\t\t</gmd:LI_Lineage>\r\n";
                ret += "\t\t\t</herkunft>\r\n";
                ret += "\t\t\t<genauigkeitsstufe>2200</genauigkeitsstufe>\r\n";
                ret += "\t\t\t<lagezuverlaessigkeit>true</lagezuverlaessigkeit>\r\n";
                ret += "\t\t</AX_DQPunktort>\r\n";
                ret += "\t</qualitaetsangaben>\r\n";
                // Because the closing root tag belongs to the body, the expected output is simply
                // the output start tag plus this string.
                ret += "</AX_PunktortAG>\r\n";
                return ret;
            }

            /// <summary>
            /// This is identical to GetEingabe except inside position. That lets Reader_WriteXml2
            /// check that srsName on gml:pos stays where it was read.
            /// </summary>
            private string GetEingabe2()
            {
                string ret = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
                ret += "\t<lebenszeitintervall>\r\n";
                ret += "\t\t<AA_Lebenszeitintervall>\r\n";
                ret += "\t\t\t<beginnt>2013-01-31T04:33:53Z</beginnt>\r\n";
                ret += "\t\t</AA_Lebenszeitintervall>\r\n";
                ret += "\t</lebenszeitintervall>\r\n";
                ret += "\t<modellart>\r\n";
                ret += "\t\t<AA_Modellart>\r\n";
                ret += "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
                ret += "\t\t</AA_Modellart>\r\n";
                ret += "\t</modellart>\r\n";
                ret += "\t<modellart>\r\n";
                ret += "\t\t<AA_Modellart>\r\n";
                ret += "\t\t\t<sonstigesModell>NWABK</sonstigesModell>\r\n";
                ret += "\t\t</AA_Modellart>\r\n";
                ret += "\t</modellart>\r\n";
                ret += "\t<anlass>000000</anlass>\r\n";
                ret += "\t<istTeilVon xlink:href=\"urn:adv:oid:DEBBAL680003HZUj\" />\r\n";
                ret += "\t<position>\r\n";
                ret += "\t\t<gml:Point gml:id=\"I7\">\r\n";
                // srsName moves here from gml:Point. The round trip must write it back on gml:pos,
                // not on the Point element.
                ret += "\t\t\t<gml:pos srsName=\"urn:adv:crs:ETRS89_UTM33\">355148.209 5864206.992</gml:pos>\r\n";
                ret += "\t\t</gml:Point>\r\n";
                ret += "\t</position>\r\n";
                ret += "\t<kartendarstellung>true</kartendarstellung>\r\n";
                ret += "\t<koordinatenstatus>1000</koordinatenstatus>\r\n";
                ret += "\t<ueberpruefungsdatum>0001-01-01</ueberpruefungsdatum>\r\n";
                ret += "\t<hinweise>Hinweis</hinweise>\r\n";
                ret += "\t<qualitaetsangaben>\r\n";
                ret += "\t\t<AX_DQPunktort>\r\n";
                ret += "\t\t\t<herkunft>\r\n";
                ret += "\t\t\t\t<gmd:LI_Lineage>\r\n";
                ret += "\t\t\t\t\t<gmd:processStep>\r\n";
                ret += "\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n";
                ret += "\t\t\t\t\t\t\t<gmd:description>\r\n";
                ret += "\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                ret += "\t\t\t\t\t\t\t</gmd:description>\r\n";
                ret += "\t\t\t\t\t\t\t<gmd:dateTime>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gco:DateTime>2006-10-17T22:00:00Z</gco:DateTime>\r\n";
                ret += "\t\t\t\t\t\t\t</gmd:dateTime>\r\n";
                ret += "\t\t\t\t\t\t\t<gmd:processor>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gmd:CI_ResponsibleParty>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gmd:organisationName>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t\t<gco:CharacterString>Musterbezirk</gco:CharacterString>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t</gmd:organisationName>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gmd:role>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t\t<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode\" codeListValue=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode_processor\">resourceProvider</gmd:CI_RoleCode>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t</gmd:role>\r\n";
                ret += "\t\t\t\t\t\t\t\t</gmd:CI_ResponsibleParty>\r\n";
                ret += "\t\t\t\t\t\t\t</gmd:processor>\r\n";
                ret += "\t\t\t\t\t\t\t<gmd:source>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gmd:LI_Source>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gmd:description>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t\t<AX_Datenerhebung_Punktort>1000</AX_Datenerhebung_Punktort>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t</gmd:description>\r\n";
                ret += "\t\t\t\t\t\t\t\t</gmd:LI_Source>\r\n";
                ret += "\t\t\t\t\t\t\t</gmd:source>\r\n";
                ret += "\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n";
                ret += "\t\t\t\t\t</gmd:processStep>\r\n";
                ret += "\t\t\t\t</gmd:LI_Lineage>\r\n";
                ret += "\t\t\t</herkunft>\r\n";
                ret += "\t\t\t<genauigkeitsstufe>2200</genauigkeitsstufe>\r\n";
                ret += "\t\t\t<lagezuverlaessigkeit>true</lagezuverlaessigkeit>\r\n";
                ret += "\t\t</AX_DQPunktort>\r\n";
                ret += "\t</qualitaetsangaben>\r\n";
                ret += "</AX_PunktortAG>\r\n";
                return ret;
            }

            /// <summary>
            /// This body has two process steps in the order Berechnung then Erhebung, neither with
            /// a source. It has a genauigkeitswert block and genauigkeitsstufe 2000, but no
            /// lagezuverlaessigkeit.
            /// </summary>
            private string GetEingabe_MG()
            {
                string ret = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
                ret += "\t<lebenszeitintervall>\r\n";
                ret += "\t\t<AA_Lebenszeitintervall>\r\n";
                ret += "\t\t\t<beginnt>2013-01-31T04:33:53Z</beginnt>\r\n";
                ret += "\t\t</AA_Lebenszeitintervall>\r\n";
                ret += "\t</lebenszeitintervall>\r\n";
                ret += "\t<modellart>\r\n";
                ret += "\t\t<AA_Modellart>\r\n";
                ret += "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
                ret += "\t\t</AA_Modellart>\r\n";
                ret += "\t</modellart>\r\n";
                ret += "\t<modellart>\r\n";
                ret += "\t\t<AA_Modellart>\r\n";
                ret += "\t\t\t<sonstigesModell>NWABK</sonstigesModell>\r\n";
                ret += "\t\t</AA_Modellart>\r\n";
                ret += "\t</modellart>\r\n";
                ret += "\t<anlass>000000</anlass>\r\n";
                ret += "\t<istTeilVon xlink:href=\"urn:adv:oid:DEBBAL680003HZUj\" />\r\n";
                ret += "\t<position>\r\n";
                ret += "\t\t<gml:Point gml:id=\"I7\">\r\n";
                ret += "\t\t\t<gml:pos srsName=\"urn:adv:crs:ETRS89_UTM33\">355148.209 5864206.992</gml:pos>\r\n";
                ret += "\t\t</gml:Point>\r\n";
                ret += "\t</position>\r\n";
                ret += "\t<kartendarstellung>true</kartendarstellung>\r\n";
                ret += "\t<koordinatenstatus>1000</koordinatenstatus>\r\n";
                ret += "\t<ueberpruefungsdatum>0001-01-01</ueberpruefungsdatum>\r\n";
                ret += "\t<hinweise>Hinweis</hinweise>\r\n";
                ret += "\t<qualitaetsangaben>\r\n";
                ret += "\t\t<AX_DQPunktort>\r\n";
                ret += "\t\t\t<herkunft>\r\n";
                ret += "\t\t\t\t<gmd:LI_Lineage>\r\n";
                ret += "\t\t\t\t\t<gmd:processStep>\r\n";
                ret += "\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n";
                ret += "\t\t\t\t\t\t\t<gmd:description>\r\n";
                ret += "\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Berechnung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                ret += "\t\t\t\t\t\t\t</gmd:description>\r\n";
                ret += "\t\t\t\t\t\t\t<gmd:dateTime>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gco:DateTime>2009-12-31T23:00:00Z</gco:DateTime>\r\n";
                ret += "\t\t\t\t\t\t\t</gmd:dateTime>\r\n";
                ret += "\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n";
                ret += "\t\t\t\t\t</gmd:processStep>\r\n";
                // This second processStep must stay a separate sibling on output.
                // Reader_MG_WriteXml would fail if both steps were merged or reordered.
                ret += "\t\t\t\t\t<gmd:processStep>\r\n";
                ret += "\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n";
                ret += "\t\t\t\t\t\t\t<gmd:description>\r\n";
                ret += "\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                ret += "\t\t\t\t\t\t\t</gmd:description>\r\n";
                ret += "\t\t\t\t\t\t\t<gmd:processor>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gmd:CI_ResponsibleParty>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gmd:organisationName>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t\t<gco:CharacterString>Gemeinde Beispielhausen</gco:CharacterString>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t</gmd:organisationName>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gmd:role>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t\t<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode\" codeListValue=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode_processor\">processor</gmd:CI_RoleCode>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t</gmd:role>\r\n";
                ret += "\t\t\t\t\t\t\t\t</gmd:CI_ResponsibleParty>\r\n";
                ret += "\t\t\t\t\t\t\t</gmd:processor>\r\n";
                ret += "\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n";
                ret += "\t\t\t\t\t</gmd:processStep>\r\n";
                ret += "\t\t\t\t</gmd:LI_Lineage>\r\n";
                ret += "\t\t\t</herkunft>\r\n";
                ret += "\t\t\t<genauigkeitswert>\r\n";
                ret += "\t\t\t\t<gmd:DQ_RelativeInternalPositionalAccuracy>\r\n";
                ret += "\t\t\t\t\t<gmd:result>\r\n";
                ret += "\t\t\t\t\t\t<gmd:DQ_QuantitativeResult>\r\n";
                ret += "\t\t\t\t\t\t\t<gmd:valueUnit xlink:href=\"urn:adv:uom:m\" />\r\n";
                ret += "\t\t\t\t\t\t\t<gmd:value>\r\n";
                // This uses the xsi prefix, which only the InitReader_MG header declares. Under
                // either of the other headers, XmlReader would reject the undeclared prefix.
                ret += "\t\t\t\t\t\t\t\t<gco:Record xsi:type=\"xs:double\">0.001</gco:Record>\r\n";
                ret += "\t\t\t\t\t\t\t</gmd:value>\r\n";
                ret += "\t\t\t\t\t\t</gmd:DQ_QuantitativeResult>\r\n";
                ret += "\t\t\t\t\t</gmd:result>\r\n";
                ret += "\t\t\t\t</gmd:DQ_RelativeInternalPositionalAccuracy>\r\n";
                ret += "\t\t\t</genauigkeitswert>\r\n";
                ret += "\t\t\t<genauigkeitsstufe>2000</genauigkeitsstufe>\r\n";
                ret += "\t\t</AX_DQPunktort>\r\n";
                ret += "\t</qualitaetsangaben>\r\n";
                ret += "</AX_PunktortAG>\r\n";
                return ret;
            }

            /// <summary>
            /// This is the expected body when AusgabeArt is NasErhNrw. It is GetEingabe minus
            /// lebenszeitintervall, the sonstigesModell modellart, anlass, ueberpruefungsdatum,
            /// hinweise, the process step's dateTime and processor, and lagezuverlaessigkeit. The
            /// remaining elements keep their order.
            /// </summary>
            private string GetAusgabeNasErhNrw()
            {
                string ret = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
                ret += "\t<modellart>\r\n";
                ret += "\t\t<AA_Modellart>\r\n";
                ret += "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
                ret += "\t\t</AA_Modellart>\r\n";
                ret += "\t</modellart>\r\n";
                ret += "\t<istTeilVon xlink:href=\"urn:adv:oid:DEBBAL680003HZUj\" />\r\n";
                ret += "\t<position>\r\n";
                ret += "\t\t<gml:Point gml:id=\"I7\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
                ret += "\t\t\t<gml:pos>355148.209 5864206.992</gml:pos>\r\n";
                ret += "\t\t</gml:Point>\r\n";
                ret += "\t</position>\r\n";
                ret += "\t<kartendarstellung>true</kartendarstellung>\r\n";
                ret += "\t<koordinatenstatus>1000</koordinatenstatus>\r\n";
                ret += "\t<qualitaetsangaben>\r\n";
                ret += "\t\t<AX_DQPunktort>\r\n";
                ret += "\t\t\t<herkunft>\r\n";
                ret += "\t\t\t\t<gmd:LI_Lineage>\r\n";
                ret += "\t\t\t\t\t<gmd:processStep>\r\n";
                ret += "\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n";
                ret += "\t\t\t\t\t\t\t<gmd:description>\r\n";
                ret += "\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                ret += "\t\t\t\t\t\t\t</gmd:description>\r\n";
                ret += "\t\t\t\t\t\t\t<gmd:source>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gmd:LI_Source>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gmd:description>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t\t<AX_Datenerhebung_Punktort>1000</AX_Datenerhebung_Punktort>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t</gmd:description>\r\n";
                ret += "\t\t\t\t\t\t\t\t</gmd:LI_Source>\r\n";
                ret += "\t\t\t\t\t\t\t</gmd:source>\r\n";
                ret += "\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n";
                ret += "\t\t\t\t\t</gmd:processStep>\r\n";
                ret += "\t\t\t\t</gmd:LI_Lineage>\r\n";
                ret += "\t\t\t</herkunft>\r\n";
                ret += "\t\t\t<genauigkeitsstufe>2200</genauigkeitsstufe>\r\n";
                ret += "\t\t</AX_DQPunktort>\r\n";
                ret += "\t</qualitaetsangaben>\r\n";
                ret += "</AX_PunktortAG>\r\n";
                return ret;
            }



            #region Einlesen

            /// <summary>Test der Einleseroutine XYWert</summary>
            /// <remarks>Test der Einleseroutine XYWert, umgewandelter Rechtswert</remarks>
            [Test]
            public void Reader_Box_Rechts()
            {
                // The body holds a single position, so both corners of the box fall on that one
                // point. These four tests check each corner coordinate against the gml:pos values.
                InitReader();
                // Rechts is compared with the first number in gml:pos, 355148.209, as an exact
                // double.
                Assert.That(_AX_PunktortAG.BoundingBox.UpperRightCorner.Rechts, Is.EqualTo(355148.209));
            }

            /// <summary>Test der Einleseroutine XYWert</summary>
            /// <remarks>Test der Einleseroutine XYWert, umgewandelter Rechtswert</remarks>
            [Test]
            public void Reader_Box_Links()
            {
                InitReader();
                // The lower left corner also yields 355148.209 for Rechts, because a single point
                // gives both corners the same coordinates.
                Assert.That(_AX_PunktortAG.BoundingBox.LowerLeftCorner.Rechts, Is.EqualTo(355148.209));
            }

            /// <summary>Test der Einleseroutine XYWert</summary>
            /// <remarks>Test der Einleseroutine XYWert, umgewandelter Hochwert</remarks>
            [Test]
            public void Reader_Box_Oben()
            {
                InitReader();
                // Hoch is compared with the second number in gml:pos, 5864206.992.
                Assert.That(_AX_PunktortAG.BoundingBox.UpperRightCorner.Hoch, Is.EqualTo(5864206.992));
            }

            /// <summary>Test der Einleseroutine XYWert</summary>
            /// <remarks>Test der Einleseroutine XYWert, umgewandelter Hochwert</remarks>
            [Test]
            public void Reader_Box_Unten()
            {
                InitReader();
                // The lower left Hoch matches the upper right Hoch for the same single-point
                // reason.
                Assert.That(_AX_PunktortAG.BoundingBox.LowerLeftCorner.Hoch, Is.EqualTo(5864206.992));
            }


            /// <summary>
            /// This is the round trip for the first body. The output must equal the namespace-free
            /// start tag followed by the unchanged body, including tab indentation and line ends.
            /// </summary>
            [Test]
            public void Reader_WriteXml()
            {
                InitReader();
                // An empty tabs string leaves the root unindented and puts the children one tab
                // deep, which matches the body strings.
                _AX_PunktortAG.Write_XML(xml_out, "");
                // The expected strings end their lines with \r\n, while Write_XML uses AppendLine,
                // which appends Environment.NewLine. This equality therefore holds only where that
                // value is \r\n.
                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }

            /// <summary>
            /// This passes only if srsName is written back on gml:pos, as in GetEingabe2, rather
            /// than moved to gml:Point.
            /// </summary>
            [Test]
            public void Reader_WriteXml2()
            {
                InitReader2();
                _AX_PunktortAG.Write_XML(xml_out, "");
                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }


            /// <summary>
            /// This round trip of the MG body covers two process steps without a source, the
            /// genauigkeitswert block, and the typed gco:Record value.
            /// </summary>
            [Test]
            public void Reader_MG_WriteXml()
            {
                InitReader_MG();
                _AX_PunktortAG.Write_XML(xml_out, "");
                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }

            /// <summary>
            /// This checks the herkunft property for the MG body, whose process steps are
            /// Berechnung followed by Erhebung.
            /// </summary>
            [Test]
            public void Reader_MG_Herkunft()
            {
                InitReader_MG();
                // Write_XML runs before the assertion, so the value is checked as it stands after
                // one write.
                _AX_PunktortAG.Write_XML(xml_out, "");
                // herkunft is compared as a string, not as a number.
                Assert.AreEqual("1010", _AX_PunktortAG.herkunft);
            }



            #endregion


            #region Ausgabe

            /// <summary>
            /// This checks the reduced output mode against GetAusgabeNasErhNrw for the same input
            /// as Reader_WriteXml.
            /// </summary>
            [Test]
            public void Reader_WriteXmlNasErhNrw()
            {
                InitReader();
                // AusgabeArt is static, so this mode applies to every write from here on until it
                // is set back.
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.NasErhNrw;
                _AX_PunktortAG.Write_XML(xml_out, "");
                // The mode is reset before the assertion, so a failed comparison does not leave
                // NasErhNrw active for the tests that run after this one.
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.Standard;
                // The start tag is unchanged in this mode; only the body is reduced.
                Assert.AreEqual(Zeile1_Output + GetAusgabeNasErhNrw(), xml_out.ToString());
            }


            #endregion
        }
    }
}

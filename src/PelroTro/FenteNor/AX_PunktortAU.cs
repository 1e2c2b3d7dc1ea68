/*
 * Reads an AX_PunktortAU element from an XmlReader and writes it back as tab-indented XML text,
 * adding only its own wrapping element to what the base class AX_Punktort handles. The XmlReader
 * constructor passes the element name to the inherited ReadXmlNodes, and Write_XML puts the base
 * class's output inside an opening tag that carries the gml:id and a matching closing tag. The
 * nested NUnit fixture parses sample documents, writes them out again and compares the text with
 * expected strings. Those tests depend on static state, NortaZa.XanaDu and
 * FM_AA_XmlBase.AusgabeArt, which they set before parsing or writing.
 */
using NUnit.Framework;
using System.Text;
using System.Xml;
using PelroTro.VelbeTra;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor {
    public sealed class AX_PunktortAU : AX_Punktort {
        /// <summary>
        /// The parameterless constructor chains to the bool overload with true, so it is the same
        /// as calling AX_PunktortAU(true).
        /// </summary>
        public AX_PunktortAU() : this(true) { }
        /// <summary>
        /// Passes the flag unchanged to the AX_Punktort constructor; this type adds no state of its
        /// own.
        /// </summary>
        public AX_PunktortAU(bool leer) : base(leer) { }

        /// <summary>
        /// Chains to this(false) first, so the base is built with false before ReadXmlNodes fills
        /// the object from the reader. The name "AX_PunktortAU" tells the inherited reader which
        /// element it is reading. The tests pass a reader whose root is this element.
        /// </summary>
        public AX_PunktortAU(XmlReader xmlR) : this(false) { ReadXmlNodes("AX_PunktortAU", xmlR); }

        #region ÜBERSCHRIEBENE Methoden
        /// <summary>
        /// Returns the same fixed code for every instance, in place of the base class value; the
        /// number is used as it stands.
        /// </summary>
        public override string Objektart => "14003";
        /// <summary>
        /// No short name: every instance returns an empty string.
        /// </summary>
        public override string Objekt_Kurzbezeichnung => "";
        #endregion

        #region OVERRIDE Methoden

        /// <summary>
        /// Writes one line per element with AppendLine, which ends each line with
        /// Environment.NewLine, while the tests expect "\r\n". Example: with tabs "" and id
        /// "DEBBAL680003HZG6" the first line is &lt;AX_PunktortAU gml:id="DEBBAL680003HZG6"&gt;,
        /// the child elements are written at "\t" and the closing tag at "". Namespace declarations
        /// from the input are not written again.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs) {

            xml_out.AppendLine(tabs + "<AX_PunktortAU gml:id=\"" + id + "\">");
            // The base writes all child elements, so the extra tab puts them one level below the
            // wrapper. Any output mode set in FM_AA_XmlBase.AusgabeArt takes effect inside this
            // call.
            base.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_PunktortAU>");
        }

        #endregion

        #region NUnit TestCase's
        /// <summary>
        /// Each test first calls InitReader or InitReaderXml, which rebuild every field, so no test
        /// depends on what an earlier test left in these fields.
        /// </summary>
        [TestFixture]
        public sealed class AX_PunktortAUTests {
            AX_PunktortAU AX_PunktortAU1;
            string Eingabe;
            StringBuilder xml_out;
            /// <summary>
            /// Zeile1_Input declares the xlink, gmd, gml and gco prefixes so the reader can resolve
            /// the prefixed names in the body. Zeile1_Output is the expected first written line,
            /// which keeps only gml:id.
            /// </summary>
            string Zeile1_Input;
            string Zeile1_Output;

            /// <summary>
            /// Builds the indented document, parses it, and sets Eingabe to that same body. The
            /// expected output is then the input minus the namespace declarations, so the read and
            /// write must round-trip exactly.
            /// </summary>
            public void InitReader() {
                // Sets this static flag before the reader is built, so parsing runs with the same
                // setting in every test.
                NortaZa.XanaDu = false;

                Zeile1_Input = "<AX_PunktortAU xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gco\" gml:id=\"DEBBAL680003HZG6\">\r\n";
                Zeile1_Output = "<AX_PunktortAU gml:id=\"DEBBAL680003HZG6\">\r\n";
                Eingabe = GetEingabe();
                // The first line ends in "\r\n" here, so the reader sees whitespace before the
                // first child element.
                AX_PunktortAU1 = new AX_PunktortAU(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }

            /// <summary>
            /// Parses a copy with no whitespace between elements but keeps Eingabe as the indented
            /// text. The expected output therefore does not depend on the input's layout, because
            /// the writer produces its own indentation.
            /// </summary>
            public void InitReaderXml() {
                NortaZa.XanaDu = false;

                // This first line has no trailing "\r\n", unlike the one in InitReader, so the
                // reader meets the first child element directly.
                Zeile1_Input = "<AX_PunktortAU xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gco\" gml:id=\"DEBBAL680003HZG6\">";
                Zeile1_Output = "<AX_PunktortAU gml:id=\"DEBBAL680003HZG6\">\r\n";
                Eingabe = GetEingabe();
                AX_PunktortAU1 = new AX_PunktortAU(PelnoLix.CreateReader(Zeile1_Input + GetEingabeXml()));
                xml_out = new StringBuilder();
            }

            /// <summary>
            /// Each nesting level adds one tab and each line ends in "\r\n", the same layout
            /// Write_XML produces. The text closes the root element, so it can serve as input after
            /// Zeile1_Input and as expected output after Zeile1_Output.
            /// </summary>
            string GetEingabe() {

                string Eingabe = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
                Eingabe += "\t<lebenszeitintervall>\r\n";
                Eingabe += "\t\t<AA_Lebenszeitintervall>\r\n";
                Eingabe += "\t\t\t<beginnt>2013-01-31T04:33:53Z</beginnt>\r\n";
                Eingabe += "\t\t</AA_Lebenszeitintervall>\r\n";
                Eingabe += "\t</lebenszeitintervall>\r\n";
                Eingabe += "\t<modellart>\r\n";
                Eingabe += "\t\t<AA_Modellart>\r\n";
                Eingabe += "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
                Eingabe += "\t\t</AA_Modellart>\r\n";
                Eingabe += "\t</modellart>\r\n";
                Eingabe += "\t<anlass>000001</anlass>\r\n";
                Eingabe += "\t<zeigtAufExternes>\r\n";
                Eingabe += "\t\t<AA_Fachdatenverbindung>\r\n";
                Eingabe += "\t\t\t<art>http://www.lverma-mv.de/_fdv#3020</art>\r\n";
                Eingabe += "\t\t\t<fachdatenobjekt>\r\n";
                Eingabe += "\t\t\t\t<AA_Fachdatenobjekt>\r\n";
                Eingabe += "\t\t\t\t\t<name>2050192</name>\r\n";
                Eingabe += "\t\t\t\t</AA_Fachdatenobjekt>\r\n";
                Eingabe += "\t\t\t</fachdatenobjekt>\r\n";
                Eingabe += "\t\t</AA_Fachdatenverbindung>\r\n";
                Eingabe += "\t</zeigtAufExternes>\r\n";
                // A self-closing reference with an xlink:href attribute. The round-trip tests
                // expect it written back in the same self-closing form.
                Eingabe += "\t<istTeilVon xlink:href=\"urn:adv:oid:DEBBAL680003HZUj\" />\r\n";
                Eingabe += "\t<position>\r\n";
                Eingabe += "\t\t<gml:Point gml:id=\"I7\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
                Eingabe += "\t\t\t<gml:pos>355148.209 5864206.992</gml:pos>\r\n";
                Eingabe += "\t\t</gml:Point>\r\n";
                Eingabe += "\t</position>\r\n";
                Eingabe += "\t<kartendarstellung>false</kartendarstellung>\r\n";
                Eingabe += "\t<koordinatenstatus>1000</koordinatenstatus>\r\n";
                // The content is a single space. The round-trip tests expect that space to be
                // kept, and the NasErhNrw output leaves the element out.
                Eingabe += "\t<hinweise> </hinweise>\r\n";
                Eingabe += "\t<qualitaetsangaben>\r\n";
                Eingabe += "\t\t<AX_DQPunktort>\r\n";
                Eingabe += "\t\t\t<herkunft>\r\n";
                Eingabe += "\t\t\t\t<gmd:LI_Lineage>\r\n";
                Eingabe += "\t\t\t\t\t<gmd:processStep>\r\n";
                Eingabe += "\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<gmd:description>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                Eingabe += "\t\t\t\t\t\t\t</gmd:description>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<gmd:processor>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t<gmd:CI_ResponsibleParty>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t<gmd:organisationName>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t<gco:CharacterString>Beispielamt</gco:CharacterString>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t</gmd:organisationName>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t<gmd:role>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode\" codeListValue=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode_processor\">resourceProvider</gmd:CI_RoleCode>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t</gmd:role>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t</gmd:CI_ResponsibleParty>\r\n";
                Eingabe += "\t\t\t\t\t\t\t</gmd:processor>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<gmd:source>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t<gmd:LI_Source>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t<gmd:description>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t<AX_Datenerhebung_Punktort>1040</AX_Datenerhebung_Punktort>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t</gmd:description>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t</gmd:LI_Source>\r\n";
                Eingabe += "\t\t\t\t\t\t\t</gmd:source>\r\n";
                Eingabe += "\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n";
                Eingabe += "\t\t\t\t\t</gmd:processStep>\r\n";
                // A second process step that has a dateTime but no processor or source. The
                // NasErhNrw expectation drops this whole step.
                Eingabe += "\t\t\t\t\t<gmd:processStep>\r\n";
                Eingabe += "\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<gmd:description>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Berechnung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                Eingabe += "\t\t\t\t\t\t\t</gmd:description>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<gmd:dateTime>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t<gco:DateTime>2006-10-17T22:00:00Z</gco:DateTime>\r\n";
                Eingabe += "\t\t\t\t\t\t\t</gmd:dateTime>\r\n";
                Eingabe += "\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n";
                Eingabe += "\t\t\t\t\t</gmd:processStep>\r\n";
                Eingabe += "\t\t\t\t</gmd:LI_Lineage>\r\n";
                Eingabe += "\t\t\t</herkunft>\r\n";
                Eingabe += "\t\t\t<genauigkeitsstufe>2300</genauigkeitsstufe>\r\n";
                Eingabe += "\t\t\t<vertrauenswuerdigkeit>1100</vertrauenswuerdigkeit>\r\n";
                Eingabe += "\t\t\t<lagezuverlaessigkeit>true</lagezuverlaessigkeit>\r\n";
                Eingabe += "\t\t</AX_DQPunktort>\r\n";
                Eingabe += "\t</qualitaetsangaben>\r\n";
                Eingabe += "</AX_PunktortAU>\r\n";

                return Eingabe;
            }

            /// <summary>
            /// Holds the same elements as GetEingabe without tabs or line breaks. It is used only
            /// as parser input, never as expected output.
            /// </summary>
            string GetEingabeXml() {

                string Eingabe = "<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>";
                Eingabe += "<lebenszeitintervall>";
                Eingabe += "<AA_Lebenszeitintervall>";
                Eingabe += "<beginnt>2013-01-31T04:33:53Z</beginnt>";
                Eingabe += "</AA_Lebenszeitintervall>";
                Eingabe += "</lebenszeitintervall>";
                Eingabe += "<modellart>";
                Eingabe += "<AA_Modellart>";
                Eingabe += "<advStandardModell>DLKM</advStandardModell>";
                Eingabe += "</AA_Modellart>";
                Eingabe += "</modellart>";
                Eingabe += "<anlass>000001</anlass>";
                Eingabe += "<zeigtAufExternes>";
                Eingabe += "<AA_Fachdatenverbindung>";
                Eingabe += "<art>http://www.lverma-mv.de/_fdv#3020</art>";
                Eingabe += "<fachdatenobjekt>";
                Eingabe += "<AA_Fachdatenobjekt>";
                Eingabe += "<name>2050192</name>";
                Eingabe += "</AA_Fachdatenobjekt>";
                Eingabe += "</fachdatenobjekt>";
                Eingabe += "</AA_Fachdatenverbindung>";
                Eingabe += "</zeigtAufExternes>";
                Eingabe += "<istTeilVon xlink:href=\"urn:adv:oid:DEBBAL680003HZUj\" />";
                Eingabe += "<position>";
                // srsName comes before gml:id here, while the expected output has gml:id first.
                // The test thus requires the writer to use a fixed attribute order whatever the
                // input order.
                Eingabe += "<gml:Point srsName=\"urn:adv:crs:ETRS89_UTM33\" gml:id=\"I7\">";
                Eingabe += "<gml:pos>355148.209 5864206.992</gml:pos>";
                Eingabe += "</gml:Point>";
                Eingabe += "</position>";
                Eingabe += "<kartendarstellung>false</kartendarstellung>";
                Eingabe += "<koordinatenstatus>1000</koordinatenstatus>";
                Eingabe += "<hinweise> </hinweise>";
                Eingabe += "<qualitaetsangaben>";
                Eingabe += "<AX_DQPunktort>";
                Eingabe += "<herkunft>";
                Eingabe += "<gmd:LI_Lineage>";
                Eingabe += "<gmd:processStep>";
                Eingabe += "<gmd:LI_ProcessStep>";
                Eingabe += "<gmd:description>";
                Eingabe += "<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>";
                Eingabe += "</gmd:description>";
                Eingabe += "<gmd:processor>";
                Eingabe += "<gmd:CI_ResponsibleParty>";
                Eingabe += "<gmd:organisationName>";
                Eingabe += "<gco:CharacterString>Beispielamt</gco:CharacterString>";
                Eingabe += "</gmd:organisationName>";
                Eingabe += "<gmd:role>";
                Eingabe += "<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode\" codeListValue=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode_processor\">resourceProvider</gmd:CI_RoleCode>";
                Eingabe += "</gmd:role>";
                Eingabe += "</gmd:CI_ResponsibleParty>";
                Eingabe += "</gmd:processor>";
                Eingabe += "<gmd:source>";
                Eingabe += "<gmd:LI_Source>";
                Eingabe += "<gmd:description>";
                Eingabe += "<AX_Datenerhebung_Punktort>1040</AX_Datenerhebung_Punktort>";
                Eingabe += "</gmd:description>";
                Eingabe += "</gmd:LI_Source>";
                Eingabe += "</gmd:source>";
                Eingabe += "</gmd:LI_ProcessStep>";
                Eingabe += "</gmd:processStep>";
                Eingabe += "<gmd:processStep>";
                Eingabe += "<gmd:LI_ProcessStep>";
                Eingabe += "<gmd:description>";
                Eingabe += "<AX_LI_ProcessStep_Punktort_Description>Berechnung</AX_LI_ProcessStep_Punktort_Description>";
                Eingabe += "</gmd:description>";
                Eingabe += "<gmd:dateTime>";
                Eingabe += "<gco:DateTime>2006-10-17T22:00:00Z</gco:DateTime>";
                Eingabe += "</gmd:dateTime>";
                Eingabe += "</gmd:LI_ProcessStep>";
                Eingabe += "</gmd:processStep>";
                Eingabe += "</gmd:LI_Lineage>";
                Eingabe += "</herkunft>";
                Eingabe += "<genauigkeitsstufe>2300</genauigkeitsstufe>";
                Eingabe += "<vertrauenswuerdigkeit>1100</vertrauenswuerdigkeit>";
                Eingabe += "<lagezuverlaessigkeit>true</lagezuverlaessigkeit>";
                Eingabe += "</AX_DQPunktort>";
                Eingabe += "</qualitaetsangaben>";
                Eingabe += "</AX_PunktortAU>";

                return Eingabe;
            }

            /// <summary>
            /// Expected body when AusgabeArt is NasErhNrw. Compared with GetEingabe it lacks
            /// lebenszeitintervall, anlass, zeigtAufExternes, hinweise, the processor of the first
            /// process step, the whole second process step, vertrauenswuerdigkeit and
            /// lagezuverlaessigkeit. Every element it does contain keeps the text and indentation
            /// of the standard output.
            /// </summary>
            string GetAusgabeNasErhNrw() {

                string Ausgabe = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
                Ausgabe += "\t<modellart>\r\n";
                Ausgabe += "\t\t<AA_Modellart>\r\n";
                Ausgabe += "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
                Ausgabe += "\t\t</AA_Modellart>\r\n";
                Ausgabe += "\t</modellart>\r\n";
                Ausgabe += "\t<istTeilVon xlink:href=\"urn:adv:oid:DEBBAL680003HZUj\" />\r\n";
                Ausgabe += "\t<position>\r\n";
                Ausgabe += "\t\t<gml:Point gml:id=\"I7\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
                Ausgabe += "\t\t\t<gml:pos>355148.209 5864206.992</gml:pos>\r\n";
                Ausgabe += "\t\t</gml:Point>\r\n";
                Ausgabe += "\t</position>\r\n";
                Ausgabe += "\t<kartendarstellung>false</kartendarstellung>\r\n";
                Ausgabe += "\t<koordinatenstatus>1000</koordinatenstatus>\r\n";
                Ausgabe += "\t<qualitaetsangaben>\r\n";
                Ausgabe += "\t\t<AX_DQPunktort>\r\n";
                Ausgabe += "\t\t\t<herkunft>\r\n";
                Ausgabe += "\t\t\t\t<gmd:LI_Lineage>\r\n";
                Ausgabe += "\t\t\t\t\t<gmd:processStep>\r\n";
                Ausgabe += "\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n";
                Ausgabe += "\t\t\t\t\t\t\t<gmd:description>\r\n";
                Ausgabe += "\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                Ausgabe += "\t\t\t\t\t\t\t</gmd:description>\r\n";
                Ausgabe += "\t\t\t\t\t\t\t<gmd:source>\r\n";
                Ausgabe += "\t\t\t\t\t\t\t\t<gmd:LI_Source>\r\n";
                Ausgabe += "\t\t\t\t\t\t\t\t\t<gmd:description>\r\n";
                Ausgabe += "\t\t\t\t\t\t\t\t\t\t<AX_Datenerhebung_Punktort>1040</AX_Datenerhebung_Punktort>\r\n";
                Ausgabe += "\t\t\t\t\t\t\t\t\t</gmd:description>\r\n";
                Ausgabe += "\t\t\t\t\t\t\t\t</gmd:LI_Source>\r\n";
                Ausgabe += "\t\t\t\t\t\t\t</gmd:source>\r\n";
                Ausgabe += "\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n";
                Ausgabe += "\t\t\t\t\t</gmd:processStep>\r\n";
                Ausgabe += "\t\t\t\t</gmd:LI_Lineage>\r\n";
                Ausgabe += "\t\t\t</herkunft>\r\n";
                Ausgabe += "\t\t\t<genauigkeitsstufe>2300</genauigkeitsstufe>\r\n";
                Ausgabe += "\t\t</AX_DQPunktort>\r\n";
                Ausgabe += "\t</qualitaetsangaben>\r\n";
                Ausgabe += "</AX_PunktortAU>\r\n";

                return Ausgabe;
            }

            #region Reader

            /// <summary>
            /// Round trip of the indented input, written at an empty tab prefix. The test passes
            /// only if the output equals the input line for line, apart from the namespace
            /// declarations.
            /// </summary>
            [Test] public void Reader_WriteXml() {
                InitReader();
                AX_PunktortAU1.Write_XML(xml_out, "");
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
            }

            #endregion

            #region ReaderXml

            /// <summary>
            /// Compares with the same indented text as Reader_WriteXml even though the input had no
            /// whitespace. This shows that parsing drops layout and the writer rebuilds it.
            /// </summary>
            [Test] public void ReaderXml_WriteXml() {
                InitReaderXml();
                AX_PunktortAU1.Write_XML(xml_out, "");
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
            }

            #endregion

            #region NasErhNrw

            /// <summary>
            /// Switches the static output mode only for the write call, using the indented input
            /// from InitReader.
            /// </summary>
            [Test] public void WriteXmlNasErhNrw() {
                InitReader();
                // AusgabeArt is static, so this setting holds for every object written until it is
                // changed back.
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.NasErhNrw;
                AX_PunktortAU1.Write_XML(xml_out, "");
                // Restores Standard before the assertion, so a failed comparison does not leave
                // NasErhNrw active for tests that run later.
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.Standard;
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + GetAusgabeNasErhNrw()));
            }

            #endregion
        }
        #endregion
    }
}

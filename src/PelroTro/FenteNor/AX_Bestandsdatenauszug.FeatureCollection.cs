/*
 * Reads the members of a GML feature collection from an XmlReader into the owning
 * AX_Bestandsdatenauszug, and holds test fixtures that build such extracts from XML text.
 * FeatureCollection.Lese walks the collection's child elements until the collection's end tag. A
 * boundedBy element may become the extract's envelope and default coordinate system, and the read
 * filter can reject the whole collection. Each featureMember or member goes through
 * LeseFeatureMember into LeseALKISObjekte, which sends the contained object to ReadFeature, to a
 * nested FeatureCollection, or to the unhandled-object reader. The reader, the extract's counters
 * and flags, and the static default coordinate system are shared by all these steps.
 */
using System;
using System.Xml;
using static PelroTro.VelbeTra.gml_;
using PelroTro.VelbeTra;
using PelroTro.FM_XmlBasis;
using NUnit.Framework;
namespace PelroTro.FenteNor {
    #region Hauptblock

    public sealed partial class AX_Bestandsdatenauszug : gml_Auszug, IAX_Bestandsdatenauszug {
        #region Unit Tests


        public sealed partial class AX_Bestandsdatenauszug_WriteXml_Tests {
            /// <summary>
            /// Builds the expected GeoInfoDok 6.0 extract as one string: header data, a coordinate
            /// reference block, an empty auftragsnummer element, and a FeatureCollection with an
            /// envelope and two members (AX_PunktortAU and AX_Anschrift). Every line ends in \r\n
            /// and uses tab indentation. The comment lines at the top and bottom use the same
            /// license, program and creation strings that the update tests' Init methods assign.
            /// Any comparison against this text is character-exact, so whitespace and comments
            /// count.
            /// </summary>
            static public string GetEingabeReader6() {
                string erg;
                erg = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\r\n";
                erg += "<!-- Erzeugt von UnitTestProgramm, lizensiert für UnitTestLizenz, erzeugt am Sonntag, 11. September 2016 14:36:01 -->\r\n";
                erg += "<AX_Bestandsdatenauszug\r\n";
                erg += "	xmlns=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"\r\n";
                erg += "	xmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"\r\n";
                erg += "	xmlns:gco=\"http://www.isotc211.org/2005/gco\"\r\n";
                erg += "	xmlns:gmd=\"http://www.isotc211.org/2005/gmd\"\r\n";
                erg += "	xmlns:gml=\"http://www.opengis.net/gml/3.2\"\r\n";
                erg += "	xmlns:ows=\"http://www.opengis.net/ows\"\r\n";
                erg += "	xmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/wfs\"\r\n";
                erg += "	xmlns:wfsext=\"http://www.adv-online.de/namespaces/adv/gid/wfsext\"\r\n";
                erg += "	xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"\r\n";
                erg += "	xmlns:xlink=\"http://www.w3.org/1999/xlink\"\r\n";
                erg += "	xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"\r\n";
                erg += "	xmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\"\r\n";
                erg += "	xsi:schemaLocation=\"http://www.adv-online.de/namespaces/adv/gid/6.0 NAS-Operationen.xsd\"\r\n";
                erg += ">\r\n";
                erg += "<!-- Aufbau der Datei -->\r\n";
                erg += "<!-- ######################### Kopfdaten ######################### -->\r\n";
                erg += "<!-- ######################### Features ######################### -->\r\n";
                erg += "<!-- ######################### Fussdaten ######################### -->\r\n";
                erg += "\r\n";
                erg += "<!-- ######################### Kopfdaten ######################### -->\r\n";
                erg += "	<erlaeuterung>Mit Erläuterung</erlaeuterung>\r\n";
                erg += "	<erfolgreich>true</erfolgreich>\r\n";
                erg += "	<antragsnummer>Antragsnummer</antragsnummer>\r\n";
                erg += "	<allgemeineAngaben>\r\n";
                erg += "		<AX_K_Benutzungsergebnis>\r\n";
                erg += "			<empfaenger>\r\n";
                erg += "				<AA_Empfaenger>\r\n";
                erg += "					<direkt>false</direkt>\r\n";
                erg += "				</AA_Empfaenger>\r\n";
                erg += "			</empfaenger>\r\n";
                erg += "		</AX_K_Benutzungsergebnis>\r\n";
                erg += "	</allgemeineAngaben>\r\n";
                erg += "	<adv:koordinatenangaben>\r\n";
                erg += "		<adv:AA_Koordinatenreferenzsystemangaben>\r\n";
                erg += "			<adv:crs xlink:href=\"urn:adv:crs:Hallo\"></adv:crs>\r\n";
                erg += "			<adv:anzahlDerNachkommastellen>2</adv:anzahlDerNachkommastellen>\r\n";
                erg += "			<adv:standard>true</adv:standard>\r\n";
                erg += "		</adv:AA_Koordinatenreferenzsystemangaben>\r\n";
                erg += "	</adv:koordinatenangaben>\r\n";
                erg += "	<auftragsnummer></auftragsnummer>\r\n";
                erg += "\r\n";
                erg += "\r\n";
                erg += "	<enthaelt>\r\n";
                erg += "		<wfs:FeatureCollection gml:id=\"DE00NUSE00000000\">\r\n";
                erg += "			<gml:boundedBy>\r\n";
                erg += "				<gml:Envelope>\r\n";
                erg += "					<gml:pos srsName=\"urn:adv:crs:ETRS89_UTM33\">1.230 2.230</gml:pos>\r\n";
                erg += "					<gml:pos srsName=\"urn:adv:crs:ETRS89_UTM33\">4.230 6.230</gml:pos>\r\n";
                erg += "				</gml:Envelope>\r\n";
                erg += "			</gml:boundedBy>\r\n";
                erg += "			<gml:featureMember>\r\n";
                erg += "				<AX_PunktortAU gml:id=\"DE_0000000000001\">\r\n";
                erg += "					<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DE_0000000000001</gml:identifier>\r\n";
                erg += "					<lebenszeitintervall>\r\n";
                erg += "						<AA_Lebenszeitintervall>\r\n";
                erg += "							<beginnt>9999-01-01T00:00:00Z</beginnt>\r\n";
                erg += "						</AA_Lebenszeitintervall>\r\n";
                erg += "					</lebenszeitintervall>\r\n";
                erg += "					<modellart>\r\n";
                erg += "						<AA_Modellart>\r\n";
                erg += "							<advStandardModell>DLKM</advStandardModell>\r\n";
                erg += "						</AA_Modellart>\r\n";
                erg += "					</modellart>\r\n";
                erg += "					<anlass>9999</anlass>\r\n";
                erg += "					<position>\r\n";
                erg += "						<gml:Point gml:id=\"POS1\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
                erg += "							<gml:pos>1.345 5.432</gml:pos>\r\n";
                erg += "						</gml:Point>\r\n";
                erg += "					</position>\r\n";
                erg += "					<kartendarstellung>true</kartendarstellung>\r\n";
                erg += "				</AX_PunktortAU>\r\n";
                erg += "			</gml:featureMember>\r\n";
                erg += "			<gml:featureMember>\r\n";
                erg += "				<AX_Anschrift gml:id=\"DEBBAL680003HZG6\">\r\n";
                erg += "					<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
                erg += "					<lebenszeitintervall>\r\n";
                erg += "						<AA_Lebenszeitintervall>\r\n";
                erg += "							<beginnt>2012-02-10T11:13:00Z</beginnt>\r\n";
                erg += "						</AA_Lebenszeitintervall>\r\n";
                erg += "					</lebenszeitintervall>\r\n";
                erg += "					<modellart>\r\n";
                erg += "						<AA_Modellart>\r\n";
                erg += "							<advStandardModell>DLKM</advStandardModell>\r\n";
                erg += "						</AA_Modellart>\r\n";
                erg += "					</modellart>\r\n";
                erg += "					<anlass>000000</anlass>\r\n";
                erg += "					<ort_Post>Musterstadt</ort_Post>\r\n";
                erg += "					<postleitzahlPostzustellung>12345</postleitzahlPostzustellung>\r\n";
                erg += "					<bestimmungsland>DEUTSCHLAND</bestimmungsland>\r\n";
                erg += "					<strasse>Musterweg</strasse>\r\n";
                erg += "					<hausnummer>1</hausnummer>\r\n";
                erg += "					<qualitaetsangaben>\r\n";
                erg += "						<AX_DQOhneDatenerhebung>\r\n";
                erg += "							<herkunft>\r\n";
                erg += "								<gmd:LI_Lineage>\r\n";
                erg += "									<gmd:processStep>\r\n";
                erg += "										<gmd:LI_ProcessStep>\r\n";
                erg += "											<gmd:description>\r\n";
                erg += "												<AX_LI_ProcessStep_OhneDatenerhebung_Description>Erhebung</AX_LI_ProcessStep_OhneDatenerhebung_Description>\r\n";
                erg += "											</gmd:description>\r\n";
                erg += "											<gmd:processor>\r\n";
                erg += "												<gmd:CI_ResponsibleParty>\r\n";
                erg += "													<gmd:organisationName>\r\n";
                erg += "														<gco:CharacterString>Grundbuchamt</gco:CharacterString>\r\n";
                erg += "													</gmd:organisationName>\r\n";
                erg += "													<gmd:role>\r\n";
                erg += "														<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/gmd#CI_RoleCode\" codeListValue=\"processor\">processor</gmd:CI_RoleCode>\r\n";
                erg += "													</gmd:role>\r\n";
                erg += "												</gmd:CI_ResponsibleParty>\r\n";
                erg += "											</gmd:processor>\r\n";
                erg += "										</gmd:LI_ProcessStep>\r\n";
                erg += "									</gmd:processStep>\r\n";
                erg += "								</gmd:LI_Lineage>\r\n";
                erg += "							</herkunft>\r\n";
                erg += "						</AX_DQOhneDatenerhebung>\r\n";
                erg += "					</qualitaetsangaben>\r\n";
                erg += "				</AX_Anschrift>\r\n";
                erg += "			</gml:featureMember>\r\n";
                erg += "		</wfs:FeatureCollection>\r\n";
                erg += "	</enthaelt>\r\n";
                erg += "<!-- Erzeugt von UnitTestProgramm, lizensiert für UnitTestLizenz, erzeugt am Sonntag, 11. September 2016 14:36:01 -->\r\n";
                erg += "</AX_Bestandsdatenauszug>\r\n";
                return erg;
            }





            /// <summary>
            /// Sets the GeoInfoDok version to 6.0 before writing, then requires the written XML to
            /// equal Eingabe exactly. Any change in the writer's whitespace, namespace declarations
            /// or comment text therefore fails this test.
            /// </summary>
            [Test()]
            public void Reader_Init2() {
                this.Init2Reader();
                AX_Bestandsdatenauszug1.GeoInfoDokVersion = 6.0;
                Assert.That(AX_Bestandsdatenauszug1.Write_XML(),
                        Is.EqualTo(Eingabe));
            }


        }

        #region Hilfsklassen

        /// <summary>
        /// Reads one collection level from a reader positioned on or just before a
        /// FeatureCollection start tag. Nested collections get their own instance that shares the
        /// same extract and reader, so the reader's position is the only handoff between levels.
        /// </summary>
        private sealed class FeatureCollection {
            #region Attribute
            /// <summary>
            /// Target extract; its filter, counters, notification flag and envelope are read and
            /// updated while members are read.
            /// </summary>
            private AX_Bestandsdatenauszug Bestand;
            /// <summary>
            /// Starts as "Start" so the unhandled-element message has a value before any object is
            /// read; only updated after a successful ReadFeature.
            /// </summary>
            private String PreviousNodename = "Start";

            /// <summary>
            /// Shared with the caller and any nested instance; every Read here moves the caller's
            /// position too.
            /// </summary>
            private XmlReader XmlR;
            /// <summary>
            /// Envelope of the most recent boundedBy element; a later boundedBy in the same
            /// collection overwrites it.
            /// </summary>
            private gml_boundedBy boundedBy;
            /// <summary>
            /// Only used to name the last successfully read object when an error is logged, which
            /// helps locate the failing spot in the input.
            /// </summary>
            private IAA_Objekt LastAddedObject;
            #endregion
            #region Konstruktoren

            /// <summary>
            /// Stores the reader without moving it; positioning happens only when Lese runs.
            /// </summary>
            public FeatureCollection(AX_Bestandsdatenauszug bestand, XmlReader xmlR) {
                this.Bestand = bestand;
                this.XmlR = xmlR;
            }
            #endregion
            #region public methods

            /// <summary>
            /// Der bool Rückgabewert geht bei entsprechender Konfiguration auf false, wenn eine boundedBy nicht überlappt
            /// </summary>
            public bool Lese() {
                // Zähler counts members seen by this instance and is passed to the progress event.
                // Threshold sets how many members pass between progress notifications.
                int Zähler = 0;
                bool IsValid = true;
                int Threshold = 500;

                // Advances one node at a time; only start elements are dispatched, while text,
                // whitespace, comments and unrelated end tags are stepped over.
                while (!XmlR.EOF) {
                    XmlR.Read();
                    // The end tag is matched by local name only, so a collection end in any
                    // namespace stops this level. A nested collection's end tag is consumed by the
                    // nested instance first.
                    if (XmlR.LocalName == "FeatureCollection" && XmlR.NodeType == XmlNodeType.EndElement) {
                        break;
                    }
                    if (XmlR.NodeType == XmlNodeType.Element) {
                        String Nodename = XmlR.LocalName;
                        switch (Nodename) {
                            case "boundedBy":
                                boundedBy = new gml_boundedBy(XmlR);
                                // The first valid envelope seen wins: a later collection's
                                // boundedBy replaces the extract's envelope only while the current
                                // one is not valid.
                                if (!Bestand.BoundedBy.IsValid) {
                                    Bestand.BoundedBy = boundedBy;
                                    // When no standard coordinate system is set yet, the
                                    // envelope's crs becomes both the extract's standard and the
                                    // static default in gml_. The static default is process-wide
                                    // and affects anything parsed afterwards.
                                    if (Bestand.StandardKoordinatenSystem == null) {
                                        Bestand.StandardKoordinatenSystem = Bestand.BoundedBy.crs;
                                        gml_.VorgabeKoordinatenSystem = Bestand.BoundedBy.crs;
                                        NAS_Utility.ReportMessages("LeseBestand FeatureCollection", LogEventType.Information, "Vorgabecrs: " + gml_.VorgabeKoordinatenSystem);
                                    }
                                }
                                // With an active filter and a valid envelope that misses the
                                // filter area, IsValid goes false and the loop stops after this
                                // element, so the rest of the collection is not read. Errors in
                                // this check are only printed to the console, and reading
                                // continues with IsValid unchanged.
                                try {
                                    if (Bestand.EinleseFilter.IsActive && boundedBy.IsValid && !Bestand.EinleseFilter.Overlaps(boundedBy.GetBoundingBox())) IsValid = false;
                                }
                                catch (Exception e) {
                                    Console.WriteLine(e.ToString());
                                }
                                break;
                            case "featureMember":
                            case "member":
                                // The counter lives on the extract, so nested collections share
                                // it. Starting from 0, members 1 to 501 raise it to 501, and
                                // member 502 fires the event with Zähler 501. The counter then
                                // resets and counts up again, so the event fires on every 501st
                                // member after that.
                                if (Bestand.NumberOfNodes > Threshold) {
                                    // Arms a single status message that LeseALKISObjekte sends for
                                    // the next object skipped by the filter.
                                    Bestand.ShouldNotifyNodeName = true;
                                    try {
                                        // Exceptions from the progress handler are swallowed so a
                                        // failing handler cannot abort reading.
                                        Bestand.LöseLeseXmlUpdateProgressBarEventAus(Zähler);
                                    }
                                    catch { }
                                    Bestand.NumberOfNodes = 0;
                                }
                                Bestand.NumberOfNodes++;
                                Zähler++;
                                // The counters are updated before the member is read, so a member
                                // that fails while reading is still counted.
                                this.LeseFeatureMember(XmlR);
                                break;
                            default:
                                // Unknown elements are only logged, with the last read object name
                                // as context. The next Read steps into the element's content, so
                                // its descendant elements are also reported one by one.
                                NAS_Utility.ReportMessages("BT1024b", LogEventType.Error, "FeatureCollection:Lese() unbehandelter Nodename: " + Nodename
                                + ", zuletztgelesen: " + this.PreviousNodename);
                                break;
                        }
                        // Checked after every dispatched element, but only the boundedBy case can
                        // set IsValid to false.
                        if (!IsValid) {
                            break;
                        }
                    }
                }
                // False only when the filter rejected an envelope. Nested calls from
                // LeseALKISObjekte ignore this value.
                return IsValid;
            }
            #endregion
            #region private methods

            /// <summary>
            /// Expects the reader on a featureMember or member start tag.
            /// </summary>
            private void LeseFeatureMember(XmlReader xmlR) {
                String Nodename = xmlR.LocalName;
                if (Nodename == "featureMember" || Nodename == "member") {
                    // A member carrying xlink:href only refers to an object elsewhere and has no
                    // inline content to read, so it is skipped. The attribute is looked up by
                    // qualified name, so the prefix must be exactly xlink.
                    String AttributXLinkHref = xmlR.GetAttribute("xlink:href");
                    if (AttributXLinkHref != null) {
                        return;
                    }
                    else {
                        // Sets the shared continuation type on AA_Objekt to Insert before each
                        // inline member, so objects read from a collection get this value rather
                        // than one left by earlier processing.
                        AA_Objekt._FortführungsArt = Fortführungsart.Insert;
                        this.LeseALKISObjekte(xmlR);
                    }
                }
                else {
                    // Any other element name is rejected with a FenteNorException instead of being
                    // read.
                    throw new FenteNorException(LogEventType.Error, xmlR.LocalName
                + " ist der falsche Nodename. gml:featureMembern erwartet");
                }
            }

            /// <summary>
            /// Reads the content of one member: the first child element is dispatched, and the
            /// method returns at the next end tag, which is normally the member's own closing tag.
            /// </summary>
            private void LeseALKISObjekte(XmlReader xmlR) {
                string Nodename = null;
                // Leaves the member start tag and skips whitespace and comments up to the first
                // child element or the end of input.
                xmlR.Read();
                while (xmlR.NodeType != XmlNodeType.Element && !xmlR.EOF) {
                    xmlR.Read();
                }
                while (!xmlR.EOF) {
                    try {
                        // Returning at the first end tag assumes the previous step has already
                        // consumed the whole child element, so the end tag reached belongs to the
                        // member.
                        if (xmlR.NodeType == XmlNodeType.EndElement) return;
                        if (xmlR.NodeType != XmlNodeType.Element) {
                            xmlR.Read(); continue;
                        }
                        Nodename = xmlR.LocalName;
                        // Nested collections are exempt from the object-type filter; their own
                        // members are filtered when they are read.
                        if (Nodename != "FeatureCollection" && Bestand.EinleseFilter.IsActive && !Bestand.EinleseFilter.IsObjektArtInList(Nodename)) {
                            // ReadOuterXml consumes the rejected object and leaves the reader
                            // after it; the object still counts toward Readed.
                            xmlR.ReadOuterXml(); Bestand.Readed++;
                            // Sends at most one status message per progress interval, because the
                            // flag is cleared right after use.
                            if (Bestand.ShouldNotifyNodeName) { Bestand.OnStatusmeldend(Nodename + " xmlR ignoriert. Gelesen: " + Bestand.Readed.ToString() + ". Gespeichert: " + Bestand.featureMember.Count.ToString()); Bestand.ShouldNotifyNodeName = false; }
                            continue;
                        }
                        if (Nodename == "FeatureCollection") {
                            // Recurses on the same reader. When Lese returns, the reader sits on
                            // the nested collection's end tag, so the next iteration returns at
                            // that end tag.
                            FeatureCollection fc = new FeatureCollection(Bestand, xmlR);
                            fc.Lese();
                        }

                        else if (Nodename != "member") {
                            // Only object types registered in JumpTableReader go to ReadFeature;
                            // all others go to Lese_UnbehandeltesObjektReader.
                            if (Bestand.JumpTableReader.ContainsKey(Nodename)) {
                                IAA_Objekt Objekt = Bestand.ReadFeature(Nodename, xmlR);
                                this.LastAddedObject = Objekt;
                                // Skip moves past the node ReadFeature left the reader on, so the
                                // loop can reach the member's end tag.
                                xmlR.Skip();
                                this.PreviousNodename = Nodename;
                            }
                            else {
                                Bestand.Lese_UnbehandeltesObjektReader(xmlR);
                            }
                        }
                        else {
                            // A member element directly inside a member is stepped into, so its
                            // content is read at this level.
                            xmlR.Read();
                        }
                    }
                    catch (Exception e) {
                        // Any failure abandons the rest of this member. The log names the element
                        // and, if available, the last object read successfully.
                        if (this.LastAddedObject != null) {
                            NAS_Utility.ReportMessages("BT1024a", LogEventType.Error, "Fehler beim Lesen von Nodename: " + Nodename + " LastAdded " + this.LastAddedObject.id
                                + "\r\n" + e.ToString() + "\r\n" + e.InnerException?.ToString());
                        }
                        else {
                            NAS_Utility.ReportMessages("BT1024a", LogEventType.Error, "Fehler beim Lesen von Nodename: " + Nodename + " LastAdded nicht vorhanden\r\n"
                                + e.ToString() + "\r\n" + e.InnerException?.ToString());
                        }
                        // The reader stays wherever the error left it, and Lese continues reading
                        // from that position.
                        return;
                    }
                }
            }
            #endregion

        }

        #endregion

        #endregion


        #region Unit Tests

        [TestFixture()]
        public sealed partial class AX_Bestandsdatenauszug_Update_Tests {

            /// <summary>
            /// Extract under test, built fresh by each Init method.
            /// </summary>
            IAX_Bestandsdatenauszug AX_Bestandsdatenauszug1;
            /// <summary>
            /// Source text of the first delivery, set before the extract is built from it.
            /// </summary>
            string Eingabe;
            public AX_Bestandsdatenauszug_Update_Tests() {

            }

            /// <summary>
            /// Builds an extract from the first delivery only.
            /// </summary>
            public void Init2ReaderErst7() {
                // Cleared before parsing, as in every Init method here.
                FM_XmlBasis.NortaZa.XanaDu = false;
                Eingabe = InputErstabgabe7();

                // The default coordinate system is static and can be changed by earlier reading
                // (see FeatureCollection.Lese), so it is reset here before each extract is built.
                PelroTro.VelbeTra.gml_.VorgabeKoordinatenSystem = "ETRS89_UTM33";
                this.AX_Bestandsdatenauszug1 = (AX_Bestandsdatenauszug)TestBestand.ErzeugeBestandsdatenauszug(Eingabe);
                // The fixed license, program and creation values match the comment lines in
                // GetEingabeReader6, so written output does not depend on the current date or
                // program.
                this.AX_Bestandsdatenauszug1.Lizenznehmer = "UnitTestLizenz";
                this.AX_Bestandsdatenauszug1.MainProgrammAndVersion = "UnitTestProgramm";
                this.AX_Bestandsdatenauszug1.CreationDay = "Sonntag, 11. September 2016";
                this.AX_Bestandsdatenauszug1.CreationTime = "14:36:01";
            }
            /// <summary>
            /// Same setup as Init2ReaderErst7, then applies the update text from
            /// GetEingabeHinzuUpdate7 to the same extract.
            /// </summary>
            public void Init2ReaderHinzu7() {
                FM_XmlBasis.NortaZa.XanaDu = false;
                Eingabe = InputErstabgabe7();

                PelroTro.VelbeTra.gml_.VorgabeKoordinatenSystem = "ETRS89_UTM33";
                this.AX_Bestandsdatenauszug1 = (AX_Bestandsdatenauszug)TestBestand.ErzeugeBestandsdatenauszug(Eingabe);
                this.AX_Bestandsdatenauszug1.Lizenznehmer = "UnitTestLizenz";
                this.AX_Bestandsdatenauszug1.MainProgrammAndVersion = "UnitTestProgramm";
                this.AX_Bestandsdatenauszug1.CreationDay = "Sonntag, 11. September 2016";
                this.AX_Bestandsdatenauszug1.CreationTime = "14:36:01";
                // Must run after the extract is created and its metadata set, because LeseNAShinzu
                // reads into that existing instance.
                TestBestand.LeseNAShinzu(AX_Bestandsdatenauszug1, GetEingabeHinzuUpdate7());
            }
            /// <summary>
            /// Same setup as Init2ReaderErst7, then applies the delete update text from
            /// GetEingabeHinzuDelete7 to the same extract.
            /// </summary>
            public void Init2ReaderHinzuDelete7() {
                FM_XmlBasis.NortaZa.XanaDu = false;
                Eingabe = InputErstabgabe7();

                PelroTro.VelbeTra.gml_.VorgabeKoordinatenSystem = "ETRS89_UTM33";
                this.AX_Bestandsdatenauszug1 = (AX_Bestandsdatenauszug)TestBestand.ErzeugeBestandsdatenauszug(Eingabe);
                this.AX_Bestandsdatenauszug1.Lizenznehmer = "UnitTestLizenz";
                this.AX_Bestandsdatenauszug1.MainProgrammAndVersion = "UnitTestProgramm";
                this.AX_Bestandsdatenauszug1.CreationDay = "Sonntag, 11. September 2016";
                this.AX_Bestandsdatenauszug1.CreationTime = "14:36:01";
                TestBestand.LeseNAShinzu(AX_Bestandsdatenauszug1, GetEingabeHinzuDelete7());
            }


            /// <summary>
            /// Builds a GeoInfoDok 7.1 user-related update document whose changed objects sit in a
            /// WFS Transaction Insert rather than in a FeatureCollection. It holds one
            /// AX_KlassifizierungNachStrassenrecht whose surface ring consists of a single
            /// two-point line segment.
            /// </summary>
            public static string InputErstabgabe7() {
                string erg;
                erg = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n";
                erg += "<!-- Die NAS-Datei wurde mit der Version: SGJ_17.11.2022 09:58:54,  Branch: not a build version erstellt.-->\r\n";
                erg += "<!-- Die NAS-Datei wurde mit der Version: Bsc_221117,  Branch: master:929b2c4fb00c332eb86c9a84481782fd4162e83b erstellt.-->\r\n";
                erg += "<!-- Datum der Erstellung: 07.12.2022 -->\r\n";
                // The default namespace is the 7.1 namespace, so unprefixed elements such as
                // erlaeuterung belong to it.
                erg += "<AX_NutzerbezogeneBestandsdatenaktualisierung_NBA\r\n";
                erg += "xmlns=\"http://www.adv-online.de/namespaces/adv/gid/7.1\"\r\n";
                erg += "xmlns:ak=\"http://www.adv-online.de/namespaces/adv/aaa-ak/1.,0\"\r\n";
                erg += "xmlns:gmd=\"http://www.isotc211.org/2005/gmd\"\r\n";
                erg += "xmlns:gml=\"http://www.opengis.net/gml/3.2\"\r\n";
                erg += "xmlns:gmlexr=\"http://www.opengis.net/gml/3.3/exr\"\r\n";
                erg += "xmlns:ows=\"http://www.opengis.net/ows/1.1\"\r\n";
                erg += "xmlns:wfs=\"http://www.opengis.net/wfs/2.0\"\r\n";
                erg += "xmlns:wfsext=\"http://www.adv-online.de/namespaces/adv/gid/wfsext/2.0\"\r\n";
                erg += "xmlns:fes=\"http://www.opengis.net/fes/2.0\"\r\n";
                erg += "xmlns:xlink=\"http://www.w3.org/1999/xlink\"\r\n";
                erg += "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"\r\n";
                erg += "xmlns:gco=\"http://www.isotc211.org/2005/gco\"\r\n";
                erg += "xmlns:ext=\"http://www.supportgis.de/cpa\"\r\n";
                erg += "xmlns:cpa=\"http://www.cpa-systems.de/namespaces/adv/gid/7.1\"\r\n";
                erg += "xmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/7.1\"\r\n";
                erg += "xsi:schemaLocation=\"http://www.adv-online.de/namespaces/adv/gid/7.1 aaa.xsd\"\r\n";
                erg += ">\r\n";
                erg += "<erlaeuterung>prfk:Test-GID7#vrsn:GID7</erlaeuterung>\r\n";
                erg += "<erfolgreich>true</erfolgreich>\r\n";
                erg += "<antragsnummer>Test-GID7_Test-GID7</antragsnummer>\r\n";
                erg += "<allgemeineAngaben>\r\n";
                erg += "	<AX_K_Benutzungsergebnis>\r\n";
                erg += "		<empfaenger>\r\n";
                erg += "			<AA_Empfaenger>\r\n";
                erg += "				<direkt>true</direkt>\r\n";
                erg += "			</AA_Empfaenger>\r\n";
                erg += "		</empfaenger>\r\n";
                erg += "	</AX_K_Benutzungsergebnis>\r\n";
                erg += "</allgemeineAngaben>\r\n";
                erg += "<auftragsnummer>Test-GID7_Test-GID7_0</auftragsnummer>\r\n";
                // Marks this document as portion 3 of 9, with the portion's south-west corner
                // given in the UTM33 system.
                erg += "<portionskennung>\r\n";
                erg += "	<AX_Portionskennung>\r\n";
                erg += "		<datum>2022-09-14T22:00:00Z</datum>\r\n";
                erg += "		<laufendeNummerVonGesamtzahl>3</laufendeNummerVonGesamtzahl>\r\n";
                erg += "		<gesamtzahl>9</gesamtzahl>\r\n";
                erg += "		<suedwestEcke srsName=\"urn:adv:crs:ETRS89_UTM33\">245000.000 5973702.940</suedwestEcke>\r\n";
                erg += "	</AX_Portionskennung>\r\n";
                erg += "</portionskennung>\r\n";
                erg += "<profilkennung>Test-GID7</profilkennung>\r\n";
                // Changed objects sit under geaenderteObjekte, wfs:Transaction and wfs:Insert. The
                // escaped \t and the literal tab characters in these lines both produce tab
                // characters.
                erg += "<geaenderteObjekte>\r\n";
                erg += "	<wfs:Transaction version=\"2.0.0\" service=\"WFS\">\r\n";
                erg += "<wfs:Insert>\r\n";
                erg += "	<AX_KlassifizierungNachStrassenrecht gml:id=\"DEMVAL740000moap\">\r\n";
                erg += "		<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEMVAL740000moap</gml:identifier>\r\n";
                erg += "		<lebenszeitintervall>\r\n";
                erg += "			<AA_Lebenszeitintervall>\r\n";
                erg += "				<beginnt>2022-09-13T06:11:59Z</beginnt>\r\n";
                erg += "			</AA_Lebenszeitintervall>\r\n";
                erg += "		</lebenszeitintervall>\r\n";
                erg += "		<modellart>\r\n";
                erg += "			<AA_Modellart>\r\n";
                erg += "				<advStandardModell>DLKM</advStandardModell>\r\n";
                erg += "			</AA_Modellart>\r\n";
                erg += "		</modellart>\r\n";
                erg += "		<position>\r\n";
                erg += "			<gml:Surface gml:id=\"DE_0NUSE00001129\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
                erg += "				<gml:patches>\r\n";
                erg += "					<gml:PolygonPatch>\r\n";
                erg += "						<gml:exterior>\r\n";
                erg += "							<gml:Ring>\r\n";
                erg += "								<gml:curveMember>\r\n";
                erg += "									<gml:Curve gml:id=\"DE_0NUSE00001130\">\r\n";
                erg += "										<gml:segments>\r\n";
                erg += "											<gml:LineStringSegment>\r\n";
                erg += "												<gml:posList>245078.755 5974720.614 245089.687 5974704.666</gml:posList>\r\n";
                erg += "											</gml:LineStringSegment>\r\n";
                erg += "										</gml:segments>\r\n";
                erg += "									</gml:Curve>\r\n";
                erg += "								</gml:curveMember>\r\n";
                erg += "							</gml:Ring>\r\n";
                erg += "						</gml:exterior>\r\n";
                erg += "					</gml:PolygonPatch>\r\n";
                erg += "				</gml:patches>\r\n";
                erg += "			</gml:Surface>\r\n";
                erg += "		</position>\r\n";
                erg += "		<artDerFestlegung>1160</artDerFestlegung>\r\n";
                erg += "		<bezeichnung>Questiner Weg</bezeichnung>\r\n";
                erg += "	</AX_KlassifizierungNachStrassenrecht>\r\n";
                erg += "</wfs:Insert>\r\n";
                erg += "\t\t</wfs:Transaction>\r\n";
                erg += "	</geaenderteObjekte>\r\n";
                erg += "</AX_NutzerbezogeneBestandsdatenaktualisierung_NBA>\r\n";
                return erg;
            }

        }

        #endregion

    }

    #endregion
}

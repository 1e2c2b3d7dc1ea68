/*
 * Static methods return fixed XML documents for one test scenario. GetOutputErstabgabe7 is the
 * starting extract: one AX_KlassifizierungNachStrassenrecht feature. GetEingabeHinzuUpdate7 is a
 * change message whose WFS Update targets that feature's gml:id, and GetOutputHinzuUpdate7 is the
 * same extract after the change: an added endet element and a different auftragsnummer.
 * GetEingabeHinzuDelete7 targets the same id in one transaction that inserts an AX_Buchungsstelle
 * and deletes that feature. Each method builds its text by appending lines to a local string, and
 * the methods share no state, so they can be called in any order and as often as needed.
 */
using System.Windows.Forms;
using PelroTro.VelbeTra;
using PelroTro.FM_XmlBasis;
using NUnit.Framework;
using NUnit.Framework.Internal;

namespace PelroTro.FenteNor {
    public sealed partial class AX_Bestandsdatenauszug: gml_Auszug, IAX_Bestandsdatenauszug {
        public sealed partial class AX_Bestandsdatenauszug_Update_Tests {
            /// <summary>
            /// Returns a change message holding a single WFS Update, applied on top of the extract
            /// from GetOutputErstabgabe7; GetOutputHinzuUpdate7 holds the expected result. The text
            /// is assembled line by line, with CRLF after every line including the last and tabs
            /// for indentation. Both are part of the returned value, so a test that compares raw
            /// text rather than parsed XML is sensitive to them. Each += creates a new string,
            /// which costs little at this size.
            /// </summary>
            public static string GetEingabeHinzuUpdate7() {
                // The declaration says standalone="yes", while the expected outputs below omit it.
                // An XML parser reads the declaration and does not expose it as element content.
                string xml = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + "\r\n";
                xml += "<!-- Erzeugt von UnitTestProgramm, lizensiert für UnitTestLizenz, erzeugt am Sonntag, 11. September 2016 14:36:01 -->" + "\r\n";
                // The root binds both the default namespace and the adv prefix to the same URI.
                // Elements written as adv:empfaenger here and as plain empfaenger in
                // GetEingabeHinzuDelete7 are therefore the same qualified names to any
                // namespace-aware reader. The input uses the gid 6.0 namespace, while the expected
                // outputs use gid 7.1.
                xml += "<AX_NutzerbezogeneBestandsdatenaktualisierung_NBA" + "\r\n";
                xml += "	xmlns=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"" + "\r\n";
                xml += "	xmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"" + "\r\n";
                xml += "	xmlns:gco=\"http://www.isotc211.org/2005/gco\"" + "\r\n";
                xml += "	xmlns:gmd=\"http://www.isotc211.org/2005/gmd\"" + "\r\n";
                xml += "	xmlns:gml=\"http://www.opengis.net/gml/3.2\"" + "\r\n";
                xml += "	xmlns:ows=\"http://www.opengis.net/ows\"" + "\r\n";
                xml += "	xmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/wfs\"" + "\r\n";
                xml += "	xmlns:wfsext=\"http://www.adv-online.de/namespaces/adv/gid/wfsext\"" + "\r\n";
                xml += " xmlns:fes=\"http://www.opengis.net/fes/2.0\"" + "\r\n";
                xml += "	xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"" + "\r\n";
                xml += "	xmlns:xlink=\"http://www.w3.org/1999/xlink\"" + "\r\n";
                xml += "	xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"" + "\r\n";
                xml += "	xmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\"" + "\r\n";
                xml += "	xsi:schemaLocation=\"http://www.adv-online.de/namespaces/adv/gid/6.0 NAS-Operationen.xsd\"" + "\r\n";
                xml += "	>" + "\r\n";
                xml += "<!-- Aufbau der Datei -->" + "\r\n";
                xml += "<!-- ######################### Kopfdaten ######################### -->" + "\r\n";
                xml += "<!-- ######################### Features ######################### -->" + "\r\n";
                xml += "<!-- ######################### Fussdaten ######################### -->" + "\r\n";
                xml += "" + "\r\n";
                xml += "<!-- ######################### Kopfdaten ######################### -->" + "\r\n";
                // Header block; its content is the same element structure as the allgemeineAngaben
                // block in the expected outputs, apart from the namespace prefixes.
                xml += "	<allgemeineAngaben>" + "\r\n";
                xml += "		<AX_K_Benutzungsergebnis>" + "\r\n";
                xml += "			<adv:empfaenger>" + "\r\n";
                xml += "				<adv:AA_Empfaenger>" + "\r\n";
                xml += "					<adv:direkt>true</adv:direkt>" + "\r\n";
                xml += "				</adv:AA_Empfaenger>" + "\r\n";
                xml += "			</adv:empfaenger>" + "\r\n";
                xml += "		</AX_K_Benutzungsergebnis>" + "\r\n";
                xml += "	</allgemeineAngaben>" + "\r\n";
                // This order number matches the auftragsnummer in GetOutputHinzuUpdate7 exactly,
                // and differs from GetOutputErstabgabe7, whose value ends in _0. Its suffix is the
                // same text as letzteAbgabeArt below.
                xml += "	<auftragsnummer>Test-GID7_Test-GID7_1100</auftragsnummer>" + "\r\n";
                xml += "	<portionskennung>" + "\r\n";
                xml += "		<AX_Portionskennung>" + "\r\n";
                xml += "			<datum>2022-12-07T10:12:00Z</datum>" + "\r\n";
                xml += "			<laufendeNummerVonGesamtzahl>3</laufendeNummerVonGesamtzahl>" + "\r\n";
                xml += "			<gesamtzahl>9</gesamtzahl>" + "\r\n";
                xml += "			<suedwestEcke srsName=\"urn:adv:crs:ETRS89_UTM33\">245000.000 5973702.940</suedwestEcke>" + "\r\n";
                xml += "		</AX_Portionskennung>" + "\r\n";
                xml += "	</portionskennung>" + "\r\n";
                // Same value as the suffix of auftragsnummer above; the Delete7 input repeats both
                // values unchanged.
                xml += "	<letzteAbgabeArt>1100</letzteAbgabeArt>" + "\r\n";
                xml += "	<profilkennung>Test-GID7</profilkennung>" + "\r\n";
                // The changed objects are carried in one WFS transaction. Here it holds exactly
                // one operation, so the whole expected difference in the output comes from that
                // one Update.
                xml += "	<geaenderteObjekte>" + "\r\n";
                xml += "		<wfs:Transaction version=\"2.0.0\" service=\"WFS\">" + "\r\n";
                // typeName names the feature class. It must match the element name of the feature
                // in the extract, AX_KlassifizierungNachStrassenrecht, for the Update to target
                // it.
                xml += "			<wfs:Update typeName=\"AX_KlassifizierungNachStrassenrecht\">" + "\r\n";
                xml += "				<wfs:Property>" + "\r\n";
                // Worked example: the path adv:lebenszeitintervall / adv:AA_Lebenszeitintervall /
                // adv:endet leads down through the lebenszeitintervall and AA_Lebenszeitintervall
                // elements of the feature to a child endet. The extract from GetOutputErstabgabe7
                // has no endet there; GetOutputHinzuUpdate7 shows it added after beginnt, holding
                // exactly the wfs:Value text below.
                xml += "					<wfs:ValueReference>adv:lebenszeitintervall/adv:AA_Lebenszeitintervall/adv:endet</wfs:ValueReference>" + "\r\n";
                xml += "					<wfs:Value>2022-12-06T09:00:00Z</wfs:Value>" + "\r\n";
                xml += "				</wfs:Property>" + "\r\n";
                // The filter picks the feature by id. The rid value is the same string as the
                // gml:id of the single feature in both expected extracts, so exactly one feature
                // in that extract matches.
                xml += "				<fes:Filter>" + "\r\n";
                xml += "					<fes:ResourceId rid=\"DEMVAL740000moap\"/>" + "\r\n";
                xml += "				</fes:Filter>" + "\r\n";
                xml += "			</wfs:Update>" + "\r\n";
                xml += "		</wfs:Transaction>" + "\r\n";
                xml += "	</geaenderteObjekte>" + "\r\n";
                xml += "</AX_NutzerbezogeneBestandsdatenaktualisierung_NBA>" + "\r\n";
                // The string ends with the closing root tag followed by CRLF.
                return xml;
            }
            /// <summary>
            /// Returns a second change message with the same header and namespaces as
            /// GetEingabeHinzuUpdate7. Its transaction holds two operations, in this order: an
            /// Insert of a new feature, then a Delete whose filter uses the same rid as the Update
            /// message. Any processing that runs them in document order adds the new object before
            /// it removes the other one.
            /// </summary>
            public static string GetEingabeHinzuDelete7() {
                string xml = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + "\r\n";
                xml += "<!-- Erzeugt von UnitTestProgramm, lizensiert für UnitTestLizenz, erzeugt am Sonntag, 11. September 2016 14:36:01 -->" + "\r\n";
                xml += "<AX_NutzerbezogeneBestandsdatenaktualisierung_NBA" + "\r\n";
                xml += "	xmlns=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"" + "\r\n";
                xml += "	xmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"" + "\r\n";
                xml += "	xmlns:gco=\"http://www.isotc211.org/2005/gco\"" + "\r\n";
                xml += "	xmlns:gmd=\"http://www.isotc211.org/2005/gmd\"" + "\r\n";
                xml += "	xmlns:gml=\"http://www.opengis.net/gml/3.2\"" + "\r\n";
                xml += "	xmlns:ows=\"http://www.opengis.net/ows\"" + "\r\n";
                xml += "	xmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/wfs\"" + "\r\n";
                xml += "	xmlns:wfsext=\"http://www.adv-online.de/namespaces/adv/gid/wfsext\"" + "\r\n";
                xml += " xmlns:fes=\"http://www.opengis.net/fes/2.0\"" + "\r\n";
                xml += "	xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"" + "\r\n";
                xml += "	xmlns:xlink=\"http://www.w3.org/1999/xlink\"" + "\r\n";
                xml += "	xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"" + "\r\n";
                xml += "	xmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\"" + "\r\n";
                xml += "	xsi:schemaLocation=\"http://www.adv-online.de/namespaces/adv/gid/6.0 NAS-Operationen.xsd\"" + "\r\n";
                xml += "	>" + "\r\n";
                xml += "<!-- Aufbau der Datei -->" + "\r\n";
                xml += "<!-- ######################### Kopfdaten ######################### -->" + "\r\n";
                xml += "<!-- ######################### Features ######################### -->" + "\r\n";
                xml += "<!-- ######################### Fussdaten ######################### -->" + "\r\n";
                xml += "" + "\r\n";
                xml += "<!-- ######################### Kopfdaten ######################### -->" + "\r\n";
                xml += "	<allgemeineAngaben>" + "\r\n";
                xml += "		<AX_K_Benutzungsergebnis>" + "\r\n";
                // Unlike GetEingabeHinzuUpdate7, these header elements have no adv prefix. They
                // still resolve to the same namespace through the default xmlns declared on the
                // root.
                xml += "			<empfaenger>" + "\r\n";
                xml += "				<AA_Empfaenger>" + "\r\n";
                xml += "					<direkt>true</direkt>" + "\r\n";
                xml += "				</AA_Empfaenger>" + "\r\n";
                xml += "			</empfaenger>" + "\r\n";
                xml += "		</AX_K_Benutzungsergebnis>" + "\r\n";
                xml += "	</allgemeineAngaben>" + "\r\n";
                xml += "	<auftragsnummer>Test-GID7_Test-GID7_1100</auftragsnummer>" + "\r\n";
                xml += "	<portionskennung>" + "\r\n";
                xml += "		<AX_Portionskennung>" + "\r\n";
                xml += "			<datum>2022-12-07T10:12:00Z</datum>" + "\r\n";
                xml += "			<laufendeNummerVonGesamtzahl>3</laufendeNummerVonGesamtzahl>" + "\r\n";
                xml += "			<gesamtzahl>9</gesamtzahl>" + "\r\n";
                xml += "			<suedwestEcke srsName=\"urn:adv:crs:ETRS89_UTM33\">245000.000 5973702.940</suedwestEcke>" + "\r\n";
                xml += "		</AX_Portionskennung>" + "\r\n";
                xml += "	</portionskennung>" + "\r\n";
                xml += "	<letzteAbgabeArt>1100</letzteAbgabeArt>" + "\r\n";
                xml += "	<profilkennung>Test-GID7</profilkennung>" + "\r\n";
                // The header values auftragsnummer, portionskennung, letzteAbgabeArt and
                // profilkennung above are identical to the Update message. Only the content of the
                // transaction differs.
                xml += "	<geaenderteObjekte>" + "\r\n";
                xml += "		<wfs:Transaction version=\"2.0.0\" service=\"WFS\">" + "\r\n";
                // The inserted feature carries its full content inline: gml:id, identifier,
                // lebenszeitintervall with only beginnt, modellart, buchungsart and
                // laufendeNummer. Its gml:id is a value not used by the feature in the expected
                // extracts.
                xml += "			<wfs:Insert>" + "\r\n";
                xml += "				<AX_Buchungsstelle gml:id=\"DEMVAL74Z10004Ag\">" + "\r\n";
                xml += "					<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEMVAL74Z10004Ag</gml:identifier>" + "\r\n";
                xml += "						<lebenszeitintervall>" + "\r\n";
                xml += "							<AA_Lebenszeitintervall>" + "\r\n";
                xml += "								<beginnt>2022-09-13T06:11:59Z</beginnt>" + "\r\n";
                xml += "							</AA_Lebenszeitintervall>" + "\r\n";
                xml += "						</lebenszeitintervall>" + "\r\n";
                xml += "					<modellart>" + "\r\n";
                xml += "						<AA_Modellart>" + "\r\n";
                xml += "							<advStandardModell>DLKM</advStandardModell>" + "\r\n";
                xml += "						</AA_Modellart>" + "\r\n";
                xml += "					</modellart>" + "\r\n";
                xml += "					<buchungsart>1100</buchungsart>" + "\r\n";
                xml += "					<laufendeNummer>0001</laufendeNummer>" + "\r\n";
                // The reference points by URN to another object id. No feature with that id
                // appears in any of the documents returned here.
                xml += "					<istBestandteilVon xlink:href=\"urn:adv:oid:DEMVAL74Z10004Af\"/>" + "\r\n";
                xml += "				</AX_Buchungsstelle>" + "\r\n";
                xml += "			</wfs:Insert>" + "\r\n";
                // The Delete names the same typeName and the same ResourceId as the Update in
                // GetEingabeHinzuUpdate7. It has no wfs:Property, since it removes the whole
                // feature instead of setting a value.
                xml += "			<wfs:Delete typeName=\"AX_KlassifizierungNachStrassenrecht\">" + "\r\n";
                xml += "				<fes:Filter>" + "\r\n";
                xml += "					<fes:ResourceId rid=\"DEMVAL740000moap\"/>" + "\r\n";
                xml += "				</fes:Filter>" + "\r\n";
                xml += "			</wfs:Delete>" + "\r\n";
                xml += "		</wfs:Transaction>" + "\r\n";
                xml += "	</geaenderteObjekte>" + "\r\n";
                xml += "</AX_NutzerbezogeneBestandsdatenaktualisierung_NBA>" + "\r\n";
                // As with the other methods, the returned text ends with CRLF after the closing
                // root tag.
                return xml;
            }
            /// <summary>
            /// Returns the expected extract before any change message is applied. It holds one
            /// AX_KlassifizierungNachStrassenrecht feature whose lebenszeitintervall has only
            /// beginnt. GetOutputHinzuUpdate7 is identical except for auftragsnummer and the added
            /// endet line, so the two can be diffed to see exactly what the Update is meant to
            /// change.
            /// </summary>
            public static string GetOutputErstabgabe7() {
                // The output declaration has no standalone attribute, unlike the inputs.
                string xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + "\r\n";
                xml += "<!-- Erzeugt von UnitTestProgramm, lizensiert für UnitTestLizenz, erzeugt am Sonntag, 11. September 2016 14:36:01 -->" + "\r\n";
                xml += "<AX_Bestandsdatenauszug" + "\r\n";
                xml += "xmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\"" + "\r\n";
                xml += "xmlns:xlink=\"http://www.w3.org/1999/xlink\"" + "\r\n";
                xml += "xmlns:wfs=\"http://www.opengis.net/wfs/2.0\"" + "\r\n";
                xml += "xmlns:gts=\"http://www.isotc211.org/2005/gts\"" + "\r\n";
                xml += "xmlns:gmd=\"http://www.isotc211.org/2005/gmd\"" + "\r\n";
                xml += "xmlns:fes=\"http://www.opengis.net/fes/2.0\"" + "\r\n";
                xml += "xmlns:xs=\"http://www.w3.org/2001/XMLSchema\"" + "\r\n";
                xml += "xmlns:gsr=\"http://www.isotc211.org/2005/gsr\"" + "\r\n";
                xml += "xmlns:ows=\"http://www.opengis.net/ows/1.1\"" + "\r\n";
                xml += "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"" + "\r\n";
                xml += "xmlns:fc=\"http://www.adv-online.de/namespaces/adv/gid/fc/6.0\"" + "\r\n";
                xml += "xmlns:gml=\"http://www.opengis.net/gml/3.2\"" + "\r\n";
                xml += "xmlns:gco=\"http://www.isotc211.org/2005/gco\"" + "\r\n";
                xml += "xmlns:wfsext=\"http://www.adv-online.de/namespaces/adv/gid/wfsext/2.0\"" + "\r\n";
                xml += "xmlns:gss=\"http://www.isotc211.org/2005/gss\"" + "\r\n";
                // The default namespace and schemaLocation point to gid 7.1 instead of the 6.0
                // used by the inputs. The wfs prefix is bound to a different URI than in the
                // inputs, so a namespace-aware comparison treats input wfs elements and output wfs
                // elements as different names.
                xml += "xsi:schemaLocation=\"http://www.adv-online.de/namespaces/adv/gid/7.1 NAS-Operationen.xsd\"" + "\r\n";
                xml += "xmlns=\"http://www.adv-online.de/namespaces/adv/gid/7.1\"" + "\r\n";
                xml += ">" + "\r\n";
                xml += "<!-- Aufbau der Datei -->" + "\r\n";
                xml += "<!-- ######################### Kopfdaten ######################### -->" + "\r\n";
                xml += "<!-- ######################### Features ######################### -->" + "\r\n";
                xml += "<!-- ######################### Fussdaten ######################### -->" + "\r\n";
                xml += "" + "\r\n";
                xml += "<!-- ######################### Kopfdaten ######################### -->" + "\r\n";
                // Result header fields, erlaeuterung, erfolgreich and antragsnummer, that the
                // input messages do not contain. They are the same in both expected outputs.
                xml += "	<erlaeuterung>prfk:Test-GID7#vrsn:GID7</erlaeuterung>" + "\r\n";
                xml += "	<erfolgreich>true</erfolgreich>" + "\r\n";
                xml += "	<antragsnummer>Test-GID7_Test-GID7</antragsnummer>" + "\r\n";
                xml += "	<allgemeineAngaben>" + "\r\n";
                xml += "		<AX_K_Benutzungsergebnis>" + "\r\n";
                xml += "			<empfaenger>" + "\r\n";
                xml += "				<AA_Empfaenger>" + "\r\n";
                xml += "					<direkt>true</direkt>" + "\r\n";
                xml += "				</AA_Empfaenger>" + "\r\n";
                xml += "			</empfaenger>" + "\r\n";
                xml += "		</AX_K_Benutzungsergebnis>" + "\r\n";
                xml += "	</allgemeineAngaben>" + "\r\n";
                // Coordinate reference block, written with an adv prefix. Its crs value is the
                // same srsName string the inputs give in suedwestEcke, and the same as the
                // geometry's srsName below.
                xml += "	<adv:koordinatenangaben>" + "\r\n";
                xml += "		<adv:AA_Koordinatenreferenzsystemangaben>" + "\r\n";
                xml += "			<adv:crs xlink:href=\"urn:adv:crs:ETRS89_UTM33\"></adv:crs>" + "\r\n";
                xml += "			<adv:anzahlDerNachkommastellen>3</adv:anzahlDerNachkommastellen>" + "\r\n";
                xml += "			<adv:standard>true</adv:standard>" + "\r\n";
                xml += "		</adv:AA_Koordinatenreferenzsystemangaben>" + "\r\n";
                xml += "	</adv:koordinatenangaben>" + "\r\n";
                // The order number ends in _0 here, while after the update it ends in _1100, the
                // value of auftragsnummer in the change messages.
                xml += "	<auftragsnummer>Test-GID7_Test-GID7_0</auftragsnummer>" + "\r\n";
                xml += "" + "\r\n";
                xml += "" + "\r\n";
                xml += "	<enthaelt>" + "\r\n";
                // The feature collection id and all geometry ids below are the same in both
                // expected outputs, so they do not depend on the update.
                xml += "		<wfs:FeatureCollection gml:id=\"DE00NUSE00000000\">" + "\r\n";
                xml += "			<gml:featureMember>" + "\r\n";
                // This gml:id is the id that the fes:ResourceId filters in both change messages
                // select.
                xml += "				<AX_KlassifizierungNachStrassenrecht gml:id=\"DEMVAL740000moap\">" + "\r\n";
                xml += "					<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEMVAL740000moap</gml:identifier>" + "\r\n";
                xml += "					<lebenszeitintervall>" + "\r\n";
                xml += "						<AA_Lebenszeitintervall>" + "\r\n";
                xml += "							<beginnt>2022-09-13T06:11:59Z</beginnt>" + "\r\n";
                xml += "						</AA_Lebenszeitintervall>" + "\r\n";
                xml += "					</lebenszeitintervall>" + "\r\n";
                xml += "					<modellart>" + "\r\n";
                xml += "						<AA_Modellart>" + "\r\n";
                xml += "							<advStandardModell>DLKM</advStandardModell>" + "\r\n";
                xml += "						</AA_Modellart>" + "\r\n";
                xml += "					</modellart>" + "\r\n";
                // The geometry is a Surface whose exterior ring is one curve with a single
                // LineStringSegment of two positions. posList holds x y pairs: four numbers give
                // two points, each with three decimals. That matches anzahlDerNachkommastellen in
                // the header.
                xml += "					<position>" + "\r\n";
                xml += "						<gml:Surface gml:id=\"DE_0NUSE00001129\" srsName=\"urn:adv:crs:ETRS89_UTM33\">" + "\r\n";
                xml += "							<gml:patches>" + "\r\n";
                xml += "								<gml:PolygonPatch>" + "\r\n";
                xml += "									<gml:exterior>" + "\r\n";
                xml += "										<gml:Ring>" + "\r\n";
                xml += "											<gml:curveMember>" + "\r\n";
                xml += "												<gml:Curve gml:id=\"DE_0NUSE00001130\">" + "\r\n";
                xml += "													<gml:segments>" + "\r\n";
                xml += "														<gml:LineStringSegment>" + "\r\n";
                xml += "															<gml:posList>245078.755 5974720.614 245089.687 5974704.666</gml:posList>" + "\r\n";
                xml += "														</gml:LineStringSegment>" + "\r\n";
                xml += "													</gml:segments>" + "\r\n";
                xml += "												</gml:Curve>" + "\r\n";
                xml += "											</gml:curveMember>" + "\r\n";
                xml += "										</gml:Ring>" + "\r\n";
                xml += "									</gml:exterior>" + "\r\n";
                xml += "								</gml:PolygonPatch>" + "\r\n";
                xml += "							</gml:patches>" + "\r\n";
                xml += "						</gml:Surface>" + "\r\n";
                xml += "					</position>" + "\r\n";
                xml += "					<artDerFestlegung>1160</artDerFestlegung>" + "\r\n";
                xml += "					<bezeichnung>Questiner Weg</bezeichnung>" + "\r\n";
                xml += "				</AX_KlassifizierungNachStrassenrecht>" + "\r\n";
                xml += "			</gml:featureMember>" + "\r\n";
                xml += "		</wfs:FeatureCollection>" + "\r\n";
                xml += "	</enthaelt>" + "\r\n";
                // The generator comment appears a second time, just before the closing root tag.
                // Being a comment, it adds no element content.
                xml += "<!-- Erzeugt von UnitTestProgramm, lizensiert für UnitTestLizenz, erzeugt am Sonntag, 11. September 2016 14:36:01 -->" + "\r\n";
                xml += "</AX_Bestandsdatenauszug>" + "\r\n";
                return xml;
            }
            /// <summary>
            /// Returns the expected extract after the Update from GetEingabeHinzuUpdate7. It is
            /// line for line the same as GetOutputErstabgabe7 except for two spots: the
            /// auftragsnummer, and one added endet element inside lebenszeitintervall. The
            /// geometry, ids and the other feature properties stay unchanged, so applying the
            /// Update must touch only that one property and the header order number.
            /// </summary>
            public static string GetOutputHinzuUpdate7() {
                string xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + "\r\n";
                xml += "<!-- Erzeugt von UnitTestProgramm, lizensiert für UnitTestLizenz, erzeugt am Sonntag, 11. September 2016 14:36:01 -->" + "\r\n";
                xml += "<AX_Bestandsdatenauszug" + "\r\n";
                xml += "xmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\"" + "\r\n";
                xml += "xmlns:xlink=\"http://www.w3.org/1999/xlink\"" + "\r\n";
                xml += "xmlns:wfs=\"http://www.opengis.net/wfs/2.0\"" + "\r\n";
                xml += "xmlns:gts=\"http://www.isotc211.org/2005/gts\"" + "\r\n";
                xml += "xmlns:gmd=\"http://www.isotc211.org/2005/gmd\"" + "\r\n";
                xml += "xmlns:fes=\"http://www.opengis.net/fes/2.0\"" + "\r\n";
                xml += "xmlns:xs=\"http://www.w3.org/2001/XMLSchema\"" + "\r\n";
                xml += "xmlns:gsr=\"http://www.isotc211.org/2005/gsr\"" + "\r\n";
                xml += "xmlns:ows=\"http://www.opengis.net/ows/1.1\"" + "\r\n";
                xml += "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"" + "\r\n";
                xml += "xmlns:fc=\"http://www.adv-online.de/namespaces/adv/gid/fc/6.0\"" + "\r\n";
                xml += "xmlns:gml=\"http://www.opengis.net/gml/3.2\"" + "\r\n";
                xml += "xmlns:gco=\"http://www.isotc211.org/2005/gco\"" + "\r\n";
                xml += "xmlns:wfsext=\"http://www.adv-online.de/namespaces/adv/gid/wfsext/2.0\"" + "\r\n";
                xml += "xmlns:gss=\"http://www.isotc211.org/2005/gss\"" + "\r\n";
                xml += "xsi:schemaLocation=\"http://www.adv-online.de/namespaces/adv/gid/7.1 NAS-Operationen.xsd\"" + "\r\n";
                xml += "xmlns=\"http://www.adv-online.de/namespaces/adv/gid/7.1\"" + "\r\n";
                xml += ">" + "\r\n";
                xml += "<!-- Aufbau der Datei -->" + "\r\n";
                xml += "<!-- ######################### Kopfdaten ######################### -->" + "\r\n";
                xml += "<!-- ######################### Features ######################### -->" + "\r\n";
                xml += "<!-- ######################### Fussdaten ######################### -->" + "\r\n";
                xml += "" + "\r\n";
                xml += "<!-- ######################### Kopfdaten ######################### -->" + "\r\n";
                xml += "	<erlaeuterung>prfk:Test-GID7#vrsn:GID7</erlaeuterung>" + "\r\n";
                xml += "	<erfolgreich>true</erfolgreich>" + "\r\n";
                xml += "	<antragsnummer>Test-GID7_Test-GID7</antragsnummer>" + "\r\n";
                xml += "	<allgemeineAngaben>" + "\r\n";
                xml += "		<AX_K_Benutzungsergebnis>" + "\r\n";
                xml += "			<empfaenger>" + "\r\n";
                xml += "				<AA_Empfaenger>" + "\r\n";
                xml += "					<direkt>true</direkt>" + "\r\n";
                xml += "				</AA_Empfaenger>" + "\r\n";
                xml += "			</empfaenger>" + "\r\n";
                xml += "		</AX_K_Benutzungsergebnis>" + "\r\n";
                xml += "	</allgemeineAngaben>" + "\r\n";
                xml += "	<adv:koordinatenangaben>" + "\r\n";
                xml += "		<adv:AA_Koordinatenreferenzsystemangaben>" + "\r\n";
                xml += "			<adv:crs xlink:href=\"urn:adv:crs:ETRS89_UTM33\"></adv:crs>" + "\r\n";
                xml += "			<adv:anzahlDerNachkommastellen>3</adv:anzahlDerNachkommastellen>" + "\r\n";
                xml += "			<adv:standard>true</adv:standard>" + "\r\n";
                xml += "		</adv:AA_Koordinatenreferenzsystemangaben>" + "\r\n";
                xml += "	</adv:koordinatenangaben>" + "\r\n";
                // After the update the order number equals the input's auftragsnummer, with the
                // same _1100 suffix, instead of the _0 in GetOutputErstabgabe7.
                xml += "	<auftragsnummer>Test-GID7_Test-GID7_1100</auftragsnummer>" + "\r\n";
                xml += "" + "\r\n";
                xml += "" + "\r\n";
                xml += "	<enthaelt>" + "\r\n";
                xml += "		<wfs:FeatureCollection gml:id=\"DE00NUSE00000000\">" + "\r\n";
                xml += "			<gml:featureMember>" + "\r\n";
                xml += "				<AX_KlassifizierungNachStrassenrecht gml:id=\"DEMVAL740000moap\">" + "\r\n";
                xml += "					<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEMVAL740000moap</gml:identifier>" + "\r\n";
                xml += "					<lebenszeitintervall>" + "\r\n";
                xml += "						<AA_Lebenszeitintervall>" + "\r\n";
                xml += "							<beginnt>2022-09-13T06:11:59Z</beginnt>" + "\r\n";
                // Added by the Update: the text is the wfs:Value from GetEingabeHinzuUpdate7,
                // placed as the last child of AA_Lebenszeitintervall after beginnt, as the
                // ValueReference path names.
                xml += "							<endet>2022-12-06T09:00:00Z</endet>" + "\r\n";
                xml += "						</AA_Lebenszeitintervall>" + "\r\n";
                xml += "					</lebenszeitintervall>" + "\r\n";
                xml += "					<modellart>" + "\r\n";
                xml += "						<AA_Modellart>" + "\r\n";
                xml += "							<advStandardModell>DLKM</advStandardModell>" + "\r\n";
                xml += "						</AA_Modellart>" + "\r\n";
                xml += "					</modellart>" + "\r\n";
                xml += "					<position>" + "\r\n";
                xml += "						<gml:Surface gml:id=\"DE_0NUSE00001129\" srsName=\"urn:adv:crs:ETRS89_UTM33\">" + "\r\n";
                xml += "							<gml:patches>" + "\r\n";
                xml += "								<gml:PolygonPatch>" + "\r\n";
                xml += "									<gml:exterior>" + "\r\n";
                xml += "										<gml:Ring>" + "\r\n";
                xml += "											<gml:curveMember>" + "\r\n";
                xml += "												<gml:Curve gml:id=\"DE_0NUSE00001130\">" + "\r\n";
                xml += "													<gml:segments>" + "\r\n";
                xml += "														<gml:LineStringSegment>" + "\r\n";
                xml += "															<gml:posList>245078.755 5974720.614 245089.687 5974704.666</gml:posList>" + "\r\n";
                xml += "														</gml:LineStringSegment>" + "\r\n";
                xml += "													</gml:segments>" + "\r\n";
                xml += "												</gml:Curve>" + "\r\n";
                xml += "											</gml:curveMember>" + "\r\n";
                xml += "										</gml:Ring>" + "\r\n";
                xml += "									</gml:exterior>" + "\r\n";
                xml += "								</gml:PolygonPatch>" + "\r\n";
                xml += "							</gml:patches>" + "\r\n";
                xml += "						</gml:Surface>" + "\r\n";
                xml += "					</position>" + "\r\n";
                xml += "					<artDerFestlegung>1160</artDerFestlegung>" + "\r\n";
                xml += "					<bezeichnung>Questiner Weg</bezeichnung>" + "\r\n";
                xml += "				</AX_KlassifizierungNachStrassenrecht>" + "\r\n";
                xml += "			</gml:featureMember>" + "\r\n";
                xml += "		</wfs:FeatureCollection>" + "\r\n";
                xml += "	</enthaelt>" + "\r\n";
                xml += "<!-- Erzeugt von UnitTestProgramm, lizensiert für UnitTestLizenz, erzeugt am Sonntag, 11. September 2016 14:36:01 -->" + "\r\n";
                xml += "</AX_Bestandsdatenauszug>" + "\r\n";
                // Same closing sequence as GetOutputErstabgabe7, so apart from the two changed
                // spots the texts match through to the final CRLF.
                return xml;
            }
        }
    }
}

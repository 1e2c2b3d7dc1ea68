/*
 * Tests that a Bestandsdatenauszug built from NAS input writes back exactly the expected XML text.
 * Each test loads input through an Init2Reader helper into the shared AX_Bestandsdatenauszug1
 * instance, sets licence holder, program name, creation day and creation time, then compares
 * Write_XML() with a hand-built expected string. The four header values must be set before
 * writing, because they reappear word for word in the comment the expected output carries at its
 * top and bottom. The GID 6 part turns an inserted transaction feature into a feature member of
 * the written document.
 */
using System;
using NUnit.Framework;
using PelroTro.VelbeTra;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
	public sealed partial class AX_Bestandsdatenauszug
	{
		public sealed partial class AX_Bestandsdatenauszug_Update_Tests
		{
            #region InputOutput
            /// <summary>
            /// Builds the expected output of HinzuDelete7 one line at a time. Every line ends with
            /// \r\n and keeps its tabs, because Is.EqualTo compares the whole string character by
            /// character and any whitespace change fails the test.
            /// </summary>
            public static  string GetOutputHinzuDelete7()
			{
				string txt = "";
				txt+="<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n";
				// This comment matches the four header values the tests assign
				// (MainProgrammAndVersion, Lizenznehmer, CreationDay, CreationTime), so changing
				// any of those assignments means changing this line and its twin before the
				// closing tag.
				txt+="<!-- Erzeugt von UnitTestProgramm, lizensiert für UnitTestLizenz, erzeugt am Sonntag, 11. September 2016 14:36:01 -->\r\n";
				txt+="<AX_Bestandsdatenauszug\r\n";
				// These namespace declarations have no leading tab, unlike the GID 6 expected
				// output below; each expected string must copy the exact layout written for its
				// version.
				txt+="xmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\"\r\n";
				txt+="xmlns:xlink=\"http://www.w3.org/1999/xlink\"\r\n";
				txt+="xmlns:wfs=\"http://www.opengis.net/wfs/2.0\"\r\n";
				txt+="xmlns:gts=\"http://www.isotc211.org/2005/gts\"\r\n";
				txt+="xmlns:gmd=\"http://www.isotc211.org/2005/gmd\"\r\n";
				txt+="xmlns:fes=\"http://www.opengis.net/fes/2.0\"\r\n";
				txt+="xmlns:xs=\"http://www.w3.org/2001/XMLSchema\"\r\n";
				txt+="xmlns:gsr=\"http://www.isotc211.org/2005/gsr\"\r\n";
				txt+="xmlns:ows=\"http://www.opengis.net/ows/1.1\"\r\n";
				txt+="xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"\r\n";
				txt+="xmlns:fc=\"http://www.adv-online.de/namespaces/adv/gid/fc/6.0\"\r\n";
				txt+="xmlns:gml=\"http://www.opengis.net/gml/3.2\"\r\n";
				txt+="xmlns:gco=\"http://www.isotc211.org/2005/gco\"\r\n";
				txt+="xmlns:wfsext=\"http://www.adv-online.de/namespaces/adv/gid/wfsext/2.0\"\r\n";
				txt+="xmlns:gss=\"http://www.isotc211.org/2005/gss\"\r\n";
				// Schema location and default namespace use the 7.1 namespace, the same version
				// HinzuUpdate7 and HinzuDelete7 assign to GeoInfoDokVersion before writing.
				txt+="xsi:schemaLocation=\"http://www.adv-online.de/namespaces/adv/gid/7.1 NAS-Operationen.xsd\"\r\n";
				txt+="xmlns=\"http://www.adv-online.de/namespaces/adv/gid/7.1\"\r\n";
				txt+=">\r\n";
				// A fixed block of four section-marker comments plus a repeated Kopfdaten marker
				// comes before the header elements; the GID 6 expected output has the identical
				// block.
				txt+="<!-- Aufbau der Datei -->\r\n";
				txt+="<!-- ######################### Kopfdaten ######################### -->\r\n";
				txt+="<!-- ######################### Features ######################### -->\r\n";
				txt+="<!-- ######################### Fussdaten ######################### -->\r\n";
				txt+="\r\n";
				txt+="<!-- ######################### Kopfdaten ######################### -->\r\n";
				txt+="	<erlaeuterung>prfk:Test-GID7#vrsn:GID7</erlaeuterung>\r\n";
				txt+="	<erfolgreich>true</erfolgreich>\r\n";
				txt+="	<antragsnummer>Test-GID7_Test-GID7</antragsnummer>\r\n";
				txt+="	<allgemeineAngaben>\r\n";
				txt+="		<AX_K_Benutzungsergebnis>\r\n";
				txt+="			<empfaenger>\r\n";
				txt+="				<AA_Empfaenger>\r\n";
				txt+="					<direkt>true</direkt>\r\n";
				txt+="				</AA_Empfaenger>\r\n";
				txt+="			</empfaenger>\r\n";
				txt+="		</AX_K_Benutzungsergebnis>\r\n";
				txt+="	</allgemeineAngaben>\r\n";
				// Coordinate reference block with crs reference, three decimal places and the
				// standard flag; the GID 6 expected output carries the same three values.
				txt+="	<adv:koordinatenangaben>\r\n";
				txt+="		<adv:AA_Koordinatenreferenzsystemangaben>\r\n";
				txt+="			<adv:crs xlink:href=\"urn:adv:crs:ETRS89_UTM33\"></adv:crs>\r\n";
				txt+="			<adv:anzahlDerNachkommastellen>3</adv:anzahlDerNachkommastellen>\r\n";
				txt+="			<adv:standard>true</adv:standard>\r\n";
				txt+="		</adv:AA_Koordinatenreferenzsystemangaben>\r\n";
				txt+="	</adv:koordinatenangaben>\r\n";
				// Unlike the GID 6 case, where auftragsnummer is written empty, this case expects
				// a filled order number.
				txt+="	<auftragsnummer>Test-GID7_Test-GID7_1100</auftragsnummer>\r\n";
				txt+="\r\n";
				txt+="\r\n";
				txt+="	<enthaelt>\r\n";
				// The feature sits as a gml:featureMember of a single wfs:FeatureCollection inside
				// enthaelt; the collection id is the same as in the GID 6 expected output.
				txt+="		<wfs:FeatureCollection gml:id=\"DE00NUSE00000000\">\r\n";
				txt+="			<gml:featureMember>\r\n";
				// The expected document holds exactly one feature, an AX_Buchungsstelle; its
				// gml:id and gml:identifier must agree, and istBestandteilVon points to another
				// object only by xlink:href, without that object being written as a feature.
				txt+="				<AX_Buchungsstelle gml:id=\"DEMVAL74Z10004Ag\">\r\n";
				txt+="					<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEMVAL74Z10004Ag</gml:identifier>\r\n";
				txt+="					<lebenszeitintervall>\r\n";
				txt+="						<AA_Lebenszeitintervall>\r\n";
				txt+="							<beginnt>2022-09-13T06:11:59Z</beginnt>\r\n";
				txt+="						</AA_Lebenszeitintervall>\r\n";
				txt+="					</lebenszeitintervall>\r\n";
				txt+="					<modellart>\r\n";
				txt+="						<AA_Modellart>\r\n";
				txt+="							<advStandardModell>DLKM</advStandardModell>\r\n";
				txt+="						</AA_Modellart>\r\n";
				txt+="					</modellart>\r\n";
				txt+="					<buchungsart>1100</buchungsart>\r\n";
				txt+="					<laufendeNummer>0001</laufendeNummer>\r\n";
				txt+="					<istBestandteilVon xlink:href=\"urn:adv:oid:DEMVAL74Z10004Af\" />\r\n";
				txt+="				</AX_Buchungsstelle>\r\n";
				txt+="			</gml:featureMember>\r\n";
				txt+="		</wfs:FeatureCollection>\r\n";
				txt+="	</enthaelt>\r\n";
				// The header comment is written again before the closing root tag, so the four
				// header values appear twice in every expected string.
				txt+="<!-- Erzeugt von UnitTestProgramm, lizensiert für UnitTestLizenz, erzeugt am Sonntag, 11. September 2016 14:36:01 -->\r\n";
				txt+="</AX_Bestandsdatenauszug>\r\n";

				return txt;
			}
			#endregion InputOutput

			#region Tests
			/// <summary>
			/// Each test follows the same order: load through an Init2Reader helper, set the header
			/// values, then write and compare.
			/// </summary>
			[Test]
			public void Erstabgabe7()
			{
				// Must run first, because the assignments that follow act on the instance it
				// places in AX_Bestandsdatenauszug1.
				Init2ReaderErst7 ();
				
				AX_Bestandsdatenauszug1.Lizenznehmer = "UnitTestLizenz";
				AX_Bestandsdatenauszug1.MainProgrammAndVersion = "UnitTestProgramm";
				AX_Bestandsdatenauszug1.CreationDay = "Sonntag, 11. September 2016";
				AX_Bestandsdatenauszug1.CreationTime = "14:36:01";
				
				// Unlike the other two GID 7 tests, this one does not assign GeoInfoDokVersion, so
				// the written output depends on the version state the loaded instance already has.
				Assert.That(AX_Bestandsdatenauszug1.Write_XML(), Is.EqualTo(GetOutputErstabgabe7()));
			}
			[Test]
			public void HinzuUpdate7()
			{
				Init2ReaderHinzu7 ();
				
				AX_Bestandsdatenauszug1.Lizenznehmer = "UnitTestLizenz";
				AX_Bestandsdatenauszug1.MainProgrammAndVersion = "UnitTestProgramm";
				AX_Bestandsdatenauszug1.CreationDay = "Sonntag, 11. September 2016";
				AX_Bestandsdatenauszug1.CreationTime = "14:36:01";
				// Set before Write_XML so the document is written for version 7.1.
				AX_Bestandsdatenauszug1.GeoInfoDokVersion = 7.1;

				Assert.That(AX_Bestandsdatenauszug1.Write_XML(), Is.EqualTo(GetOutputHinzuUpdate7()));
			}
			[Test]
			public void HinzuDelete7()
			{
				Init2ReaderHinzuDelete7 ();
				
				AX_Bestandsdatenauszug1.Lizenznehmer = "UnitTestLizenz";
				AX_Bestandsdatenauszug1.MainProgrammAndVersion = "UnitTestProgramm";
				AX_Bestandsdatenauszug1.CreationDay = "Sonntag, 11. September 2016";
				AX_Bestandsdatenauszug1.CreationTime = "14:36:01";
				AX_Bestandsdatenauszug1.GeoInfoDokVersion = 7.1;

                // Write_XML is called twice, once to print the result for inspection and once for
                // the assertion, so the test also relies on repeated writes giving the same text.
                Console.WriteLine ("Init2ReaderHinzu Ausgabe\r\n" + AX_Bestandsdatenauszug1.Write_XML ());
				Assert.That(AX_Bestandsdatenauszug1.Write_XML(), Is.EqualTo(GetOutputHinzuDelete7()));
			}
			#endregion Tests
		}
		[TestFixture]
		public sealed partial class AX_Bestandsdatenauszug_Update6_Tests
		{
			#region InputOutput
			/// <summary>
			/// Shared instance under test; each Init2Reader helper replaces it, so a test must not
			/// rely on state left by an earlier test.
			/// </summary>
			IAX_Bestandsdatenauszug AX_Bestandsdatenauszug1;
			/// <summary>
			/// Raw input XML from which the current instance was parsed.
			/// </summary>
			string Eingabe;

			/// <summary>
			/// Prepares the GID 6 initial-delivery case. NortaZa.XanaDu and the default coordinate
			/// system are assigned before parsing, so ErzeugeBestandsdatenauszug already runs with
			/// them in place.
			/// </summary>
			public void Init2ReaderErst6()
			{
				NortaZa.XanaDu = false;
				Eingabe = InputErstabgabe6();

				// This default shows up as urn:adv:crs:ETRS89_UTM33 in the expected
				// koordinatenangaben block.
				gml_.VorgabeKoordinatenSystem = "ETRS89_UTM33";
				
				// The factory result is cast explicitly to AX_Bestandsdatenauszug; if it returned
				// another implementation, the cast would throw InvalidCastException and the test
				// would fail before any comparison.
				AX_Bestandsdatenauszug1 = (AX_Bestandsdatenauszug) TestBestand.ErzeugeBestandsdatenauszug (Eingabe);
				// The header values are set here already, so a test using this helper need not
				// repeat them before calling Write_XML.
				AX_Bestandsdatenauszug1.Lizenznehmer = "UnitTestLizenz";
				AX_Bestandsdatenauszug1.MainProgrammAndVersion = "UnitTestProgramm";
				AX_Bestandsdatenauszug1.CreationDay = "Sonntag, 11. September 2016";
				AX_Bestandsdatenauszug1.CreationTime = "14:36:01";
			}
			/// <summary>
			/// GID 6 input: an AX_NutzerbezogeneBestandsdatenaktualisierung_NBA document whose
			/// geaenderteObjekte hold one wfs:Transaction with a single Insert.
			/// </summary>
			public static  string InputErstabgabe6()
			{
				string txt = "";
				txt+="<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\r\n";
				txt+="<!-- Erzeugt von UnitTestProgramm, lizensiert für UnitTestLizenz, erzeugt am Sonntag, 11. September 2016 14:36:01 -->\r\n";
				txt+="<AX_NutzerbezogeneBestandsdatenaktualisierung_NBA\r\n";
				txt+="	xmlns=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"\r\n";
				txt+="	xmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"\r\n";
				txt+="	xmlns:gco=\"http://www.isotc211.org/2005/gco\"\r\n";
				txt+="	xmlns:gmd=\"http://www.isotc211.org/2005/gmd\"\r\n";
				txt+="	xmlns:gml=\"http://www.opengis.net/gml/3.2\"\r\n";
				txt+="	xmlns:ows=\"http://www.opengis.net/ows\"\r\n";
				txt+="	xmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/wfs\"\r\n";
				txt+="	xmlns:wfsext=\"http://www.adv-online.de/namespaces/adv/gid/wfsext\"\r\n";
				txt+="	xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"\r\n";
				txt+="	xmlns:xlink=\"http://www.w3.org/1999/xlink\"\r\n";
				txt+="	xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"\r\n";
				txt+="	xmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\"\r\n";
				txt+="	xsi:schemaLocation=\"http://www.adv-online.de/namespaces/adv/gid/6.0 NAS-Operationen.xsd\"\r\n";
				txt+=">\r\n";
				txt+="	<erlaeuterung>Mit Erläuterung</erlaeuterung>\r\n";
				txt+="	<erfolgreich>true</erfolgreich>\r\n";
				txt+="	<antragsnummer>Ostritz_Flur1_0001</antragsnummer>\r\n";
				txt+="	<allgemeineAngaben>\r\n";
				txt+="		<AX_K_Benutzungsergebnis>\r\n";
				txt+="			<folgeverarbeitung>\r\n";
				txt+="				<AX_FOLGEVA />\r\n";
				txt+="			</folgeverarbeitung>\r\n";
				txt+="			<empfaenger>\r\n";
				txt+="				<AA_Empfaenger>\r\n";
				txt+="					<http>http://testserver.example:80/AaaDhkWebServiceGba</http>\r\n";
				txt+="				</AA_Empfaenger>\r\n";
				txt+="			</empfaenger>\r\n";
				txt+="		</AX_K_Benutzungsergebnis>\r\n";
				txt+="	</allgemeineAngaben>\r\n";
				txt+="<geaenderteObjekte>\r\n";
				txt+="	<wfs:Transaction version=\"2.0.0\" service=\"WFS\">\r\n";
				// The inserted AX_Landwirtschaft is the one feature the expected output must
				// contain, with the same ids, lifespan, model type, anlass and geometry.
				txt+="<wfs:Insert>\r\n";
				txt+="	<AX_Landwirtschaft gml:id=\"DESNALK0900002DI\">\r\n";
				txt+="		<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DESNALK0900002DI</gml:identifier>\r\n";
				txt+="		<lebenszeitintervall>\r\n";
				txt+="			<AA_Lebenszeitintervall>\r\n";
				txt+="				<beginnt>2012-09-11T10:32:18Z</beginnt>\r\n";
				txt+="			</AA_Lebenszeitintervall>\r\n";
				txt+="		</lebenszeitintervall>\r\n";
				txt+="		<modellart>\r\n";
				txt+="			<AA_Modellart>\r\n";
				txt+="				<advStandardModell>DLKM</advStandardModell>\r\n";
				txt+="			</AA_Modellart>\r\n";
				txt+="		</modellart>\r\n";
				txt+="		<anlass>000000</anlass>\r\n";
				txt+="		<position>\r\n";
				txt+="			<gml:Surface gml:id=\"DESNALK0900002DI_G0\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
				txt+="				<gml:patches>\r\n";
				txt+="					<gml:PolygonPatch interpolation=\"planar\">\r\n";
				txt+="						<gml:exterior>\r\n";
				txt+="							<gml:Ring>\r\n";
				txt+="								<gml:curveMember>\r\n";
				txt+="									<gml:Curve gml:id=\"DESNALK0900002DI_G1\">\r\n";
				txt+="										<gml:segments>\r\n";
				txt+="											<gml:LineStringSegment>\r\n";
				// Ten coordinate pairs, the first repeated as the last to close the ring; every
				// value has three decimals, e.g. 494813.813, so output with three decimal places
				// reproduces the list unchanged.
				txt+="												<gml:posList>494813.813 5652225.709 494827.668 5652224.936 494828.986 5652238.202 494829.049 5652251.056 494832.010 5652251.052 494834.673 5652274.158 494835.845 5652285.575 494821.292 5652288.594 494818.298 5652256.934 494813.813 5652225.709</gml:posList>\r\n";
				txt+="											</gml:LineStringSegment>\r\n";
				txt+="										</gml:segments>\r\n";
				txt+="									</gml:Curve>\r\n";
				txt+="								</gml:curveMember>\r\n";
				txt+="							</gml:Ring>\r\n";
				txt+="						</gml:exterior>\r\n";
				txt+="					</gml:PolygonPatch>\r\n";
				txt+="				</gml:patches>\r\n";
				txt+="			</gml:Surface>\r\n";
				txt+="		</position>\r\n";
				txt+="	</AX_Landwirtschaft>\r\n";
				txt+="</wfs:Insert>\r\n";
				txt+="		</wfs:Transaction>\r\n";
				txt+="	</geaenderteObjekte>\r\n";
				txt+="</AX_NutzerbezogeneBestandsdatenaktualisierung_NBA>\r\n";

				return txt;
			}
    		/// <summary>
    		/// Expected result for the InputErstabgabe6 document: the root becomes
    		/// AX_Bestandsdatenauszug, the inserted feature moves into enthaelt, and the header
    		/// comments, koordinatenangaben and an empty auftragsnummer are added.
    		/// </summary>
    		public static  string GetOutputErstabgabe6()
			{
				string txt = "";
				// The declaration keeps standalone="yes", and the namespace list below keeps the
				// input's order and tab indentation; of the root, only the element name changes.
				txt+="<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\r\n";
				txt+="<!-- Erzeugt von UnitTestProgramm, lizensiert für UnitTestLizenz, erzeugt am Sonntag, 11. September 2016 14:36:01 -->\r\n";
				txt+="<AX_Bestandsdatenauszug\r\n";
				txt+="	xmlns=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"\r\n";
				txt+="	xmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"\r\n";
				txt+="	xmlns:gco=\"http://www.isotc211.org/2005/gco\"\r\n";
				txt+="	xmlns:gmd=\"http://www.isotc211.org/2005/gmd\"\r\n";
				txt+="	xmlns:gml=\"http://www.opengis.net/gml/3.2\"\r\n";
				txt+="	xmlns:ows=\"http://www.opengis.net/ows\"\r\n";
				txt+="	xmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/wfs\"\r\n";
				txt+="	xmlns:wfsext=\"http://www.adv-online.de/namespaces/adv/gid/wfsext\"\r\n";
				txt+="	xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"\r\n";
				txt+="	xmlns:xlink=\"http://www.w3.org/1999/xlink\"\r\n";
				txt+="	xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"\r\n";
				txt+="	xmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\"\r\n";
				txt+="	xsi:schemaLocation=\"http://www.adv-online.de/namespaces/adv/gid/6.0 NAS-Operationen.xsd\"\r\n";
				txt+=">\r\n";
				txt+="<!-- Aufbau der Datei -->\r\n";
				txt+="<!-- ######################### Kopfdaten ######################### -->\r\n";
				txt+="<!-- ######################### Features ######################### -->\r\n";
				txt+="<!-- ######################### Fussdaten ######################### -->\r\n";
				txt+="\r\n";
				txt+="<!-- ######################### Kopfdaten ######################### -->\r\n";
				txt+="	<erlaeuterung>Mit Erläuterung</erlaeuterung>\r\n";
				txt+="	<erfolgreich>true</erfolgreich>\r\n";
				txt+="	<antragsnummer>Ostritz_Flur1_0001</antragsnummer>\r\n";
				txt+="	<allgemeineAngaben>\r\n";
				txt+="		<AX_K_Benutzungsergebnis>\r\n";
				txt+="			<folgeverarbeitung>\r\n";
				// Written as a separate start and end tag although the input had the self-closing
				// <AX_FOLGEVA />; the string comparison treats the two forms as different text.
				txt+="				<AX_FOLGEVA>\r\n";
				txt+="				</AX_FOLGEVA>\r\n";
				txt+="			</folgeverarbeitung>\r\n";
				txt+="			<empfaenger>\r\n";
				txt+="				<AA_Empfaenger>\r\n";
				txt+="					<http>http://testserver.example:80/AaaDhkWebServiceGba</http>\r\n";
				txt+="				</AA_Empfaenger>\r\n";
				txt+="			</empfaenger>\r\n";
				txt+="		</AX_K_Benutzungsergebnis>\r\n";
				txt+="	</allgemeineAngaben>\r\n";
				txt+="	<adv:koordinatenangaben>\r\n";
				txt+="		<adv:AA_Koordinatenreferenzsystemangaben>\r\n";
				txt+="			<adv:crs xlink:href=\"urn:adv:crs:ETRS89_UTM33\"></adv:crs>\r\n";
				// Three decimal places, the precision every posList value below carries.
				txt+="			<adv:anzahlDerNachkommastellen>3</adv:anzahlDerNachkommastellen>\r\n";
				txt+="			<adv:standard>true</adv:standard>\r\n";
				txt+="		</adv:AA_Koordinatenreferenzsystemangaben>\r\n";
				txt+="	</adv:koordinatenangaben>\r\n";
				// The input has no auftragsnummer, yet the expected output still contains the
				// element, empty.
				txt+="	<auftragsnummer></auftragsnummer>\r\n";
				txt+="\r\n";
				txt+="\r\n";
				txt+="	<enthaelt>\r\n";
				// The transaction wrapper is gone: the inserted feature is expected as a
				// gml:featureMember of a wfs:FeatureCollection, nested two levels deeper than in
				// the input.
				txt+="		<wfs:FeatureCollection gml:id=\"DE00NUSE00000000\">\r\n";
				txt+="			<gml:featureMember>\r\n";
				txt+="				<AX_Landwirtschaft gml:id=\"DESNALK0900002DI\">\r\n";
				txt+="					<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DESNALK0900002DI</gml:identifier>\r\n";
				txt+="					<lebenszeitintervall>\r\n";
				txt+="						<AA_Lebenszeitintervall>\r\n";
				txt+="							<beginnt>2012-09-11T10:32:18Z</beginnt>\r\n";
				txt+="						</AA_Lebenszeitintervall>\r\n";
				txt+="					</lebenszeitintervall>\r\n";
				txt+="					<modellart>\r\n";
				txt+="						<AA_Modellart>\r\n";
				txt+="							<advStandardModell>DLKM</advStandardModell>\r\n";
				txt+="						</AA_Modellart>\r\n";
				txt+="					</modellart>\r\n";
				txt+="					<anlass>000000</anlass>\r\n";
				txt+="					<position>\r\n";
				txt+="						<gml:Surface gml:id=\"DESNALK0900002DI_G0\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
				txt+="							<gml:patches>\r\n";
				txt+="								<gml:PolygonPatch interpolation=\"planar\">\r\n";
				txt+="									<gml:exterior>\r\n";
				txt+="										<gml:Ring>\r\n";
				txt+="											<gml:curveMember>\r\n";
				txt+="												<gml:Curve gml:id=\"DESNALK0900002DI_G1\">\r\n";
				txt+="													<gml:segments>\r\n";
				txt+="														<gml:LineStringSegment>\r\n";
				// Identical to the input posList; any rounding or reformatting of coordinates by
				// the writer would break the comparison.
				txt+="															<gml:posList>494813.813 5652225.709 494827.668 5652224.936 494828.986 5652238.202 494829.049 5652251.056 494832.010 5652251.052 494834.673 5652274.158 494835.845 5652285.575 494821.292 5652288.594 494818.298 5652256.934 494813.813 5652225.709</gml:posList>\r\n";
				txt+="														</gml:LineStringSegment>\r\n";
				txt+="													</gml:segments>\r\n";
				txt+="												</gml:Curve>\r\n";
				txt+="											</gml:curveMember>\r\n";
				txt+="										</gml:Ring>\r\n";
				txt+="									</gml:exterior>\r\n";
				txt+="								</gml:PolygonPatch>\r\n";
				txt+="							</gml:patches>\r\n";
				txt+="						</gml:Surface>\r\n";
				txt+="					</position>\r\n";
				txt+="				</AX_Landwirtschaft>\r\n";
				txt+="			</gml:featureMember>\r\n";
				txt+="		</wfs:FeatureCollection>\r\n";
				txt+="	</enthaelt>\r\n";
				// Closing header comment, mirroring the one after the XML declaration.
				txt+="<!-- Erzeugt von UnitTestProgramm, lizensiert für UnitTestLizenz, erzeugt am Sonntag, 11. September 2016 14:36:01 -->\r\n";
				txt+="</AX_Bestandsdatenauszug>\r\n";
				
				return txt;
			}
			#endregion InputOutput
		}
	}
}

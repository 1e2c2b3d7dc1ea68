/*
 * Checks that an NBA update message holding a WFS Replace is folded into a loaded inventory and
 * written back as a fixed extract text. GetHinzuReplace6 builds the update message, and
 * GetOutputHinzu6 builds the exact text expected afterwards. Each NUnit test first calls
 * Init2ReaderErst6 and sets four header properties on the shared AX_Bestandsdatenauszug1 object.
 * HinzuReplace6 then reads the update through TestBestand.LeseNAShinzu before writing. Both tests
 * compare Write_XML against the expected string by plain equality.
 */
using System;



namespace PelroTro.FenteNor
{
public sealed partial class AX_Bestandsdatenauszug : PelroTro.FM_XmlBasis.gml_Auszug, IAX_Bestandsdatenauszug
     {	
#region Unit tests
	public sealed partial class AX_Bestandsdatenauszug_Update6_Tests
	{
		/// <summary>
		/// Update request (NBA) holding a single WFS Replace for one AX_Landwirtschaft.
		/// HinzuReplace6 applies it to the inventory loaded by Init2ReaderErst6.
		/// </summary>
		public static string GetHinzuReplace6()
		{
			// The XML declaration must be the very first text of the document, or XML parsers
			// reject it. Every line ends in "\r\n", so the message uses CRLF line endings.
			string s = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + "\r\n"; 
			s += "<!-- Erzeugt von UnitTestProgramm, lizensiert für UnitTestLizenz, erzeugt am Sonntag, 11. September 2016 14:36:01 -->" + "\r\n";
			// The message root is AX_NutzerbezogeneBestandsdatenaktualisierung_NBA, while the
			// expected output's root is AX_Bestandsdatenauszug. The message's root name is
			// therefore not carried into the extract.
			s += "<AX_NutzerbezogeneBestandsdatenaktualisierung_NBA" + "\r\n";
			// The default namespace and the adv prefix bind the same URI, so unprefixed names and
			// adv: names in this message resolve to the same elements.
			s += "	xmlns=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"" + "\r\n";
			s += "	xmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"" + "\r\n";
			s += "	xmlns:gco=\"http://www.isotc211.org/2005/gco\"" + "\r\n";
			s += "	xmlns:gmd=\"http://www.isotc211.org/2005/gmd\"" + "\r\n";
			s += "	xmlns:gml=\"http://www.opengis.net/gml/3.2\"" + "\r\n";
			s += "	xmlns:ows=\"http://www.opengis.net/ows\"" + "\r\n";
			// wfs is bound to an adv-online URI, not the OGC WFS one. wfs:Transaction below
			// resolves through this binding.
			s += "	xmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/wfs\"" + "\r\n";
			s += "	xmlns:wfsext=\"http://www.adv-online.de/namespaces/adv/gid/wfsext\"" + "\r\n";
			s += "	xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"" + "\r\n";
			s += "	xmlns:xlink=\"http://www.w3.org/1999/xlink\"" + "\r\n";
			s += "	xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"" + "\r\n";
			// The ogc:Filter and ogc:FeatureId further down resolve through this binding.
			s += "	xmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\"" + "\r\n";
			// schemaLocation holds whitespace-separated pairs of a namespace URI and a schema
			// location. Here there is one pair, for the 6.0 namespace.
			s += "	xsi:schemaLocation=\"http://www.adv-online.de/namespaces/adv/gid/6.0 NAS-Operationen.xsd\"" + "\r\n";
			s += ">" + "\r\n";
			// These three header values reappear unchanged, in the same order, at the start of the
			// expected extract's Kopfdaten.
			s += "	<erlaeuterung>Mit Erläuterung</erlaeuterung>" + "\r\n";
			s += "	<erfolgreich>true</erfolgreich>" + "\r\n";
			s += "	<antragsnummer>Ostritz_Flur1_0001</antragsnummer>" + "\r\n";
			s += "	<allgemeineAngaben>" + "\r\n";
			s += "		<AX_K_Benutzungsergebnis>" + "\r\n";
			s += "			<folgeverarbeitung>" + "\r\n";
			s += "				<AX_FOLGEVA />" + "\r\n";
			s += "			</folgeverarbeitung>" + "\r\n";
			s += "			<empfaenger>" + "\r\n";
			s += "				<AA_Empfaenger>" + "\r\n";
			// The recipient block is expected back byte for byte in the output.
			s += "					<http>http://dhkserver.example:80/AaaDhkWebServiceGba</http>" + "\r\n";
			s += "				</AA_Empfaenger>" + "\r\n";
			s += "			</empfaenger>" + "\r\n";
			s += "		</AX_K_Benutzungsergebnis>" + "\r\n";
			s += "	</allgemeineAngaben>" + "\r\n";
			s += "	<geaenderteObjekte>" + "\r\n";
			// The transaction wraps the single change of this message. It is placed inside
			// geaenderteObjekte, the container for changed objects.
			s += "		<wfs:Transaction version=\"2.0.0\" service=\"WFS\">" + "\r\n";
			// Replace comes from the wfsext namespace declared above, not from the wfs one.
			s += "			<wfsext:Replace vendorId=\"AdV\" safeToIgnore=\"FALSE\">" + "\r\n";
			// This gml:id is the identifier DESNALK0900002DI followed by a timestamp. The expected
			// extract keeps only the bare identifier.
			s += "				<AX_Landwirtschaft gml:id=\"DESNALK0900002DI20120911T103218Z\">" + "\r\n";
			// The bare identifier after "urn:adv:oid:" is the same one the expected output uses as
			// the feature's gml:id.
			s += "					<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DESNALK0900002DI</gml:identifier>" + "\r\n";
			s += "					<lebenszeitintervall>" + "\r\n";
			s += "						<AA_Lebenszeitintervall>" + "\r\n";
			s += "							<beginnt>2012-09-13T06:18:08Z</beginnt>" + "\r\n";
			s += "						</AA_Lebenszeitintervall>" + "\r\n";
			s += "					</lebenszeitintervall>" + "\r\n";
			s += "					<modellart>" + "\r\n";
			s += "						<AA_Modellart>" + "\r\n";
			s += "							<advStandardModell>DLKM</advStandardModell>" + "\r\n";
			s += "						</AA_Modellart>" + "\r\n";
			s += "					</modellart>" + "\r\n";
			s += "					<zeigtAufExternes> " + "\r\n";
			s += "						<AA_Fachdatenverbindung>" + "\r\n";
			s += "							<art>3000</art>" + "\r\n";
			s += "							<fachdatenobjekt>" + "\r\n";
			s += "								<AA_Fachdatenobjekt>" + "\r\n";
			s += "									<name>090_DF_NBA_90</name>" + "\r\n";
			s += "								</AA_Fachdatenobjekt>" + "\r\n";
			s += "							</fachdatenobjekt>" + "\r\n";
			s += "						</AA_Fachdatenverbindung>" + "\r\n";
			s += "					</zeigtAufExternes>" + "\r\n";
			s += "					<position>" + "\r\n";
			// The srsName here equals the crs href in the expected koordinatenangaben. The
			// geometry ids add _G0 and _G1 to the feature's gml:id.
			s += "						<gml:Surface gml:id=\"DESNALK0900002DI20120911T103218Z_G0\" srsName=\"urn:adv:crs:ETRS89_UTM33\">" + "\r\n";
			s += "							<gml:patches>" + "\r\n";
			s += "								<gml:PolygonPatch interpolation=\"planar\">" + "\r\n";
			s += "									<gml:exterior>" + "\r\n";
			s += "										<gml:Ring>" + "\r\n";
			s += "											<gml:curveMember>" + "\r\n";
			s += "												<gml:Curve gml:id=\"DESNALK0900002DI20120911T103218Z_G1\">" + "\r\n";
			s += "													<gml:segments>" + "\r\n";
			s += "														<gml:LineStringSegment>" + "\r\n";
			// Four numbers form two x y coordinate pairs, each with three decimals. That matches
			// anzahlDerNachkommastellen 3 in the expected header, and the output repeats this line
			// unchanged.
			s += "															<gml:posList>494813.813 5652225.709 494827.668 5652224.936</gml:posList>" + "\r\n";
			s += "														</gml:LineStringSegment>" + "\r\n";
			s += "													</gml:segments>" + "\r\n";
			s += "												</gml:Curve>" + "\r\n";
			s += "											</gml:curveMember>" + "\r\n";
			s += "										</gml:Ring>" + "\r\n";
			s += "									</gml:exterior>" + "\r\n";
			s += "								</gml:PolygonPatch>" + "\r\n";
			s += "							</gml:patches>" + "\r\n";
			s += "						</gml:Surface>" + "\r\n";
			s += "					</position>" + "\r\n";
			s += "				</AX_Landwirtschaft>" + "\r\n";
			// The FeatureId names the object that the Replace substitutes. It equals the gml:id of
			// the new version above.
			s += "				<ogc:Filter>" + "\r\n";
			s += "					<ogc:FeatureId fid=\"DESNALK0900002DI20120911T103218Z\" />" + "\r\n";
			s += "				</ogc:Filter>" + "\r\n";
			s += "			</wfsext:Replace>" + "\r\n";
			s += "		</wfs:Transaction>" + "\r\n";
			s += "	</geaenderteObjekte>" + "\r\n";
			s += "</AX_NutzerbezogeneBestandsdatenaktualisierung_NBA>" + "\r\n";
			// The whole message is returned as one string. Nothing is parsed or validated here.
			return s;
		}
		
		/// <summary>
		/// Exact expected Write_XML text after the Replace. The assertion uses plain string
		/// equality, so every tab, blank and \r\n line ending counts.
		/// </summary>
		public static string GetOutputHinzu6()
		{
			// The expected declaration is identical to the input's, including standalone="yes".
			string s = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + "\r\n"; 
			// Matches the Lizenznehmer, MainProgrammAndVersion, CreationDay and CreationTime
			// values set in the tests. Without them the header line would not match.
			s += "<!-- Erzeugt von UnitTestProgramm, lizensiert für UnitTestLizenz, erzeugt am Sonntag, 11. September 2016 14:36:01 -->" + "\r\n";
			// Only the root name changes. The namespace declarations that follow repeat the
			// input's in the same text and order.
			s += "<AX_Bestandsdatenauszug" + "\r\n";
			s += "	xmlns=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"" + "\r\n";
			s += "	xmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"" + "\r\n";
			s += "	xmlns:gco=\"http://www.isotc211.org/2005/gco\"" + "\r\n";
			s += "	xmlns:gmd=\"http://www.isotc211.org/2005/gmd\"" + "\r\n";
			s += "	xmlns:gml=\"http://www.opengis.net/gml/3.2\"" + "\r\n";
			s += "	xmlns:ows=\"http://www.opengis.net/ows\"" + "\r\n";
			s += "	xmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/wfs\"" + "\r\n";
			s += "	xmlns:wfsext=\"http://www.adv-online.de/namespaces/adv/gid/wfsext\"" + "\r\n";
			s += "	xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"" + "\r\n";
			s += "	xmlns:xlink=\"http://www.w3.org/1999/xlink\"" + "\r\n";
			s += "	xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"" + "\r\n";
			s += "	xmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\"" + "\r\n";
			s += "	xsi:schemaLocation=\"http://www.adv-online.de/namespaces/adv/gid/6.0 NAS-Operationen.xsd\"" + "\r\n";
			s += ">" + "\r\n";
			// This section comment block and the blank line after it are part of the compared
			// text, so they must stay exactly as written.
			s += "<!-- Aufbau der Datei -->" + "\r\n";
			s += "<!-- ######################### Kopfdaten ######################### -->" + "\r\n";
			s += "<!-- ######################### Features ######################### -->" + "\r\n";
			s += "<!-- ######################### Fussdaten ######################### -->" + "\r\n";
			s += "" + "\r\n";
			s += "<!-- ######################### Kopfdaten ######################### -->" + "\r\n";
			s += "	<erlaeuterung>Mit Erläuterung</erlaeuterung>" + "\r\n";
			s += "	<erfolgreich>true</erfolgreich>" + "\r\n";
			s += "	<antragsnummer>Ostritz_Flur1_0001</antragsnummer>" + "\r\n";
			s += "	<allgemeineAngaben>" + "\r\n";
			s += "		<AX_K_Benutzungsergebnis>" + "\r\n";
			s += "			<folgeverarbeitung>" + "\r\n";
			// The self-closing AX_FOLGEVA of the input is expected back as an opening and closing
			// tag pair.
			s += "				<AX_FOLGEVA>" + "\r\n";
			s += "				</AX_FOLGEVA>" + "\r\n";
			s += "			</folgeverarbeitung>" + "\r\n";
			s += "			<empfaenger>" + "\r\n";
			s += "				<AA_Empfaenger>" + "\r\n";
			s += "					<http>http://dhkserver.example:80/AaaDhkWebServiceGba</http>" + "\r\n";
			s += "				</AA_Empfaenger>" + "\r\n";
			s += "			</empfaenger>" + "\r\n";
			s += "		</AX_K_Benutzungsergebnis>" + "\r\n";
			s += "	</allgemeineAngaben>" + "\r\n";
			// The input message has no koordinatenangaben, yet the expected extract contains this
			// block. Its crs matches the geometry's srsName.
			s += "	<adv:koordinatenangaben>" + "\r\n";
			s += "		<adv:AA_Koordinatenreferenzsystemangaben>" + "\r\n";
			s += "			<adv:crs xlink:href=\"urn:adv:crs:ETRS89_UTM33\"></adv:crs>" + "\r\n";
			s += "			<adv:anzahlDerNachkommastellen>3</adv:anzahlDerNachkommastellen>" + "\r\n";
			s += "			<adv:standard>true</adv:standard>" + "\r\n";
			s += "		</adv:AA_Koordinatenreferenzsystemangaben>" + "\r\n";
			s += "	</adv:koordinatenangaben>" + "\r\n";
			// This element has no counterpart in the input message. It is expected as an empty
			// open and close pair, followed by two blank lines.
			s += "	<auftragsnummer></auftragsnummer>" + "\r\n";
			s += "" + "\r\n";
			s += "" + "\r\n";
			s += "	<enthaelt>" + "\r\n";
			// This collection id does not occur in the update message.
			s += "		<wfs:FeatureCollection gml:id=\"DE00NUSE00000000\">" + "\r\n";
			// The collection is expected to hold a single featureMember, the object carried by the
			// Replace.
			s += "			<gml:featureMember>" + "\r\n";
			// Only the identifier remains as the feature gml:id. The geometry ids below keep the
			// timestamped form from the input.
			s += "				<AX_Landwirtschaft gml:id=\"DESNALK0900002DI\">" + "\r\n";
			s += "					<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DESNALK0900002DI</gml:identifier>" + "\r\n";
			s += "					<lebenszeitintervall>" + "\r\n";
			s += "						<AA_Lebenszeitintervall>" + "\r\n";
			// The expected beginnt equals the timestamp in the input gml:id, not the beginnt sent
			// in the Replace. The input's zeigtAufExternes block is not expected in the output
			// either.
			s += "							<beginnt>2012-09-11T10:32:18Z</beginnt>" + "\r\n";
			s += "						</AA_Lebenszeitintervall>" + "\r\n";
			s += "					</lebenszeitintervall>" + "\r\n";
			s += "					<modellart>" + "\r\n";
			s += "						<AA_Modellart>" + "\r\n";
			s += "							<advStandardModell>DLKM</advStandardModell>" + "\r\n";
			s += "						</AA_Modellart>" + "\r\n";
			s += "					</modellart>" + "\r\n";
			s += "					<position>" + "\r\n";
			// The surface id keeps the timestamped form, which shows that nested gml:ids are not
			// trimmed.
			s += "						<gml:Surface gml:id=\"DESNALK0900002DI20120911T103218Z_G0\" srsName=\"urn:adv:crs:ETRS89_UTM33\">" + "\r\n";
			s += "							<gml:patches>" + "\r\n";
			s += "								<gml:PolygonPatch interpolation=\"planar\">" + "\r\n";
			s += "									<gml:exterior>" + "\r\n";
			s += "										<gml:Ring>" + "\r\n";
			s += "											<gml:curveMember>" + "\r\n";
			s += "												<gml:Curve gml:id=\"DESNALK0900002DI20120911T103218Z_G1\">" + "\r\n";
			s += "													<gml:segments>" + "\r\n";
			s += "														<gml:LineStringSegment>" + "\r\n";
			s += "															<gml:posList>494813.813 5652225.709 494827.668 5652224.936</gml:posList>" + "\r\n";
			s += "														</gml:LineStringSegment>" + "\r\n";
			s += "													</gml:segments>" + "\r\n";
			s += "												</gml:Curve>" + "\r\n";
			s += "											</gml:curveMember>" + "\r\n";
			s += "										</gml:Ring>" + "\r\n";
			s += "									</gml:exterior>" + "\r\n";
			s += "								</gml:PolygonPatch>" + "\r\n";
			s += "							</gml:patches>" + "\r\n";
			s += "						</gml:Surface>" + "\r\n";
			s += "					</position>" + "\r\n";
			s += "				</AX_Landwirtschaft>" + "\r\n";
			s += "			</gml:featureMember>" + "\r\n";
			s += "		</wfs:FeatureCollection>" + "\r\n";
			s += "	</enthaelt>" + "\r\n";
			// The generator comment is expected a second time, just before the closing root tag.
			s += "<!-- Erzeugt von UnitTestProgramm, lizensiert für UnitTestLizenz, erzeugt am Sonntag, 11. September 2016 14:36:01 -->" + "\r\n";
			// The expected text ends with "\r\n" after the closing root tag. A missing final line
			// break would fail the comparison.
			s += "</AX_Bestandsdatenauszug>" + "\r\n";
			return s;
		}
		
		/// <summary>
		/// NUnit discovers this method through the attribute. It takes no parameters and returns
		/// nothing.
		/// </summary>
		[NUnit.Framework.Test]
		public void Erstabgabe6()
		{
			// Init2ReaderErst6 runs before the header properties are set. Both tests use the same
			// order for these first five steps.
			this.Init2ReaderErst6();
			// The four values set here are the ones that make up the generator comment in the
			// expected text.
			AX_Bestandsdatenauszug1.Lizenznehmer = "UnitTestLizenz";
			AX_Bestandsdatenauszug1.MainProgrammAndVersion = "UnitTestProgramm";
			AX_Bestandsdatenauszug1.CreationDay = "Sonntag, 11. September 2016";
			AX_Bestandsdatenauszug1.CreationTime = "14:36:01";
			// Write_XML is called twice, once for the console and once for the assertion. Both
			// calls must therefore yield the same text.
			Console.WriteLine("Erstabgabe Ausgabe" + "\r\n" + AX_Bestandsdatenauszug1.Write_XML());
			// The expected text comes from GetOutputErstabgabe6. No update is read in this test,
			// so the text reflects the loaded inventory alone.
			NUnit.Framework.Assert.That(AX_Bestandsdatenauszug1.Write_XML(), NUnit.Framework.Is.EqualTo(GetOutputErstabgabe6()));
		}
		
		/// <summary>
		/// This test matches Erstabgabe6 except for the LeseNAShinzu call before output and the
		/// expected string it compares against.
		/// </summary>
		[NUnit.Framework.Test]
		public void HinzuReplace6()
		{
			this.Init2ReaderErst6();
			AX_Bestandsdatenauszug1.Lizenznehmer = "UnitTestLizenz";
			AX_Bestandsdatenauszug1.MainProgrammAndVersion = "UnitTestProgramm";
			AX_Bestandsdatenauszug1.CreationDay = "Sonntag, 11. September 2016";
			AX_Bestandsdatenauszug1.CreationTime = "14:36:01";
			// The update is read only after the base inventory is loaded and the header values are
			// set, so the Replace acts on loaded objects. It also appears in output that uses
			// those values.
			TestBestand.LeseNAShinzu(AX_Bestandsdatenauszug1, GetHinzuReplace6());
			// The console label "Erstabgabe Ausgabe" is the same as in Erstabgabe6, so console
			// logs alone do not tell the two tests apart.
			Console.WriteLine("Erstabgabe Ausgabe" + "\r\n" + AX_Bestandsdatenauszug1.Write_XML());
			// A single changed character, tab or line ending anywhere in GetOutputHinzu6 makes
			// this assertion fail.
			NUnit.Framework.Assert.That(AX_Bestandsdatenauszug1.Write_XML(), NUnit.Framework.Is.EqualTo(GetOutputHinzu6()));
		}		
		
	}
	

#endregion Unit tests
     }
}

/*
 * Represents one building object read from GML-encoded XML and prepared for writing and map
 * display. A reader-based constructor hands the element to ReadXmlNodes, and AnalyseXML stores
 * each recognised child in a field that Initialize created, registering it in _AlleAttribute;
 * unrecognised children go to the base class. Write_XML writes the fields back in a fixed order,
 * and the round-trip test compares that output with the text from GetEingabe. LayerRing,
 * PosSignatur, GetPtoSignatur and GetPpoSignatur turn the stored keys into layer names, signature
 * numbers and label texts. The nested NUnit fixture rebuilds one object from GetEingabe text
 * before each test and checks parsing, signatures, Roman numerals and street helpers of the base
 * class.
 */
using System;
using System.Text;
using System.Xml;
using PelroTro.VelbeTra;
using PelroTro.FM_XmlBasis;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Building feature whose own attributes sit on top of the building core data of the base
    /// class. All three constructors run Initialize, so the key-value objects and relation holders
    /// exist after construction. String and boolean attributes stay null until an element for them
    /// is read or, for hochhaus, until IstHochhaus is assigned.
    /// </summary>
    public sealed class AX_Gebaeude : AX_Gebaeude_Kerndaten, IAX_Gebaeude
    {
        /// <summary>
        /// Returns the body of a sample building element, from the identifier down to the closing
        /// AX_Gebaeude tag but without the opening tag, one element per line with tab indentation
        /// and CR LF endings. Only id is substituted; the rest is fixed text. The tests prepend an
        /// opening tag with namespace declarations to read it, and T024 expects Write_XML to
        /// reproduce exactly this text after a shorter opening tag, so element order, indentation
        /// and line endings here must stay in step with Write_XML.
        /// </summary>
        public static string GetEingabe(string NameSpaces, string id)
        {
            string Eingabe = "";
            // The id is appended straight after the urn prefix, so the test id DENW07AL0000u4I2
            // yields urn:adv:oid:DENW07AL0000u4I2 inside the identifier element.
            Eingabe += "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:" + id + "</gml:identifier>\r\n";
            Eingabe += "	<lebenszeitintervall>\r\n";
            Eingabe += "		<AA_Lebenszeitintervall>\r\n";
            Eingabe += "			<beginnt>2010-05-12T08:37:48Z</beginnt>\r\n";
            Eingabe += "		</AA_Lebenszeitintervall>\r\n";
            Eingabe += "	</lebenszeitintervall>\r\n";
            Eingabe += "	<modellart>\r\n";
            Eingabe += "		<AA_Modellart>\r\n";
            Eingabe += "			<advStandardModell>DLKM</advStandardModell>\r\n";
            Eingabe += "		</AA_Modellart>\r\n";
            Eingabe += "	</modellart>\r\n";
            Eingabe += "	<modellart>\r\n";
            Eingabe += "		<AA_Modellart>\r\n";
            Eingabe += "			<sonstigesModell>NWABK</sonstigesModell>\r\n";
            Eingabe += "		</AA_Modellart>\r\n";
            Eingabe += "	</modellart>\r\n";
            Eingabe += "	<anlass>000000</anlass>\r\n";
            Eingabe += "	<position>\r\n";
            // The position surface has one exterior ring built from four curve members; the third
            // lists its points as separate gml:pos elements while the others use a single posList,
            // so the sample carries both encodings.
            Eingabe += "		<gml:Surface gml:id=\"o31001.id.36182307.position_complex.Geom_0\">\r\n";
            Eingabe += "			<gml:patches>\r\n";
            Eingabe += "				<gml:PolygonPatch>\r\n";
            Eingabe += "					<gml:exterior>\r\n";
            Eingabe += "						<gml:Ring>\r\n";
            Eingabe += "							<gml:curveMember>\r\n";
            Eingabe += "								<gml:Curve gml:id=\"o31001.id.36182307.position_complex.Geom_1\">\r\n";
            Eingabe += "									<gml:segments>\r\n";
            Eingabe += "										<gml:LineStringSegment>\r\n";
            Eingabe += "											<gml:posList>539356.447 5769141.419 539360.106 5769142.349</gml:posList>\r\n";
            Eingabe += "										</gml:LineStringSegment>\r\n";
            Eingabe += "									</gml:segments>\r\n";
            Eingabe += "								</gml:Curve>\r\n";
            Eingabe += "							</gml:curveMember>\r\n";
            Eingabe += "							<gml:curveMember>\r\n";
            Eingabe += "								<gml:Curve gml:id=\"o31001.id.36182307.position_complex.Geom_2\">\r\n";
            Eingabe += "									<gml:segments>\r\n";
            Eingabe += "										<gml:LineStringSegment>\r\n";
            Eingabe += "											<gml:posList>539360.106 5769142.349 539359.356 5769145.268</gml:posList>\r\n";
            Eingabe += "										</gml:LineStringSegment>\r\n";
            Eingabe += "									</gml:segments>\r\n";
            Eingabe += "								</gml:Curve>\r\n";
            Eingabe += "							</gml:curveMember>\r\n";
            Eingabe += "							<gml:curveMember>\r\n";
            Eingabe += "								<gml:Curve gml:id=\"o31001.id.36182307.position_complex.Geom_3\">\r\n";
            Eingabe += "									<gml:segments>\r\n";
            Eingabe += "										<gml:LineStringSegment>\r\n";
            Eingabe += "											<gml:pos>536270.890 5508549.510</gml:pos>\r\n";
            Eingabe += "											<gml:pos>536270.920 5508549.750</gml:pos>\r\n";
            Eingabe += "											<gml:pos>536263.710 5508550.350</gml:pos>\r\n";
            Eingabe += "											<gml:pos>536263.410 5508548.130</gml:pos>\r\n";
            Eingabe += "											<gml:pos>536263.830 5508547.120</gml:pos>\r\n";
            Eingabe += "											<gml:pos>536270.490 5508546.470</gml:pos>\r\n";
            Eingabe += "										</gml:LineStringSegment>\r\n";
            Eingabe += "									</gml:segments>\r\n";
            Eingabe += "								</gml:Curve>\r\n";
            Eingabe += "							</gml:curveMember>\r\n";
            Eingabe += "							<gml:curveMember>\r\n";
            Eingabe += "								<gml:Curve gml:id=\"o31001.id.36182307.position_complex.Geom_4\">\r\n";
            Eingabe += "									<gml:segments>\r\n";
            Eingabe += "										<gml:LineStringSegment>\r\n";
            Eingabe += "											<gml:posList>539355.698 5769144.338 539356.447 5769141.419</gml:posList>\r\n";
            Eingabe += "										</gml:LineStringSegment>\r\n";
            Eingabe += "									</gml:segments>\r\n";
            Eingabe += "								</gml:Curve>\r\n";
            Eingabe += "							</gml:curveMember>\r\n";
            Eingabe += "						</gml:Ring>\r\n";
            Eingabe += "					</gml:exterior>\r\n";
            Eingabe += "				</gml:PolygonPatch>\r\n";
            Eingabe += "			</gml:patches>\r\n";
            Eingabe += "		</gml:Surface>\r\n";
            Eingabe += "	</position>\r\n";
            // The inverse relations come before the building attributes because Write_XML writes
            // inversZu_zeigtAuf directly after the base content and ahead of gebaeudefunktion.
            Eingabe += "	<inversZu_zeigtAuf xlink:href=\"urn:adv:oid:DENIAL4200008rkv\" />\r\n";
            Eingabe += "	<inversZu_zeigtAuf xlink:href=\"urn:adv:oid:DENIAL4200008rov\" />\r\n";
            Eingabe += "	<inversZu_zeigtAuf xlink:href=\"urn:adv:oid:DENIAL4200008rpe\" />\r\n";
            Eingabe += "	<inversZu_zeigtAuf xlink:href=\"urn:adv:oid:DENIAL4200008rqX\" />\r\n";
            Eingabe += "	<inversZu_zeigtAuf xlink:href=\"urn:adv:oid:DENIAL4200008rtA\" />\r\n";
            // From here to zweitname the elements follow the order of the attribute writes in
            // Write_XML; reordering either side breaks the equality check in T024.
            Eingabe += "	<gebaeudefunktion>1000</gebaeudefunktion>\r\n";
            Eingabe += "	<weitereGebaeudefunktion>1080</weitereGebaeudefunktion>\r\n";
            Eingabe += "	<name>Tolles Gebäude</name>\r\n";
            Eingabe += "	<bauweise>1300</bauweise>\r\n";
            Eingabe += "	<hochhaus>false</hochhaus>\r\n";
            Eingabe += "	<zustand>1000</zustand>\r\n";
            Eingabe += "	<geschossflaeche>222.31</geschossflaeche>\r\n";
            Eingabe += "	<grundflaeche>122.31</grundflaeche>\r\n";
            Eingabe += "	<dachgeschossausbau>2000</dachgeschossausbau>\r\n";
            Eingabe += "	<gebaeudekennzeichen>055621_12340021___A001</gebaeudekennzeichen>\r\n";
            Eingabe += "	<zweitname>Ganz Tolles Gebäude</zweitname>\r\n";
            Eingabe += "	<regionalsprache>Janz dolles Jebäude</regionalsprache>\r\n";
            // The storey counts, roof form, year, surface position, roof type and height are not
            // matched in this class's AnalyseXML and are passed on to base.AnalyseXML. The value 2
            // in both storey counts gives II from AOG_Roman and AUG_Roman, and dachform 2100 gives
            // the label P in GetPtoSignatur.
            Eingabe += "	<anzahlDerOberirdischenGeschosse>2</anzahlDerOberirdischenGeschosse>\r\n";
            Eingabe += "	<anzahlDerUnterirdischenGeschosse>2</anzahlDerUnterirdischenGeschosse>\r\n";
            Eingabe += "	<dachform>2100</dachform>\r\n";
            Eingabe += "	<umbauterRaum>3122.31</umbauterRaum>\r\n";
            Eingabe += "	<baujahr>2011</baujahr>\r\n";
            // This surface position key 1400 is why T024 sets OFL back to 1400 after SetUp
            // replaced it with four spaces.
            Eingabe += "	<lageZurErdoberflaeche>1400</lageZurErdoberflaeche>\r\n";
            Eingabe += "	<dachart>Reetdach</dachart>\r\n";
            Eingabe += "	<objekthoehe>13.45</objekthoehe>\r\n";
            // The quality block carries 4200, the value T001 expects from QAG and one of the four
            // values PosSignatur counts as good quality.
            Eingabe += "	<qualitaetsangaben>\r\n";
            Eingabe += "		<AX_DQMitDatenerhebung>\r\n";
            Eingabe += "			<herkunft>\r\n";
            Eingabe += "				<gmd:LI_Lineage>\r\n";
            Eingabe += "					<gmd:source>\r\n";
            Eingabe += "						<gmd:LI_Source>\r\n";
            Eingabe += "							<gmd:description>\r\n";
            Eingabe += "								<AX_Datenerhebung>4200</AX_Datenerhebung>\r\n";
            Eingabe += "							</gmd:description>\r\n";
            Eingabe += "						</gmd:LI_Source>\r\n";
            Eingabe += "					</gmd:source>\r\n";
            Eingabe += "				</gmd:LI_Lineage>\r\n";
            Eingabe += "			</herkunft>\r\n";
            Eingabe += "		</AX_DQMitDatenerhebung>\r\n";
            Eingabe += "	</qualitaetsangaben>\r\n";
            // The forward relations follow the core data because Write_XML writes them after
            // Write_XMLKern, in the order zeigtAuf, hat, gehoert, gehoertZu, haengtZusammenMit,
            // zeigtAufOhne.
            Eingabe += "	<zeigtAuf xlink:href=\"urn:adv:oid:DEBWL001000009sD\" />\r\n";
            Eingabe += "	<zeigtAuf xlink:href=\"urn:adv:oid:DEBWL001000009sE\" />\r\n";
            Eingabe += "	<zeigtAuf xlink:href=\"urn:adv:oid:DEBWL001000009sF\" />\r\n";
            Eingabe += "	<hat xlink:href=\"urn:adv:oid:DEBWL001000009sd\" />\r\n";
            Eingabe += "	<gehoert xlink:href=\"urn:adv:oid:DEBWL001000009sd\" />\r\n";
            Eingabe += "	<gehoert xlink:href=\"urn:adv:oid:DEBWL001000009se\" />\r\n";
            Eingabe += "	<gehoert xlink:href=\"urn:adv:oid:DEBWL001000009sf\" />\r\n";
            Eingabe += "	<gehoertZu xlink:href=\"urn:adv:oid:DEBWL001000009sG\" />\r\n";
            Eingabe += "	<haengtZusammenMit xlink:href=\"urn:adv:oid:DEBWL001000009sG\" />\r\n";
            Eingabe += "	<zeigtAufOhne xlink:href=\"urn:adv:oid:DEBWL001000009sG\" />\r\n";
            Eingabe += "</AX_Gebaeude>\r\n";
            return Eingabe;
        }

        #region   // Private Felder
        /// <summary>
        /// Key-value object for the further building function; created in Initialize, filled by
        /// AnalyseXML, written by Write_XML without a null check and used for the WGF point
        /// signatures.
        /// </summary>
        private AX_Weitere_Gebaeudefunktion weitereGebaeudefunktion;

        /// <summary>
        /// Null until a name element is read; while it is null Write_XML skips it, Name returns
        /// null and the NAM label stays unset.
        /// </summary>
        private IFM_NAS_StringAttribut name;

        /// <summary>
        /// Returns the text of the name attribute, or null when no name element has been read.
        /// </summary>
        public override string Name
        {
            get { return name != null ? name.Text : null; }
        }

        /// <summary>
        /// Created only when a nutzung element is read, from the reader and the short name NTZ, so
        /// it stays null otherwise and Write_XML skips it.
        /// </summary>
        private AX_Nutzung_Gebaeude nutzung;

        private AX_Bauweise_Gebaeude bauweise;

        /// <summary>
        /// Null until a hochhaus element is read or IstHochhaus is assigned; IstHochhaus reads a
        /// null attribute as false.
        /// </summary>
        private IFM_NAS_BooleanAttribut hochhaus;

        /// <summary>
        /// State key object; the keys 2200, 2300, 3000 and 4000 mark a bad state in PosSignatur and
        /// get bracketed texts in the ZUS label.
        /// </summary>
        private AX_Zustand_Gebaeude zustand;

        /// <summary>
        /// Floor area and ground area are held as string attributes with the short names GFL and
        /// GRF, so no numeric parsing of them happens in this class.
        /// </summary>
        private IFM_NAS_StringAttribut geschossflaeche;

        private IFM_NAS_StringAttribut grundflaeche;

        private AX_Dachgeschossausbau_Gebaeude dachgeschossausbau;

        private IFM_NAS_StringAttribut gebaeudekennzeichen;

        private IFM_NAS_StringAttribut zweitname;

        /// <summary>
        /// Collects every regionalsprache element in reading order; Write_XML writes all of them,
        /// while the public regionalsprache property only holds the last one read.
        /// </summary>
        private IFM_NAS_StringAttribute regionalsprachen;

        // Relationen
        private IFM_NAS_Relation zeigtAuf;
        /// <summary>
        /// Relation holders, each bound to its element name in Initialize; AnalyseXML lets each
        /// read its own elements and Write_XML writes them at fixed positions.
        /// </summary>
        private IFM_NAS_Relation inversZu_zeigtAuf;
        private IFM_NAS_Relation hat;
        private IFM_NAS_Relation gehoert;
        private IFM_NAS_Relation gehoertZu;
        private IFM_NAS_Relation haengtZusammenMit;
        private IFM_NAS_Relation zeigtAufOhne;

        /// <summary>
        /// Set only as a side effect of the PosSignatur getter: false when the state key is 2200,
        /// 2300, 3000 or 4000, true otherwise, including when no state key is set. The nested test
        /// fixture reads it after calling PosSignatur.
        /// </summary>
        private bool GuterZustand;
        /// <summary>
        /// Also set only by PosSignatur: true when quality data exist and QAG is 1000, 1100, 1200
        /// or 4200, false in every other case.
        /// </summary>
        private bool GuteQualität;
        #endregion

        #region   // Properties
        /// <summary>
        /// Building function key object; Initialize creates it once, and AnalyseXML and the GFK
        /// property then change its key in place rather than replacing the object.
        /// </summary>
        public AX_Gebaeudefunktion gebaeudefunktion { get; private set; }

        /// <summary>
        /// Last regionalsprache attribute read; every one read is also kept in regionalsprachen,
        /// which is what Write_XML writes.
        /// </summary>
        public IFM_NAS_StringAttribut regionalsprache { get; set; }
        #endregion

        #region   // Construktors
        /// <summary>
        /// Passes true as leer to the base and then runs Initialize through the chained
        /// constructor.
        /// </summary>
        public AX_Gebaeude() : this(true)
        {
        }

        /// <summary>
        /// Both the empty and the reader constructors come through here, so Initialize runs after
        /// the base constructor in every case.
        /// </summary>
        public AX_Gebaeude(bool leer)
            : base(leer)
        {
            Initialize();
        }

        /// <summary>
        /// Creates the key-value objects and relation holders that AnalyseXML, Write_XML and
        /// LayerRing use without null checks, plus the collection for regional names from
        /// gml_Object.
        /// </summary>
        private void Initialize()
        {
            gebaeudefunktion = new AX_Gebaeudefunktion();
            weitereGebaeudefunktion = new AX_Weitere_Gebaeudefunktion();
            bauweise = new AX_Bauweise_Gebaeude();
            zustand = new AX_Zustand_Gebaeude();
            dachgeschossausbau = new AX_Dachgeschossausbau_Gebaeude();

            // Regional names are collected here rather than in a single field, so several
            // regionalsprache elements can all be written back.
            regionalsprachen = gml_Object.GetStringAttribute();

            // Relationen
            zeigtAuf = GetFM_NAS_Relation("zeigtAuf");
            inversZu_zeigtAuf = GetFM_NAS_Relation("inversZu_zeigtAuf");
            hat = GetFM_NAS_Relation("hat");
            gehoert = GetFM_NAS_Relation("gehoert");
            gehoertZu = GetFM_NAS_Relation("gehoertZu");
            haengtZusammenMit = GetFM_NAS_Relation("haengtZusammenMit");
            // Unlike the other relations, zeigtAufOhne is requested with the additional arguments
            // 0 and 1.
            zeigtAufOhne = GetFM_NAS_Relation("zeigtAufOhne", 0, 1);
        }

        /// <summary>
        /// Reads a building from a reader positioned on its element. Chaining to this(false) runs
        /// Initialize first, so the fields exist when child elements arrive.
        /// </summary>
        public AX_Gebaeude(XmlReader xmlR)
            : this(false)
        {
            // Only the local names AX_Gebaeude and GebaeudeBauwerk are read; for any other name
            // nothing is consumed and the object keeps only its initialised values.
            switch (xmlR.LocalName)
            {
                case "AX_Gebaeude":
                    ReadXmlNodes("AX_Gebaeude", xmlR);
                    break;
                case "GebaeudeBauwerk":
                    ReadXmlNodes("GebaeudeBauwerk", xmlR);
                    break;
            }
        }
        #endregion

        #region   //Analyse XML
        /// <summary>
        /// Handles one child element at the reader's position. Each matched case consumes the
        /// element and returns, which keeps it from reaching base.AnalyseXML; only unmatched names
        /// fall through to the base class. Key-value objects are reused, so a second
        /// gebaeudefunktion element overwrites the key of the same object, while string and boolean
        /// attributes are replaced by new objects.
        /// </summary>
        public override void AnalyseXML(System.Xml.XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // These elements are read and their content dropped, so they neither land in a
                // field nor reach the base class.
                case "oid":
                case "aktualit":
                case "funktion":
                case "gmdschl":
                case "rellage":
                case "lagebeztxt":
                    xmlR.ReadElementContentAsString();
                    return;
                // Only the text Bauteil has an effect: it sets the building function key to 4999
                // and registers the attribute; any other text is consumed and ignored.
                case "gebnutzbez":
                    string s = xmlR.ReadElementContentAsString();
                    if (s == "Bauteil")
                    {
                        gebaeudefunktion.Schlüssel = "4999";
                        _AlleAttribute.Add(gebaeudefunktion);
                    }
                    return;
                // Derives the building function from a ten-character code whose first five
                // characters equal the object type 31001; codes of any other length or prefix are
                // consumed without effect.
                case "gfkzshh":
                    string gfkzshh = xmlR.ReadElementContentAsString();
                    if (gfkzshh.Length == 10)
                    {
                        string sbuf = gfkzshh.Substring(0, 5);
                        if (sbuf == "31001")
                        {
                            // Characters 6 to 9 become the key and character 5 is skipped, so
                            // 31001x2000 yields the key 2000.
                            string nk0 = gfkzshh.Substring(6, 4);
                            gebaeudefunktion.Schlüssel = nk0;
                            _AlleAttribute.Add(gebaeudefunktion);
                        }
                    }
                    return;
                // A direct gebaeudefunktion element writes the same key object that gebnutzbez and
                // gfkzshh write, so whichever of these elements comes last decides the key.
                case "gebaeudefunktion":
                    gebaeudefunktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(gebaeudefunktion);
                    return;
                case "weitereGebaeudefunktion":
                    weitereGebaeudefunktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(weitereGebaeudefunktion);
                    return;
                // String attributes are built by gml_Object from the reader with a short name; NAM
                // and ZNM are also the label kinds under which GetPtoSignatur shows name and
                // zweitname.
                case "name":
                    name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    return;
                case "nutzung":
                    // nutzung is the only attribute here constructed directly from the reader
                    // rather than through gml_Object.
                    nutzung = new AX_Nutzung_Gebaeude(xmlR,"NTZ");
                    _AlleAttribute.Add(nutzung);
                    return;
                case "bauweise":
                    bauweise.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(bauweise);
                    return;
                // Replaces any hochhaus attribute created earlier through IstHochhaus with one
                // read from the element.
                case "hochhaus":
                    hochhaus = gml_Object.GetFM_NAS_BooleanAttribut(xmlR, "HOH");
                    _AlleAttribute.Add(hochhaus);
                    return;
                case "zustand":
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(zustand);
                    return;
                case "geschossflaeche":
                    geschossflaeche = gml_Object.GetFM_NAS_StringAttribut(xmlR, "GFL");
                    _AlleAttribute.Add(geschossflaeche);
                    return;
                case "grundflaeche":
                    grundflaeche = gml_Object.GetFM_NAS_StringAttribut(xmlR, "GRF");
                    _AlleAttribute.Add(grundflaeche);
                    return;
                case "dachgeschossausbau":
                    dachgeschossausbau.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(dachgeschossausbau);
                    return;
                case "gebaeudekennzeichen":
                    gebaeudekennzeichen = gml_Object.GetFM_NAS_StringAttribut(xmlR, "GKN");
                    _AlleAttribute.Add(gebaeudekennzeichen);
                    return;
                case "zweitname":
                    zweitname = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ZNM");
                    _AlleAttribute.Add(zweitname);
                    return;
                // Each regionalsprache element is stored in the property, registered and appended
                // to regionalsprachen, so several elements are all written back.
                case "regionalsprache":
                    regionalsprache = gml_Object.GetFM_NAS_StringAttribut(xmlR, "RGS");
                    _AlleAttribute.Add(regionalsprache);
                    regionalsprachen.Add(regionalsprache);
                    return;
                // Relation elements are handed to their holder, which reads the element itself;
                // they are not added to _AlleAttribute.
                case "zeigtAuf":
                    zeigtAuf.Read_NAS_Relations(xmlR);
                    return;
                case "inversZu_zeigtAuf":
                    inversZu_zeigtAuf.Read_NAS_Relations(xmlR);
                    return;
                case "hat":
                    hat.Read_NAS_Relations(xmlR);
                    return;
                case "gehoert":
                    gehoert.Read_NAS_Relations(xmlR);
                    return;
                case "gehoertZu":
                    gehoertZu.Read_NAS_Relations(xmlR);
                    return;
                case "haengtZusammenMit":
                    haengtZusammenMit.Read_NAS_Relations(xmlR);
                    return;
                case "zeigtAufOhne":
                    zeigtAufOhne.Read_NAS_Relations(xmlR);
                    return;
               default:
                    break;
            }
            // Reached only from the default case, so the base class sees just the elements this
            // class does not handle, such as the storey counts and lageZurErdoberflaeche in the
            // sample.
            base.AnalyseXML(xmlR);
        }
        #endregion

        #region  // Properities
        /// <summary>
        /// Fixed object type code; it is also the prefix checked in the gfkzshh case and the first
        /// part of the fallback point signature names.
        /// </summary>
        public override string Objektart
        {
            get { return "31001"; }
        }

        /// <summary>
        /// Always empty for buildings.
        /// </summary>
        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Appends to the base layer name an underscore, key, underscore and layer description for
        /// each of building function, further function, construction type, surface position and
        /// state that has a key, plus _Hochhaus for a high-rise, in that fixed order. With only the
        /// function key 1000 set, the result is the base name followed by _1000_ and that key's
        /// layer description.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string LayerName = base.LayerRing;
                if (gebaeudefunktion.IsSchlüssel)
                {
                    LayerName += "_" + gebaeudefunktion.Schlüssel + "_" + gebaeudefunktion.BeschreibungFürLayername;
                }
                if (weitereGebaeudefunktion.IsSchlüssel)
                {
                    LayerName += "_" + weitereGebaeudefunktion.Schlüssel + "_" + weitereGebaeudefunktion.BeschreibungFürLayername;
                }
                // The high-rise marker sits between the further function and the construction
                // type, not at the end.
                if (IstHochhaus)
                {
                    LayerName += "_Hochhaus";
                }
                if (bauweise.IsSchlüssel)
                {
                    LayerName += "_" + bauweise.Schlüssel + "_" + bauweise.BeschreibungFürLayername;
                }
                if (lageZurErdoberflaeche.IsSchlüssel)
                {
                    LayerName += "_" + lageZurErdoberflaeche.Schlüssel + "_" + lageZurErdoberflaeche.BeschreibungFürLayername;
                }
                if (zustand.IsSchlüssel)
                {
                    LayerName += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
                }
                return LayerName;
            }
        }

        /// <summary>
        /// Reports false when no hochhaus attribute exists. The setter creates one on first use
        /// through gml_Object with element name hochhaus and short name HOH, then sets its value;
        /// from then on Write_XML writes it because it is no longer null.
        /// </summary>
        public bool IstHochhaus
        {
            get
            {
                bool h = false;
                if (hochhaus != null)
                {
                    h = hochhaus.Wert;
                }
                return h;
            }
            set
            {
                if (hochhaus == null)
                {
                    hochhaus = gml_Object.GetFM_NAS_BooleanAttribut(value, "hochhaus", "HOH");
                }
                hochhaus.Wert = value;
            }
        }

        /// <summary>
        /// Reads and writes the key of the building function object directly; the tests use it to
        /// switch between function groups for PosSignatur.
        /// </summary>
        public string GFK
        {
            get
            {
                return gebaeudefunktion.Schlüssel;
            }
            set
            {
                gebaeudefunktion.Schlüssel = value;
            }
        }

        /// <summary>
        /// Reads and writes the state key; 2200, 2300, 3000 or 4000 make PosSignatur treat the
        /// state as bad.
        /// </summary>
        public string ZUS
        {
            get
            {
                return zustand.Schlüssel;
            }
            set
            {
                zustand.Schlüssel = value;
            }
        }
        #endregion

        #region   // Write_XML
        /// <summary>
        /// Writes the building as XML, children one tab deeper than the given indentation. Order:
        /// opening tag, base content, inverse relations, own attributes, regional names, core data
        /// from Write_XMLKern, forward relations, closing tag. Key-value attributes and relations
        /// are written without a null check because Initialize creates them; name, nutzung,
        /// hochhaus and the other nullable attributes are written only when read or set.
        /// </summary>
        public override void  Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            // Only gml:id goes on the opening tag; namespace declarations from the input are not
            // repeated, which is why the tests expect Zeile1_Output rather than Zeile1_Input.
            xml_out.AppendLine(tabs + "<AX_Gebaeude gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            // Inverse relations follow the base content directly and precede the building's own
            // attributes.
            inversZu_zeigtAuf.Write_XML(xml_out, tabs + "\t");

            gebaeudefunktion.Write_XML(xml_out, tabs + "\t");
            weitereGebaeudefunktion.Write_XML(xml_out, tabs + "\t");
            if (name != null)
                name.Write_XML(xml_out, tabs + "\t");
            if (nutzung != null)
                nutzung.Write_XML(xml_out, tabs + "\t");
            bauweise.Write_XML(xml_out, tabs + "\t");
            if (hochhaus != null)
                hochhaus.Write_XML(xml_out, tabs + "\t");
            zustand.Write_XML(xml_out, tabs + "\t");
            if (geschossflaeche != null)
                geschossflaeche.Write_XML(xml_out, tabs + "\t");
            if (grundflaeche != null)
                grundflaeche.Write_XML(xml_out, tabs + "\t");
            dachgeschossausbau.Write_XML(xml_out, tabs + "\t");
            if (gebaeudekennzeichen != null)
                gebaeudekennzeichen.Write_XML(xml_out, tabs + "\t");
            if (zweitname != null)
                zweitname.Write_XML(xml_out, tabs + "\t");
            // All regional names are written, not only the one held in the regionalsprache
            // property.
            foreach (IFM_NAS_StringAttribut rsp in regionalsprachen)
            {
                rsp.Write_XML(xml_out, tabs + "\t");
            }
            // The core data from the base class go between the regional names and the forward
            // relations.
            Write_XMLKern(xml_out, tabs);
            zeigtAuf.Write_XML(xml_out, tabs + "\t");
            hat.Write_XML(xml_out, tabs + "\t");
            gehoert.Write_XML(xml_out, tabs + "\t");
            gehoertZu.Write_XML(xml_out, tabs + "\t");
            haengtZusammenMit.Write_XML(xml_out, tabs + "\t");
            zeigtAufOhne.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Gebaeude>");
        }
        #endregion

        #region   // Methodes
        /// <summary>
        /// The cast to IAX_Gebaeude makes the compiler pick the visitor's overload for that
        /// interface rather than one for a base type.
        /// </summary>
        public override void Accept(IFeatureMemberVisitorInterface visitor)
        {
            visitor.Visit((IAX_Gebaeude)this);
        }

        /// <summary>
        /// Returns a new signature that stays empty except for the kind Anpfeilung, which gets
        /// 2004.
        /// </summary>
        public override LPO_Signatur GetLPOSignatur(string art)
        {
            LPO_Signatur l = new LPO_Signatur();
            if (art == "Anpfeilung")
            {
                l.Signatur = "2004";
            }
            return l;
        }

        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern s = new SOLDEVAN_SignaturNummern();
                FM_NAS_SchlüsselWerte gfk = gebaeudefunktion;
                FM_NAS_SchlüsselWerte zus = zustand;
                // A null state object or key counts as good state, because only the four listed
                // keys set GuterZustand to false.
                switch (zus != null ? zus.Schlüssel : null)
                {
                    case "2200":
                    case "2300":
                    case "3000":
                    case "4000":
                        GuterZustand = false;
                        break;
                    default:
                        GuterZustand = true;
                        break;
                }
                // Without quality data the switch sees null and quality is bad; with them QAG must
                // be one of the four listed values.
                switch (qualitaetsangaben != null ? QAG : null)
                {
                    case "1000":
                    case "1100":
                    case "1200":
                    case "4200":
                        GuteQualität = true;
                        break;
                    default:
                        GuteQualität = false;
                        break;
                }
                // A missing surface position becomes four spaces, the same value the tests assign
                // through OFL; the branches below compare against that string, 1400 and 1200.
                string ofl;
                if (lageZurErdoberflaeche == null)
                {
                    ofl = "    ";
                }
                else
                {
                    ofl = lageZurErdoberflaeche.Schlüssel;
                }

                {
                    // Default line signature; it survives wherever no branch below matches, for
                    // example a good-state, non-high-rise building whose position is none of four
                    // spaces, 1400 or 1200.
                    s.LinienSignaturName = "2505";
                }

                if (gfk != null)
                {
                    string gk = gfk.Schlüssel;
                    // Only the first character of the function key matters; an empty or null key
                    // gives an empty string, which matches no area case but still takes the
                    // default branch of the second switch.
                    string gk1 = string.IsNullOrEmpty(gk) ? "" : gk.Substring(0, 1);
                    // First digit 1 gives area 1301, 2 and 9 give 1304, 3 gives 1309, and 4
                    // changes the line signature to 2507 instead; other digits leave the area
                    // unset. T022 uses key 9998 and gets 1304.
                    switch (gk1)
                    {
                        case "1":
                            s.FlächenSignaturName = "1301";
                            break;
                        case "2":
                            s.FlächenSignaturName = "1304";
                            break;
                        case "3":
                            s.FlächenSignaturName = "1309";
                            break;
                        case "4":
                            s.LinienSignaturName = "2507";
                            break;
                        case "9":
                            s.FlächenSignaturName = "1304";
                            break;
                    }
                    // Function keys starting with 4 skip all further rules, so their line stays
                    // 2507 and no area is set.
                    switch (gk1)
                    {
                        case "4":
                            break;
                        default:
                            if (!IstHochhaus)
                            {
                                if (GuterZustand)
                                {
                                    switch (ofl)
                                    {
                                        case "    ":
                                            if (GuteQualität)
                                            {
                                                s.LinienSignaturName = "2505";
                                            }
                                            else
                                            {
                                                s.LinienSignaturName = "8201";
                                            }
                                            break;
                                        case "1400":
                                            if (GuteQualität)
                                            {
                                                s.LinienSignaturName = "2031";
                                            }
                                            else
                                            {
                                                s.LinienSignaturName = "8201";
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    switch (ofl)
                                    {
                                        case "    ":
                                        case "1400":
                                            s.LinienSignaturName = "2031";
                                            s.FlächenSignaturName = "    ";
                                            break;
                                    }
                                }

                                switch (ofl)
                                {
                                    case "1200":
                                        s.LinienSignaturName = "2032";
                                        s.FlächenSignaturName = "    ";
                                        break;
                                }
                            }
                            else
                            {
                                if (GuterZustand)
                                {
                                    if (GuteQualität)
                                    {
                                        switch (ofl)
                                        {
                                            case "    ":
                                                s.LinienSignaturName = "2623";
                                                break;
                                            case "1400":
                                                s.LinienSignaturName = "2030";
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        s.LinienSignaturName = "8205";
                                    }
                                    s.FlächenSignaturName = "1301";
                                }
                                else
                                {
                                    switch (ofl)
                                    {
                                        case "    ":
                                        case "1400":
                                            s.LinienSignaturName = "2030";
                                            break;
                                        default:
                                            s.LinienSignaturName = "    ";
                                            break;
                                    }
                                    s.FlächenSignaturName = "    ";
                                }
                            }
                            break;
                    }
                }
                // Each call returns a new object built from the current values, so changing QAG,
                // ZUS, OFL or IstHochhaus between calls changes the result.
                return s;
            }
        }

        /// <summary>
        /// Upper storey count as a Roman numeral, or null when the attribute is missing. Unparsable
        /// text leaves 0, which ToRoman turns into an empty string rather than null; a negative
        /// count reaches ToRoman and makes it throw. The sample value 2 gives II.
        /// </summary>
        public string AOG_Roman
        {
            get
            {
                string r = null;
                int i = 0;
                if (anzahlDerOberirdischenGeschosse != null)
                {
                    string aog = anzahlDerOberirdischenGeschosse.Text;
                    // The result of TryParse is not checked; i keeps 0 whenever parsing fails.
                    int.TryParse(aog, out i);
                    r = ToRoman(i);
                }
                return r;
            }
        }
        /// <summary>
        /// Same conversion for the lower storey count; the AUG and AOG_AUG labels put a minus in
        /// front of it.
        /// </summary>
        public string AUG_Roman
        {
            get
            {
                string r = null;
                int i = 0;
                if (anzahlDerUnterirdischenGeschosse != null)
                {
                    string aug = anzahlDerUnterirdischenGeschosse.Text;
                    int.TryParse(aug, out i);
                    r = ToRoman(i);
                }
                return r;
            }
        }

        /// <summary>
        /// Builds a text label for the given kind. Most kinds use signature 4070, while NAM and ZNM
        /// use 4074; several kinds leave Signatur or Schriftinhalt unset when the attribute they
        /// need is missing. Unknown kinds get 4070 and are passed to ReportGetPtosignatur with the
        /// partly filled label.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur p = new PTO_Signatur();
            switch (art)
            {
                // Upper storeys only; the empty text remains when the count is missing.
                case "AOG":
                    p.Signatur = "4070";
                    p.Schriftinhalt = "";
                    {
                        string r = AOG_Roman;
                        if (r != null)
                        {
                            p.Schriftinhalt = r;
                        }
                    }
                    break;
                // Combines both counts as upper/-lower. With 2 and 2 the text is II/-II; with only
                // the lower count it is -II; with only the upper count it is II.
                case "AOG_AUG":
                    p.Signatur = "4070";
                    p.Schriftinhalt = "";
                    {
                        string r = AOG_Roman;
                        if (r != null)
                        {
                            p.Schriftinhalt = r;
                            // Because a count of 0 gives an empty numeral rather than null, an
                            // upper count of 0 with lower count 2 yields /-II.
                            r = AUG_Roman;
                            if (r != null)
                            {
                                p.Schriftinhalt += "/-" + r;
                            }
                        }
                        else
                        {
                            r = AUG_Roman;
                            if (r != null)
                            {
                                p.Schriftinhalt = "-" + r;
                            }
                        }
                    }
                    break;
                // Lower storeys only, always with a leading minus, so 2 gives -II.
                case "AUG":
                    p.Signatur = "4070";
                    p.Schriftinhalt = "";
                    {
                        string r = AUG_Roman;
                        if (r != null)
                        {
                            p.Schriftinhalt = "-" + r;
                        }
                    }
                    break;
                // Looks up the attribute registered under DAF and maps its key to a short roof
                // form text, for example 2100 to P as in the sample; without such an attribute the
                // text stays unset.
                case "DAF":
                    p.Signatur = "4070";
                    {
                        FM_NAS_SchlüsselWerte daf = (FM_NAS_SchlüsselWerte)GetAttributByKurzbezeichnung("DAF");
                        if (daf != null)
                        {
                            string k = daf.Schlüssel;
                            switch (k)
                            {
                                case "1000": p.Schriftinhalt = "F"; break;
                                case "2100": p.Schriftinhalt = "P"; break;
                                case "2200": p.Schriftinhalt = "VP"; break;
                                case "3100": p.Schriftinhalt = "S"; break;
                                case "3200": p.Schriftinhalt = "W"; break;
                                case "3300": p.Schriftinhalt = "KW"; break;
                                case "3400": p.Schriftinhalt = "M"; break;
                                case "3500": p.Schriftinhalt = "Z"; break;
                                case "3600": p.Schriftinhalt = "KE"; break;
                                case "3700": p.Schriftinhalt = "KU"; break;
                                case "3800": p.Schriftinhalt = "SH"; break;
                                case "3900": p.Schriftinhalt = "B"; break;
                                case "4000": p.Schriftinhalt = "T"; break;
                                case "5000": p.Schriftinhalt = "MD"; break;
                                case "9999": p.Schriftinhalt = "SD"; break;
                                // Unlisted roof keys show the prefix DAF followed by the raw key,
                                // for example DAF 1234.
                                default: p.Schriftinhalt = "DAF " + daf.Schlüssel; break;
                            }
                        }
                    }
                    break;
                // Only the signature is set; the text is left empty here.
                case "FreierText":
                    p.Signatur = "4070";
                    break;
                // Shows the function key in parentheses, for example (1000), or (????) when no GFK
                // attribute is registered.
                case "GFK_SCHL":
                    p.Signatur = "4070";
                    {
                        FM_NAS_SchlüsselWerte gfk = (FM_NAS_SchlüsselWerte)GetAttributByKurzbezeichnung("GFK");
                        if (gfk != null)
                        {
                            p.Schriftinhalt = "(" + gfk.Schlüssel + ")";
                        }
                        else
                        {
                            p.Schriftinhalt = "(????)";
                        }
                    }
                    break;
                // Uses the key's description as text with signature 4070 and replaces the text
                // with a fixed word for keys 3014, 3021, 3091 and 9998; the other listed keys keep
                // the description. Without a GFK attribute neither signature nor text is set.
                case "GFK":
                    {
                        FM_NAS_SchlüsselWerte gfk = (FM_NAS_SchlüsselWerte)GetAttributByKurzbezeichnung("GFK");
                        if (gfk != null)
                        {
                            string gkz = gfk.Schlüssel;
                            p.Schriftinhalt = gfk.Beschreibung;
                            p.Signatur = "4070";
                            switch (gkz)
                            {
                                case "3012": p.Schriftinhalt = gfk.Beschreibung; p.Signatur = "4070"; break;
                                case "3014": p.Schriftinhalt = "Zoll"; p.Signatur = "4070"; break;
                                case "3015": p.Schriftinhalt = gfk.Beschreibung; p.Signatur = "4070"; break;
                                case "3021": p.Schriftinhalt = "Schule"; p.Signatur = "4070"; break;
                                case "3034": p.Schriftinhalt = gfk.Beschreibung; p.Signatur = "4070"; break;
                                case "3091": p.Schriftinhalt = "Bahnhof"; p.Signatur = "4070"; break;
                                case "9998": p.Schriftinhalt = "oF"; p.Signatur = "4070"; break;
                            }
                        }
                    }
                    break;
                // Produced only when quality data exist. The text starts as unb. QAG and becomes
                // QAG: followed by the value; if reading QAG throws, the exception is printed to
                // the console with the id, and the finally block assigns whichever text was
                // reached.
                case "QAG":
                    if (qualitaetsangaben != null)
                    {
                        p.Signatur = "4070";
                        AX_DQMitDatenerhebung q = qualitaetsangaben;
                        string qa = "unb. QAG";
                        try
                        {
                            qa = "QAG: " + q.QAG;
                        }
                        catch (System.Exception ex)
                        {
                            System.Console.WriteLine(id + "\r\n" + ex.ToString());
                        }
                        finally
                        {
                            p.Schriftinhalt = qa;
                        }
                    }
                    break;
                // Name label with signature 4074; nothing is set when no name was read.
                case "NAM":
                    if (name != null)
                    {
                        p.Signatur = "4074";
                        p.Schriftinhalt = name.Text;
                    }
                    break;
                // Every further-function key ends with signature 4070 and the key's description as
                // text; without a WGF attribute nothing is set.
                case "WGF":
                    {
                        FM_NAS_SchlüsselWerte wgf = (FM_NAS_SchlüsselWerte)GetAttributByKurzbezeichnung("WGF");
                        if (wgf != null)
                        {
                            p.Schriftinhalt = wgf.Beschreibung;
                            string wgfkz = wgf.Schlüssel;
                            switch (wgfkz)
                            {
                                case "1100": p.Signatur = "4070"; break;
                                case "1120": p.Signatur = "4070"; break;
                                default: p.Signatur = "4070"; break;
                            }
                        }
                    }
                    break;
                // Shows the state description, replaced by a bracketed text for the same four keys
                // that PosSignatur treats as bad state.
                case "ZUS":
                    p.Signatur = "4070";
                    {
                        FM_NAS_SchlüsselWerte zus = (FM_NAS_SchlüsselWerte)GetAttributByKurzbezeichnung("ZUS");
                        if (zus != null)
                        {
                            string zuskz = zus.Schlüssel;
                            p.Schriftinhalt = zus.Beschreibung;
                            switch (zuskz)
                            {
                                case "2200": p.Schriftinhalt = "(zerstört)"; break;
                                case "2300": p.Schriftinhalt = "(teilweise zerstört)"; break;
                                case "3000": p.Schriftinhalt = "(geplant)"; break;
                                case "4000": p.Schriftinhalt = "(im Bau)"; break;
                            }
                        }
                    }
                    break;
                case "ZNM":
                    if (zweitname != null)
                    {
                        p.Signatur = "4074";
                        p.Schriftinhalt = zweitname.Text;
                    }
                    break;
                // Unknown kinds still return a label with signature 4070 after being reported.
                default:
                    p.Signatur = "4070";
                    ReportGetPtosignatur(art, p);
                    break;
            }
            return p;
        }

        /// <summary>
        /// Converts 0 to 3999 into a Roman numeral by taking the largest value from M down to I,
        /// including the subtractive pairs CM, CD, XC, XL, IX and IV, and recursing on the rest. 14
        /// takes X and recurses on 4, giving IV, so XIV; 1994 gives M, CM, XC, IV, that is MCMXCIV.
        /// Negative numbers and numbers above 3999 throw ArgumentOutOfRangeException.
        /// </summary>
        internal static string ToRoman(int number)
        {
            if ((number < 0) || (number > 3999))
            {
                throw new System.ArgumentOutOfRangeException("insert value betwheen 1 and 3999");
            }
            // Zero ends every recursion and also makes ToRoman(0) return an empty string.
            if (number < 1) return string.Empty;
            if (number >= 1000) return "M" + ToRoman(number - 1000);
            if (number >= 900) return "CM" + ToRoman(number - 900);
            if (number >= 500) return "D" + ToRoman(number - 500);
            if (number >= 400) return "CD" + ToRoman(number - 400);
            if (number >= 100) return "C" + ToRoman(number - 100);
            if (number >= 90) return "XC" + ToRoman(number - 90);
            if (number >= 50) return "L" + ToRoman(number - 50);
            if (number >= 40) return "XL" + ToRoman(number - 40);
            if (number >= 10) return "X" + ToRoman(number - 10);
            if (number >= 9) return "IX" + ToRoman(number - 9);
            if (number >= 5) return "V" + ToRoman(number - 5);
            if (number >= 4) return "IV" + ToRoman(number - 4);
            if (number >= 1) return "I" + ToRoman(number - 1);
            throw new System.ArgumentOutOfRangeException("something bad happened");
        }

        /// <summary>
        /// Returns the point symbol signature for the kinds GFK, WGF and top. Einmessung; any other
        /// kind returns an empty signature. Keys missing from the tables get a composed name of
        /// object type, kind and key and are logged as errors.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            PPO_Signatur p = new PPO_Signatur();
            string zus = null;
            string wgfk = null;
            switch (art)
            {
                // Here zus holds the building function key, not a state key.
                case "GFK":
                    {
                        FM_NAS_SchlüsselWerte gfk = gebaeudefunktion;
                        if (gfk != null)
                        {
                            zus = gfk.Schlüssel;
                        }
                        string gkzzus = zus;
                        switch (gkzzus)
                        {
                            case "1223": p.Signatur = "8303"; break;
                            case "2030": p.Signatur = "3300"; break;
                            case "2056": p.Signatur = "3338"; break;
                            case "2071": p.Signatur = "3302"; break;
                            case "2072": p.Signatur = "3303"; break;
                            case "2081": p.Signatur = "3305"; break;
                            case "2092": p.Signatur = "3306"; break;
                            case "2094": p.Signatur = "3308"; break;
                            case "2211": p.Signatur = "8301"; break;
                            case "2212": p.Signatur = "8031"; break;
                            case "2213": p.Signatur = "8031"; break;
                            case "2460": p.Signatur = "3309"; break;
                            case "2461": p.Signatur = "3309"; break;
                            case "2462": p.Signatur = "3309"; break;
                            case "2465": p.Signatur = "3336"; break;
                            // Key 2523 is the only entry that depends on AA_Objekt.IsRP, which
                            // selects the variant with the prefix RP.
                            case "2523":
                                if (AA_Objekt.IsRP)
                                {
                                    p.Signatur = "RP3521";
                                }
                                else
                                {
                                    p.Signatur = "3521";
                                }
                                break;
                            case "2527": p.Signatur = "8304"; break;
                            case "2612": p.Signatur = "3311"; break;
                            case "3013": p.Signatur = "3312"; break;
                            case "3032": p.Signatur = "3314"; break;
                            case "3037": p.Signatur = "3315"; break;
                            case "3041": p.Signatur = "3316"; break;
                            case "3042": p.Signatur = "3317"; break;
                            case "3043": p.Signatur = "3318"; break;
                            case "3046": p.Signatur = "3319"; break;
                            case "3047": p.Signatur = "3320"; break;
                            case "3051": p.Signatur = "3321"; break;
                            case "3052": p.Signatur = "3321"; break;
                            case "3065": p.Signatur = "3323"; break;
                            case "3071": p.Signatur = "3324"; break;
                            case "3072": p.Signatur = "3326"; break;
                            case "3094": p.Signatur = "3328"; break;
                            case "3095": p.Signatur = "3330"; break;
                            case "3097": p.Signatur = "3332"; break;
                            case "3221": p.Signatur = "3334"; break;
                            case "3290": p.Signatur = "3340"; break;
                            // Unlisted keys produce a name such as 31001_GFK_1000 for key 1000
                            // plus an error message carrying the object id; a null key gives
                            // 31001_GFK_ with nothing after the last underscore.
                            default:
                                p.Signatur = Objektart+"_"+art+"_"+zus;
                                NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_GEBAEUDE.GETPPOSIGNATUR", LogEventType.Error, "PPO 31001 GFK:"+zus+" keine Signatur definiert!", id);
                                break;
                        }
                    }
                    break;
                // The further function key is held in wgfk; the sample's key 1080 maps to 3311.
                case "WGF":
                    {
                        FM_NAS_SchlüsselWerte wgf = weitereGebaeudefunktion;
                        if (wgf != null)
                        {
                            wgfk = wgf.Schlüssel;
                        }
                        string wgfkz = wgfk;
                        switch (wgfkz)
                        {
                            case "1000": p.Signatur = "3300"; break;
                            case "1010": p.Signatur = "3302"; break;
                            case "1020": p.Signatur = "3303"; break;
                            case "1030": p.Signatur = "3305"; break;
                            case "1040": p.Signatur = "3306"; break;
                            case "1050": p.Signatur = "3308"; break;
                            case "1060": p.Signatur = "3336"; break;
                            case "1070": p.Signatur = "3309"; break;
                            case "1080": p.Signatur = "3311"; break;
                            case "1090": p.Signatur = "3312"; break;
                            case "1110": p.Signatur = "3314"; break;
                            case "1130": p.Signatur = "3315"; break;
                            case "1140": p.Signatur = "3318"; break;
                            case "1150": p.Signatur = "3319"; break;
                            case "1160": p.Signatur = "3320"; break;
                            case "1170": p.Signatur = "3338"; break;
                            case "1180": p.Signatur = "3324"; break;
                            case "1190": p.Signatur = "3321"; break;
                            case "1200": p.Signatur = "3340"; break;
                            case "1210": p.Signatur = "3323"; break;
                            case "1220": p.Signatur = "3342"; break;
                            // Same fallback as for GFK, so the unlisted key 1100 gives
                            // 31001_WGF_1100 and an error message.
                            default:
                                p.Signatur = Objektart + "_" + art + "_" + wgfk;
                                NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_GEBAEUDE.GETPPOSIGNATUR", LogEventType.Error, "PPO 31001 WGF:" + wgfk + " keine Signatur definiert! Nehme Vorgabe.", id);
                                break;
                        }
                    }
                    break;
                // This kind has a fixed signature name that does not depend on any attribute.
                case "top. Einmessung":
                    p.Signatur = "TopogrEinmessung";
                    break;
            }
            return p;
        }
        #endregion

        #region   // Test
        /// <summary>
        /// NUnit fixture nested in the class so that it can read the private GuterZustand and
        /// GuteQualität fields after PosSignatur. SetUp rebuilds the object before every test, so
        /// assignments in one test do not carry into the next.
        /// </summary>
        [TestFixture]
        public sealed class AX_Gebaeude_Tests
        {
            AX_Gebaeude AX_Gebaeude1;
            string Eingabe;
            StringBuilder xml_out;
            string NameSpaces;
            string id;
            /// <summary>
            /// Zeile1_Input is the opening tag with namespace declarations used to read the sample;
            /// Zeile1_Output is the tag Write_XML produces, carrying gml:id only.
            /// </summary>
            string Zeile1_Input;
            string Zeile1_Output;
            [NUnit.Framework.SetUp]
            public void InitReader()
            {
                // Resets two shared settings so every test starts from the same configuration.
                NortaZa.XanaDu = false;
                gml_.VorgabeKoordinatenSystem = null;
                NameSpaces = "xmlns:adv=\"http://www.xlinkadv\" xmlns:xlink=\"http://www.xlink\" "
                         + "xmlns:gmd=\"http://www.gmd\" " + "xmlns:gml=\"http://www.opengis.net/gml/3.2\"\r\n";
                id = "DENW07AL0000u4I2";
                // The sample body is built with the same id that appears as gml:id in both opening
                // tags.
                Eingabe = AX_Gebaeude.GetEingabe(NameSpaces, id);
                Zeile1_Input =
                    "<AX_Gebaeude xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:gmd=\"http://www.gmd\""
                    + " xmlns:xlink=\"http://www.opengis.net/xlink\""
                    + " xmlns:asdkom=\"http://www.opengis.net/dkom\" gml:id=\"DENW07AL0000u4I2\">\r\n";
                Zeile1_Output = "<AX_Gebaeude gml:id=\"DENW07AL0000u4I2\">\r\n";
                try
                {
                    XmlReader buffxmlR = PelnoLix.CreateReader(Zeile1_Input + Eingabe);
                    Console.WriteLine("YYY " + Zeile1_Input + Eingabe + " ZZZ");
                    Console.WriteLine("YYY " + buffxmlR.LocalName);
                    // The new reader sits before the first node, so one Read moves it onto the
                    // AX_Gebaeude element that the constructor switches on.
                    buffxmlR.Read();
                    AX_Gebaeude1 = new AX_Gebaeude(buffxmlR);
                }
                catch (Exception exp)
                {
                    // Exceptions are only printed, so a failed parse leaves AX_Gebaeude1 null and
                    // the OFL assignment below throws.
                    Console.WriteLine(exp.ToString());
                }
                xml_out = new StringBuilder();
                // The surface position is set to four spaces, the default-case value in
                // PosSignatur, so tests that need 1400 or 1200 assign it themselves.
                AX_Gebaeude1.OFL = "    ";
            }

            /// <summary>
            /// Expects the quality value 4200 read from the sample.
            /// </summary>
            [Test]
            public void T001_QAG()
            {
                 Assert.That(AX_Gebaeude1.QAG, Is.EqualTo("4200"));
            }

            /// <summary>
            /// Checks the subtractive forms IV and XIV along with plain additive numerals.
            /// </summary>
            [Test]
            public void T002_RomanNumbers()
            {
                Assert.That(AX_Gebaeude.ToRoman(1), Is.EqualTo("I"));
                Assert.That(AX_Gebaeude.ToRoman(2), Is.EqualTo("II"));
                Assert.That(AX_Gebaeude.ToRoman(4), Is.EqualTo("IV"));
                Assert.That(AX_Gebaeude.ToRoman(5), Is.EqualTo("V"));
                Assert.That(AX_Gebaeude.ToRoman(6), Is.EqualTo("VI"));
                Assert.That(AX_Gebaeude.ToRoman(10), Is.EqualTo("X"));
                Assert.That(AX_Gebaeude.ToRoman(14), Is.EqualTo("XIV"));
            }

            /// <summary>
            /// QAG assignments must be readable back unchanged.
            /// </summary>
            [Test]
            public void T003_Set_QAG_1000()
            {
                AX_Gebaeude1.QAG = "1000";
                Assert.That(AX_Gebaeude1.QAG, Is.EqualTo("1000"));
            }

            [Test]
            public void T004_Set_QAG_1100()
            {
                AX_Gebaeude1.QAG = "1100";
                Assert.That(AX_Gebaeude1.QAG, Is.EqualTo("1100"));
            }

            [Test]
            public void T005_Sig_Wohngeb_GutQ_GutZ()
            {
                AX_Gebaeude1.QAG = "1000";
                AX_Gebaeude1.IstHochhaus = false;
                AX_Gebaeude1.Write_XML(xml_out, "");
                SOLDEVAN_SignaturNummern s = AX_Gebaeude1.PosSignatur;
                Assert.That(AX_Gebaeude1.GuteQualität.ToString()+AX_Gebaeude1.GuterZustand.ToString()+s.LinienSignaturName+"+"+s.FlächenSignaturName, Is.EqualTo("TrueTrue2505+1301"));
            }

            [Test]
            public void T006_Sig_Wohngeb_SchlechtQ_GutZ()
            {
                AX_Gebaeude1.QAG = "4300";
                AX_Gebaeude1.IstHochhaus = false;
                AX_Gebaeude1.Write_XML(xml_out, "");
                SOLDEVAN_SignaturNummern s = AX_Gebaeude1.PosSignatur;
                Assert.That(AX_Gebaeude1.GuteQualität.ToString() + AX_Gebaeude1.GuterZustand.ToString() + s.LinienSignaturName + "+" + s.FlächenSignaturName, Is.EqualTo("FalseTrue8201+1301"));
            }

            [Test]
            public void T007_Sig_Wohngeb_HH_GutQ_GutZ()
            {
                AX_Gebaeude1.QAG = "1000";
                AX_Gebaeude1.IstHochhaus = true;
                AX_Gebaeude1.Write_XML(xml_out, "");
                SOLDEVAN_SignaturNummern s = AX_Gebaeude1.PosSignatur;
                Assert.That(AX_Gebaeude1.GuteQualität.ToString() + AX_Gebaeude1.GuterZustand.ToString() + s.LinienSignaturName + "+" + s.FlächenSignaturName, Is.EqualTo("TrueTrue2623+1301"));
            }

            [Test]
            public void T008_Sig_Wohngeb_HH_SchlechtQ_GutZ()
            {
                AX_Gebaeude1.QAG = "4300";
                AX_Gebaeude1.IstHochhaus = true;
                AX_Gebaeude1.Write_XML(xml_out, "");
                SOLDEVAN_SignaturNummern s = AX_Gebaeude1.PosSignatur;
                Assert.That(AX_Gebaeude1.GuteQualität.ToString() + AX_Gebaeude1.GuterZustand.ToString() + s.LinienSignaturName + "+" + s.FlächenSignaturName, Is.EqualTo("FalseTrue8205+1301"));
            }

            [Test]
            public void T009_Sig_Wohngeb_HH_SchlechtQ_GutZ_Aufgest()
            {
                AX_Gebaeude1.QAG = "4300";
                AX_Gebaeude1.IstHochhaus = true;
                AX_Gebaeude1.OFL = "1400";
                AX_Gebaeude1.Write_XML(xml_out, "");
                SOLDEVAN_SignaturNummern s = AX_Gebaeude1.PosSignatur;
                Assert.That(AX_Gebaeude1.GuteQualität.ToString() + AX_Gebaeude1.GuterZustand.ToString() + s.LinienSignaturName + "+" + s.FlächenSignaturName, Is.EqualTo("FalseTrue8205+1301"));
            }

            [Test]
            public void T010_Sig_Wohngeb_HH_GutQ_SchlechtZ_Aufgest()
            {
                AX_Gebaeude1.QAG = "1000";
                AX_Gebaeude1.IstHochhaus = true;
                AX_Gebaeude1.ZUS = "2200";
                AX_Gebaeude1.OFL = "1400";
                AX_Gebaeude1.Write_XML(xml_out, "");
                SOLDEVAN_SignaturNummern s = AX_Gebaeude1.PosSignatur;
                Assert.That(AX_Gebaeude1.GuteQualität.ToString() + AX_Gebaeude1.GuterZustand.ToString() + s.LinienSignaturName + "+" + s.FlächenSignaturName, Is.EqualTo("TrueFalse2030+    "));
            }

            [Test]
            public void T011_Sig_Wohngeb_HH_GutQ_SchlechtZ()
            {
                AX_Gebaeude1.QAG = "1000";
                AX_Gebaeude1.IstHochhaus = true;
                AX_Gebaeude1.ZUS = "2200";
                AX_Gebaeude1.Write_XML(xml_out, "");
                SOLDEVAN_SignaturNummern s = AX_Gebaeude1.PosSignatur;
                Assert.That(AX_Gebaeude1.GuteQualität.ToString() + AX_Gebaeude1.GuterZustand.ToString() + s.LinienSignaturName + "+" + s.FlächenSignaturName, Is.EqualTo("TrueFalse2030+    "));
            }

            [Test]
            public void T012_Sig_Wohngeb_HH_GutQ_GutZ_Aufgest()
            {
                AX_Gebaeude1.QAG = "1000";
                AX_Gebaeude1.IstHochhaus = true;
                AX_Gebaeude1.OFL = "1400";
                AX_Gebaeude1.Write_XML(xml_out, "");
                SOLDEVAN_SignaturNummern s = AX_Gebaeude1.PosSignatur;
                Assert.That(AX_Gebaeude1.GuteQualität.ToString() + AX_Gebaeude1.GuterZustand.ToString() + s.LinienSignaturName + "+" + s.FlächenSignaturName, Is.EqualTo("TrueTrue2030+1301"));
            }

            [Test]
            public void T013_Sig_Wohngeb_GutQ_SchlechtZ_Aufgest()
            {
                AX_Gebaeude1.QAG = "1000";
                AX_Gebaeude1.IstHochhaus = false;
                AX_Gebaeude1.ZUS = "2200";
                AX_Gebaeude1.OFL = "1400";
                AX_Gebaeude1.Write_XML(xml_out, "");
                SOLDEVAN_SignaturNummern s = AX_Gebaeude1.PosSignatur;
                Assert.That(AX_Gebaeude1.GuteQualität.ToString() + AX_Gebaeude1.GuterZustand.ToString() + s.LinienSignaturName + "+" + s.FlächenSignaturName, Is.EqualTo("TrueFalse2031+    "));
            }

            [Test]
            public void T014_Sig_Wohngeb_GutQ_SchlechtZ()
            {
                AX_Gebaeude1.QAG = "1000";
                AX_Gebaeude1.IstHochhaus = false;
                AX_Gebaeude1.ZUS = "2200";
                AX_Gebaeude1.Write_XML(xml_out, "");
                SOLDEVAN_SignaturNummern s = AX_Gebaeude1.PosSignatur;
                Assert.That(AX_Gebaeude1.GuteQualität.ToString() + AX_Gebaeude1.GuterZustand.ToString() + s.LinienSignaturName + "+" + s.FlächenSignaturName, Is.EqualTo("TrueFalse2031+    "));
            }

            [Test]
            public void T015_Sig_Wohngeb_GutQ_GutZ_Aufgest()
            {
                AX_Gebaeude1.QAG = "1000";
                AX_Gebaeude1.IstHochhaus = false;
                AX_Gebaeude1.OFL = "1400";
                AX_Gebaeude1.Write_XML(xml_out, "");
                SOLDEVAN_SignaturNummern s = AX_Gebaeude1.PosSignatur;
                Assert.That(AX_Gebaeude1.GuteQualität.ToString() + AX_Gebaeude1.GuterZustand.ToString() + s.LinienSignaturName + "+" + s.FlächenSignaturName, Is.EqualTo("TrueTrue2031+1301"));
            }

            [Test]
            public void T016_Sig_Wohngeb_SchlechtQ_GutZ_Aufgest()
            {
                AX_Gebaeude1.QAG = "4300";
                AX_Gebaeude1.IstHochhaus = false;
                AX_Gebaeude1.OFL = "1400";
                AX_Gebaeude1.Write_XML(xml_out, "");
                SOLDEVAN_SignaturNummern s = AX_Gebaeude1.PosSignatur;
                Assert.That(AX_Gebaeude1.GuteQualität.ToString() + AX_Gebaeude1.GuterZustand.ToString() + s.LinienSignaturName + "+" + s.FlächenSignaturName, Is.EqualTo("FalseTrue8201+1301"));
            }

            [Test]
            public void T017_Sig_Wohngeb_SchlechtQ_GutZ_UnterIrd()
            {
                AX_Gebaeude1.QAG = "4300";
                AX_Gebaeude1.IstHochhaus = false;
                AX_Gebaeude1.OFL = "1200";
                AX_Gebaeude1.Write_XML(xml_out, "");
                SOLDEVAN_SignaturNummern s = AX_Gebaeude1.PosSignatur;
                Assert.That(AX_Gebaeude1.GuteQualität.ToString() + AX_Gebaeude1.GuterZustand.ToString() + s.LinienSignaturName + "+" + s.FlächenSignaturName, Is.EqualTo("FalseTrue2032+    "));
            }

            /// <summary>
            /// Function 2000 starts with 2, so the area becomes 1304 while the line rules match
            /// those for key 1000.
            /// </summary>
            [Test]
            public void T018_Sig_Gewerbe_GutQ_GutZ()
            {
                AX_Gebaeude1.GFK = "2000";
                AX_Gebaeude1.QAG = "1000";
                AX_Gebaeude1.IstHochhaus = false;
                AX_Gebaeude1.Write_XML(xml_out, "");
                SOLDEVAN_SignaturNummern s = AX_Gebaeude1.PosSignatur;
                Assert.That(AX_Gebaeude1.GuteQualität.ToString() + AX_Gebaeude1.GuterZustand.ToString() + s.LinienSignaturName + "+" + s.FlächenSignaturName, Is.EqualTo("TrueTrue2505+1304"));
            }

            [Test]
            public void T019_Sig_Gewerbe_SchlechtQ_GutZ()
            {
                AX_Gebaeude1.GFK = "2000";
                AX_Gebaeude1.QAG = "4300";
                AX_Gebaeude1.IstHochhaus = false;
                AX_Gebaeude1.Write_XML(xml_out, "");
                SOLDEVAN_SignaturNummern s = AX_Gebaeude1.PosSignatur;
                Assert.That(AX_Gebaeude1.GuteQualität.ToString() + AX_Gebaeude1.GuterZustand.ToString() + s.LinienSignaturName + "+" + s.FlächenSignaturName, Is.EqualTo("FalseTrue8201+1304"));
            }

            /// <summary>
            /// First digit 3 gives area 1309.
            /// </summary>
            [Test]
            public void T020_Sig_Öff_GutQ_GutZ()
            {
                AX_Gebaeude1.GFK = "3000";
                AX_Gebaeude1.QAG = "1000";
                AX_Gebaeude1.IstHochhaus = false;
                AX_Gebaeude1.Write_XML(xml_out, "");
                SOLDEVAN_SignaturNummern s = AX_Gebaeude1.PosSignatur;
                Assert.That(AX_Gebaeude1.GuteQualität.ToString() + AX_Gebaeude1.GuterZustand.ToString() + s.LinienSignaturName + "+" + s.FlächenSignaturName, Is.EqualTo("TrueTrue2505+1309"));
            }

            [Test]
            public void T021_Sig_Öff_SchlechtQ_GutZ()
            {
                AX_Gebaeude1.GFK = "3000";
                AX_Gebaeude1.QAG = "4300";
                AX_Gebaeude1.IstHochhaus = false;
                AX_Gebaeude1.Write_XML(xml_out, "");
                SOLDEVAN_SignaturNummern s = AX_Gebaeude1.PosSignatur;
                Assert.That(AX_Gebaeude1.GuteQualität.ToString() + AX_Gebaeude1.GuterZustand.ToString() + s.LinienSignaturName + "+" + s.FlächenSignaturName, Is.EqualTo("FalseTrue8201+1309"));
            }

            [Test]
            public void T022_Sig_NQ_GutQ_GutZ()
            {
                AX_Gebaeude1.GFK = "9998";
                AX_Gebaeude1.QAG = "1000";
                AX_Gebaeude1.IstHochhaus = false;
                AX_Gebaeude1.Write_XML(xml_out, "");
                SOLDEVAN_SignaturNummern s = AX_Gebaeude1.PosSignatur;
                Assert.That(AX_Gebaeude1.GuteQualität.ToString() + AX_Gebaeude1.GuterZustand.ToString() + s.LinienSignaturName + "+" + s.FlächenSignaturName, Is.EqualTo("TrueTrue2505+1304"));
            }

            [Test]
            public void T023_Sig_NQ_SchlechtQ_GutZ()
            {
                AX_Gebaeude1.GFK = "9998";
                AX_Gebaeude1.QAG = "4300";
                AX_Gebaeude1.IstHochhaus = false;
                AX_Gebaeude1.Write_XML(xml_out, "");
                SOLDEVAN_SignaturNummern s = AX_Gebaeude1.PosSignatur;
                Assert.That(AX_Gebaeude1.GuteQualität.ToString() + AX_Gebaeude1.GuterZustand.ToString() + s.LinienSignaturName + "+" + s.FlächenSignaturName, Is.EqualTo("FalseTrue8201+1304"));
            }

            /// <summary>
            /// Round trip: with OFL restored to the sample's 1400, writing must reproduce the short
            /// opening tag followed by the exact sample text, including indentation and CR LF
            /// endings.
            /// </summary>
            [Test]
            public void T024_WriteXml_Reader()
            {
                AX_Gebaeude1.OFL = "1400";
                AX_Gebaeude1.Write_XML(xml_out, "");
                Console.WriteLine(xml_out.ToString());
                Console.WriteLine(AX_Gebaeude.GetEingabe("", id));
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + AX_Gebaeude.GetEingabe("", id)));
            }

            /// <summary>
            /// Expectations for the base class street helpers: Straße HsNr splits into Straße and
            /// HsNr, while suffixes such as 168 A and 42 B stay together as the house number part.
            /// </summary>
            [Test]
            public void T031_GetStraßeHausnummer_1()
            {
                string[] strh = AX_Gebaeude_Kerndaten.GetStraßeHausnummer("Straße HsNr");
                Assert.That(strh[0],Is.EqualTo("Straße"));
                Assert.That(strh[1],Is.EqualTo("HsNr"));
            }

            [Test]
            public void T032_GetStraßeHausnummer_1()
            {
                string[] strh = AX_Gebaeude_Kerndaten.GetStraßeHausnummer("August-Bebel-Straße 168 A");
                Assert.That(strh[0],Is.EqualTo("August-Bebel-Straße"));
                Assert.That(strh[1],Is.EqualTo("168 A"));
            }

            [Test]
            public void T033_GetStraßeHausnummer_1()
            {
                string[] strh = AX_Gebaeude_Kerndaten.GetStraßeHausnummer("Untere Wassergasse 1");
                Assert.That(strh[0],Is.EqualTo("Untere Wassergasse"));
                Assert.That(strh[1],Is.EqualTo("1"));
            }

            [Test]
            public void T034_GetStraßeHausnummer_1()
            {
                string[] strh = AX_Gebaeude_Kerndaten.GetStraßeHausnummer("Alte Promenade 42 B");
                Assert.That(strh[0],Is.EqualTo("Alte Promenade"));
                Assert.That(strh[1],Is.EqualTo("42 B"));
            }

            /// <summary>
            /// Text without a space stays entirely in the street part with an empty house number.
            /// </summary>
            [Test]
            public void T035_GetStraßeHausnummer_1()
            {
                string[] strh = AX_Gebaeude_Kerndaten.GetStraßeHausnummer("StraßeHsNr");
                Assert.That(strh[0],Is.EqualTo("StraßeHsNr"));
                Assert.That(strh[1],Is.EqualTo(""));
            }

            /// <summary>
            /// Empty input gives two empty parts.
            /// </summary>
            [Test]
            public void T036_GetStraßeHausnummer_1()
            {
                string[] strh = AX_Gebaeude_Kerndaten.GetStraßeHausnummer("");
                Assert.That(strh[0],Is.EqualTo(""));
                Assert.That(strh[1],Is.EqualTo(""));
            }

            /// <summary>
            /// GetHausnummer is expected to return the same second part that GetStraßeHausnummer
            /// yields for these inputs.
            /// </summary>
            [Test]
            public void T041_GetHausnummer_1()
            {
                string hn = AX_Gebaeude_Kerndaten.GetHausnummer("Straße HsNr");
                Assert.That(hn,Is.EqualTo("HsNr"));
            }

            [Test]
            public void T042_GetHausnummer_1()
            {
                string hn = AX_Gebaeude_Kerndaten.GetHausnummer("August-Bebel-Straße 168 A");
                Assert.That(hn,Is.EqualTo("168 A"));
            }

            [Test]
            public void T043_GetHausnummer_1()
            {
                string hn = AX_Gebaeude_Kerndaten.GetHausnummer("Untere Wassergasse 1");
                Assert.That(hn,Is.EqualTo("1"));
            }

            [Test]
            public void T044_GetHausnummer_1()
            {
                string hn = AX_Gebaeude_Kerndaten.GetHausnummer("Alte Promenade 42 B");
                Assert.That(hn,Is.EqualTo("42 B"));
            }

            /// <summary>
            /// T045 and T046 repeat the checks of T035 and T036.
            /// </summary>
            [Test]
            public void T045_GetStraßeHausnummer_1()
            {
                string[] strh = AX_Gebaeude_Kerndaten.GetStraßeHausnummer("StraßeHsNr");
                Assert.That(strh[0],Is.EqualTo("StraßeHsNr"));
                Assert.That(strh[1],Is.EqualTo(""));
            }

            [Test]
            public void T046_GetStraßeHausnummer_1()
            {
                string[] strh = AX_Gebaeude_Kerndaten.GetStraßeHausnummer("");
                Assert.That(strh[0],Is.EqualTo(""));
                Assert.That(strh[1],Is.EqualTo(""));
            }
        }
        #endregion
    }
}

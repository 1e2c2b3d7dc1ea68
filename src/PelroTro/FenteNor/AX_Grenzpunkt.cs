/*
 * Models a boundary point that is read from XML and written back to it. The XmlReader constructor
 * runs Initialize first, so the key-list attributes exist before ReadXmlNodes passes each child
 * element to AnalyseXML, which fills the elements it knows and hands the rest to the base class.
 * Parsed and created attributes go into the inherited _AlleAttribute collection, and Write_XML
 * emits them in a fixed element order; some groups are written only when AA_Objekt.SollAusgabe()
 * allows. The point also keeps a TA-typed location in PoTA, which it checks before its base class
 * when matching a coordinate reference system, supplies presentation signatures and holds a
 * zeigtAuf relation to another boundary point. Nested NUnit tests check the XML round trip against
 * the sample strings at the end.
 */
namespace PelroTro.FenteNor
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Xml;

    using NUnit.Framework;

    using PelroTro.FM_XmlBasis;

    /// <summary>
    /// Das <c>AX_Grenzpunkt</c> stellt einen Grenzpunkt des Liegenschaftskatasters dar.
    /// </summary>
    public sealed partial class AX_Grenzpunkt : AX_Punkte
    {
        /// <summary>
        /// Location in TA form, assigned through PoTA so the back-link to this point is set; it
        /// stays null until AddTA or SetPunktOrt supplies one.
        /// </summary>
        private AX_PunktortTA _PoTA;
        /// <summary>
        /// Remark key created in Initialize and registered in _AlleAttribute; it is read and
        /// changed only through BemerkungZurAbmarkung, BZA and AnalyseXML.
        /// </summary>
        private AX_BemerkungZurAbmarkung_Grenzpunkt _bemerkungZurAbmarkung;

        /// <summary>
        /// Relation holder fetched by name in Initialize; AnalyseXML fills it from input, the
        /// zeigtAuf property reads and replaces its target, and Write_XML writes it last.
        /// </summary>
        private IFM_NAS_Relation _zeigtAuf;

        #region AX_Grenzpunkt Eigenschaften #####################################               

        /// <summary>
        /// Art der Abmarkung des Grenzpunktes.
        /// </summary>
        public AX_Marke_Grenzpunkt abmarkung_Marke { get; set; }
        /// <summary>
        /// Stays null unless the input has a zwischenmarke element, and unlike the other optional
        /// attributes it is never added to _AlleAttribute.
        /// </summary>
        public IFM_NAS_BooleanAttribut zwischenmarke { get; set; }
        public IFM_NAS_StringAttribut besonderePunktnummer { get; set; }
        /// <summary>
        /// Filled from input or by SetDienstelleAbmarkung and registered under the short code AAM;
        /// the Abmarkung setter clears it again when the mark key changes to anything other than
        /// 9600.
        /// </summary>
        public AX_Dienststelle_Schluessel ausgesetzteAbmarkung { get; set; }
        /// <summary>
        /// Gibt an, dass der ALKIS-Grenzpunkt festgestellt ist.
        /// </summary>
        public IFM_NAS_BooleanAttribut festgestellterGrenzpunkt { get; set; }
        /// <summary>
        /// Created in Initialize, so it is never null after construction; AnalyseXML only replaces
        /// its key, and Write_XML calls it without a null check.
        /// </summary>
        public AX_GruendeDerAusgesetztenAbmarkung_Grenzpunkt gruendeDerAusgesetztenAbmarkung { get; set; }
        public AX_Horizontfreiheit_Grenzpunkt horizontfreiheit { get; set; }
        /// <summary>
        /// Bei der Entstehung des Grenzpunktes maßgebender Zeitpunkt.
        /// </summary>
        public IFM_NAS_StringAttribut zeitpunktDerEntstehung { get; set; }
        #endregion

        #region Konstruktoren ####################################################

        public AX_Grenzpunkt() : this(true)
        {
        }

        public AX_Grenzpunkt(bool leer) : base(leer)
        {
            Initialize();
        }

        /// <summary>
        /// Chains to this(false) so that Initialize has created the key-list attributes before
        /// ReadXmlNodes calls AnalyseXML; AnalyseXML writes into their keys and would otherwise
        /// meet null references.
        /// </summary>
        public AX_Grenzpunkt(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Grenzpunkt", xmlR);
        }

        /// <summary>
        /// Creates the four key-list attributes and registers each one in _AlleAttribute at once,
        /// so they belong to the collection even when the input never mentions them; it then
        /// fetches the zeigtAuf relation by its name.
        /// </summary>
        private void Initialize()
        {
            abmarkung_Marke = new AX_Marke_Grenzpunkt();
            _AlleAttribute.Add(abmarkung_Marke);

            _bemerkungZurAbmarkung = new AX_BemerkungZurAbmarkung_Grenzpunkt();
            _AlleAttribute.Add(_bemerkungZurAbmarkung);

            gruendeDerAusgesetztenAbmarkung = new AX_GruendeDerAusgesetztenAbmarkung_Grenzpunkt();
            _AlleAttribute.Add(gruendeDerAusgesetztenAbmarkung);

            horizontfreiheit = new AX_Horizontfreiheit_Grenzpunkt();
            _AlleAttribute.Add(horizontfreiheit);

            _zeigtAuf = GetFM_NAS_Relation("zeigtAuf");
        }

        #endregion

        /// <summary>
        /// Handles one child element by its local name. For list-backed fields only the key is
        /// replaced. Optional attributes are built from the element with their short code, and all
        /// of them except zwischenmarke and festgestellterGrenzpunkt are registered. Any other name
        /// goes to the base class.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            string lName = xmlR.LocalName;
            switch (lName)
            {
                case "abmarkung_Marke":
                    abmarkung_Marke.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "bemerkungZurAbmarkung":
                    _bemerkungZurAbmarkung.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "zwischenmarke":
                    zwischenmarke = gml_Object.GetFM_NAS_BooleanAttribut(xmlR, "ZWM");
                    break;
                case "besonderePunktnummer":
                    besonderePunktnummer = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BPN");
                    _AlleAttribute.Add(besonderePunktnummer);
                    break;
                case "ausgesetzteAbmarkung":
                    ausgesetzteAbmarkung = new AX_Dienststelle_Schluessel(xmlR, "AAM");
                    _AlleAttribute.Add(ausgesetzteAbmarkung);
                    break;
                // Each sonstigeEigenschaft element appends one more entry, so repeated elements
                // are all kept, as the two entries in GetEingabe show.
                case "sonstigeEigenschaft":
                    IFM_NAS_StringAttribut sAttribute = gml_Object.GetFM_NAS_StringAttribut(xmlR, "SOE");
                    sonstigeEigenschaften.Add(sAttribute);
                    _AlleAttribute.Add(sAttribute);
                    break;
                case "festgestellterGrenzpunkt":
                    festgestellterGrenzpunkt = gml_Object.GetFM_NAS_BooleanAttribut(xmlR, "FGP");
                    break;
                case "gruendeDerAusgesetztenAbmarkung":
                    gruendeDerAusgesetztenAbmarkung.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "horizontfreiheit":
                    horizontfreiheit.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "zeitpunktDerEntstehung":
                    zeitpunktDerEntstehung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ZDE");
                    _AlleAttribute.Add(zeitpunktDerEntstehung);
                    break;
                case "zeigtAuf":
                    _zeigtAuf.Read_NAS_Relations(xmlR);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart { get { return "11003"; } }
        public override string Objekt_Kurzbezeichnung { get { return "GrenzP"; } }
        public override string KurzBezeichnung3Stellig { get { return "GP "; } }
        /// <summary>
        /// The mark key lives in abmarkung_Marke, so getting and setting here work on the same
        /// object that Write_XML emits.
        /// </summary>
        public override string Abmarkung
        {
            get { return abmarkung_Marke.Schlüssel; }
            set
            {
                // An equal value changes nothing, so setting 9600 again keeps an existing AAM
                // attribute.
                if (value != abmarkung_Marke.Schlüssel)
                {
                    abmarkung_Marke.Schlüssel = value;
                    // Any mark other than 9600, which AX_Marke lists as a temporarily suspended
                    // mark, loses its suspending office: the AAM entry is removed and the field
                    // cleared. For example, changing 9600 to 1100 drops AAM, and Write_XML then
                    // omits it.
                    if (value != "9600")
                    {
                        if (ausgesetzteAbmarkung != null)
                            _AlleAttribute.Remove("AAM");
                        ausgesetzteAbmarkung = null;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces any AAM attribute instead of editing it: the old entry is removed by its short
        /// code before the new one is registered, so only one AAM entry remains. The mark key is
        /// not checked; the AAM test sets Abmarkung to 9600 first and then expects land 05 and
        /// stelle 0307 in place of the parsed 12 and 00AA.
        /// </summary>
        public void SetDienstelleAbmarkung(string land, string vermessungsStelle)
        {
            if (ausgesetzteAbmarkung != null)
                _AlleAttribute.Remove(ausgesetzteAbmarkung.KurzBezeichnung);
            ausgesetzteAbmarkung = new AX_Dienststelle_Schluessel("ausgesetzteAbmarkung", "AAM");
            _AlleAttribute.Add(ausgesetzteAbmarkung);
            ausgesetzteAbmarkung.land = land;
            ausgesetzteAbmarkung.stelle = vermessungsStelle;
        }

        public override string BemerkungZurAbmarkung
        {
            get { return _bemerkungZurAbmarkung.Schlüssel; }
            set { _bemerkungZurAbmarkung.Schlüssel = value; }
        }
        /// <summary>
        /// The getter returns an empty string instead of null when the remark object or its key is
        /// missing.
        /// </summary>
        public string BZA
        {
            get
            {
                string bza = ""; ;
                if (_bemerkungZurAbmarkung != null)
                    if (_bemerkungZurAbmarkung.Schlüssel != null)
                        bza = _bemerkungZurAbmarkung.Schlüssel;
                return bza;
            }
            set
            {
                if (_bemerkungZurAbmarkung == null)
                    _bemerkungZurAbmarkung = new AX_BemerkungZurAbmarkung_Grenzpunkt();
                else
                    _bemerkungZurAbmarkung.Schlüssel = value;
            }
        }

        public AX_PunktortTA PoTA
        {
            get { return _PoTA; }
            // The setter registers this point as the owner of the location, so assigning null
            // throws a NullReferenceException.
            set { _PoTA = value; _PoTA.SetPunktObjekt(this); }
        }

        /// <summary>
        /// Creates the TA location on the first call with the given crs. Later calls return the
        /// existing location unchanged, even when they pass a different crs.
        /// </summary>
        public AX_PunktortTA AddTA(String crs)
        {
            if (PoTA == null)
            {
                PoTA = new AX_PunktortTA();
                PoTA.Point.crs = crs;
            }
            return PoTA;
        }

        /// <summary>
        /// A null argument is ignored. Otherwise the base class stores the location, and a TA-typed
        /// one is also kept in PoTA, which links it back to this point.
        /// </summary>
        public void SetPunktOrt(AX_Punktort punktort)
        {
            if (punktort != null)
            {
                base.SetPunktOrt(punktort);
                if (punktort is AX_PunktortTA)
					PoTA = (AX_PunktortTA)punktort;
            }

        }

        /// <summary>
        /// Checks the TA location first: when its crs equals the requested one, it becomes
        /// AktuellerPunktort and the base search is skipped. Otherwise the base class decides, and
        /// its result is returned.
        /// </summary>
        public override bool SetzeCrs(string crs)
        {
            bool gefunden = false;
            if (PoTA != null)
            {
                if (PoTA.Point.crs == crs)
                {
                    this.AktuellerPunktort = PoTA;
                    gefunden = true;
                }
            }

            if (!gefunden)
                gefunden = base.SetzeCrs(crs);

            return gefunden;
        }

        /// <summary>
        /// Opens the element with its gml:id, indents the children by one more tab, writes the base
        /// data first and then this class's attributes in the order of the sample strings. The
        /// round-trip test compares whole strings, so reordering these calls changes the expected
        /// output.
        /// </summary>
        public override void Write_XML(System.Text.StringBuilder xml_out, String tabs)
        {
            xml_out.AppendLine(tabs + "<" + this.GetType().Name + " gml:id=\"" + this.id + "\">");
            var tabs2 = tabs + "\t";
            base.Write_XML(xml_out, tabs2);
            abmarkung_Marke.Write_XML(xml_out, tabs2);

            // When SollAusgabe() is false, as the NasErhNrw expectation shows, only the mark and
            // the AAM attribute follow the base data.
            if (AA_Objekt.SollAusgabe())
            {
                _bemerkungZurAbmarkung.Write_XML(xml_out, tabs2);
                if (relativeHoehe != null)
                    relativeHoehe.Write_XML(xml_out, tabs2);
                if (zwischenmarke != null)
                    zwischenmarke.Write_XML(xml_out, tabs2);
                if (besonderePunktnummer != null)
                    besonderePunktnummer.Write_XML(xml_out, tabs2);
            }

            // AAM is written in every output mode, between the two guarded groups, which is why it
            // survives in both NasErhNrw expectations.
            if (ausgesetzteAbmarkung != null)
                ausgesetzteAbmarkung.Write_XML(xml_out, tabs2);

            if (AA_Objekt.SollAusgabe())
            {
                if (festgestellterGrenzpunkt != null)
                    festgestellterGrenzpunkt.Write_XML(xml_out, tabs2);
                foreach (IFM_NAS_StringAttribut attribut in sonstigeEigenschaften)
                    if (attribut != null)
                        attribut.Write_XML(xml_out, tabs2);
                gruendeDerAusgesetztenAbmarkung.Write_XML(xml_out, tabs2);
                horizontfreiheit.Write_XML(xml_out, tabs2);
                if (zeitpunktDerEntstehung != null)
                    zeitpunktDerEntstehung.Write_XML(xml_out, tabs2);
            }
            _zeigtAuf.Write_XML(xml_out, tabs2);
            xml_out.AppendLine(tabs + "</" + this.GetType().Name + ">");
        }

        /// <summary>
        /// Always true, and PosSignatur reads it.
        /// </summary>
        public override bool IsPtoSignatur
        {
            get { return true; }
        }
        /// <summary>
        /// Only the art PKN-Pfeil gets a signature number; any other art returns a
        /// default-constructed LPO_Signatur.
        /// </summary>
        public override LPO_Signatur GetLPOSignatur(String art)
        {
            LPO_Signatur Signatur = new LPO_Signatur();
            if (art == "PKN-Pfeil")
                Signatur.Signatur = "2004";

            return Signatur;
        }

        /// <summary>
        /// Starts from text signature 4101. When the mark is 1720, which AX_Marke lists as
        /// Grenzsäule, and a besonderePunktnummer exists, a point signature and a text placement
        /// rule are added.
        /// </summary>
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern signatur = new SOLDEVAN_SignaturNummern();
                signatur.SchriftSignaturName = "4101";

                string marke = abmarkung_Marke.Schlüssel;
                if (marke == "1720" && besonderePunktnummer != null)
                {
                    signatur.SchriftSignaturName = "4101";
                    signatur.PunktSignaturName = "8204";
                    signatur.PositionierungsregelSchrift = "3015";
                }
                else if (besonderePunktnummer != null && !this.IsPtoSignatur)
                {
                    signatur.SchriftSignaturName = "4101";
                    signatur.PunktSignaturName = "8204";
                    signatur.PositionierungsregelSchrift = "3015";
                }

                return signatur;
            }
        }

        /// <summary>
        /// The text signature is fixed and the art chooses the text. BPN gives the special point
        /// number and leaves the text unset when there is none; PKN gives the inherited PKN. Any
        /// other art, for example XYZ, yields XYZ??? and logs an error that carries the object id.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(String art)
        {
            PTO_Signatur Signatur = new PTO_Signatur();
            Signatur.Signatur = "4101";
            switch (art)
            {
                case "BPN":
                    if (besonderePunktnummer != null)
                        Signatur.Schriftinhalt = besonderePunktnummer.Text;
                    break;
                case "PKN":
                    Signatur.Schriftinhalt = PKN;
                    break;
                default:
                    Signatur.Schriftinhalt = art + "???";
                    NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_GRENZPUNKT.GETPTOSIGNATUR", LogEventType.Error, " Art: " + art +
                                              ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.",
                                              this.id);
                    break;
            }
            return Signatur;
        }

        /// <summary>
        /// The getter walks all related objects and returns the last one, or null when there are
        /// none. The setter clears the relation first so that a single target remains, keyed by its
        /// identifier id; a null value throws.
        /// </summary>
        public AX_Grenzpunkt zeigtAuf
        {
            get
            {
                AX_Grenzpunkt pLand = null;                
                foreach (AX_Grenzpunkt p in _zeigtAuf.Objekte)
                    pLand = p;
                return pLand;
            }
            set
            {
                _zeigtAuf.Clear();
                _zeigtAuf.Add(value.identifier.id, value);
            }
        }

        /// <summary>
        /// All tests share the static AusgabeArt, so each test that changes it sets Standard back
        /// before its assertion; a failing assertion then cannot leave the mode changed for later
        /// tests.
        /// </summary>
        [TestFixture]
        public sealed class AX_GrenzpunktTests
        {
            private string Zeile1_Input;
            private string Zeile1_Output;
            private AX_Grenzpunkt _AX_Grenzpunkt;
            private string Eingabe;
            private StringBuilder xml_out;

            #region Primär ##################

            /// <summary>
            /// Sets Standard mode before parsing and builds the input from a header with namespace
            /// declarations plus GetEingabe. The expected header lacks those declarations because
            /// Write_XML writes only gml:id.
            /// </summary>
            public void InitReader()
            {
                Zeile1_Input = "<AX_Grenzpunkt xmlns:xlink=\"http://www.xlink\" xmlns:gml=\"http://www.opengis.net/gml/3.2\" gml:id=\"DEBBAL680003HZIH\">\r\n";
                Zeile1_Output = "<AX_Grenzpunkt gml:id=\"DEBBAL680003HZIH\">\r\n";
                Eingabe = GetEingabe();
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.Standard;
                _AX_Grenzpunkt = new AX_Grenzpunkt(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }

            [Test]
            public void Reader_WriteXml()
            {
                // Round trip: parsing and then writing in Standard mode must reproduce the input
                // body character for character.
                InitReader();
                _AX_Grenzpunkt.Write_XML(xml_out, "");
                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }

            [Test]
            public void Reader_WriteXml_NASERHNRW()
            {
                InitReader();
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.NasErhNrw;
                _AX_Grenzpunkt.Write_XML(xml_out, "");
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.Standard;
                Assert.AreEqual(Zeile1_Output + GetAusgabeNASERHNRW(), xml_out.ToString());
            }

            [Test]
            public void Reader_WriteXml_NASERHNRW_AAM()
            {
                // The reader is built in Standard mode, and only the writing happens in NasErhNrw
                // mode, so parsing is the same as in the round-trip test.
                InitReader();
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.NasErhNrw;
                _AX_Grenzpunkt.Abmarkung = "9600";
                _AX_Grenzpunkt.SetDienstelleAbmarkung("05","0307");
                _AX_Grenzpunkt.Write_XML(xml_out, "");
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.Standard;
                Assert.AreEqual(Zeile1_Output + GetAusgabeNASERHNRW_AAM(), xml_out.ToString());
            }

            #endregion

            #region Create ####################

            public void InitCreate()
            {
                // Sets the static id counter to 2, so the new object is expected to get the id
                // ending in 3 that Zeile1_Output holds.
                AA_Objekt._ID_Static = 2;
                Zeile1_Output = "<AX_Grenzpunkt gml:id=\"DE_0000000000003\">\r\n";
                _AX_Grenzpunkt = new AX_Grenzpunkt();
                xml_out = new StringBuilder();
            }

            [Test]
            public void Create()
            {
                InitCreate();
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.Standard;
                _AX_Grenzpunkt.Write_XML(xml_out, "");
                Console.Write(xml_out.ToString());
                Assert.AreEqual(Zeile1_Output + GetEingabeCreate(), xml_out.ToString());
            }

            #endregion
        }

        #region Beispiele #####################################################

        /// <summary>
        /// Achte auf die leerzeichen
        /// </summary>
        public static string GetEingabe()
        {
            // The element order here must match the order of Write_XML, and the trailing blanks
            // inside both sonstigeEigenschaft values must come through unchanged, because
            // Reader_WriteXml compares the whole text.
            var xml_in = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZIH</gml:identifier>" + "\r\n";
            xml_in += "	<lebenszeitintervall>" + "\r\n";
            xml_in += "		<AA_Lebenszeitintervall>" + "\r\n";
            xml_in += "			<beginnt>2013-01-31T04:33:53Z</beginnt>" + "\r\n";
            xml_in += "		</AA_Lebenszeitintervall>" + "\r\n";
            xml_in += "	</lebenszeitintervall>" + "\r\n";
            xml_in += "	<modellart>" + "\r\n";
            xml_in += "		<AA_Modellart>" + "\r\n";
            xml_in += "			<advStandardModell>DLKM</advStandardModell>" + "\r\n";
            xml_in += "		</AA_Modellart>" + "\r\n";
            xml_in += "	</modellart>" + "\r\n";
            xml_in += "	<modellart>" + "\r\n";
            xml_in += "		<AA_Modellart>" + "\r\n";
            xml_in += "			<sonstigesModell>NWABK</sonstigesModell>" + "\r\n";
            xml_in += "		</AA_Modellart>" + "\r\n";
            xml_in += "	</modellart>" + "\r\n";
            xml_in += "	<anlass>000000</anlass>" + "\r\n";
            xml_in += "	<zeigtAufExternes>" + "\r\n";
            xml_in += "		<AA_Fachdatenverbindung>" + "\r\n";
            xml_in += "			<art>urn:rp:fdv:9190</art>" + "\r\n";
            xml_in += "			<fachdatenobjekt>" + "\r\n";
            xml_in += "				<AA_Fachdatenobjekt>" + "\r\n";
            xml_in += "					<name>redundanzfreie Migration</name>" + "\r\n";
            xml_in += "				</AA_Fachdatenobjekt>" + "\r\n";
            xml_in += "			</fachdatenobjekt>" + "\r\n";
            xml_in += "		</AA_Fachdatenverbindung>" + "\r\n";
            xml_in += "	</zeigtAufExternes>" + "\r\n";
            xml_in += "	<punktkennung>333555864230058</punktkennung>" + "\r\n";
            xml_in += "	<zustaendigeStelle>" + "\r\n";
            xml_in += "		<AX_Dienststelle_Schluessel>" + "\r\n";
            xml_in += "			<land>12</land>" + "\r\n";
            xml_in += "			<stelle>0068</stelle>" + "\r\n";
            xml_in += "		</AX_Dienststelle_Schluessel>" + "\r\n";
            xml_in += "	</zustaendigeStelle>" + "\r\n";
            xml_in += "	<abmarkung_Marke>1100</abmarkung_Marke>" + "\r\n";
            xml_in += "	<bemerkungZurAbmarkung>1000</bemerkungZurAbmarkung>" + "\r\n";
            xml_in += "	<relativeHoehe>0.5</relativeHoehe>" + "\r\n";
            xml_in += "	<zwischenmarke>true</zwischenmarke>" + "\r\n";
            xml_in += "	<besonderePunktnummer>B333555864230058</besonderePunktnummer>" + "\r\n";
            xml_in += "	<ausgesetzteAbmarkung>" + "\r\n";
            xml_in += "		<AX_Dienststelle_Schluessel>" + "\r\n";
            xml_in += "			<land>12</land>" + "\r\n";
            xml_in += "			<stelle>00AA</stelle>" + "\r\n";
            xml_in += "		</AX_Dienststelle_Schluessel>" + "\r\n";
            xml_in += "	</ausgesetzteAbmarkung>" + "\r\n";
            xml_in += "	<festgestellterGrenzpunkt>true</festgestellterGrenzpunkt>" + "\r\n";
            xml_in += "	<sonstigeEigenschaft>ENT:5-00692-01     </sonstigeEigenschaft>" + "\r\n";
            xml_in += "	<sonstigeEigenschaft>BEM:20011015          </sonstigeEigenschaft>" + "\r\n";
            xml_in += "	<gruendeDerAusgesetztenAbmarkung>7000</gruendeDerAusgesetztenAbmarkung>" + "\r\n";
            xml_in += "	<horizontfreiheit>2000</horizontfreiheit>" + "\r\n";
            xml_in += "	<zeitpunktDerEntstehung>2001-01-01, 12:00:00</zeitpunktDerEntstehung>" + "\r\n";
            xml_in += "</AX_Grenzpunkt>" + "\r\n";
            return xml_in;
        }

        public static string GetAusgabeNASERHNRW()
        {
            // Expected NasErhNrw output: lebenszeitintervall, the second modellart, anlass,
            // zeigtAufExternes, zustaendigeStelle and every SollAusgabe-guarded attribute are
            // gone, while the mark and the parsed AAM remain.
            var xml_in = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZIH</gml:identifier>\r\n";
            xml_in += "	<modellart>\r\n";
            xml_in += "		<AA_Modellart>\r\n";
            xml_in += "			<advStandardModell>DLKM</advStandardModell>\r\n";
            xml_in += "		</AA_Modellart>\r\n";
            xml_in += "	</modellart>\r\n";
            xml_in += "	<punktkennung>333555864230058</punktkennung>\r\n";
            xml_in += "	<abmarkung_Marke>1100</abmarkung_Marke>\r\n";
            xml_in += "	<ausgesetzteAbmarkung>\r\n";
            xml_in += "		<AX_Dienststelle_Schluessel>\r\n";
            xml_in += "			<land>12</land>\r\n";
            xml_in += "			<stelle>00AA</stelle>\r\n";
            xml_in += "		</AX_Dienststelle_Schluessel>\r\n";
            xml_in += "	</ausgesetzteAbmarkung>\r\n";
            xml_in += "</AX_Grenzpunkt>\r\n";
            return xml_in;
        }

        public static string GetAusgabeNASERHNRW_AAM()
        {
            // Same reduced output after the mark was set to 9600 and the office was replaced
            // through SetDienstelleAbmarkung.
            var xml_in = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZIH</gml:identifier>\r\n";
            xml_in += "	<modellart>\r\n";
            xml_in += "		<AA_Modellart>\r\n";
            xml_in += "			<advStandardModell>DLKM</advStandardModell>\r\n";
            xml_in += "		</AA_Modellart>\r\n";
            xml_in += "	</modellart>\r\n";
            xml_in += "	<punktkennung>333555864230058</punktkennung>\r\n";
            xml_in += "	<abmarkung_Marke>9600</abmarkung_Marke>\r\n";
            xml_in += "	<ausgesetzteAbmarkung>\r\n";
            xml_in += "		<AX_Dienststelle_Schluessel>\r\n";
            xml_in += "			<land>05</land>\r\n";
            xml_in += "			<stelle>0307</stelle>\r\n";
            xml_in += "		</AX_Dienststelle_Schluessel>\r\n";
            xml_in += "	</ausgesetzteAbmarkung>\r\n";
            xml_in += "</AX_Grenzpunkt>\r\n";
            return xml_in;
        }

        #region Create

        public static string GetEingabeCreate()
        {
            var xml_in = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DE_0000000000003</gml:identifier>" + "\r\n";
            xml_in += "	<lebenszeitintervall>" + "\r\n";
            xml_in += "		<AA_Lebenszeitintervall>" + "\r\n";
            // The expected beginnt date is the current local day with the time fixed at midnight,
            // and the attributes created in Initialize are expected to add no lines to a new
            // object.
            xml_in += "			<beginnt>" + DateTime.Now.ToString("yyyy-MM-ddT") + "00:00:00Z</beginnt>" + "\r\n";
            xml_in += "		</AA_Lebenszeitintervall>" + "\r\n";
            xml_in += "	</lebenszeitintervall>" + "\r\n";
            xml_in += "	<modellart>" + "\r\n";
            xml_in += "		<AA_Modellart>" + "\r\n";
            xml_in += "			<advStandardModell>DLKM</advStandardModell>" + "\r\n";
            xml_in += "		</AA_Modellart>" + "\r\n";
            xml_in += "	</modellart>" + "\r\n";
            xml_in += "	<anlass>000000</anlass>" + "\r\n";
            xml_in += "</AX_Grenzpunkt>" + "\r\n";
            return xml_in;
        }

        #endregion
        #endregion
    }
}

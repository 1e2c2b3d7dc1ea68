using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using PelroTro.VelbeTra;
using PelroTro.FM_XmlBasis;
using NUnit.Framework;

namespace PelroTro.FenteNor {
    /// <summary>Beschreibung des Objektes</summary>
    public sealed class AX_Buchungsstelle : AA_Objekt, IAX_Buchungsstelle {
        /// <summary>Art der Buchung as enum AA_Buchungsart</summary>
        public IFM_NAS_SchlüsselWerte buchungsart { get; set; }
        /// <summary>Kennzeichnung der Buchung, z. B. "5", "1711". Diese Liste ist nach Ziffern aufsteigend sortiert.</summary>
        public IFM_NAS_StringAttribut laufendeNummer { get; set; }
        /// <summary>Bruch, der die Größe des Anteils am Eigentum für den herrschenden Buchung beschreibt.</summary>
        ///  <remarks>ID = ANT, gesetzte Optionalität = (0..1) fakultativ (0 oder 1 Mal), <p />XML-Typ ist eine Unterobjektart (AX_Anteil), ohne XML INSPIRE-ID attributiert (6), Minimalkardinalität: 0, Maximalkardinalität: 1, nilReasons: [] </remarks>
        public AX_Anteil anteil { get; set; }
        /// <summary>Nummer des Sondereigentums im Gebäude- und Wohnungseigentum</summary>
        /// <remarks>ID = NRA, gesetzte Optionalität = (0..1) fakultativ (0 oder 1 Mal), XML-Typ ist GC_CharacterString, ohne XML INSPIRE-ID attributiert (6), Minimalkardinalität: 0, Maximalkardinalität: 1, nilReasons: [] </remarks>
        public IFM_NAS_StringAttribut nummerImAufteilungsplan { get; set; }
        /// <summary>Beschreibt den Umfang der dinglichen Berechtigung.</summary>
        /// <remarks>ID = BSO, gesetzte Optionalität = (0..1) fakultativ (0 oder 1 Mal), XML-Typ ist GC_CharacterString, ohne XML INSPIRE-ID attributiert (6), Minimalkardinalität: 0, Maximalkardinalität: 1, nilReasons: [] </remarks>
        public IFM_NAS_StringAttribut beschreibungDesSondereigentums { get; set; }
        /// <summary>Zusätzliche Angaben zur Buchung, soweit Ergänzungen oder Änderungen zu den Rahmenangaben und zum Inhalt von Stammdaten erfolgt sind. Der Grund zusätzlicher Angaben ergibt sich aus der ALKIS-Symbolisierung.</summary>
        /// <remarks>ID = BTX, gesetzte Optionalität = (0..1) fakultativ (0 oder 1 Mal), XML-Typ ist GC_CharacterString, ohne XML INSPIRE-ID attributiert (6), Minimalkardinalität: 0, Maximalkardinalität: 1, nilReasons: [] </remarks>
        public IFM_NAS_StringAttribut buchungstext { get; set; }
        /// <summary>Benennt im Bestandsverzeichnis das anteilige Grundstück aus der abweichenden bzw. gemeinschaftlichen Zweckbestimmung der Miteigentumsanteile. Beschreibt im Wohnungs-/Teileigentum den Umfang des Sondereigentums sowie einen Raum oder Platz, auf den sich das Sondereigentum bezieht.</summary>
        /// <remarks>ID = BUB, gesetzte Optionalität = (0..1) fakultativ (0 oder 1 Mal), XML-Typ ist GC_CharacterString, ohne XML INSPIRE-ID attributiert (6), Minimalkardinalität: 0, Maximalkardinalität: 1, nilReasons: [] </remarks>
        public IFM_NAS_StringAttribut beschreibungDesUmfangsDerBuchung { get; set; }
        /// <summary>Zeitpunkt bzw. Tagebuchnummer der Eintragungsverfügung, nach dem die Reihenfolge der Eintragungen zu bestimmen ist. Die Eintragungen sind in aufsteigender Reihenfolge zu nummerieren.</summary>
        /// <remarks>ID = ZDE, gesetzte Optionalität = (0..1) fakultativ (0 oder 1 Mal), Minimalkardinalität: 0, Maximalkardinalität: 1, nilReasons: [] </remarks>
        public IFM_NAS_DatumAttribut zeitpunktDerEintragung { get; set; }
        /// <summary>Assoziation zu AX_Buchungsblatt</summary>
        public IFM_NAS_Relation istBestandteilVon { get; set; }
        /// <summary>Assoziation zu AX_Buchungsblatt (Sammelbefehl),AX_Buchungsstelle oder AX_Fortfuehrungsfall (Sammelbefehl)</summary>
        public IFM_NAS_Relation verweistAuf { get; set; }
        /// <summary>Assoziation zu AX_Buchungsblatt (Sammelbefehl),AX_Buchungsstelle oder AX_Fortfuehrungsfall (Sammelbefehl)</summary>
        public IFM_NAS_Relation beziehtSichAuf { get; set; }
        /// <summary>Assoziation zu AX_Namensnummer</summary>
        public IFM_NAS_Relation wirdVerwaltetVon { get; set; }
        /// <summary>Assoziation zu AX_Buchungsstelle (Sammelbefehl),AX_Flurstueck oder AX_Grundstueck (Sammelbefehl)</summary>
        public IFM_NAS_Relation zu { get; set; }
        /// <summary>Assoziation zu AX_Buchungsstelle (Sammelbefehl),AX_Flurstueck oder AX_Grundstueck (Sammelbefehl)</summary>
        public IFM_NAS_Relation an { get; set; }
        /// <summary>Assoziation zu AX_Buchungsstelle (Sammelbefehl)</summary>
        public IFM_NAS_Relation durch { get; set; }
        /// <summary>Assoziation zu AX_Buchungsstelle</summary>
        public IFM_NAS_Relation hatVorgaenger { get; set; }
        /// <summary>Assoziation zu AX_Flurstueck</summary>
        public IFM_NAS_Relation grundstueckBestehtAus { get; set; }
        /// <summary>
        /// Filled only during reference resolution, by entries whose an, zu or durch point here,
        /// keyed by their id. It stays empty after reading and is never written to XML.
        /// </summary>
        public Dictionary<string, AX_Buchungsstelle> Beherrscht { get; set; }
        /// <summary>Assoziation Relation mit Sammelbefehl von inverser Assoziation zu an: Flurstuecke, Grundstucke zu AX_Buchungsstelle (Sammelbefehl)
        /// Konkurrenz mit: grundstueckBestehtAus
        /// </summary>
        public IFM_NAS_Relation inversZu_an { get; set; }

        public AX_Buchungsstelle() : this(true) { }

        public AX_Buchungsstelle(bool leer) : base(leer){
            Initialize();
        }

        /// <summary>
        /// Chains through this(false), so Initialize has created buchungsart and every relation
        /// before ReadXmlNodes calls AnalyseXML. Reading would fail on those members otherwise.
        /// </summary>
        public AX_Buchungsstelle(XmlReader xmlR) : this(false) {
            ReadXmlNodes("AX_Buchungsstelle", xmlR);
        }

        /// <summary>
        /// Analysiert die einzelnen Schlüssel/Werte des Objektes auf ihren Typ und weist sie dementsprechend zu
        /// </summary>
        /// <param name="xmlR">XmlReader auf aktueller Positin (auf dem Start-Element des zu Analysierenden Schlüssel/Wert) </param>
        public override void AnalyseXML(XmlReader xmlR) {
            switch(xmlR.LocalName) {
                case "buchungsart":
                    // buchungsart keeps the instance made in Initialize and only receives its key.
                    // The other attributes replace the property with a new object, and a repeated
                    // element adds a second entry to _AlleAttribute.
                    buchungsart.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(buchungsart);
                    return;
                case "laufendeNummer":
                    // The second argument is the attribute ID listed in the property remarks (LNR,
                    // ANT, NRA, BSO, BTX, BUB, ZDE).
                    laufendeNummer = gml_Object.GetFM_NAS_StringAttribut(xmlR, "LNR");
                    _AlleAttribute.Add(laufendeNummer);
                    return;
                case "anteil":
                    anteil = new AX_Anteil(xmlR, "ANT");
                    _AlleAttribute.Add(anteil);
                    return;
                case "nummerImAufteilungsplan":
                    nummerImAufteilungsplan = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NRA");
                    _AlleAttribute.Add(nummerImAufteilungsplan);
                    return;
                case "beschreibungDesSondereigentums":
                    beschreibungDesSondereigentums = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BSO");
                    _AlleAttribute.Add(beschreibungDesSondereigentums);
                    return;
                case "buchungstext":
                    buchungstext = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BTX");
                    _AlleAttribute.Add(buchungstext);
                    return;
                case "beschreibungDesUmfangsDerBuchung":
                    beschreibungDesUmfangsDerBuchung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BUB");
                    _AlleAttribute.Add(beschreibungDesUmfangsDerBuchung);
                    return;
                case "zeitpunktDerEintragung":
                    zeitpunktDerEintragung = gml_Object.GetFM_NAS_DatumAttribut(xmlR, "ZDE");
                    _AlleAttribute.Add(zeitpunktDerEintragung);
                    return;
                // Relationen
                case "istBestandteilVon":
                    // Relations are not added to _AlleAttribute; they are written separately in
                    // Write_XML.
                    istBestandteilVon.Read_NAS_Relations(xmlR);
                    return;
                case "verweistAuf":
                    verweistAuf.Read_NAS_Relations(xmlR);
                    return;
                case "beziehtSichAuf":
                    beziehtSichAuf.Read_NAS_Relations(xmlR);
                    return;
                case "wirdVerwaltetVon":
                    wirdVerwaltetVon.Read_NAS_Relations(xmlR);
                    return;
                case "zu":
                    zu.Read_NAS_Relations(xmlR);
                    return;
                case "an":
                    an.Read_NAS_Relations(xmlR);
                    return;
                case "durch":
                    durch.Read_NAS_Relations(xmlR);
                    return;
                case "hatVorgaenger":
                    hatVorgaenger.Read_NAS_Relations(xmlR);
                    return;
                case "grundstueckBestehtAus":
                    grundstueckBestehtAus.Read_NAS_Relations(xmlR);
                    return;
                case "inversZu_an":
                    inversZu_an.Read_NAS_Relations(xmlR);
                    return;
            }

            // Elements not matched above, such as identifier, lebenszeitintervall, modellart and
            // anlass, are handled by the base class.
            base.AnalyseXML(xmlR);
        }

        void Initialize() {
            // SchlüsselWerte
            buchungsart = new AX_Buchungsart_Buchungsstelle();

            // Relationen
            Beherrscht						= new Dictionary<string, AX_Buchungsstelle>();
            istBestandteilVon             	= GetFM_NAS_Relation("istBestandteilVon");
            verweistAuf                   	= GetFM_NAS_Relation("verweistAuf");
            beziehtSichAuf                	= GetFM_NAS_Relation("beziehtSichAuf");
            wirdVerwaltetVon              	= GetFM_NAS_Relation("wirdVerwaltetVon");
            zu                            	= GetFM_NAS_Relation("zu");
            an                            	= GetFM_NAS_Relation("an");
            durch                         	= GetFM_NAS_Relation("durch");
            hatVorgaenger                 	= GetFM_NAS_Relation("hatVorgaenger");
            grundstueckBestehtAus         	= GetFM_NAS_Relation("grundstueckBestehtAus");

            // inversZu_an is read in AnalyseXML but is not among the relations Write_XML emits.
            inversZu_an                         = GetFM_NAS_Relation("inversZu_an");
        }

        #region Methods

        public override string Objektart {
            get { return "21008"; }
        }

        public override string Objekt_Kurzbezeichnung {
            get { return ""; }
        }

        public AX_Buchungsblatt Buchungsblatt {
            get {
                AX_Buchungsblatt bb = null;
                // Null until istBestandteilVon has been resolved to an object. A resolved object
                // of another type would make the cast throw.
                if (istBestandteilVon.Objekt != null) {
                    bb = (AX_Buchungsblatt)istBestandteilVon.Objekt;
                }
                return bb;
            }
        }

        public bool IsBuchungsblatt {
            // Reports only whether the relation holds a resolved object, not its type.
            get { return istBestandteilVon.IsObjekt; }
        }

        public override void LöseReferenzenAuf(IFM_Bestand_featureMemberDictionary fm) {
            base.LöseReferenzenAuf(fm);

            // Base resolution runs first. The three relations below are then read through IsObjekt
            // and Objekte, and each entry they reach records this one in its Beherrscht.
            LöseBeherrschtAuf(an);
            LöseBeherrschtAuf(zu);
            LöseBeherrschtAuf(durch);
        }

        void LöseBeherrschtAuf(IFM_NAS_Relation locan) {
            if (locan != null) {
                if(locan.IsObjekt) {
                    foreach(object o in locan.Objekte) {
                        try {
                            // Parcels and plots reached through an or zu are not entries and are skipped.
                            AX_Buchungsstelle bs = o as AX_Buchungsstelle;
                            if (bs != null) {
                                // Keyed by the referring entry's id, so resolving the same
                                // reference again overwrites the slot instead of adding a
                                // duplicate. Each controlled entry collects the entries that point
                                // to it; this entry's own Beherrscht is filled by the others.
                                bs.Beherrscht[id] = this;
                            }
                            // A self-reference is only reported. The entry has already been stored
                            // in its own Beherrscht by the assignment above, and resolution
                            // continues.
                            if (bs != null && bs.id == id) {
                                NAS_Utility.ReportErrorMessages("NX1001", "Buchungsstelle referenziert sich selbst.", id);
                            }
                        } catch (Exception _exp) {
                            NAS_Utility.ReportErrorMessages("NX1001a", "Fehler bei AX_Buchungsstelle:LöseBeherrschtAuf von: \r\n" + _exp.ToString(), id);
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Schreibt den Output für das XML File dieses Objektes
        /// </summary>
        /// <param name="xml_out">StringBuilder, hier wird in geschrieben</param>
        /// <param name="tabs">Tabulatoren, z.B. "\t\t"</param>
        public override void Write_XML(StringBuilder xml_out, string tabs) {
            // Namespace declarations on the input root are not repeated. The test's Zeile1_Output
            // drops the xmlns attributes that Zeile1_Input carries.
            xml_out.AppendLine(tabs + "<AX_Buchungsstelle gml:id=\"" + id + "\">");

            // Output order is fixed: base elements, then the attributes, then the relations,
            // whatever order the input used. A round trip gives identical text only when the input
            // already follows this order.
            base.Write_XML(xml_out, tabs + "\t");

            // Written without a null check because Initialize always assigns buchungsart. The
            // optional attributes below are skipped while null.
            buchungsart.Write_XML(xml_out, tabs + "\t");
            if (laufendeNummer != null) {
                laufendeNummer.Write_XML(xml_out, tabs + "\t");
            }
            if (anteil != null) {
                anteil.Write_XML(xml_out, tabs + "\t");
            }
            if (nummerImAufteilungsplan != null) {
                nummerImAufteilungsplan.Write_XML(xml_out, tabs + "\t");
            }
            if (beschreibungDesSondereigentums != null) {
                beschreibungDesSondereigentums.Write_XML(xml_out, tabs + "\t");
            }
            if (buchungstext != null) {
                buchungstext.Write_XML(xml_out, tabs + "\t");
            }
            if (beschreibungDesUmfangsDerBuchung != null) {
                beschreibungDesUmfangsDerBuchung.Write_XML(xml_out, tabs + "\t");
            }
            if (zeitpunktDerEintragung != null) {
                zeitpunktDerEintragung.Write_XML(xml_out, tabs + "\t");
            }
            // Relations are written unconditionally. In the test only istBestandteilVon and an
            // show up, so an unset relation contributes no output.
            istBestandteilVon.Write_XML(xml_out, tabs + "\t");
            verweistAuf.Write_XML(xml_out, tabs + "\t");
            beziehtSichAuf.Write_XML(xml_out, tabs + "\t");
            wirdVerwaltetVon.Write_XML(xml_out, tabs + "\t");
            zu.Write_XML(xml_out, tabs + "\t");
            an.Write_XML(xml_out, tabs + "\t");
            durch.Write_XML(xml_out, tabs + "\t");
            hatVorgaenger.Write_XML(xml_out, tabs + "\t");
            grundstueckBestehtAus.Write_XML(xml_out, tabs + "\t");

            xml_out.AppendLine(tabs + "</AX_Buchungsstelle>");
        }
        [TestFixture]
        public sealed class AX_BuchungsstelleTests {

            private AX_Buchungsstelle _AX_Buchungsstelle;
            private string Eingabe;
            private StringBuilder xml_out;
            private string Zeile1_Input;
            private string Zeile1_Output;

            /// <summary>
            /// Not marked as setup; each test calls it itself.
            /// </summary>
            public void InitReader() {
                // The test compares output to Zeile1_Output + Eingabe as plain text, so every tab
                // and \r\n in Eingabe must match what Write_XML produces.
                Zeile1_Input  = "<AX_Buchungsstelle xmlns:xlink=\"http://www.opengis.net/gml/3.0\"" +
                         " xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gml=\"http://www.opengis.net/gml/3.2\"" +
                         " xmlns:gmd=\"http://www.opengis.net/gml/3.3\" gml:id=\"DEBBAL680003HZG6\">" + "\r\n";
                Zeile1_Output     = "<AX_Buchungsstelle gml:id=\"DEBBAL680003HZG6\">" + "\r\n";

                Eingabe = GetEingabe();
                _AX_Buchungsstelle = new AX_Buchungsstelle(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }

            private string GetEingabe() {
                string strReturn = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n" +
                                   "\t<lebenszeitintervall>\r\n" +
                                   "\t\t<AA_Lebenszeitintervall>\r\n" +
                                   "\t\t\t<beginnt>2013-04-09T11:14:52Z</beginnt>\r\n" +
                                   "\t\t</AA_Lebenszeitintervall>\r\n" +
                                   "\t</lebenszeitintervall>\r\n" +
                                   "\t<modellart>\r\n" +
                                   "\t\t<AA_Modellart>\r\n" +
                                   "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n" +
                                   "\t\t</AA_Modellart>\r\n" +
                                   "\t</modellart>\r\n" +
                                   "\t<anlass>9999</anlass>\r\n" +
                                   "\t<buchungsart>2302</buchungsart>\r\n" +
                                   "\t<laufendeNummer>1</laufendeNummer>\r\n" +
                                   "\t<anteil>\r\n" +
                                   "\t\t<AX_Anteil>\r\n" +
                                   "\t\t\t<zaehler>1.1</zaehler>\r\n" +
                                   "\t\t\t<nenner>1000.000000000009</nenner>\r\n" +
                                   "\t\t</AX_Anteil>\r\n" +
                                   "\t</anteil>\r\n" +
                                   "\t<nummerImAufteilungsplan>510</nummerImAufteilungsplan>\r\n" +
                                   "\t<beschreibungDesSondereigentums>Sondereigentum</beschreibungDesSondereigentums>\r\n" +
                                   "\t<buchungstext>Buchungstext</buchungstext>\r\n" +
                                   "\t<beschreibungDesUmfangsDerBuchung>Umfang der Buchung</beschreibungDesUmfangsDerBuchung>\r\n" +
                                   "\t<zeitpunktDerEintragung>0001-01-01</zeitpunktDerEintragung>\r\n" +
                                   "\t<istBestandteilVon xlink:href=\"urn:adv:oid:DERP123400000gvC\" />\r\n" +
                                   "\t<an xlink:href=\"urn:adv:oid:DERP123400000fID\" />\r\n" +
                                   "</AX_Buchungsstelle>\r\n";

                return strReturn;

            }
            
            [Test]
            public void Reader_WriteXml() {
                // Builds a fresh object and StringBuilder, so output from another run cannot leak
                // into this comparison.
                InitReader();
                _AX_Buchungsstelle.Write_XML(xml_out, "");
                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }
        }
    }
}

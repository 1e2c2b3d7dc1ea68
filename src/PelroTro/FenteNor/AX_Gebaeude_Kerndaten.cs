using System;
using System.Text;
using PelroTro.FM_XmlBasis;
using System.Xml;

namespace PelroTro.FenteNor

{
    public abstract class AX_Gebaeude_Kerndaten : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln, IAX_Gebaeude
    {
        public IFM_NAS_StringAttribut anzahlDerOberirdischenGeschosse { get; private set; }
        public IFM_NAS_StringAttribut anzahlDerUnterirdischenGeschosse { get; private set; }

        private IFM_NAS_RealAttribut objekthoehe;
        private AX_RelativeHoehe objekthoehe7;

        private IFM_NAS_StringAttribut umbauterRaum;
        private IFM_NAS_IntegerAttribut baujahr;
        protected AX_LageZurErdoberflaeche_Gebaeude lageZurErdoberflaeche;
        private IFM_NAS_StringAttribut dachart;
        public AX_Dachform dachform { get; private set; }
        protected AX_DQMitDatenerhebung qualitaetsangaben;

        /// <summary>
        /// The no-argument constructor builds an empty object, passing true to the base.
        /// </summary>
        public AX_Gebaeude_Kerndaten() : this(true) { }
        public AX_Gebaeude_Kerndaten(Boolean leer) : base(leer) { Initialize(); }


        /// <summary>
        /// The roof form and position relative to ground are created up front, which is why the
        /// writer and the OFL property use them without a null check, unlike the optional
        /// attributes.
        /// </summary>
        private void Initialize()
        {
            dachform = new AX_Dachform();
            lageZurErdoberflaeche = new AX_LageZurErdoberflaeche_Gebaeude();
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // The update date of the source record is stored as the start of the lifetime
                // interval, not as a separate attribute.
                case "aktualit": { String anstring = xmlR.ReadElementContentAsString(); lebenszeitintervall.beginnt = anstring; break; }
                case "anzahlDerOberirdischenGeschosse": { anzahlDerOberirdischenGeschosse = PelroTro.FM_XmlBasis.gml_Object.GetFM_NAS_StringAttribut(xmlR, "AOG"); _AlleAttribute.Add(anzahlDerOberirdischenGeschosse); break; }
                case "anzahlDerUnterirdischenGeschosse": { anzahlDerUnterirdischenGeschosse = PelroTro.FM_XmlBasis.gml_Object.GetFM_NAS_StringAttribut(xmlR, "AUG"); _AlleAttribute.Add(anzahlDerUnterirdischenGeschosse); break; }
                // Before version 7.0 the height is a plain real number; from 7.0 on it is a
                // relative height object. Only one of the two fields is ever set for a given
                // version, and the writer relies on that.
                case "objekthoehe": { if (AA_Objekt.GeoInfoDokVersion < 7.0d) { objekthoehe = PelroTro.FM_XmlBasis.gml_Object.GetFM_NAS_RealAttribut(xmlR, "HHO"); _AlleAttribute.Add(objekthoehe); } else { objekthoehe7 = new AX_RelativeHoehe(xmlR, "HHO"); _AlleAttribute.Add(objekthoehe7); } break; }
                // The roof form and position relative to ground always exist from the constructor,
                // so only their key is set here. Adding them to the attribute list again would
                // list them twice if the element repeats.
                case "dachform": { dachform.Schlüssel = xmlR.ReadElementContentAsString(); _AlleAttribute.Add(dachform); break; }
                case "umbauterRaum": { umbauterRaum = PelroTro.FM_XmlBasis.gml_Object.GetFM_NAS_StringAttribut(xmlR, "URA"); _AlleAttribute.Add(umbauterRaum); break; }
                case "baujahr": { baujahr = PelroTro.FM_XmlBasis.gml_Object.GetFM_NAS_IntegerAttribut(xmlR, "BJA"); _AlleAttribute.Add(baujahr); break; }
                case "lageZurErdoberflaeche": { lageZurErdoberflaeche.Schlüssel = xmlR.ReadElementContentAsString(); _AlleAttribute.Add(lageZurErdoberflaeche); break; }
                case "dachart": { dachart = PelroTro.FM_XmlBasis.gml_Object.GetFM_NAS_StringAttribut(xmlR, "DAA"); _AlleAttribute.Add(dachart); break; }
                // Quality data are read by the shared helper under the short name QAG; the QAG
                // property reaches into this object and only works after this element has been
                // read.
                case "qualitaetsangaben": {qualitaetsangaben = AA_Objekt.GetAX_DQMitDatenerhebung(xmlR, "QAG"); _AlleAttribute.Add(qualitaetsangaben); break; }

                // Any element not known here goes to the base class, so elements shared by all
                // geometry objects are still read.
                default: { base.AnalyseXML(xmlR); break; }
            }
        }

        /// <summary>
        /// 31001 is the object type key used for buildings in this exchange format.
        /// </summary>
        public override string Objektart { get { return "31001"; } }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }
        /// <summary>
        /// OFL reads and writes the key of the position relative to ground directly, using the
        /// short name that class registers.
        /// </summary>
        public String OFL { get { return lageZurErdoberflaeche.Schlüssel; } set { lageZurErdoberflaeche.Schlüssel = value; } }

        /// <summary>
        /// Throws when no quality data were read, because qualitaetsangaben stays null until its
        /// element appears.
        /// </summary>
        public String QAG { get { return qualitaetsangaben.herkunft.QAG; } set { qualitaetsangaben.herkunft.QAG = value; } }

        /// <summary> Name des Gebäudes (IAX_GebaeudeBauwerk). </summary>
        public abstract string Name { get; }


        /// <summary>
        /// Writes the core building attributes one tab deeper than the given indentation. Optional
        /// attributes that were never read are skipped, while roof form and position relative to
        /// ground are always written. The order here sets the element order in the output file.
        /// </summary>
        public void Write_XMLKern(StringBuilder xml_out, string tabs)
        {
            if (anzahlDerOberirdischenGeschosse != null) { anzahlDerOberirdischenGeschosse.Write_XML(xml_out, tabs + "\t"); }
            if (anzahlDerUnterirdischenGeschosse != null) { anzahlDerUnterirdischenGeschosse.Write_XML(xml_out, tabs + "\t"); }            
            dachform.Write_XML(xml_out, tabs + "\t");
            if (umbauterRaum != null) { umbauterRaum.Write_XML(xml_out, tabs + "\t"); }
            if (baujahr != null) { baujahr.Write_XML(xml_out, tabs + "\t"); }
            lageZurErdoberflaeche.Write_XML(xml_out, tabs + "\t");
            if (dachart != null) { dachart.Write_XML(xml_out, tabs + "\t"); }
            // The height is read into one of two fields depending on the format version, so the
            // writer must check the same version to find the field that was filled; if the version
            // changes between reading and writing, the height is silently dropped.
            if (AA_Objekt.GeoInfoDokVersion < 7.0d) { if (objekthoehe != null) { objekthoehe.Write_XML(xml_out, tabs + "\t"); } }
            else {if (objekthoehe7 != null) { objekthoehe7.Write_XML(xml_out, tabs + "\t"); }}
            if (qualitaetsangaben != null) { qualitaetsangaben.Write_XML(xml_out, tabs + "\t"); }
        }

        /// <summary>
        /// Double dispatch: the visitor picks its overload for this building type.
        /// </summary>
        public override void Accept(IFeatureMemberVisitorInterface visitor)
        {
            visitor.Visit(this);
        }

        /// <summary>
        /// Splits a location text into street and house number at single blanks. The house number
        /// runs from the last token that begins with a digit to the end, and everything before it
        /// is the street. Example: "Am Alten Markt 12 a" gives "Am Alten Markt" and "12 a". A text
        /// with no blank becomes the whole street with an empty number, an empty text gives two
        /// empty strings, and a null text throws.
        /// </summary>
        public static string[] GetStraßeHausnummer(string lageBezeichnung)
        {
            string[] erg = new string[2];
            if (lageBezeichnung.Length == 0)
            {
                erg[0] = "";
                erg[1] = ""; return erg;
            }
            else
            {
                // Splitting on single blanks keeps empty tokens when blanks are doubled. An empty
                // token never counts as the number start, and rejoining with one blank turns a
                // double blank into a single one.
                string[] parts = lageBezeichnung.Split(new char[] { ' ' });
                string straße = "";
                string nummer = "";
                // A single token is taken as the street, even if it is a number.
                if (parts.Length == 1) { straße = parts[0]; }
                else
                {
                    // Default when no token begins with a digit: "Hauptstraße Nord" yields street
                    // "Hauptstraße" and number "Nord".
                    int hnr = parts.Length - 1;
                    // Scans from the end towards the start and stops at the last token that begins
                    // with a digit. If no token starts with a digit, hnr keeps its start value, so
                    // the last token alone becomes the house number.
                    for (int i = parts.Length - 1; i >= 0; i += -1)
                    {
                        string part = parts[i];
                        if (part.Length > 0 && char.IsDigit(part[0])) { hnr = i; break; }
                    }
                    // blank is empty before the first token so the joined text has no leading
                    // space; it resets before the second join for the same reason.
                    string blank = "";
                    // When the first token already starts with a digit, hnr is 0, this loop does
                    // nothing and the street stays empty; "7 Linden" gives street "" and number "7
                    // Linden".
                    for (int i = 0; i <= hnr - 1; i++)
                    {
                        straße = straße + blank + parts[i];
                        blank = " ";
                    }
                    blank = "";
                    for (int i = hnr; i <= parts.Length - 1; i++)
                    {
                        nummer = nummer + blank + parts[i];
                        blank = " ";
                    }
                }

                erg[0] = straße;
                erg[1] = nummer;
                return erg;
            }
        }


        /// <summary>
        /// Returns only the house number part of the split; the same edge cases apply, so empty or
        /// single-token input gives "".
        /// </summary>
        public static string GetHausnummer(string lageBezeichnung)
        {
            string[] erg = GetStraßeHausnummer(lageBezeichnung);
            return erg[1];
        }
    }

    //http://repository.gdi-de.org/schemas/adv/citygml/Codelisten/LageZurErdoberflaeche.xml
    public sealed class AX_LageZurErdoberflaeche_Gebaeude : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// A single code list shared by all instances, filled once by the static constructor and
        /// handed to each instance as its internal list.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_LageZurErdoberflaeche_Gebaeude()
        {

            Liste = FM_NAS_SchlüsselWerte.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // Only the underground, raised and movable cases are listed; there is no code for a
            // building standing at ground level.
            Liste.Add("1200", "Unter der Erdoberfläche", "'Unter der Erdoberfläche' bedeutet, dass sich das Gebäude unter der Erdoberfläche befindet."); //Unter der Erdoberfläche
            Liste.Add("1400", "Aufgeständert", "'Aufgeständert' bedeutet, dass ein Gebäude auf Stützen steht."); //Aufgeständert
            Liste.Add("1500", "Beweglich, drehbar", "'Beweglich, drehbar' bedeutet, dass ein Gebäude beweglich oder drehbar ist.");//Beweglich, drehbar
        }
        /// <summary>
        /// New instances start with a four-blank key, the width of the four-digit codes, which
        /// matches no entry in the list.
        /// </summary>
        public AX_LageZurErdoberflaeche_Gebaeude() : this("    ") { }

        /// <summary>
        /// The element name and short name given here are the ones the base class uses when writing
        /// and looking up this attribute.
        /// </summary>
        private AX_LageZurErdoberflaeche_Gebaeude(String schlüssel) : base(schlüssel, "lageZurErdoberflaeche", "OFL")
        {
            InterneListe = Liste;
        }
    }

    //http://repository.gdi-de.org/schemas/adv/citygml/Codelisten/Gebaeudefunktion.xml
    public sealed class AX_Gebaeudefunktion : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Built once per process by the static constructor; each new instance reuses this list
        /// rather than building its own copy.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Gebaeudefunktion()
        {
            
            Liste = FM_NAS_SchlüsselWerte.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // Wohngebäude
            Liste.Add("1000" , "Wohngebäude" ); //Wohngebäude
            Liste.Add("1010" , "Wohnhaus" ); //Wohnhaus
            Liste.Add("1020" , "Wohnheim" ); //Wohnheim
            Liste.Add("1021" , "Kinderheim" ); //Kinderheim
            Liste.Add("1022" , "Seniorenheim" ); //Seniorenheim
            Liste.Add("1023" , "Schwesternwohnheim" ); //Schwesternwohnheim
            Liste.Add("1024" , "Studenten-, Schülerwohnheim" ); //Studenten-, Schülerwohnheim
            Liste.Add("1025" , "Schullandheim" ); //Schullandheim
            Liste.Add("1100" , "Gemischt genutztes Gebäude mit Wohnen" ); //Gemischt genutztes Gebäude mit Wohnen
            Liste.Add("1110" , "Wohngebäude mit Gemeinbedarf" ); //Wohngebäude mit Gemeinbedarf
            Liste.Add("1120" , "Wohngebäude mit Handel und Dienstleistungen" ); //Wohngebäude mit Handel und Dienstleistungen
            Liste.Add("1121" , "Wohn- und Verwaltungsgebäude" ); //Wohn- und Verwaltungsgebäude
            Liste.Add("1122" , "Wohn- und Bürogebäude" ); //Wohn- und Bürogebäude
            Liste.Add("1123" , "Wohn- und Geschäftsgebäude" ); //Wohn- und Geschäftsgebäude
            Liste.Add("1130" , "Wohngebäude mit Gewerbe und Industrie" ); //Wohngebäude mit Gewerbe und Industrie
            Liste.Add("1131" , "Wohn- und Betriebsgebäude" ); //Wohn- und Betriebsgebäude
            Liste.Add("1210" , "Land- und forstwirtschaftliches Wohngebäude" ); //Land- und forstwirtschaftliches Wohngebäude
            Liste.Add("1220" , "Land- und forstwirtschaftliches Wohn- und Betriebsgebäude" ); //Land- und forstwirtschaftliches Wohn- und Betriebsgebäude
            Liste.Add("1221" , "Bauernhaus" ); //Bauernhaus
            Liste.Add("1222" , "Wohn- und Wirtschaftsgebäude" ); //Wohn- und Wirtschaftsgebäude
            Liste.Add("1223" , "Forsthaus" ); //Forsthaus
            Liste.Add("1310" , "Gebäude zur Freizeitgestaltung" ); //Gebäude zur Freizeitgestaltung
            Liste.Add("1311" , "Ferienhaus" ); //Ferienhaus
            Liste.Add("1312" , "Wochenendhaus" ); //Wochenendhaus
            Liste.Add("1313" , "Gartenhaus" ); //Gartenhaus
            // Gebäude für Gewerbe und Industrie
            Liste.Add("2000" , "Gebäude für Wirtschaft oder Gewerbe" ); //Gebäude für Wirtschaft oder Gewerbe
            Liste.Add("2010" , "Gebäude für Handel und Dienstleistungen" ); //Gebäude für Handel und Dienstleistungen
            Liste.Add("2020" , "Bürogebäude" ); //Bürogebäude
            Liste.Add("2030" , "Kreditinstitut" ); //Kreditinstitut
            Liste.Add("2040" , "Versicherung" ); //Versicherung
            Liste.Add("2050" , "Geschäftsgebäude" ); //Geschäftsgebäude
            Liste.Add("2051" , "Kaufhaus" ); //Kaufhaus
            Liste.Add("2052" , "Einkaufszentrum" ); //Einkaufszentrum
            Liste.Add("2053" , "Markthalle" ); //Markthalle
            Liste.Add("2054" , "Laden" ); //Laden
            Liste.Add("2055" , "Kiosk" ); //Kiosk
            Liste.Add("2056" , "Apotheke" ); //Apotheke
            Liste.Add("2060" , "Messehalle" ); //Messehalle
            Liste.Add("2070" , "Gebäude für Beherbergung" ); //Gebäude für Beherbergung
            Liste.Add("2071" , "Hotel, Motel, Pension" ); //Hotel, Motel, Pension
            Liste.Add("2072" , "Jugendherberge" ); //Jugendherberge
            Liste.Add("2073" , "Hütte (mit Übernachtungsmöglichkeit)" ); //Hütte (mit Übernachtungsmöglichkeit)
            Liste.Add("2074" , "Campingplatzgebäude" ); //Campingplatzgebäude
            Liste.Add("2080" , "Gebäude für Bewirtung" ); //Gebäude für Bewirtung
            Liste.Add("2081" , "Gaststätte, Restaurant" ); //Gaststätte, Restaurant
            Liste.Add("2082" , "Hütte (ohne Übernachtungsmöglichkeit)" ); //Hütte (ohne Übernachtungsmöglichkeit)
            Liste.Add("2083" , "Kantine" ); //Kantine
            Liste.Add("2090" , "Freizeit- und Vergnügungsstätte" ); //Freizeit- und Vergnügungsstätte
            Liste.Add("2091" , "Festsaal" ); //Festsaal
            Liste.Add("2092" , "Kino" ); //Kino
            Liste.Add("2093" , "Kegel-, Bowlinghalle" ); //Kegel-, Bowlinghalle
            Liste.Add("2094" , "Spielkasino" ); //Spielkasino
            Liste.Add("2095" , "Spielhalle" ); //Spielhalle
            Liste.Add("2100" , "Gebäude für Gewerbe und Industrie" ); //Gebäude für Gewerbe und Industrie
            Liste.Add("2110" , "Produktionsgebäude" ); //Produktionsgebäude
            Liste.Add("2111" , "Fabrik" ); //Fabrik
            Liste.Add("2112" , "Betriebsgebäude" ); //Betriebsgebäude
            Liste.Add("2113" , "Brauerei" ); //Brauerei
            Liste.Add("2114" , "Brennerei" ); //Brennerei
            Liste.Add("2120" , "Werkstatt" ); //Werkstatt
            Liste.Add("2121" , "Sägewerk" ); //Sägewerk
            Liste.Add("2130" , "Tankstelle" ); //Tankstelle
            Liste.Add("2131" , "Waschstraße, Waschanlage, Waschhalle" ); //Waschstraße, Waschanlage, Waschhalle
            Liste.Add("2140" , "Gebäude für Vorratshaltung" ); //Gebäude für Vorratshaltung
            Liste.Add("2141" , "Kühlhaus" ); //Kühlhaus
            Liste.Add("2142" , "Speichergebäude" ); //Speichergebäude
            Liste.Add("2143" , "Lagerhalle, Lagerschuppen, Lagerhaus" ); //Lagerhalle, Lagerschuppen, Lagerhaus
            Liste.Add("2150" , "Speditionsgebäude" ); //Speditionsgebäude
            Liste.Add("2160" , "Gebäude für Forschungszwecke" ); //Gebäude für Forschungszwecke
            Liste.Add("2170" , "Gebäude für Grundstoffgewinnung" ); //Gebäude für Grundstoffgewinnung
            Liste.Add("2171" , "Bergwerk" ); //Bergwerk
            Liste.Add("2172" , "Saline" ); //Saline
            Liste.Add("2180" , "Gebäude für betriebliche Sozialeinrichtung" ); //Gebäude für betriebliche Sozialeinrichtung
            Liste.Add("2200" , "Sonstiges Gebäude für Gewerbe und Industrie" ); //Sonstiges Gebäude für Gewerbe und Industrie
            Liste.Add("2210" , "Mühle" ); //Mühle
            Liste.Add("2211" , "Windmühle" ); //Windmühle
            Liste.Add("2212" , "Wassermühle" ); //Wassermühle
            Liste.Add("2213" , "Schöpfwerk" ); //Schöpfwerk
            Liste.Add("2220" , "Wetterstation" ); //Wetterstation
            Liste.Add("2310" , "Gebäude für Handel und Dienstleistung mit Wohnen" ); //Gebäude für Handel und Dienstleistung mit Wohnen
            Liste.Add("2320" , "Gebäude für Gewerbe und Industrie mit Wohnen" ); //Gebäude für Gewerbe und Industrie mit Wohnen
            // Betriebsgebäude zu Verkehrsanlagen
            Liste.Add("2400" , "Betriebsgebäude zu Verkehrsanlagen (allgemein)" ); //Betriebsgebäude zu Verkehrsanlagen (allgemein)
            Liste.Add("2410" , "Betriebsgebäude für Straßenverkehr" ); //Betriebsgebäude für Straßenverkehr
            Liste.Add("2411" , "Straßenmeisterei" ); //Straßenmeisterei
            Liste.Add("2412" , "Wartehalle" ); //Wartehalle
            Liste.Add("2420" , "Betriebsgebäude für Schienenverkehr" ); //Betriebsgebäude für Schienenverkehr
            Liste.Add("2421" , "Bahnwärterhaus" ); //Bahnwärterhaus
            Liste.Add("2422" , "Lokschuppen, Wagenhalle" ); //Lokschuppen, Wagenhalle
            Liste.Add("2423" , "Stellwerk, Blockstelle" ); //Stellwerk, Blockstelle
            Liste.Add("2424" , "Betriebsgebäude des Güterbahnhofs" ); //Betriebsgebäude des Güterbahnhofs
            Liste.Add("2430" , "Betriebsgebäude für Flugverkehr" ); //Betriebsgebäude für Flugverkehr
            Liste.Add("2431" , "Flugzeughalle" ); //Flugzeughalle
            Liste.Add("2440" , "Betriebsgebäude für Schiffsverkehr" ); //Betriebsgebäude für Schiffsverkehr
            Liste.Add("2441" , "Werft (Halle)" ); //Werft (Halle)
            Liste.Add("2442" , "Dock (Halle)" ); //Dock (Halle)
            Liste.Add("2443" , "Betriebsgebäude zur Schleuse" ); //Betriebsgebäude zur Schleuse
            Liste.Add("2444" , "Bootshaus" ); //Bootshaus
            Liste.Add("2450" , "Betriebsgebäude zur Seilbahn" ); //Betriebsgebäude zur Seilbahn
            Liste.Add("2451" , "Spannwerk zur Drahtseilbahn" ); //Spannwerk zur Drahtseilbahn
            Liste.Add("2460" , "Gebäude zum Parken" ); //Gebäude zum Parken
            Liste.Add("2461" , "Parkhaus" ); //Parkhaus
            Liste.Add("2462" , "Parkdeck" ); //Parkdeck
            Liste.Add("2463" , "Garage" ); //Garage
            Liste.Add("2464" , "Fahrzeughalle" ); //Fahrzeughalle
            Liste.Add("2465" , "Tiefgarage" ); //Tiefgarage
            // Gebäude zur Ver- oder Entsorgung
            Liste.Add("2500" , "Gebäude zur Versorgung" ); //Gebäude zur Versorgung
            Liste.Add("2501" , "Gebäude zur Energieversorgung" ); //Gebäude zur Energieversorgung
            Liste.Add("2510" , "Gebäude zur Wasserversorgung" ); //Gebäude zur Wasserversorgung
            Liste.Add("2511" , "Wasserwerk" ); //Wasserwerk
            Liste.Add("2512" , "Pumpstation" ); //Pumpstation
            Liste.Add("2513" , "Wasserbehälter" ); //Wasserbehälter
            Liste.Add("2520" , "Gebäude zur Elektrizitätsversorgung" ); //Gebäude zur Elektrizitätsversorgung
            Liste.Add("2521" , "Elektrizitätswerk" ); //Elektrizitätswerk
            Liste.Add("2522" , "Umspannwerk" ); //Umspannwerk
            Liste.Add("2523" , "Umformer" ); //Umformer
            Liste.Add("2527" , "Reaktorgebäude" ); //Reaktorgebäude
            Liste.Add("2528" , "Turbinenhaus" ); //Turbinenhaus
            Liste.Add("2529" , "Kesselhaus" ); //Kesselhaus
            Liste.Add("2540" , "Gebäude für Fernmeldewesen" ); //Gebäude für Fernmeldewesen
            Liste.Add("2560" , "Gebäude an unterirdischen Leitungen" ); //Gebäude an unterirdischen Leitungen
            Liste.Add("2570" , "Gebäude zur Gasversorgung" ); //Gebäude zur Gasversorgung
            Liste.Add("2571" , "Gaswerk" ); //Gaswerk
            Liste.Add("2580" , "Heizwerk" ); //Heizwerk
            Liste.Add("2590" , "Gebäude zur Versorgungsanlage" ); //Gebäude zur Versorgungsanlage
            Liste.Add("2591" , "Pumpwerk (nicht für Wasserversorgung)" ); //Pumpwerk (nicht für Wasserversorgung)
            Liste.Add("2600" , "Gebäude zur Entsorgung" ); //Gebäude zur Entsorgung
            Liste.Add("2610" , "Gebäude zur Abwasserbeseitigung" ); //Gebäude zur Abwasserbeseitigung
            Liste.Add("2611" , "Gebäude der Kläranlage" ); //Gebäude der Kläranlage
            Liste.Add("2612" , "Toilette" ); //Toilette
            Liste.Add("2620" , "Gebäude zur Abfallbehandlung" ); //Gebäude zur Abfallbehandlung
            Liste.Add("2621" , "Müllbunker" ); //Müllbunker
            Liste.Add("2622" , "Gebäude zur Müllverbrennung" ); //Gebäude zur Müllverbrennung
            Liste.Add("2623" , "Gebäude der Abfalldeponie" ); //Gebäude der Abfalldeponie
            // Gebäude für Land- und Forstwirtschaft
            Liste.Add("2700" , "Gebäude für Land- und Forstwirtschaft" ); //Gebäude für Land- und Forstwirtschaft
            Liste.Add("2720" , "Land- und forstwirtschaftliches Betriebsgebäude" ); //Land- und forstwirtschaftliches Betriebsgebäude
            Liste.Add("2721" , "Scheune" ); //Scheune
            Liste.Add("2723" , "Schuppen" ); //Schuppen
            Liste.Add("2724" , "Stall" ); //Stall
            Liste.Add("2726" , "Scheune und Stall" ); //Scheune und Stall
            Liste.Add("2727" , "Stall für Tiergroßhaltung" ); //Stall für Tiergroßhaltung
            Liste.Add("2728" , "Reithalle" ); //Reithalle
            Liste.Add("2729" , "Wirtschaftsgebäude" ); //Wirtschaftsgebäude
            Liste.Add("2732" , "Almhütte" ); //Almhütte
            Liste.Add("2735" , "Jagdhaus, Jagdhütte" ); //Jagdhaus, Jagdhütte
            Liste.Add("2740" , "Treibhaus, Gewächshaus" ); //Treibhaus, Gewächshaus
            Liste.Add("2741" , "Treibhaus" ); //Treibhaus
            Liste.Add("2742" , "Gewächshaus, verschiebbar" ); //Gewächshaus, verschiebbar
            // Gebäude für öffentliche Zwecke
            Liste.Add("3000" , "Gebäude für öffentliche Zwecke" ); //Gebäude für öffentliche Zwecke
            Liste.Add("3010" , "Verwaltungsgebäude" ); //Verwaltungsgebäude
            Liste.Add("3011" , "Parlament" ); //Parlament
            Liste.Add("3012" , "Rathaus" ); //Rathaus
            Liste.Add("3013" , "Post" ); //Post
            Liste.Add("3014" , "Zollamt" ); //Zollamt
            Liste.Add("3015" , "Gericht" ); //Gericht
            Liste.Add("3016" , "Botschaft, Konsulat" ); //Botschaft, Konsulat
            Liste.Add("3017" , "Kreisverwaltung" ); //Kreisverwaltung
            Liste.Add("3018" , "Bezirksregierung" ); //Bezirksregierung
            Liste.Add("3019" , "Finanzamt" ); //Finanzamt
            Liste.Add("3020" , "Gebäude für Bildung und Forschung" ); //Gebäude für Bildung und Forschung
            Liste.Add("3021" , "Allgemein bildende Schule" ); //Allgemein bildende Schule
            Liste.Add("3022" , "Berufsbildende Schule" ); //Berufsbildende Schule
            Liste.Add("3023" , "Hochschulgebäude (Fachhochschule, Universität)" ); //Hochschulgebäude (Fachhochschule, Universität)
            Liste.Add("3024" , "Forschungsinstitut" ); //Forschungsinstitut
            Liste.Add("3030" , "Gebäude für kulturelle Zwecke" ); //Gebäude für kulturelle Zwecke
            Liste.Add("3031" , "Schloss" ); //Schloss
            Liste.Add("3032" , "Theater, Oper" ); //Theater, Oper
            Liste.Add("3033" , "Konzertgebäude" ); //Konzertgebäude
            Liste.Add("3034" , "Museum" ); //Museum
            Liste.Add("3035" , "Rundfunk, Fernsehen" ); //Rundfunk, Fernsehen
            Liste.Add("3036" , "Veranstaltungsgebäude" ); //Veranstaltungsgebäude
            Liste.Add("3037" , "Bibliothek, Bücherei" ); //Bibliothek, Bücherei
            Liste.Add("3038" , "Burg, Festung" ); //Burg, Festung
            Liste.Add("3040" , "Gebäude für religiöse Zwecke" ); //Gebäude für religiöse Zwecke
            Liste.Add("3041" , "Kirche" ); //Kirche
            Liste.Add("3042" , "Synagoge" ); //Synagoge
            Liste.Add("3043" , "Kapelle" ); //Kapelle
            Liste.Add("3044" , "Gemeindehaus" ); //Gemeindehaus
            Liste.Add("3045" , "Gotteshaus" ); //Gotteshaus
            Liste.Add("3046" , "Moschee" ); //Moschee
            Liste.Add("3047" , "Tempel" ); //Tempel
            Liste.Add("3048" , "Kloster" ); //Kloster
            Liste.Add("3050" , "Gebäude für Gesundheitswesen" ); //Gebäude für Gesundheitswesen
            Liste.Add("3051" , "Krankenhaus" ); //Krankenhaus
            Liste.Add("3052" , "Heilanstalt, Pflegeanstalt, Pflegestation" ); //Heilanstalt, Pflegeanstalt, Pflegestation
            Liste.Add("3053" , "Ärztehaus, Poliklinik" ); //Ärztehaus, Poliklinik
            Liste.Add("3060" , "Gebäude für soziale Zwecke" ); //Gebäude für soziale Zwecke
            Liste.Add("3061" , "Jugendfreizeitheim" ); //Jugendfreizeitheim
            Liste.Add("3062" , "Freizeit-, Vereinsheim, Dorfgemeinschafts-, Bürgerhaus" ); //Freizeit-, Vereinsheim, Dorfgemeinschafts-, Bürgerhaus
            Liste.Add("3063" , "Seniorenfreizeitstätte" ); //Seniorenfreizeitstätte
            Liste.Add("3064" , "Obdachlosenheim" ); //Obdachlosenheim
            Liste.Add("3065" , "Kinderkrippe, Kindergarten, Kindertagesstätte" ); //Kinderkrippe, Kindergarten, Kindertagesstätte
            Liste.Add("3066" , "Asylbewerberheim" ); //Asylbewerberheim
            // Gebäude für öffentliche Sicherheit und Ordnung
            Liste.Add("3070" , "Gebäude für Sicherheit und Ordnung" ); //Gebäude für Sicherheit und Ordnung
            Liste.Add("3071" , "Polizei" ); //Polizei
            Liste.Add("3072" , "Feuerwehr" ); //Feuerwehr
            Liste.Add("3073" , "Kaserne" ); //Kaserne
            Liste.Add("3074" , "Schutzbunker" ); //Schutzbunker
            Liste.Add("3075" , "Justizvollzugsanstalt" ); //Justizvollzugsanstalt
            // Friedhofsgebäude
            Liste.Add("3080" , "Friedhofsgebäude" ); //Friedhofsgebäude
            Liste.Add("3081" , "Trauerhalle" ); //Trauerhalle
            Liste.Add("3082" , "Krematorium" ); //Krematorium
            // Empfangsgebäude
            Liste.Add("3090" , "Empfangsgebäude" ); //Empfangsgebäude
            Liste.Add("3091" , "Bahnhofsgebäude" ); //Bahnhofsgebäude
            Liste.Add("3092" , "Flughafengebäude" ); //Flughafengebäude
            Liste.Add("3094" , "Gebäude zum U-Bahnhof" ); //Gebäude zum U-Bahnhof
            Liste.Add("3095" , "Gebäude zum S-Bahnhof" ); //Gebäude zum S-Bahnhof
            Liste.Add("3097" , "Gebäude zum Busbahnhof" ); //Gebäude zum Busbahnhof
            Liste.Add("3098" , "Empfangsgebäude Schifffahrt" ); //Empfangsgebäude Schifffahrt
            // Gebäude für öffentliche Zwecke und Wohnen
            Liste.Add("3100" , "Gebäude für öffentliche Zwecke mit Wohnen" ); //Gebäude für öffentliche Zwecke mit Wohnen
            // Gebäude für Erholungszwecke
            Liste.Add("3200" , "Gebäude für Erholungszwecke" ); //Gebäude für Erholungszwecke
            Liste.Add("3210" , "Gebäude für Sportzwecke" ); //Gebäude für Sportzwecke
            Liste.Add("3211" , "Sport-, Turnhalle" ); //Sport-, Turnhalle
            Liste.Add("3212" , "Gebäude zum Sportplatz" ); //Gebäude zum Sportplatz
            Liste.Add("3220" , "Badegebäude" ); //Badegebäude
            Liste.Add("3221" , "Hallenbad" ); //Hallenbad
            Liste.Add("3222" , "Gebäude im Freibad" ); //Gebäude im Freibad
            Liste.Add("3230" , "Gebäude im Stadion" ); //Gebäude im Stadion
            Liste.Add("3240" , "Gebäude für Kurbetrieb" ); //Gebäude für Kurbetrieb
            Liste.Add("3241" , "Badegebäude für medizinische Zwecke" ); //Badegebäude für medizinische Zwecke
            Liste.Add("3242" , "Sanatorium" ); //Sanatorium
            // Gebäude im Zoo
            Liste.Add("3260" , "Gebäude im Zoo" ); //Gebäude im Zoo
            Liste.Add("3261" , "Empfangsgebäude des Zoos" ); //Empfangsgebäude des Zoos
            Liste.Add("3262" , "Aquarium, Terrarium, Voliere" ); //Aquarium, Terrarium, Voliere
            Liste.Add("3263" , "Tierschauhaus" ); //Tierschauhaus
            Liste.Add("3264" , "Stall im Zoo" ); //Stall im Zoo
            // Gebäude im botanischen Garten
            Liste.Add("3270" , "Gebäude im botanischen Garten" ); //Gebäude im botanischen Garten
            Liste.Add("3271" , "Empfangsgebäude des botanischen Gartens" ); //Empfangsgebäude des botanischen Gartens
            Liste.Add("3272" , "Gewächshaus (Botanik)" ); //Gewächshaus (Botanik)
            Liste.Add("3273" , "Pflanzenschauhaus" ); //Pflanzenschauhaus
            Liste.Add("3280" , "Gebäude für andere Erholungseinrichtung" ); //Gebäude für andere Erholungseinrichtung
            Liste.Add("3281" , "Schutzhütte" ); //Schutzhütte
            Liste.Add("3290" , "Touristisches Informationszentrum" ); //Touristisches Informationszentrum
            // 4999 and 9998 lie outside the grouped thousands ranges above; 9998 marks a function
            // that cannot be determined from the sources.
            Liste.Add("4999", "Bauteil"); //Bauteil
            Liste.Add("9998", "Nach Quellenlage nicht zu spezifizieren"); //Nach Quellenlage nicht zu spezifizieren

        }
        /// <summary>
        /// Same four-blank empty key as the other code lists here.
        /// </summary>
        public AX_Gebaeudefunktion() : this("    ") { }

        /// <summary>
        /// Registered under element gebaeudefunktion and short name GFK.
        /// </summary>
        private AX_Gebaeudefunktion(String schlüssel) : base(schlüssel, "gebaeudefunktion", "GFK")
        {
            InterneListe = Liste;
        }
    }

    //http://repository.gdi-de.org/schemas/adv/citygml/Codelisten/WeitereGebaeudefunktion.xml
    public sealed class AX_Weitere_Gebaeudefunktion : FM_NAS_SchlüsselWerte
    {

        /// <summary>
        /// A secondary function list whose codes overlap the main function list numerically but
        /// mean different things, so the two lists must not be mixed.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Weitere_Gebaeudefunktion()
        {
                       
            Liste = FM_NAS_SchlüsselWerte.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Bankfiliale"); //Bankfiliale
            Liste.Add("1010", "Hotel"); //Hotel
            Liste.Add("1020", "Jugendherberge"); //Jugendherberge
            Liste.Add("1030", "Gaststätte"); //Gaststätte
            Liste.Add("1040", "Kino"); //Kino
            Liste.Add("1050", "Spielkasino"); //Spielkasino
            Liste.Add("1051", "Spielhalle"); //Spielhalle
            Liste.Add("1060", "Tiefgarage"); //Tiefgarage
            Liste.Add("1070", "Parkdeck"); //Parkdeck
            Liste.Add("1080", "Toilette"); //Toilette
            Liste.Add("1090", "Post"); //Post
            Liste.Add("1100", "Zoll"); //Zoll
            Liste.Add("1110", "Theater"); //Theater
            Liste.Add("1120", "Museum"); //Museum
            Liste.Add("1130", "Bibliothek"); //Bibliothek
            Liste.Add("1140", "Kapelle"); //Kapelle
            Liste.Add("1150", "Moschee"); //Moschee
            Liste.Add("1160", "Tempel"); //Tempel
            Liste.Add("1170", "Apotheke"); //Apotheke
            Liste.Add("1180", "Polizeiwache"); //Polizeiwache
            Liste.Add("1190", "Rettungsstelle"); //Rettungsstelle
            Liste.Add("1200", "Touristisches Informationszentrum"); //Touristisches Informationszentrum
            Liste.Add("1210", "Kindergarten"); //Kindergarten
            Liste.Add("1220", "Arztpraxis"); //Arztpraxis
            Liste.Add("1230", "Supermarkt"); //Supermarkt
            Liste.Add("1240", "Geschäft"); //Geschäft
        }
        public AX_Weitere_Gebaeudefunktion() : this("    ") { }

        /// <summary>
        /// Registered under element weitereGebaeudefunktion and short name WGF.
        /// </summary>
        private AX_Weitere_Gebaeudefunktion(String schlüssel) : base(schlüssel, "weitereGebaeudefunktion", "WGF")
        {
            InterneListe = Liste;
        }
    }

    //http://repository.gdi-de.org/schemas/adv/citygml/Codelisten/Bauweise.xml
    public sealed class AX_Bauweise_Gebaeude : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Bauweise_Gebaeude()
        {
            Liste = FM_NAS_SchlüsselWerte.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1100" , "Freistehendes Einzelgebäude"); //Freistehendes Einzelgebäude
            Liste.Add("1200", "Freistehender Gebäudeblock"); //Freistehender Gebäudeblock
            Liste.Add("1300", "Einzelgarage"); //Einzelgarage
            Liste.Add("1400", "Doppelgarage"); //Doppelgarage
            Liste.Add("1500", "Sammelgarage"); //Sammelgarage
            Liste.Add("2100", "Doppelhaushälfte"); //Doppelhaushälfte
            Liste.Add("2200", "Reihenhaus"); //Reihenhaus
            Liste.Add("2300", "Haus in Reihe"); //Haus in Reihe
            Liste.Add("2400" , "Gruppenhaus"); //Gruppenhaus
            Liste.Add("2500", "Gebäudeblock in geschlossener Bauweise"); //Gebäudeblock in geschlossener Bauweise
            Liste.Add("4000", "Offene Halle"); //Offene Halle
            // 9999 is the catch-all value for a construction type not covered above.
            Liste.Add("9999", "Sonstiges"); //Sonstiges
        }
        public AX_Bauweise_Gebaeude() : this("    ") { }

        /// <summary>
        /// Registered under element bauweise and short name BAW.
        /// </summary>
        private AX_Bauweise_Gebaeude(String schlüssel) : base(schlüssel, "bauweise", "BAW")
        {
            InterneListe = Liste;
        }
    }

    //http://repository.gdi-de.org/schemas/adv/citygml/Codelisten/Zustand.xml
    public sealed class AX_Zustand_Gebaeude : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Zustand_Gebaeude()
        {
            Liste = FM_NAS_SchlüsselWerte.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000" , "In behelfsmäßigem Zustand"); //In behelfsmäßigem Zustand
            Liste.Add("2000" , "In ungenutztem Zustand"); //In ungenutztem Zustand
            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen"); //Außer Betrieb, stillgelegt, verlassen
            Liste.Add("2200", "Verfallen, zerstört"); //Verfallen, zerstört
            Liste.Add("2300", "Teilweise zerstört"); //Teilweise zerstört
            Liste.Add("3000", "Geplant und beantragt"); //Geplant und beantragt
            Liste.Add("4000", "Im Bau"); //Im Bau
        }
        public AX_Zustand_Gebaeude() : this("    ") { }

        /// <summary>
        /// Registered under element zustand and short name ZUS.
        /// </summary>
        private AX_Zustand_Gebaeude(String schlüssel) : base(schlüssel, "zustand", "ZUS")
        {
            InterneListe = Liste;
        }
    }

    //http://repository.gdi-de.org/schemas/adv/citygml/Codelisten/Dachgeschossausbau.xml
    public sealed class AX_Dachgeschossausbau_Gebaeude : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Dachgeschossausbau_Gebaeude()
        {
            Liste = FM_NAS_SchlüsselWerte.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // These entries carry a third argument with a definition, like the position list,
            // while the function lists give only a name.
            Liste.Add("1000", "Nicht ausbaufähig", "'Nicht ausbaufähig' bedeutet, dass sich das Dachgeschoss des Gebäudes nicht zum Ausbau zu Wohnzwecken eignet.");
            Liste.Add("2000", "Ausbaufähig", "'Ausbaufähig' bedeutet, dass sich das Dachgeschoss des Gebäudes zum Ausbau zu Wohnzwecken eignet.");
            Liste.Add("3000", "Ausgebaut", "'Ausgebaut' bedeutet, dass das Dachgeschoss des Gebäudes zu Wohnzwecken ausgebaut ist.");
            Liste.Add("4000", "Ausbaufähigkeit unklar", "'Ausbaufähigkeit unklar' bedeutet, dass für das Gebäude keine Aussage zur Ausbaufähigkeit des Dachgeschosses getroffen werden kann.");
        }
        public AX_Dachgeschossausbau_Gebaeude() : this("    ") { }

        /// <summary>
        /// Registered under element dachgeschossausbau and short name DGA.
        /// </summary>
        private AX_Dachgeschossausbau_Gebaeude(String schlüssel) : base(schlüssel, "dachgeschossausbau", "DGA")
        {
            InterneListe = Liste;
        }
    }
}

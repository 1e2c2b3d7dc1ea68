/*
 * Models one water-body stationing axis object of the NAS exchange format. It reads the object's
 * child elements from an XmlReader into typed attribute objects, writes them back as an adv: XML
 * block, and supplies fixed symbol and text signatures for rendering. Every constructor path runs
 * Initialize, so the two key-valued attributes and the regional-language collection exist before
 * any element is read. AnalyseXML handles one child element per call: it stores recognised
 * children, records them in _AlleAttribute and passes anything else to the base class. Two helper
 * classes hold the shared key lists behind the two key-valued attributes.
 */
using System;
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_Gewaesserstationierungsachse : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        // Attribut
        public IFM_NAS_SchlüsselWerte artDerGewaesserachse { get; set; }
        public IFM_NAS_SchlüsselWerte artDerGewaesserstationierungsachse { get; set; }
        public IFM_NAS_StringAttribut name { get; set; }
        public IFM_NAS_StringAttribut gewaesserkennzahl { get; set; }
        public IFM_NAS_StringAttribut zweitname { get; set; }
        public IFM_NAS_StringAttribut identnummer { get; set; }
        public IFM_NAS_BooleanAttribut fliessrichtung { get; set; }
        /// <summary>
        /// Collects every regionalsprache element read, because that element can occur more than
        /// once. The regionalsprache property keeps only the last one, and Write_XML outputs this
        /// collection instead.
        /// </summary>
        private IFM_NAS_StringAttribute regionalsprachen;
        public IFM_NAS_StringAttribut regionalsprache { get; set; }

        /// <summary>
        /// Initialisiert ein neues NAS-Objekt ohne zugewiesenem XML-Log
        /// </summary>
        public AX_Gewaesserstationierungsachse()
            : this(true)
        {
        }


        /// <summary>
        /// Initialisiert ein neues NAS-Objekt ohne zugewiesenem XML-Log
        /// </summary>
        /// <param name="leer">Falls 'true' werden die Attribute nicht mit Pseudo-Werten bestückt</param>
        public AX_Gewaesserstationierungsachse(bool leer)
            : base(leer)
        {
            // This also runs for the XmlReader constructor through this(false). Otherwise
            // AnalyseXML would assign Schlüssel on a null key object, and Write_XML would call
            // Write_XML on it without a guard.
            Initialize();
        }

        private void Initialize()
        {
            this.artDerGewaesserachse = new AX_ArtDerGewaesserachse();
            this.artDerGewaesserstationierungsachse = new AX_ArtDerGewaesserstationierungsachse();
            // Dereferences gml_Object, so the base constructor must already have set it up.
            regionalsprachen = gml_Object.GetStringAttribute();
        }

        /// <summary>
        /// Initialisiert ein NAS-Objekt und ließt die spezifischen XmlNodes des Elterlichen Knotens aus XML-Log (id=AX_Gewaesserstationierungsachse)
        /// </summary>
        /// <param name="xmlR">Ein XML-Log mit definiertem Startelement</param>
        public AX_Gewaesserstationierungsachse(XmlReader xmlR)
            : this(false)
        {
            // Passes the reader on together with this object's element name.
            this.ReadXmlNodes("AX_Gewaesserstationierungsachse", xmlR);
        }

        /// <summary>
        /// Analysiert den XmlNode 
        /// </summary>
        /// <param name="xmlR">Ein XML-Log mit definiertem Startelement</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            // LocalName drops any namespace prefix, so a prefixed child such as adv:name still
            // matches its case below.
            string node = xmlR.LocalName;
            switch (node)
            {
                case "artDerGewaesserachse":
                    // ReadElementContentAsString consumes the whole element and moves the reader
                    // past its end tag. The same key object is reused, so a repeated element
                    // overwrites the key and adds the same instance to _AlleAttribute again.
                    artDerGewaesserachse.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(artDerGewaesserachse);
                    break;
                case "artDerGewaesserstationierungsachse":
                    artDerGewaesserstationierungsachse.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(artDerGewaesserstationierungsachse);
                    break;
                case "name":
                    // The three-letter second argument is the same short code that GetPtoSignatur
                    // switches on, for example "NAM".
                    name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "gewaesserkennzahl":
                    gewaesserkennzahl = gml_Object.GetFM_NAS_StringAttribut(xmlR, "GWK");
                    _AlleAttribute.Add(gewaesserkennzahl);
                    break;
                case "zweitname":
                    zweitname = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ZNM");
                    _AlleAttribute.Add(zweitname);
                    break;
                case "identnummer":
                    identnummer = gml_Object.GetFM_NAS_StringAttribut(xmlR, "IDN");
                    _AlleAttribute.Add(identnummer);
                    break;
                case "fliessrichtung":
                    fliessrichtung = gml_Object.GetFM_NAS_BooleanAttribut(xmlR, "FLR");
                    _AlleAttribute.Add(fliessrichtung);
                    break;
                case "regionalsprache":
                    regionalsprache = gml_Object.GetFM_NAS_StringAttribut(xmlR, "RGS");
                    _AlleAttribute.Add(regionalsprache);
                    // Unlike the other attributes, this one is also added to regionalsprachen, so
                    // each occurrence is kept for output.
                    regionalsprachen.Add(regionalsprache);
                    break;
                default:
                    // Elements that are not specific to this class are parsed by the base class.
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Liefer die spezifische Objektart aus der ALKIS®-Objektartenkatalog
        /// </summary>
        public override string Objektart
        {
            // Fixed object-type number, the same for every instance.
            get { return "57003"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            // No short name is defined, so callers get an empty string.
            get { return "";}
        }

        /// <summary>
        /// Gibt den Ausgabelayer bei Ringausgabe zurück
        /// </summary>
        public override string LayerRing
        {
            get
            {
                // Adds nothing to the base layer; the override returns the base value unchanged.
                string layer = base.LayerRing;
                return layer;
            }
        }

        /// <summary>
        /// Erstellt einen XML-Codeblock mit allen gesetzten Attributen 
        /// </summary>
        /// <param name="xml_out">Das XML-Log</param>
        /// <param name="tabs">Einrückungszeichen</param>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Output order follows the calls below: the opening tag, then the base attributes, the
            // two keys, and only those optional attributes that were actually read.
            xml_out.AppendLine("<adv:AX_Gewaesserstationierungsachse gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            // Written without a null check because Initialize always creates both key objects.
            // Their key stays four spaces when the element was absent.
            artDerGewaesserachse.Write_XML(xml_out, tabs);
            artDerGewaesserstationierungsachse.Write_XML(xml_out, tabs);
            if (name != null) name.Write_XML(xml_out, tabs);
            if (gewaesserkennzahl != null) gewaesserkennzahl.Write_XML(xml_out, tabs);
            if (zweitname != null) zweitname.Write_XML(xml_out, tabs);
            if (identnummer != null) identnummer.Write_XML(xml_out, tabs);
            if (fliessrichtung != null) fliessrichtung.Write_XML(xml_out, tabs);
            // Writes every regional language read, not only the one held in the regionalsprache
            // property.
            foreach (IFM_NAS_StringAttribut attr in regionalsprachen) attr.Write_XML(xml_out, tabs);

            xml_out.AppendLine("</adv:AX_Gewaesserstationierungsachse>");
        }

        /// <summary>
        /// Liefer für das Objekt definierte Signatur für die definiert ist auch die Objektart in (990101)
        /// </summary>
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                // The line signature is always "2003". Because art is set to "1010" just below,
                // the switch takes the first case, and each listed case yields the same area
                // signature, "1541".
                SOLDEVAN_SignaturNummern sig = new SOLDEVAN_SignaturNummern();
                sig.LinienSignaturName = "2003";
                string art = "1010";
    
                switch (art)
                {
                    case "1010":
                        sig.FlächenSignaturName = "1541";
                        break;
                    case "1020":
                        sig.FlächenSignaturName = "1541";
                        break;
                    case "1030":
                        sig.FlächenSignaturName = "1541";
                        break;
                }
                return sig;
            }
        }

        /// <summary>
        /// Liefert für das Objekt definierte Flächen-Signatur für ein definiertes Attribut (Pos Variante)
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            PPO_Signatur posSig = new PPO_Signatur();

            // A code of three spaces is treated as "BFK", so blank requests go through the same
            // case.
            if (art == "   ") art = "BFK"; // Linienobjekt kennt nur eine Fläche
            switch (art)
            {

                // Both known codes leave posSig as newly constructed, which is what the method
                // returns for every input.
                case "BFK":
                   break;

                case "BKT":
                    break;

             }

            return posSig;
        }
        /// <summary>
        /// Liefert für das Objekt definierte Texte für definierte Attribute
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur ptoSignatur = new PTO_Signatur();
            switch (art)
            {

                // "BFK" gets signature "4140" with a fixed text, whatever attributes were read.
                case "BFK":  // Beschreibung
                    ptoSignatur.Signatur = "4140";
                    ptoSignatur.Schriftinhalt = "Bahnhof";
                    break;

                case "NAM": 
                    ptoSignatur.Signatur = "4141";
                    // When no name was read, Schriftinhalt keeps whatever default a new
                    // PTO_Signatur has.
                    if (name != null) ptoSignatur.Schriftinhalt = this.name.Text; // Name des Objektes   
                    break;

                

                // "FreierText" gets the fallback signature "4070" without being reported.
                case ("FreierText"):
                    ptoSignatur.Signatur = "4070";
                    break;

                default:
                    ptoSignatur.Signatur = "4070";
                    // Any other code also gets "4070" and is passed, together with the signature,
                    // to ReportGetPtosignatur.
                    this.ReportGetPtosignatur(art, ptoSignatur);
                    break;
            }
            return ptoSignatur;
        }
    }

    /// <summary>
    /// Key list for artDerGewaesserachse. The static constructor fills one shared list per type,
    /// and each instance points InterneListe at it.
    /// </summary>
    public sealed class AX_ArtDerGewaesserachse : FM_NAS_SchlüsselWerte
    {
        // Property: Definition von IFM_NAS_SchlüsselWerte
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        // Konstruktoren
        static AX_ArtDerGewaesserachse()
        {
            // Each entry is a key, a short label and a long description.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(3);
            Liste.Add("1000", "Gewässerachse der WSV", "'Gewässerachse der WSV' ist eine Gewässerachse, deren Geometrie unverändert aus den Unterlagen der Wasser- und Schifffahrtsverwaltung übernommen wurde.");
            Liste.Add("2000", "Genäherte Mittellinie in Gewässern", "'Genäherte Mittellinie in Gewässern' ist eine Gewässerachse, die den Spezifikationen der Richtlinie der 'Gebiets- und Gewässerverschlüsselung' der Länderarbeitsgemeinschaft Wasser (LAWA) entspricht.");
            Liste.Add("3001", "Fiktive Verbindung in Fließgewässern", "'Fiktive Verbindung in Fließgewässern' ist eine Gewässerachse, die ein einmündendes Gewässer mit der Gewässerachse des aufnehmenden Fließgewässers verbindet.");
            Liste.Add("3002", "Fiktive Verbindung in Seen und Teichen", "'Fiktive Verbindung in Seen und Teichen' ist eine hydrologisch sinnvolle Verbindungslinie in stehenden Gewässern, die für den Aufbau eines geschlossenen topologischen Gewässernetzes benötigt wird.");        }

        /// <summary>
        /// Starts with a key of four spaces; AnalyseXML later replaces it with the element text.
        /// </summary>
        public AX_ArtDerGewaesserachse()
            : this("    ")
        {
        }

        private AX_ArtDerGewaesserachse(string schlüssel)
            : base(schlüssel,"artDerGewaesserachse", "AGA")
        {
            // All instances share the static list rather than each holding a copy of it.
            this.InterneListe = Liste;
        }
    }

    /// <summary>
    /// Same structure as AX_ArtDerGewaesserachse, with the same four entries and the short code
    /// "AGA", but bound to the element name artDerGewaesserstationierungsachse.
    /// </summary>
    public sealed class AX_ArtDerGewaesserstationierungsachse : FM_NAS_SchlüsselWerte
    {
        // Property: Definition von IFM_NAS_SchlüsselWerte
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        // Konstruktoren
        static AX_ArtDerGewaesserstationierungsachse()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(3);
            Liste.Add("1000", "Gewässerachse der WSV", "'Gewässerachse der WSV' ist eine Gewässerachse, deren Geometrie unverändert aus den Unterlagen der Wasser- und Schifffahrtsverwaltung übernommen wurde.");
            Liste.Add("2000", "Genäherte Mittellinie in Gewässern", "'Genäherte Mittellinie in Gewässern' ist eine Gewässerachse, die den Spezifikationen der Richtlinie der 'Gebiets- und Gewässerverschlüsselung' der Länderarbeitsgemeinschaft Wasser (LAWA) entspricht.");
            Liste.Add("3001", "Fiktive Verbindung in Fließgewässern", "'Fiktive Verbindung in Fließgewässern' ist eine Gewässerachse, die ein einmündendes Gewässer mit der Gewässerachse des aufnehmenden Fließgewässers verbindet.");
            Liste.Add("3002", "Fiktive Verbindung in Seen und Teichen", "'Fiktive Verbindung in Seen und Teichen' ist eine hydrologisch sinnvolle Verbindungslinie in stehenden Gewässern, die für den Aufbau eines geschlossenen topologischen Gewässernetzes benötigt wird.");        }

        /// <summary>
        /// Like the other key class, this starts with a four-space key until AnalyseXML sets
        /// Schlüssel.
        /// </summary>
        public AX_ArtDerGewaesserstationierungsachse()
            : this("    ")
        {
        }

        private AX_ArtDerGewaesserstationierungsachse(string schlüssel)
            : base(schlüssel, "artDerGewaesserstationierungsachse", "AGA")
        {
            this.InterneListe = Liste;
        }
    }
}

/*
 * Represents a woody vegetation land-use object with a required vegetation feature, an optional
 * name and an optional function, read from adv XML and written back to it, together with two
 * code-list types. Initialize creates both code-list objects and registers the NAM text handler;
 * when the object is built from an XmlReader, ReadXmlNodes is called next, and AnalyseXML is
 * overridden to fill the values. The vegetation feature drives the regional key, the description
 * and the point symbol, and key "1400" gets its own symbol. The name and function build the
 * descriptive text, and both codes extend the layer name.
 */
using System.Xml;
using System.Text;

using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    // ------------------------------------------------------------------------------------------------------------
    //
    //    	AX_Gehoelz
    //
    // ------------------------------------------------------------------------------------------------------------
    public sealed class AX_Gehoelz : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        // Attribute
        public AX_Vegetationsmerkmal_Gehoelz vegetationsmerkmal { get; set; } // [Pflicht] 
        /// <summary>
        /// The name is an attribute object with a Text property rather than a plain string, and it
        /// stays null until read.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; } // [Optional] 
        public AX_Funktion_Gehoelz funktion { get; set; } // [Optional] 

        // --------------------------------------------------------
        //        Parameterloser Contructor für die Basisklasse   
        // --------------------------------------------------------
        public AX_Gehoelz() : this(true)
        {
        }

        // ---------------------------------------------
        //        Konstruktor                        
        // ---------------------------------------------
        public AX_Gehoelz(bool leer) : base(leer)
        {
            // Both public constructors reach Initialize before any XML is read.
            Initialize();
        }

        // ---------------------------------------------
        //        Initialisieren                     
        // ---------------------------------------------
        private void Initialize()
        {
            // AnalyseXML only sets keys on these objects, so they must be created here first.
            vegetationsmerkmal = new AX_Vegetationsmerkmal_Gehoelz();
            funktion = new AX_Funktion_Gehoelz();
            // Registers the name label handler under the text type "NAM".
            m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
        }

        // --------------------------------------------------------------------
        //     Konstruktor  AX_Gehoelz                      
        // --------------------------------------------------------------------
        public AX_Gehoelz(XmlReader xmlR) : this(false)
        {
            // this(false) has already run Initialize, so the code-list objects are ready for
            // ReadXmlNodes.
            ReadXmlNodes("AX_Gehoelz", xmlR);
        }

        // ---------------------------------------------
        // Analyse Methode des aktuellen Objekts
        // ---------------------------------------------
        public override void AnalyseXML(XmlReader xmlR)
        {
            // Only the name is added to _AlleAttribute here; the two code-list values are kept
            // only in their properties.
            switch (xmlR.LocalName)
            {
                case "vegetationsmerkmal":
                    vegetationsmerkmal.Schlüssel = xmlR.ReadElementContentAsString();
                    break;

                case "name":
                    // The factory builds a string attribute tagged "NAM", and a repeated name
                    // element replaces the earlier one.
                    name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;

                case "funktion":
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    break;

                default:
                    // Unknown element names go to the base class.
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart
        {
            // Fixed object-kind code for this class.
            get { return "43003"; }
        }
        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }
        public override string LayerRing
        {
            get
            {
                string layerRing = base.LayerRing;
                // The function segment comes before the vegetation segment. For example, funktion
                // "1000" with vegetationsmerkmal "1400" gives the base name + "_1000_…" +
                // "_1400_…".
                if (funktion.Valid)
                {
                    layerRing += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                }
                if (vegetationsmerkmal.Valid)
                {
                    layerRing += "_" + vegetationsmerkmal.Schlüssel + "_" + vegetationsmerkmal.BeschreibungFürLayername;
                }
                return layerRing;
            }
        }
        public override string NutzungsartAllgemein
        {
            get { return ("Gehölz"); }
        }
        public override string NutzungsartZusatz
        {
            get
            {
                string NutzungsArtZusatz = null;
                // The name text comes first and the function description is appended after a
                // space; the result is null if neither is present.
                if (name != null) NutzungsArtZusatz = name.Text;
                if (funktion.Valid)
                {
                    if (NutzungsArtZusatz == null)
                        NutzungsArtZusatz = funktion.Beschreibung;
                    else
                        NutzungsArtZusatz = NutzungsArtZusatz + " " + funktion.Beschreibung;
                }
                return NutzungsArtZusatz;
            }
        }
        public override string NutzungsartNRWBeschreibung
        {
            get
            {
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                // A valid vegetation feature's description replaces the general word "Gehölz".
                if (vegetationsmerkmal.Valid) _NutzungsartNRWBeschreibung = vegetationsmerkmal.Beschreibung;
                return _NutzungsartNRWBeschreibung;
            }
        }
        public override string NutzungsartNRWSchlüssel6()  // 6-stellig
        {
            // Default key, kept when the vegetation feature is not valid.
            _NutzungsartNRWSchlüssel = "33000"; // nicht erlaubt
            if (vegetationsmerkmal.Valid)
            {
                // Also writes the shared description field, with the same value that the
                // NutzungsartNRWBeschreibung getter computes for a valid feature.
                _NutzungsartNRWBeschreibung = vegetationsmerkmal.Beschreibung;
                switch (vegetationsmerkmal.Schlüssel)
                {
                    case "1400": _NutzungsartNRWSchlüssel = "33010"; break; // Gehölz: Krüppelkiefer
                    // A valid key other than "1400" is reported and keeps "33000".
                    default: ReportNutzungsartNRWSchlüssel("VEG", vegetationsmerkmal.Schlüssel); break;
                }
            }
            return _NutzungsartNRWSchlüssel;
        }
        public override string NutzungsartNRWSchlüssel7()  // 7-stellig
        {
            // Fixed value that depends on no attribute.
            _NutzungsartNRWSchlüssel = "33000000"; // Gehölz: nicht erlaubt
            return _NutzungsartNRWSchlüssel;
        }
        public override string NutzungsartSNSchlüssel
        {
            get
            {
                // Fixed code for every object of this class.
                _NutzungsartSNSchlüssel = "GH";  // Gehölz
                return _NutzungsartSNSchlüssel;
            }
        }
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Gehoelz gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);

            // Written in the order vegetation feature, name, function; the name is written only
            // when present.
            vegetationsmerkmal.Write_XML(xml_out, tabs);
            if (name != null) name.Write_XML(xml_out, tabs);
            funktion.Write_XML(xml_out, tabs);

            xml_out.AppendLine("</adv:AX_Gehoelz>");
        }

        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern Sig = new SOLDEVAN_SignaturNummern();

                // Defaults are area "1414", border "2517" and point "3470", with the point placed
                // by rule "1105".
                Sig.FlächenSignaturName = "1414";
                Sig.LinienSignaturName = "2517";
                Sig.PunktSignaturName = "3470";
                Sig.PositionierungsregelFläche = "1105";

                if (vegetationsmerkmal.Valid)
                {
                    switch (vegetationsmerkmal.Schlüssel)
                    {
                        // For "1400" only the point symbol changes, to "3472"; the placement rule
                        // "1105" stays set.
                        case "1400": Sig.PunktSignaturName = "3472"; break; // Krüppelkiefer
                    }
                }


                return Sig;
            }
        }
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            PPO_Signatur _PpoSignatur = new PPO_Signatur();
            // Only the "VEG" presentation type looks at the vegetation feature.
            if (ppoart == "VEG")
            {
                // With a valid feature only Signatur is set, so Positionierungsregel keeps its
                // initial value: "1400" gives "3472", and any other valid key gives "3470".
                if (vegetationsmerkmal.Valid)
                {
                    switch (vegetationsmerkmal.Schlüssel)
                    {
                        case "1400": _PpoSignatur.Signatur = "3472"; break; // Krüppelkiefer
                        default: _PpoSignatur.Signatur = "3470"; break; // Gehölz
                    }
                }
                else
                {
                    // An invalid feature falls back to "3470" with placement rule "1105".
                    _PpoSignatur.Signatur = "3470"; // Gehölz
                    _PpoSignatur.Positionierungsregel = "1105";
                }
            }
            else
            {
                // Every other presentation type gets the same default without a report.
                _PpoSignatur.Signatur = "3470"; // Gehölz
                _PpoSignatur.Positionierungsregel = "1105";
            }
            return _PpoSignatur;
        }

        public void GetPtoSignatur_NAM(ref PTO_Signatur _PtoSignatur)
        {
            // The signature is set even without a name; the text is set only when a name exists,
            // and otherwise the caller's Schriftinhalt is kept.
            _PtoSignatur.Signatur = "4209"; // Gehölz
            if (name != null)
                _PtoSignatur.Schriftinhalt = name.Text;
        }

    }
    // ------------------------------------------------------------------------------------------------------------
    //
    //    	AX_Vegetationsmerkmal_Gehoelz ------- 
    //
    // ------------------------------------------------------------------------------------------------------------
    public sealed class AX_Vegetationsmerkmal_Gehoelz : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Built once in the static constructor and shared by all instances.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        // -------------------------------
        //        Statischer Konstruktor 
        // -------------------------------
        static AX_Vegetationsmerkmal_Gehoelz()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // A single key, "1400", which is the key PosSignatur, GetPpoSignatur and
            // NutzungsartNRWSchlüssel6 check for.
            Liste.Add("1400", "Latschenkiefer");
        }

        // --------------------------------------------------
        //              Parameterloser Konstruktor
        // --------------------------------------------------
        public AX_Vegetationsmerkmal_Gehoelz() : this("    ")
        {
        }

        // --------------------------------------------------
        //              Konstruktor
        // --------------------------------------------------
        private AX_Vegetationsmerkmal_Gehoelz(string schlüssel) : base(schlüssel, "vegetationsmerkmal", "VEG")
        {
            // Attaches the shared list after the base has received the four-space initial key, the
            // element name "vegetationsmerkmal" and the code "VEG".
            InterneListe = Liste;
        }
    }
    // ------------------------------------------------------------------------------------------------------------
    //
    //    	AX_Funktion_Gehoelz ------- 
    //
    // ------------------------------------------------------------------------------------------------------------
    public sealed class AX_Funktion_Gehoelz : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        // -------------------------------
        //        Statischer Konstruktor 
        // -------------------------------
        static AX_Funktion_Gehoelz()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // A single function key with a description only.
            Liste.Add("1000", "Windschutz");
        }

        // --------------------------------------------------
        //              Parameterloser Konstruktor
        // --------------------------------------------------
        public AX_Funktion_Gehoelz() : this("    ")
        {
            // The list is attached here, after the private constructor has passed the four-space
            // key, the element name "funktion" and the code "FKT" to the base.
            InterneListe = Liste;
        }

        // --------------------------------------------------
        //              Konstruktor
        // --------------------------------------------------
        private AX_Funktion_Gehoelz(string schlüssel) : base(schlüssel, "funktion", "FKT")
        {
        }
    }
}

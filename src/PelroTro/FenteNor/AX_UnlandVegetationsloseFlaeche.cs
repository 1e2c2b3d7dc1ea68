/*
 * Represents a bare, vegetation-free land-use parcel that is filled from XML child elements and
 * then turned into layer names, land-use texts and keys, map signature numbers and XML output. The
 * constructors first create the two coded key objects (surface material and function) and register
 * the label handler; only then does ReadXmlNodes hand child elements to AnalyseXML, which stores
 * keys and the optional name. Every derived member reads those three attributes afresh on each
 * call. The key and description getters also write the shared base fields _NutzungsartNRWSchlüssel
 * and _NutzungsartNRWBeschreibung, so those fields hold whatever the most recent getter produced.
 */
using System;
using System.Text;
using PelroTro;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// AX_UnlandVegetationsloseFlaeche
    /// 
    /// Geometrietyp: GM_MultiSurface
    /// Präsentationsobjekt: PO_KomplexPunkt
    /// </summary>
    public sealed class AX_UnlandVegetationsloseFlaeche : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Surface-material key, created empty in Initialize and given a key only when an
        /// oberflaechenmaterial element is read. It always feeds LayerRing and NutzungsartZusatz,
        /// but in the NRW keys and signatures it only counts under function 1000 (for signatures,
        /// also when the function is not Valid).
        /// </summary>
        public AX_Oberflaechenmaterial_UnlandVegetationsloseFlaeche oberflaechenmaterial { get; set; }
        /// <summary>
        /// Function key, also created empty in Initialize. When it is not Valid, the signature
        /// members treat it as "1000", while the NRW key methods keep their general fallback key.
        /// </summary>
        public AX_Funktion_UnlandVegetationsloseFlaeche funktion { get; set; }
        /// <summary>
        /// Stays null unless a name element is read, which is why every member that uses it checks
        /// for null first.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }

        /// <summary>
        /// Passes leer = true to the base, so an object built this way starts with empty key
        /// objects and is then filled attribute by attribute.
        /// </summary>
        public AX_UnlandVegetationsloseFlaeche()
            : this(true)
        // Wird für die XML-Analyse verwendet, damit beim Einlesen der Attribute ein neues Objekt erstellt wird
        {
        }

        public AX_UnlandVegetationsloseFlaeche(bool leer)
            : base(leer)
        {
            // Runs after the base constructor, so the key objects and the label handlers exist
            // before any derived member or XML reading touches them.
            Initialize();
        }

        private void Initialize()
        {
            oberflaechenmaterial = new AX_Oberflaechenmaterial_UnlandVegetationsloseFlaeche();
            funktion = new AX_Funktion_UnlandVegetationsloseFlaeche();

            // The same handler is registered under both spellings, so a lookup with "NAM" or "nam"
            // reaches GetPtoSignatur_NAM.
            m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
            m_JumpTablePto.Add("nam", GetPtoSignatur_NAM);
        }

        /// <summary>
        /// Chaining to this(false) runs Initialize before ReadXmlNodes; in the other order
        /// AnalyseXML would assign Schlüssel on key objects that are still null.
        /// </summary>
        public AX_UnlandVegetationsloseFlaeche(System.Xml.XmlReader xmlR)
            : this(false)
        {
            // XML-Dokument analysieren
            ReadXmlNodes("AX_UnlandVegetationsloseFlaeche", xmlR);
        }

        /// <summary>
        /// Die untergeordneten Attribute des <AX_UnlandVegetationsloseFlaeche> auslesen
        /// </summary>
        /// <param name="xmlR">Position im XML-Stream</param>
        public override void AnalyseXML(System.Xml.XmlReader xmlR)
        {
            // Dispatches on the local element name only, so the namespace prefix does not affect
            // which branch is taken.
            switch (xmlR.LocalName)
            {
                //Explizite Attribute
                case "oberflaechenmaterial":
                    // The raw element text becomes the key; whether it is a listed key is checked
                    // later through Valid. A repeated element simply overwrites the earlier key.
                    oberflaechenmaterial.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "funktion":
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "name":
                    // The name is stored with the tag "NAM" and also appended to _AlleAttribute;
                    // if a second name element appears, the field is replaced but both entries
                    // remain in the list.
                    name = GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                default:
                    // Any element not handled here, such as shared land-use attributes, is passed
                    // on to the base class.
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Objektart
        /// </summary>
        public override string Objektart
        {
            get
            {
                return "43007";
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return "";
            }
        }

        public override string LayerRing
        {
            get
            {
                string layer = base.LayerRing;
                // The material part comes before the function part. Example: base layer "L",
                // material 1040 valid, function not Valid gives "L_1040_" followed by the
                // material's layer description; with both valid, both suffixes are appended in
                // this order.
                if (oberflaechenmaterial.Valid)
                {
                    layer += "_" + oberflaechenmaterial.Schlüssel + "_" + oberflaechenmaterial.BeschreibungFürLayername;
                }
                if (funktion.Valid)
                {
                    layer += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                }
                return layer;
            }
        }

        public override string NutzungsartAllgemein
        {
            get
            {
                return "Unland, Vegetationslose Fläche";
            }
        }

        public override string NutzungsartZusatz
        {
            get
            {
                // Starts as null so that with neither a valid material nor a name the result stays
                // null. Example: material description "Sand" and name "Nordufer" gives "Sand
                // Nordufer"; a name alone gives just "Nordufer".
                string NutzungsartZusatz = null;
                if (oberflaechenmaterial.Valid)
                {
                    NutzungsartZusatz = oberflaechenmaterial.Beschreibung;
                }
                if (name != null)
                {
                    if (NutzungsartZusatz == null)
                    {
                        NutzungsartZusatz = name.Text;
                    }
                    else
                    {
                        NutzungsartZusatz += " " + name.Text;
                    }
                }
                return NutzungsartZusatz;
            }
        }

        public override string NutzungsartNRWBeschreibung
        {
            get
            {
                // Recomputed on every read: first the general text, then replaced by the function
                // description when the function is Valid. The result is also left in the shared
                // field.
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                if (funktion.Valid)
                {
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                }
                return _NutzungsartNRWBeschreibung;
            }
        }

        public override string NutzungsartNRWSchlüssel6()
        {
            // The fallback must be assigned first because the field is shared and may still hold a
            // value from an earlier call. Traces: function 1000 with material 1030 gives "37013";
            // function 1000 with no valid material gives "37010"; function 1300 reaches default,
            // is reported under "FKT" and the result stays "37000".
            _NutzungsartNRWSchlüssel = "37000";
            if (funktion.Valid)
            {
                switch (funktion.Schlüssel)
                {
                    case "1000":
                        _NutzungsartNRWSchlüssel = "37010";
                        if (oberflaechenmaterial.Valid)
                        {
                            switch (oberflaechenmaterial.Schlüssel)
                            {
                                case "1010":
                                    _NutzungsartNRWSchlüssel = "37011";
                                    break;
                                case "1020":
                                    _NutzungsartNRWSchlüssel = "37012";
                                    break;
                                case "1030":
                                    _NutzungsartNRWSchlüssel = "37013";
                                    break;
                                case "1040":
                                    _NutzungsartNRWSchlüssel = "37014";
                                    break;
                                case "1110":
                                    _NutzungsartNRWSchlüssel = "37015";
                                    break;
                                case "1120":
                                    _NutzungsartNRWSchlüssel = "37016";
                                    break;
                                default:
                                    // An unlisted material key is reported under "OFM" and the
                                    // result stays at "37010".
                                    ReportNutzungsartNRWSchlüssel("OFM", oberflaechenmaterial.Schlüssel);
                                    break;
                            }
                        }
                        break;
                    case "1100":
                        _NutzungsartNRWSchlüssel = "37020";
                        break;
                    case "1110":
                        _NutzungsartNRWSchlüssel = "37021";
                        break;
                    case "1120":
                        _NutzungsartNRWSchlüssel = "37022";
                        break;
                    case "1200":
                        _NutzungsartNRWSchlüssel = "37030";
                        break;
                    default:
                        ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                        break;
                }
            }
            return _NutzungsartNRWSchlüssel;
        }

        public override string NutzungsartNRWSchlüssel7()
        {
            // Eight-digit variant with a different case set. Traces: function 1000 with material
            // 1040 gives "37010400"; materials 1110 and 1120 reach default, are reported and leave
            // "37010000"; function 1300 gives "37040000"; functions 1110, 1120 and 1200 are
            // reported and the result stays "37000000".
            _NutzungsartNRWSchlüssel = "37000000";
            if (funktion.Valid)
            {
                switch (funktion.Schlüssel)
                {
                    case "1000":
                        _NutzungsartNRWSchlüssel = "37010000";
                        if (oberflaechenmaterial.Valid)
                        {
                            switch (oberflaechenmaterial.Schlüssel)
                            {
                                case "1010":
                                    _NutzungsartNRWSchlüssel = "37010100";
                                    break;
                                case "1020":
                                    _NutzungsartNRWSchlüssel = "37010200";
                                    break;
                                case "1030":
                                    _NutzungsartNRWSchlüssel = "37010300";
                                    break;
                                case "1040":
                                    _NutzungsartNRWSchlüssel = "37010400";
                                    break;
                                default:
                                    ReportNutzungsartNRWSchlüssel("OFM", oberflaechenmaterial.Schlüssel);
                                    break;
                            }
                        }
                        break;
                    case "1100":
                        _NutzungsartNRWSchlüssel = "37020000";
                        break;
                    case "1300":
                        _NutzungsartNRWSchlüssel = "37040000";
                        break;
                    default:
                        ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                        break;
                }
            }
            return _NutzungsartNRWSchlüssel;
        }

        public override string NutzungsartSNSchlüssel
        {
            get
            {
                // Tabelle 6-2: Zuordnung der AAA-Nutzungsarten zu den SN-Schlüsseln
                _NutzungsartSNSchlüssel = "U";
                // Besides returning "U", this getter overwrites the shared description field. A
                // later direct read of that field sees this text, while the
                // NutzungsartNRWBeschreibung getter recomputes its own value.
                _NutzungsartNRWBeschreibung = "Unland, vegetationslose Fläche";
                return _NutzungsartSNSchlüssel;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The element order is fixed: base content, function, optional name, then surface
            // material. The id is placed inside the quoted gml:id attribute; key objects are
            // written every time, the name only when one was read.
            xml_out.AppendLine("<adv:AX_UnlandVegetationsloseFlaeche gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            funktion.Write_XML(xml_out, tabs);
            if (name != null)
            {
                ((IFM_NAS_AttributBase)name).Write_XML(xml_out, tabs + "\t");
            }
            oberflaechenmaterial.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_UnlandVegetationsloseFlaeche>");
        }

        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern FlScNumbers = new SOLDEVAN_SignaturNummern();
                FlScNumbers.FlächenSignaturName = "1404";
                FlScNumbers.LinienSignaturName = "2515";
                FlScNumbers.PunktSignaturName = "3480";
                FlScNumbers.PositionierungsregelFläche = "1105";

                string funktion_schlüssel;
                if (funktion.Valid)
                {
                    funktion_schlüssel = funktion.Schlüssel;
                }
                else
                {
                    // A function that is not Valid falls into the "1000" branch, so an object
                    // without a function is drawn like bare ground.
                    funktion_schlüssel = "1000";
                }
                switch (funktion_schlüssel)
                {
                    case "1000":
                        // Only material 1040 changes the area signature (to 1570), and only 1110
                        // and 1120 change the line signature (to 2518). An unlisted material key
                        // matches no case and keeps all defaults.
                        if (oberflaechenmaterial.Valid)
                        {
                            switch (oberflaechenmaterial.Schlüssel)
                            {
                                case "1010":
                                    //Signaturnummer 3478 Fels
                                    FlScNumbers.PunktSignaturName = "3478";
                                    FlScNumbers.PositionierungsregelFläche = "1105";
                                    break;
                                case "1020":
                                    //Signaturnummer 3482 Steine, Schotter
                                    FlScNumbers.PunktSignaturName = "3482";
                                    FlScNumbers.PositionierungsregelFläche = "1105";
                                    break;
                                case "1030":
                                    //Signaturnummer 3483 Geröll
                                    FlScNumbers.PunktSignaturName = "3483";
                                    FlScNumbers.PositionierungsregelFläche = "1105";
                                    break;
                                case "1040":
                                    //Signaturnummer 3484 Sand
                                    FlScNumbers.FlächenSignaturName = "1570";
                                    FlScNumbers.PunktSignaturName = "3484";
                                    FlScNumbers.PositionierungsregelFläche = "1105";
                                    break;
                                case "1110":
                                    //Signaturnummer 3486 Schnee Eis
                                    FlScNumbers.FlächenSignaturName = "1404";
                                    FlScNumbers.LinienSignaturName = "2518";
                                    FlScNumbers.PunktSignaturName = "3486";
                                    FlScNumbers.PositionierungsregelFläche = "1105";
                                    break;
                                case "1120":
                                    //Signaturnummer 3486 UF / Schnee Eis
                                    FlScNumbers.FlächenSignaturName = "1404";
                                    FlScNumbers.LinienSignaturName = "2518";
                                    FlScNumbers.PunktSignaturName = "3486";
                                    FlScNumbers.PositionierungsregelFläche = "1105";
                                    break;
                            }
                        }
                        else
                        {
                            // Function 1000 or an invalid function without a valid material
                            // switches the area to 1406, while the point signature stays at 3480.
                            FlScNumbers.FlächenSignaturName = "1406";
                            FlScNumbers.LinienSignaturName = "2515";
                        }
                        break;
                    case "1100":
                        FlScNumbers.FlächenSignaturName = "1406";
                        FlScNumbers.LinienSignaturName = "2515";
                        break;
                    case "1110":
                        FlScNumbers.FlächenSignaturName = "1406";
                        FlScNumbers.LinienSignaturName = "2515";
                        break;
                    case "1120":
                        FlScNumbers.FlächenSignaturName = "1406";
                        FlScNumbers.LinienSignaturName = "2515";
                        break;
                    case "1200":
                        FlScNumbers.FlächenSignaturName = "1406";
                        FlScNumbers.LinienSignaturName = "2515";
                        break;
                }
                return FlScNumbers;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            // The ppoart argument is not consulted; the result depends only on the function and
            // material keys.
            PPO_Signatur PpoSignatur = new PPO_Signatur();
            string funktion_schlüssel;
            if (funktion.Valid)
            {
                funktion_schlüssel = funktion.Schlüssel;
            }
            else
            {
                funktion_schlüssel = "1000";
            }
            switch (funktion_schlüssel)
            {
                case "1000":
                    // The placement rule is set only in this branch; for any other function key
                    // the returned signature has neither Signatur nor Positionierungsregel set by
                    // this method.
                    PpoSignatur.Positionierungsregel = "1105";
                    if (oberflaechenmaterial.Valid)
                    {
                        switch (oberflaechenmaterial.Schlüssel)
                        {
                            // Rock gets 3481 here, while PosSignatur uses 3478 for the same
                            // material key.
                            case "1010":
                                //Signaturnummer 3481 Fels
                                PpoSignatur.Signatur = "3481";
                                break;
                            case "1020":
                                //Signaturnummer 3482 UF / Steine, Schotter
                                PpoSignatur.Signatur = "3482";
                                break;
                            case "1030":
                                //Signaturnummer 3483 UF / Geröll
                                PpoSignatur.Signatur = "3483";
                                break;
                            case "1040":
                                //Signaturnummer 3484 UF / Sand
                                PpoSignatur.Signatur = "3484";
                                break;
                            case "1110":
                                //Signaturnummer 3486 UF / Schnee Eis
                                PpoSignatur.Signatur = "3486";
                                break;
                            case "1120":
                                //Signaturnummer 3486 UF / Schnee Eis
                                PpoSignatur.Signatur = "3486";
                                break;
                        }
                    }
                    else
                    {
                        // Function 1000 or an invalid function without a valid material gets 3480,
                        // the same point signature as PosSignatur's default.
                        PpoSignatur.Signatur = "3480";
                    }
                    break;
            }
            return PpoSignatur;
        }

        public void GetPtoSignatur_NAM(ref PTO_Signatur _PtoSignatur)
        {
            // The signature is passed by ref, so the caller's variable receives the assignments.
            // The label number is always 4150, but the text is set only when a name was read;
            // otherwise Schriftinhalt keeps whatever the caller put there.
            _PtoSignatur.Signatur = "4150";
            if (name != null)
            {
                _PtoSignatur.Schriftinhalt = name.Text;
            }
        }

    }
}

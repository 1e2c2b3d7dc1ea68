/*
 * Represents a forest land-use parcel that is filled from XML child elements and then turned into
 * layer names, land-use texts and keys, map signature numbers and XML output. The constructors
 * create the three coded key objects and register the label handler before ReadXmlNodes passes
 * each child element to AnalyseXML. Of the key attributes, only the vegetation feature drives the
 * layer name, the NRW keys and the signatures. Name and designation only feed the additional text,
 * the label and the XML. The key and description getters also overwrite shared base fields, so
 * those fields reflect the most recent call.
 */
using System;
using System.Text;
using PelroTro;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// AX_Wald
    /// 
    /// Geometrietyp: GM_MultiSurface
    /// Präsentationsobjekt: PO_KomplexPunkt
    /// </summary>
    public sealed class AX_Wald : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Usage key, read from XML and written back; no derived member in this class consults it.
        /// </summary>
        public AX_Nutzung_Wald nutzung { get; set; }
        public AX_Vegetationsmerkmal_Wald vegetationsmerkmal { get; set; }
        /// <summary>
        /// Condition key; like nutzung, it is only read and written and affects no key, layer name
        /// or signature here.
        /// </summary>
        public AX_Zustand_Wald zustand { get; set; }
        /// <summary>
        /// Null unless a name element is read; it supplies both the label text and the first part
        /// of NutzungsartZusatz.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }
        /// <summary>
        /// Designation text stored with the tag "BEZ"; null unless read. It is appended after the
        /// name in NutzungsartZusatz and is not used for the label.
        /// </summary>
        public IFM_NAS_StringAttribut bezeichnung { get; set; }

        public AX_Wald()
            : this(true)
        // Wird für die XML-Analyse verwendet, damit beim Einlesen der Attribute ein neues Objekt erstellt wird
        {
        }

        public AX_Wald(bool leer)
            : base(leer)
        {
            // Must run after the base constructor so that the key objects exist before AnalyseXML
            // or any derived member dereferences them.
            Initialize();
        }

        private void Initialize()
        {
            nutzung = new AX_Nutzung_Wald();
            vegetationsmerkmal = new AX_Vegetationsmerkmal_Wald();
            zustand = new AX_Zustand_Wald();

            // Both spellings are mapped so that a lookup with "NAM" or "nam" reaches the same
            // handler.
            m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
            m_JumpTablePto.Add("nam", GetPtoSignatur_NAM);
        }

        /// <summary>
        /// this(false) runs Initialize before ReadXmlNodes; without that order AnalyseXML would
        /// assign keys to null objects.
        /// </summary>
        public AX_Wald(System.Xml.XmlReader xmlR)
            : this(false)
        {
            // XML-Dokument analysieren
            ReadXmlNodes("AX_Wald", xmlR);
        }

        /// <summary>
        /// Die untergeordneten Attribute des <AX_Wald> auslesen
        /// </summary>
        /// <param name="xmlR">Position im XML-Stream</param>
        public override void AnalyseXML(System.Xml.XmlReader xmlR)
        {
            // Dispatches on the local element name. Coded attributes store the raw text as their
            // key and are checked later through Valid; a repeated element overwrites the earlier
            // value.
            switch (xmlR.LocalName)
            {
                //Explizite Attribute
                case "nutzung":
                    nutzung.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "vegetationsmerkmal":
                    vegetationsmerkmal.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "zustand":
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "name":
                    // Stored with the tag "NAM" and also appended to _AlleAttribute; a second name
                    // element replaces the field but leaves both entries in the list.
                    name = GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "bezeichnung":
                    bezeichnung = GetFM_NAS_StringAttribut(xmlR, "BEZ");
                    _AlleAttribute.Add(bezeichnung);
                    break;
                default:
                    // Elements not handled here are passed on to the base class.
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
                return "43002";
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
                // Only the vegetation feature extends the layer name. Example: base "L" with
                // feature 1200 valid gives "L_1200_" followed by that key's layer description.
                if (vegetationsmerkmal.Valid)
                {
                    layer += "_" + vegetationsmerkmal.Schlüssel + "_" + vegetationsmerkmal.BeschreibungFürLayername;
                }
                return layer;
            }
        }

        public override string NutzungsartAllgemein
        {
            get
            {
                return "Wald";
            }
        }

        public override string NutzungsartZusatz
        {
            get
            {
                // Null when neither text was read. Example: name "Stadtwald" and designation "Abt.
                // 4" give "Stadtwald Abt. 4"; a designation alone is returned as is.
                string NutzungsartZusatz = null;
                if (name != null)
                {
                    NutzungsartZusatz = name.Text;
                }
                if (bezeichnung != null)
                {
                    if (NutzungsartZusatz == null)
                    {
                        NutzungsartZusatz = bezeichnung.Text;
                    }
                    else
                    {
                        NutzungsartZusatz += " " + bezeichnung.Text;
                    }
                }
                return NutzungsartZusatz;
            }
        }

        public override string NutzungsartNRWBeschreibung
        {
            get
            {
                // Recomputed on each read: the general text "Wald", replaced by the feature
                // description when the feature is Valid; the result also stays in the shared
                // field.
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                if (vegetationsmerkmal.Valid)
                {
                    _NutzungsartNRWBeschreibung = vegetationsmerkmal.Beschreibung;
                }
                return _NutzungsartNRWBeschreibung;
            }
        }

        public override string NutzungsartNRWSchlüssel6()
        {
            // The fallback is assigned first because the field is shared between calls. Each
            // listed feature key maps directly, e.g. 1310 gives "32310". An unlisted key is
            // reported under "VEG" and the result stays "32000".
            _NutzungsartNRWSchlüssel = "32000";
            if (vegetationsmerkmal.Valid)
            {
                switch (vegetationsmerkmal.Schlüssel)
                {
                    case "1100":
                        _NutzungsartNRWSchlüssel = "32100";
                        break;
                    case "1200":
                        _NutzungsartNRWSchlüssel = "32200";
                        break;
                    case "1300":
                        _NutzungsartNRWSchlüssel = "32300";
                        break;
                    case "1310":
                        _NutzungsartNRWSchlüssel = "32310";
                        break;
                    case "1320":
                        _NutzungsartNRWSchlüssel = "32320";
                        break;
                    default:
                        ReportNutzungsartNRWSchlüssel("VEG", vegetationsmerkmal.Schlüssel);
                        break;
                }
            }
            return _NutzungsartNRWSchlüssel;
        }

        public override string NutzungsartNRWSchlüssel7()
        {
            // Only three feature keys have eight-digit codes: 1100, 1200 and 1300 give "32510000",
            // "32520000" and "32530000". Keys 1310 and 1320 reach default, are reported and leave
            // "32000000".
            _NutzungsartNRWSchlüssel = "32000000";
            if (vegetationsmerkmal.Valid)
            {
                switch (vegetationsmerkmal.Schlüssel)
                {
                    case "1100":
                        _NutzungsartNRWSchlüssel = "32510000";
                        break;
                    case "1200":
                        _NutzungsartNRWSchlüssel = "32520000";
                        break;
                    case "1300":
                        _NutzungsartNRWSchlüssel = "32530000";
                        break;
                    default:
                        ReportNutzungsartNRWSchlüssel("VEG", vegetationsmerkmal.Schlüssel);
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
                _NutzungsartSNSchlüssel = "WLD";
                return _NutzungsartSNSchlüssel;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The id is placed inside the quoted gml:id attribute. Key objects are written every
            // time, while the two text attributes are written only when they were read.
            xml_out.AppendLine("<adv:AX_Wald gml:id=\"" + id + "\">");
            // Child elements follow in this order: base content, nutzung, vegetationsmerkmal,
            // zustand, name, bezeichnung. The text attributes are indented one tab deeper.
            base.Write_XML(xml_out, tabs);

            nutzung.Write_XML(xml_out, tabs);
            vegetationsmerkmal.Write_XML(xml_out, tabs);
            zustand.Write_XML(xml_out, tabs);
            if (name != null)
            {
                ((IFM_NAS_AttributBase)name).Write_XML(xml_out, tabs + "\t");
            }
            if (bezeichnung != null)
            {
                ((IFM_NAS_AttributBase)bezeichnung).Write_XML(xml_out, tabs + "\t");
            }

            xml_out.AppendLine("</adv:AX_Wald>");
        }


        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern FlScNumbers = new SOLDEVAN_SignaturNummern();
                FlScNumbers.FlächenSignaturName = "1414";
                FlScNumbers.LinienSignaturName = "2517";

                if (vegetationsmerkmal.Valid)
                {
                    switch (vegetationsmerkmal.Schlüssel)
                    {
                        case "1100":
                            //Signaturnummer 3458 Laubholz
                            FlScNumbers.PunktSignaturName = "3458";
                            // Only 1100, 1200 and 1300 receive the "RP" prefix when IsRP is set,
                            // e.g. "RP3458". Keys 1310 and 1320 keep the plain "3462".
                            if (IsRP) { FlScNumbers.PunktSignaturName = "RP" + FlScNumbers.PunktSignaturName; }
                            FlScNumbers.PositionierungsregelFläche = "1105";
                            break;
                        case "1200":
                            //Signaturnummer 3460 Nadelholz
                            FlScNumbers.PunktSignaturName = "3460";
                            if (IsRP) { FlScNumbers.PunktSignaturName = "RP" + FlScNumbers.PunktSignaturName; }
                            FlScNumbers.PositionierungsregelFläche = "1105";
                            break;
                        case "1300":
                            //Signaturnummer 3462 Laub- und Nadelholz
                            FlScNumbers.PunktSignaturName = "3462";
                            if (IsRP) { FlScNumbers.PunktSignaturName = "RP" + FlScNumbers.PunktSignaturName; }
                            FlScNumbers.PositionierungsregelFläche = "1105";
                            break;
                        case "1310":
                            //Signaturnummer 3462 "Laubwald mit Nadelholz"
                            FlScNumbers.PunktSignaturName = "3462";
                            FlScNumbers.PositionierungsregelFläche = "1105";
                            break;
                        case "1320":
                            //Signaturnummer 3462 "Nadelwald mit Laubholz"
                            FlScNumbers.PunktSignaturName = "3462";
                            FlScNumbers.PositionierungsregelFläche = "1105";
                            break;
                        default:
                            // An unlisted feature key produces a message such as "43002 Pos-VEG:
                            // 9999 !", and only area and line are set.
                            NAS_Utility.ReportErrorMessages(this.Objektart + " Pos-VEG: " + vegetationsmerkmal.Schlüssel + " !");
                            FlScNumbers.FlächenSignaturName = "1414";
                            FlScNumbers.LinienSignaturName = "2517";
                            break;
                    }
                }
                else
                {
                    FlScNumbers.FlächenSignaturName = "1414";
                    FlScNumbers.LinienSignaturName = "2517";
                }
                return FlScNumbers;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            PPO_Signatur PpoSignatur = new PPO_Signatur();
            // Only the "VEG" kind is resolved from the feature key; "KeineSignaturArt" and any
            // unknown kind get the plain forest symbol 3456.
            switch (ppoart)
            {
                case "VEG":
                    if (vegetationsmerkmal.Valid)
                    {
                        switch (vegetationsmerkmal.Schlüssel)
                        {
                            case "1100":
                                //Signaturnummer 3458 Vegetationsmerkmal Laubholz
                                PpoSignatur.Signatur = "3458";
                                PpoSignatur.Positionierungsregel = "1105";
                                break;
                            case "1200":
                                //Signaturnummer 3460 Vegetationsmerkmal Nadelholz
                                PpoSignatur.Signatur = "3460";
                                PpoSignatur.Positionierungsregel = "1105";
                                break;
                            case "1300":
                                //Signaturnummer 3462 Vegetationsmerkmal Laub- und Nadelholz
                                PpoSignatur.Signatur = "3462";
                                PpoSignatur.Positionierungsregel = "1105";
                                break;
                            // Keys 1310 and 1320 fall back to the mixed-forest symbol 3462 with
                            // placement 1105, the same as 1300.
                            case "1310":
                                //wird bei AAA-Instruktion nicht verwendet
                                PpoSignatur.Signatur = "3462";
                                PpoSignatur.Positionierungsregel = "1105";
                                break;
                            case "1320":
                                //wird bei AAA-Instruktion nicht verwendet
                                PpoSignatur.Signatur = "3462";
                                PpoSignatur.Positionierungsregel = "1105";
                                break;
                            default:
                                // An unlisted feature key is reported under the requested kind and
                                // falls back to 3456 with no placement rule.
                                ReportGetPpoSignatur(ppoart, vegetationsmerkmal.Schlüssel);
                                PpoSignatur.Signatur = "3456";
                                break;
                        }
                    }
                    else
                    {
                        PpoSignatur.Signatur = "3456";
                    }
                    break;
                case "KeineSignaturArt":
                    PpoSignatur.Signatur = "3456";
                    break;
                default:
                    PpoSignatur.Signatur = "3456";
                    // An unknown kind is reported with the placeholder key "____" because no
                    // feature key applies.
                    ReportGetPpoSignatur(ppoart, "____");
                    break;
            }
            // The prefix is applied after the switch, so it covers every outcome: for example
            // feature 1200 gives "RP3460", and the fallback becomes "RP3456".
            if (IsRP) { PpoSignatur.Signatur = "RP" + PpoSignatur.Signatur; }
            return PpoSignatur;
        }

        public void GetPtoSignatur_NAM(ref PTO_Signatur _PtoSignatur)
        {
            // The label number is always 4208; the text is copied only from the name, never from
            // the designation, and stays untouched when no name was read.
            _PtoSignatur.Signatur = "4208";
            if (name != null)
            {
                _PtoSignatur.Schriftinhalt = name.Text;
            }
        }

    }
}

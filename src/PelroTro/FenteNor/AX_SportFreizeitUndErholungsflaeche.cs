/*
 * Models one actual-use area for sport, leisure and recreation. It reads its funktion, name and
 * zustand values from XML and writes them back as XML. From them it derives layer names, use
 * texts, regional use keys and map signature numbers. The constructors chain so that Initialize
 * always creates the two key-value holders and registers the FKT and NAM text handlers before any
 * XML is parsed. Most derived values start from a fixed default and are refined only when funktion
 * is Valid; a key with no mapping goes to an inherited Report method and the default is kept.
 */
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;

using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    // https://www.adv-online.de/norbert/generated/adv-online.de/AAA-Modell/Objektartenkatalog/AX_SportFreizeitUndErholungsflaeche.html

    public sealed class AX_SportFreizeitUndErholungsflaeche : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Holder for the function code. Initialize creates it, so it is non-null after
        /// construction unless replaced through the setter, and its Valid flag gates every mapping
        /// below.
        /// </summary>
        public AX_Funktion_SportFreizeitUndErholungsflaeche funktion { get; set; }
        /// <summary>
        /// Free text that stays null unless an XML name element is read or it is set. A null name
        /// is left out of the XML output, the additional use text and the NAM text signature.
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// Holder for the state code, created in Initialize next to funktion and used only when
        /// Valid.
        /// </summary>
        public AX_Zustand_SportFreizeitUndErholungsflaeche zustand { get; set; }

        /// <summary>
        /// Forwards true as leer to the flag constructor.
        /// </summary>
        public AX_SportFreizeitUndErholungsflaeche() 
            : this(true) 
        { }

        /// <summary>
        /// Passes leer to the base and then runs Initialize; both other constructors go through
        /// here, so each instance gets its holders and handler entries exactly once.
        /// </summary>
        public AX_SportFreizeitUndErholungsflaeche(bool leer)
            : base(leer)
        {
            Initialize();
        }

        /// <summary>
        /// Must run before any XML is read, because AnalyseXML writes into funktion.Schlüssel and
        /// zustand.Schlüssel and would fail on null holders.
        /// </summary>
        private void Initialize()
        {
            funktion = new AX_Funktion_SportFreizeitUndErholungsflaeche();
            zustand = new AX_Zustand_SportFreizeitUndErholungsflaeche();

            // Registers the two text-signature methods in the inherited jump table under the keys
            // FKT and NAM; Initialize runs once per instance, so each key is added once.
            m_JumpTablePto.Add("FKT", GetPtoSignatur_FKT);
            m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
        }

        /// <summary>
        /// The this(false) call finishes Initialize before this body runs, so parsing fills holders
        /// that already exist; ReadXmlNodes is given the element's local name.
        /// </summary>
        public AX_SportFreizeitUndErholungsflaeche(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_SportFreizeitUndErholungsflaeche", xmlR);
        }

        /// <summary>
        /// Handles one child element at the reader position. The three own elements are read as
        /// text, with funktion and zustand keeping only the key; every other element goes to the
        /// base class.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "funktion":
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "name":
                    name = xmlR.ReadElementContentAsString();
                    break;
                case "zustand":
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    break;

                // This reverse reference is not stored; Read only moves the reader on by one node.
                case "inversZu_dientZurDarstellungVon_AP_Darstellung":
                    xmlR.Read();
                    break;

                // Any element not named above is left to the base implementation.
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart { get { return "41008"; } }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        /// <summary>
        /// Appends the key and layer-name description of each valid holder to the base layer name,
        /// funktion first. For example, a base of "L" with funktion 4100 whose layer description is
        /// "D" gives "L_4100_D". A valid zustand then adds a further "_key_description" part.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string layerRing = base.LayerRing;
                if (funktion.Valid)
                {
                    layerRing += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                }
                if (zustand.Valid)
                {
                    layerRing += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
                }
                return layerRing;
            }
        }

        public override string NutzungsartAllgemein
        {
            get
            {
                return "Sport-, Freizeit- und Erholungsfläche";
            }
        }

        /// <summary>
        /// Joins name and the state text with one space. Name "Stadtpark" plus a valid zustand with
        /// Text "T" gives "Stadtpark T", and a valid zustand alone gives "T". With neither, the
        /// result is null, not an empty string.
        /// </summary>
        public override string NutzungsartZusatz
        {
            get
            {
                string kforText = null;
                if (name != null)
                {
                    kforText = name;
                }
                if (zustand.Valid)
                {
                    if (kforText == null)
                    {
                        kforText = zustand.Text;
                    }
                    else
                    {
                        kforText += " " + zustand.Text;
                    }
                }
                return kforText;
            }
        }

        /// <summary>
        /// Starts from the general use text and replaces it with the function description when
        /// funktion is Valid. The result is stored in the inherited field before it is returned.
        /// </summary>
        public override string NutzungsartNRWBeschreibung
        {
            get
            {
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                if (funktion.Valid)
                {
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                }
                return _NutzungsartNRWBeschreibung;
            }
        }

        /// <summary>
        /// Maps the function key to a five-digit key: each listed key 4xyz yields "18xyz", so 4321
        /// gives "18321", while 9999 keeps the default "18000". An invalid funktion returns "18000"
        /// without a report. This method and NutzungsartNRWSchlüssel7 store into the same inherited
        /// field, so it holds the result of whichever ran last.
        /// </summary>
        public override string NutzungsartNRWSchlüssel6()
        {
            _NutzungsartNRWSchlüssel = "18000";

            if (funktion.Valid)
            {
                string fkt = funktion.Schlüssel;
                switch (fkt)
                {
                    // öffentliche Grünanlage

                    case "9999": 
                        _NutzungsartNRWSchlüssel = "18000";
                        break;
                    case "4001":
                        _NutzungsartNRWSchlüssel = "18001";
                        break;

                    // Sportanlage

                    case "4100": 
                        _NutzungsartNRWSchlüssel = "18100";
                        break;
                    case "4101": 
                        _NutzungsartNRWSchlüssel = "18101";
                        break;
                    case "4110": 
                        _NutzungsartNRWSchlüssel = "18110";
                        break;
                    case "4120": 
                        _NutzungsartNRWSchlüssel = "18120";
                        break;
                    case "4130": 
                        _NutzungsartNRWSchlüssel = "18130";
                        break;
                    case "4140": 
                        _NutzungsartNRWSchlüssel = "18140";
                        break;
                    case "4150": 
                        _NutzungsartNRWSchlüssel = "18150";
                        break;
                    case "4160": 
                        _NutzungsartNRWSchlüssel = "18160";
                        break;
                    case "4170": 
                        _NutzungsartNRWSchlüssel = "18170";
                        break;

                    // Freizeitanlage

                    case "4200": 
                        _NutzungsartNRWSchlüssel = "18200";
                        break;
                    case "4210":
                        _NutzungsartNRWSchlüssel = "18210";
                        break;
                    case "4211":
                        _NutzungsartNRWSchlüssel = "18211";
                        break;
                    case "4220": 
                        _NutzungsartNRWSchlüssel = "18220";
                        break;
                    case "4230":
                        _NutzungsartNRWSchlüssel = "18230";
                        break;
                    case "4240":
                        _NutzungsartNRWSchlüssel = "18240";
                        break;
                    case "4250":
                        _NutzungsartNRWSchlüssel = "18250";
                        break;
                    case "4260":
                        _NutzungsartNRWSchlüssel = "18260";
                        break;
                    case "4270":
                        _NutzungsartNRWSchlüssel = "18270";
                        break;
                    case "4280":
                        _NutzungsartNRWSchlüssel = "18280";
                        break;
                    case "4290":
                        _NutzungsartNRWSchlüssel = "18290";
                        break;

                    // Erholungsfläche

                    case "4300":
                        _NutzungsartNRWSchlüssel = "18300";
                        break;
                    case "4301":
                        _NutzungsartNRWSchlüssel = "18301";
                        break;
                    case "4310":
                        _NutzungsartNRWSchlüssel = "18310";
                        break;
                    case "4320":
                        _NutzungsartNRWSchlüssel = "18320";
                        break;
                    case "4321":
                        _NutzungsartNRWSchlüssel = "18321";
                        break;
                    case "4330":
                        _NutzungsartNRWSchlüssel = "18330";
                        break;
                    case "4331":
                        _NutzungsartNRWSchlüssel = "18331";
                        break;

                    // Sonstige Sport-, Freizeit- und Erholungsfläche

                    case "4400":
                        _NutzungsartNRWSchlüssel = "18400";
                        break;
                    case "4410":
                        _NutzungsartNRWSchlüssel = "18410";
                        break;
                    case "4420":
                        _NutzungsartNRWSchlüssel = "18420";
                        break;
                    case "4430":
                        _NutzungsartNRWSchlüssel = "18430";
                        break;
                    case "4431":
                        _NutzungsartNRWSchlüssel = "18431";
                        break;
                    case "4440":
                        _NutzungsartNRWSchlüssel = "18440";
                        break;
                    case "4450":
                        _NutzungsartNRWSchlüssel = "18450";
                        break;
                    case "4460":
                        _NutzungsartNRWSchlüssel = "18460";
                        break;
                    case "4470":
                        _NutzungsartNRWSchlüssel = "18470";
                        break;

                    // default
                    default:
                        ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                        break;
                }
            }
            return _NutzungsartNRWSchlüssel;
        }

        /// <summary>
        /// Maps the function key to an eight-digit key of the form 18GGSS00. GG is 01 to 04 for the
        /// 41xx, 42xx, 43xx and 44xx groups, and SS counts the listed subkeys in order instead of
        /// copying key digits. For example, 4235 gives 18020400, 4240 gives 18020500, and a group
        /// key such as 4300 gives SS 00. The default is "18000000".
        /// </summary>
        public override string NutzungsartNRWSchlüssel7()
        {
            _NutzungsartNRWSchlüssel = "18000000";

            if (funktion.Valid)
            {
                string fkt = funktion.Schlüssel;
                switch (fkt)
                {
                    // öffentliche Grünanlage

                    case "9999":
                        ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                        break;

                    // Sportanlage

                    case "4100":
                        _NutzungsartNRWSchlüssel = "18010000";
                        break;
                    case "4110":
                        _NutzungsartNRWSchlüssel = "18010100";
                        break;
                    case "4140":
                        _NutzungsartNRWSchlüssel = "18010400";
                        break;

                    // Freizeitanlage

                    case "4200":
                        _NutzungsartNRWSchlüssel = "18020000";
                        break;
                    case "4210":
                        _NutzungsartNRWSchlüssel = "18020100";
                        break;
                    case "4220":
                        _NutzungsartNRWSchlüssel = "18020200";
                        break;
                    case "4230":
                        _NutzungsartNRWSchlüssel = "18020300";
                        break;
                    case "4235":
                        _NutzungsartNRWSchlüssel = "18020400";
                        break;
                    case "4240":
                        _NutzungsartNRWSchlüssel = "18020500";
                        break;
                    case "4250":
                        _NutzungsartNRWSchlüssel = "18020600";
                        break;
                    case "4260":
                        _NutzungsartNRWSchlüssel = "18020700";
                        break;
                    case "4270":
                        _NutzungsartNRWSchlüssel = "18020800";
                        break;
                    case "4275":
                        _NutzungsartNRWSchlüssel = "18020900";
                        break;
                    case "4280":
                        _NutzungsartNRWSchlüssel = "18021000";
                        break;
                    case "4290":
                        _NutzungsartNRWSchlüssel = "18021100";
                        break;
                    case "4295":
                        _NutzungsartNRWSchlüssel = "18021200";
                        break;

                    // Erholungsfläche

                    case "4300":
                        _NutzungsartNRWSchlüssel = "18030000";
                        break;
                    case "4310":
                        _NutzungsartNRWSchlüssel = "18030100";
                        break;
                    case "4320":
                        _NutzungsartNRWSchlüssel = "18030200";
                        break;
                    case "4330":
                        _NutzungsartNRWSchlüssel = "18030300";
                        break;

                    // Sonstige Sport-, Freizeit- und Erholungsfläche

                    case "4400":
                        _NutzungsartNRWSchlüssel = "18040000";
                        break;
                    case "4410":
                        _NutzungsartNRWSchlüssel = "18040100";
                        break;
                    case "4420":
                        _NutzungsartNRWSchlüssel = "18040200";
                        break;
                    case "4430":
                        _NutzungsartNRWSchlüssel = "18040300";
                        break;
                    case "4440":
                        _NutzungsartNRWSchlüssel = "18040400";
                        break;
                    case "4450":
                        _NutzungsartNRWSchlüssel = "18040500";
                        break;
                    case "4460":
                        _NutzungsartNRWSchlüssel = "18040600";
                        break;
                    case "4470":
                        _NutzungsartNRWSchlüssel = "18040700";
                        break;

                    // default
                    default:
                        ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                        break;
                }
            }
            return _NutzungsartNRWSchlüssel;
        }

        /// <summary>
        /// Returns "SE" unless funktion is Valid with key 4400, which yields "GRÜ"; all other keys
        /// keep "SE" without a report.
        /// </summary>
        public override string NutzungsartSNSchlüssel
        {
            get
            {
                _NutzungsartSNSchlüssel = "SE";
                if (funktion.Valid)
                {
                    string fkt = funktion.Schlüssel;
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;

                    switch (fkt)
                    {
                        case "4400":
                            _NutzungsartSNSchlüssel = "GRÜ";
                            break;
                    }
                }
                return _NutzungsartSNSchlüssel;
            }
        }

        /// <summary>
        /// name is XML-escaped before it is appended, so markup characters in it are written as
        /// entities.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_SportFreizeitUndErholungsflaeche gml:id=\"" + id + "\">");

            // Inherited content comes first, followed by funktion, name and zustand; reordering
            // these calls changes the element order in the output.
            base.Write_XML(xml_out, tabs);
            funktion.Write_XML(xml_out, tabs);
            // A null name writes no element at all.
            if (name != null)
            {
                xml_out.AppendLine("\t<adv:name>" + System.Security.SecurityElement.Escape(name) + "</adv:name>");
            }
            zustand.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_SportFreizeitUndErholungsflaeche>");
        }

        /// <summary>
        /// Always returns fixed area and line signature numbers. A point signature, and for some
        /// keys an area positioning rule, is added only for the listed function keys. Keys 4400,
        /// 4410 and 4420 take the RP-prefixed names when AA_Objekt.IsRP is set and use rule 1105,
        /// while 4460 uses rule 1100. Any other key, or an invalid funktion, leaves the point
        /// signature unassigned here.
        /// </summary>
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                // A new bundle is built on every get, so a caller can change the returned object
                // without affecting later calls.
                SOLDEVAN_SignaturNummern NrBundle = new SOLDEVAN_SignaturNummern()
                {
                    FlächenSignaturName = "1405",
                    LinienSignaturName = "2515"
                };

                if (funktion.Valid)
                {
                    switch (funktion.Schlüssel)
                    {
                        case "4330":
                        case "4331":
                            NrBundle.PunktSignaturName = "3412";
                            break;

                        case "4400":
                        case "4410":
                            // IsRP is read on every call, so its current value decides the prefix.
                            if (AA_Objekt.IsRP)
                            {
                                NrBundle.PunktSignaturName = "RP3413";
                            }
                            else
                            {
                                NrBundle.PunktSignaturName = "3413";
                            }
                            NrBundle.PositionierungsregelFläche = "1105";
                            break;

                        case "4420":
                            if (AA_Objekt.IsRP)
                            {
                                NrBundle.PunktSignaturName = "RP3415";
                            }
                            else
                            {
                                NrBundle.PunktSignaturName = "3415";
                            }
                            NrBundle.PositionierungsregelFläche = "1105";
                            break;

                        case "4430":
                        case "4431":
                            NrBundle.PunktSignaturName = "3417";
                            break;

                        case "4440":
                            NrBundle.PunktSignaturName = "3419";
                            break;

                        case "4460":
                            NrBundle.PunktSignaturName = "3421";
                            NrBundle.PositionierungsregelFläche = "1100";
                            break;

                        case "4470":
                            NrBundle.PunktSignaturName = "3423";
                            break;

                    }
                }
                return NrBundle;
            }
        }

        /// <summary>
        /// Handles only the ppoart FKT. Any other ppoart, or an invalid funktion, is reported with
        /// "____" in place of the key, and an unlisted key is reported with the key itself. In
        /// these cases the new PPO_Signatur comes back with no Signatur assigned here. For example,
        /// FKT with key 4420 and IsRP false gives signature 3415 with rule 1105.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            PPO_Signatur ppoSignatur = new PPO_Signatur();

            if (ppoart == "FKT")
            {
                if (funktion.Valid)
                {
                    switch (funktion.Schlüssel)
                    {
                        case "4210":
                        case "4211":
                            ppoSignatur.Signatur = "3410";
                            break;

                        case "4220":
                            ppoSignatur.Signatur = "3411";
                            break;

                        case "4330":
                        case "4331":
                            ppoSignatur.Signatur = "3412";
                            break;

                        case "4400":
                            if (AA_Objekt.IsRP)
                            {
                                ppoSignatur.Signatur = "RP3413";
                            }
                            else
                            {
                                ppoSignatur.Signatur = "3413";
                            }
                            ppoSignatur.Positionierungsregel = "1105";
                            break;
                        case "4410":
                            ppoSignatur.Signatur = "3413";
                            ppoSignatur.Positionierungsregel = "1105";
                            break;

                        case "4420":
                            if (AA_Objekt.IsRP)
                            {
                                ppoSignatur.Signatur = "RP3415";
                            }
                            else
                            {
                                ppoSignatur.Signatur = "3415";
                            }
                            ppoSignatur.Positionierungsregel = "1105";
                            break;

                        case "4430":
                        case "4431":
                            ppoSignatur.Signatur = "3417";
                            break;

                        case "4440":
                            ppoSignatur.Signatur = "3419";
                            break;

                        case "4460":
                            ppoSignatur.Signatur = "3421";
                            ppoSignatur.Positionierungsregel = "1100";
                            break;

                        case "4470":
                            ppoSignatur.Signatur = "3423";
                            break;

                        default:
                            ReportGetPpoSignatur(ppoart, funktion.Schlüssel);
                            break;
                    }
                }
                else
                {
                    ReportGetPpoSignatur(ppoart, "____");
                }
            }
            else
            {
                ReportGetPpoSignatur(ppoart, "____");
            }
            return ppoSignatur;
        }

        /// <summary>
        /// Fills a caller-owned PTO signature passed by ref. When funktion is Valid, the signature
        /// is set to 4140 with the function description as text, and the listed keys then get a
        /// shorter fixed text; 4321, for example, gives "Bad". When funktion is not Valid, only the
        /// text is set, to "Sportanlage", and the signature number stays as the caller left it.
        /// </summary>
        public void GetPtoSignatur_FKT(ref PTO_Signatur _PtoSignatur)
        {
            if (funktion.Valid)
            {
                _PtoSignatur.Signatur = "4140";
                _PtoSignatur.Schriftinhalt = funktion.Beschreibung;

                // Only these keys override the description; all others keep funktion.Beschreibung
                // as the text.
                switch (funktion.Schlüssel)
                {
                    case "4100":
                    case "4101":
                        _PtoSignatur.Schriftinhalt = "Sportanlage";
                        break;

                    case "4260":
                        _PtoSignatur.Schriftinhalt = "Autokino; Freilichtkino";
                        break;

                    case "4301":
                        _PtoSignatur.Schriftinhalt = "Erholungsfläche";
                        break;

                    case "4320":
                    case "4321":
                        _PtoSignatur.Schriftinhalt = "Bad";
                        break;

                }
            }
            else
            {
                _PtoSignatur.Schriftinhalt = "Sportanlage";
            }
        }

        /// <summary>
        /// Always sets signature 4141 but replaces the text only when name is non-null; otherwise
        /// the text the caller passed in is kept.
        /// </summary>
        public void GetPtoSignatur_NAM(ref PTO_Signatur _PtoSignatur)
        {
            _PtoSignatur.Signatur = "4141";
            if (name != null)
            {
                _PtoSignatur.Schriftinhalt = name;
            }
        }
    }
}

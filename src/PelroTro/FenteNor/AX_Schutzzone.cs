/*
 * Models a zone object of kind 71012 that carries one code attribute, zone, and derives its labels
 * from the protection area it belongs to. Constructors create the zone code before ReadXmlNodes
 * hands child elements to AnalyseXML. For name labels, it follows _istTeilVon to the owning
 * AX_SchutzgebietNachWasserrecht or AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht and uses
 * that area's name. Labeling therefore depends on that relation being filled.
 */
using System.Xml;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor {
    public sealed class AX_Schutzzone : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln {
        public AX_Zone_Schutzzone zone { get; set; }

        public AX_Schutzzone() : this(true) {
        }

        public AX_Schutzzone(bool leer) : base(leer) {
            Initialize();
        }

        private void Initialize() {
            zone = new AX_Zone_Schutzzone();
        }

        public AX_Schutzzone(XmlReader xmlR) : this(false) {
            ReadXmlNodes("AX_Schutzzone", xmlR);
        }

        /// <summary>
        /// The zone key is stored but, unlike the code attributes in the other object types here,
        /// it is not added to _AlleAttribute.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR) {
            switch (xmlR.LocalName) {
                case "zone":
                    zone.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart {
            get { return "71012"; }
        }

        public override string Objekt_Kurzbezeichnung {
            get { return ""; }
        }

        /// <summary>
        /// Appends the key and its layer description when a key is set. For example, base "L" with
        /// key 1020 gives "L_1020_" plus BeschreibungFürLayername.
        /// </summary>
        public override string LayerRing {
            get {
                string layer = base.LayerRing;
                if (zone.IsSchlüssel) {
                    layer = layer + "_" + zone.Schlüssel + "_" + zone.BeschreibungFürLayername;
                }
                return layer;
            }
        }

        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs) {
            xml_out.AppendLine("<adv:AX_Schutzzone gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            // The zone element is written directly from the current key, with no IsSchlüssel check
            // and a literal tab instead of the tabs argument.
            xml_out.AppendLine("\t<adv:zone>" + zone.Schlüssel + "</adv:zone>");
            xml_out.AppendLine("</adv:AX_Schutzzone>");
        }

        /// <summary>
        /// Returns a new signature set on which no symbol name is set here.
        /// </summary>
        public override SOLDEVAN_SignaturNummern PosSignatur {
            get {
                SOLDEVAN_SignaturNummern signaturen = new SOLDEVAN_SignaturNummern();
                return signaturen;
            }
        }

        /// <summary>
        /// The signature number is the same for every kind; only the text varies. FreierText shows
        /// the zone's Beschreibung, and NAM shows the owning area's name. Any other kind is
        /// reported through ReportGetPtosignatur and gets no text.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art) {
            PTO_Signatur signatur = default(PTO_Signatur);
            signatur.Signatur = "4100";
            switch (art) {
                case "FreierText":
                    if (zone.IsSchlüssel) {
                        signatur.Schriftinhalt = zone.Beschreibung;
                    }
                    break;
                case "NAM":
                    string gebietsname = _GetNameDesSchutzgebietes();
                    if (gebietsname != null) {
                        signatur.Schriftinhalt = gebietsname;
                    }
                    break;
                default:
                    ReportGetPtosignatur(art, signatur);
                    break;
            }
            return signatur;
        }

        /// <summary>
        /// Returns null in four cases: there is no relation, the relation is empty, the related
        /// object is neither protection area type, or that area has no name. The cast relies on
        /// Objekt_Klassenname matching the class name exactly; any other name falls through to
        /// null.
        /// </summary>
        private string _GetNameDesSchutzgebietes() {
            string gebietsname = null;
            if (_istTeilVon != null) {
                if (_istTeilVon.Count > 0) {
                    IAA_Objekt objekt = _istTeilVon.Objekt;
                    if (objekt.Objekt_Klassenname == "AX_SchutzgebietNachWasserrecht") {
                        AX_SchutzgebietNachWasserrecht wasserschutzgebiet = (AX_SchutzgebietNachWasserrecht)objekt;
                        if (wasserschutzgebiet.name != null) {
                            gebietsname = wasserschutzgebiet.name.Text;
                        }
                    } else if (objekt.Objekt_Klassenname == "AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht") {
                        AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht naturschutzgebiet = (AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht)objekt;
                        if (naturschutzgebiet.name != null) {
                            gebietsname = naturschutzgebiet.name.Text;
                        }
                    }
                }
            }
            return gebietsname;
        }
    }
}

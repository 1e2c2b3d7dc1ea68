/*
 * Models an object of kind 71011, read from XML and written back in the same way as the protection
 * areas, with artDerFestlegung, agency, name, bezeichnung and quality data. Besides naming its
 * layer, it chooses point, line and area symbols and text labels, nearly all by branching on the
 * artDerFestlegung key. Codes 4200 and 4720 get special handling. When no key is set, the symbol
 * methods substitute 9999 and so take the default path. For code 4200, the point symbol also
 * depends on the object id.
 */
using System.Xml;
using PelroTro.VelbeTra;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor {
    public sealed class AX_SonstigesRecht : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln {
        public AX_ArtDerFestlegung_SonstigesRecht artDerFestlegung { get; set; }
        public AX_Dienststelle_Schluessel ausfuehrendeStelle { get; set; }
        public IFM_NAS_StringAttribut name { get; set; }
        public IFM_NAS_StringAttribut bezeichnung { get; set; }
        public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }

        public AX_SonstigesRecht() : this(true) {
        }

        public AX_SonstigesRecht(bool leer) : base(leer) {
            Initialize();
        }

        private void Initialize() {
            artDerFestlegung = new AX_ArtDerFestlegung_SonstigesRecht();
        }

        /// <summary>
        /// this(false) runs Initialize first, so artDerFestlegung exists before AnalyseXML sets its
        /// key.
        /// </summary>
        public AX_SonstigesRecht(XmlReader xmlR) : this(false) {
            ReadXmlNodes("AX_SonstigesRecht", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR) {
            switch (xmlR.LocalName) {
                case "artDerFestlegung":
                    // The element text becomes the key of the existing code object. The other
                    // attributes are created per element with their short codes, and each parsed
                    // attribute is passed to _AlleAttribute.Add.
                    artDerFestlegung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(artDerFestlegung);
                    break;
                case "ausfuehrendeStelle":
                    ausfuehrendeStelle = new AX_Dienststelle_Schluessel(xmlR, "AFS");
                    _AlleAttribute.Add(ausfuehrendeStelle);
                    break;
                case "name":
                    name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "bezeichnung":
                    bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
                    _AlleAttribute.Add(bezeichnung);
                    break;
                case "qualitaetsangaben":
                    qualitaetsangaben = AA_Objekt.GetAX_DQMitDatenerhebung(xmlR, "DAQ");
                    _AlleAttribute.Add(qualitaetsangaben);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart {
            get { return "71011"; }
        }

        public override string Objekt_Kurzbezeichnung {
            get { return ""; }
        }

        /// <summary>
        /// Unlike the other types here, this also appends the name text. For example, base "L" with
        /// key 4200 and name "Nord" gives "L_4200_&lt;d&gt;_Nord", where &lt;d&gt; is
        /// BeschreibungFürLayername. A name without a key gives "L_Nord".
        /// </summary>
        public override string LayerRing {
            get {
                string layer = base.LayerRing;
                if (artDerFestlegung.IsSchlüssel) {
                    layer = layer + "_" + artDerFestlegung.Schlüssel + "_" + artDerFestlegung.BeschreibungFürLayername;
                }
                if (name != null) {
                    layer = layer + "_" + name.Text;
                }
                return layer;
            }
        }

        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs) {
            xml_out.AppendLine("<adv:AX_SonstigesRecht gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            // Written with no key check. The optional attributes follow in a fixed order when they
            // are not null.
            artDerFestlegung.Write_XML(xml_out, tabs);
            if (ausfuehrendeStelle != null) {
                ausfuehrendeStelle.Write_XML(xml_out, tabs);
            }
            if (name != null) {
                ((IFM_NAS_AttributBase)name).Write_XML(xml_out, tabs);
            }
            if (bezeichnung != null) {
                ((IFM_NAS_AttributBase)bezeichnung).Write_XML(xml_out, tabs);
            }
            if (qualitaetsangaben != null) {
                qualitaetsangaben.Write_XML(xml_out, tabs);
            }
            xml_out.AppendLine("</adv:AX_SonstigesRecht>");
        }

        /// <summary>
        /// Builds the symbol names from the key, treating an unset key as 9999.
        /// </summary>
        public override SOLDEVAN_SignaturNummern PosSignatur {
            get {
                SOLDEVAN_SignaturNummern signaturen = new SOLDEVAN_SignaturNummern();
                string schlüssel = artDerFestlegung.IsSchlüssel ? artDerFestlegung.Schlüssel : "9999";
                switch (schlüssel) {
                    case "4200":
                        // The characters at index 2 and 3 of id pick the point symbol: "BE" gives
                        // BE3001, and anything else gives 3419. The id needs at least four
                        // characters, or Substring throws.
                        if (id.Substring(2, 2) == "BE") {
                            signaturen.PunktSignaturName = "BE3001";
                        } else {
                            signaturen.PunktSignaturName = "3419";
                        }
                        signaturen.LinienSignaturName = "2515";
                        signaturen.FlächenSignaturName = "BE1005";
                        break;
                    // Code 4720 gets the same area symbol as the default branch and, like it, sets
                    // no point or line symbol.
                    case "4720":
                        signaturen.FlächenSignaturName = "1704";
                        break;
                    default:
                        signaturen.FlächenSignaturName = "1704";
                        break;
                }
                return signaturen;
            }
        }

        /// <summary>
        /// Only code 4200 has its own point symbol. Every other key, including an unset one treated
        /// as 9999, gets 3419 plus an error report that names ppoart.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string ppoart) {
            PPO_Signatur signatur = default(PPO_Signatur);
            string schlüssel = artDerFestlegung.IsSchlüssel ? artDerFestlegung.Schlüssel : "9999";
            switch (schlüssel) {
                case "4200":
                    // Uses the same id test as PosSignatur, so the point symbol agrees between the
                    // two.
                    if (id.Substring(2, 2) == "BE") {
                        signatur.Signatur = "BE3001";
                    } else {
                        signatur.Signatur = "3419";
                    }
                    break;
                default:
                    signatur.Signatur = "3419";
                    NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_SONSTIGESRECHT.GETPPOSIGNATUR", LogEventType.Error, " Art: " + ppoart + ". Für diese Art ist kein Symbol erfasst. Es wird ein Vorgabewert genommen.", id);
                    break;
            }
            return signatur;
        }

        /// <summary>
        /// Every case uses signature 4144 unless key 4200 switches it to BE4002, and Schriftinhalt
        /// starts unset. Each label kind combines the code's Beschreibung, a fixed word for 4720
        /// and the name in its own way.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art) {
            PTO_Signatur signatur = default(PTO_Signatur);
            signatur.Signatur = "4144";
            switch (art) {
                case "ADF":
                    signatur.Signatur = "4144";
                    // For ADF, code 4720 replaces the description with a fixed word, while 4200
                    // keeps the description but changes the signature.
                    if (artDerFestlegung.IsSchlüssel) {
                        signatur.Schriftinhalt = artDerFestlegung.Beschreibung;
                        switch (artDerFestlegung.Schlüssel) {
                            case "4200":
                                signatur.Signatur = "BE4002";
                                break;
                            case "4720":
                                signatur.Schriftinhalt = "Truppenübungsplatz";
                                break;
                        }
                    }
                    break;
                // ASF and DST give the same result: the agency's Beschreibung, or no text when no
                // agency was read.
                case "ASF":
                    signatur.Signatur = "4144";
                    if (ausfuehrendeStelle != null) {
                        signatur.Schriftinhalt = ausfuehrendeStelle.Beschreibung;
                    }
                    break;
                case "ART":
                    signatur.Signatur = "4144";
                    // The name is used only when artDerFestlegung itself is null. With an object
                    // present, its Beschreibung is used even when no key is set.
                    if (artDerFestlegung == null) {
                        if (name != null) {
                            signatur.Schriftinhalt = name.Text;
                        }
                    } else {
                        signatur.Schriftinhalt = artDerFestlegung.Beschreibung;
                    }
                    break;
                case "NAM":
                    signatur.Signatur = "4144";
                    // For NAM, 4200 shows the bare name when present and 4720 shows the fixed
                    // word. Other keys append the name in German quotes: description D and name N
                    // give "D „N“". Without a key, only the name is shown.
                    if (artDerFestlegung.IsSchlüssel) {
                        signatur.Schriftinhalt = artDerFestlegung.Beschreibung;
                        switch (artDerFestlegung.Schlüssel) {
                            case "4200":
                                signatur.Signatur = "BE4002";
                                if (name != null) {
                                    signatur.Schriftinhalt = name.Text;
                                }
                                break;
                            case "4720":
                                signatur.Schriftinhalt = "Truppenübungsplatz";
                                break;
                            default:
                                if (name != null) {
                                    signatur.Schriftinhalt = signatur.Schriftinhalt + " „" + name.Text + "“";
                                }
                                break;
                        }
                    } else {
                        if (name != null) {
                            signatur.Schriftinhalt = name.Text;
                        }
                    }
                    break;
                case "FreierText":
                    signatur.Signatur = "4144";
                    // FreierText reverses the NAM handling for 4720, quoting the name after the
                    // fixed word. For other keys, it shows the bare name instead of the
                    // description when a name exists.
                    if (artDerFestlegung.IsSchlüssel) {
                        signatur.Schriftinhalt = artDerFestlegung.Beschreibung;
                        if (artDerFestlegung.Schlüssel == "4720") {
                            signatur.Schriftinhalt = "Truppenübungsplatz";
                            if (name != null) {
                                signatur.Schriftinhalt = signatur.Schriftinhalt + " „" + name.Text + "“";
                            }
                        } else {
                            if (name != null) {
                                signatur.Schriftinhalt = name.Text;
                            }
                        }
                    } else {
                        if (name != null) {
                            signatur.Schriftinhalt = name.Text;
                        }
                    }
                    break;
                case "DST":
                    signatur.Signatur = "4144";
                    if (ausfuehrendeStelle != null) {
                        signatur.Schriftinhalt = ausfuehrendeStelle.Beschreibung;
                    }
                    break;
                // Unknown kinds are reported with the signature as it stands before the name is
                // added, then fall back to the name text.
                default:
                    signatur.Signatur = "4144";
                    ReportGetPtosignatur(art, signatur);
                    if (name != null) {
                        signatur.Schriftinhalt = name.Text;
                    }
                    break;
            }
            return signatur;
        }
    }
}

/*
 * Models an object of kind 71005 with two code attributes, artDerFestlegung and funktion, plus
 * optional agency, name, number and quality data. Parsing follows the same path as the nature-law
 * variant: constructors run Initialize, then ReadXmlNodes feeds each child to AnalyseXML, which
 * fills the properties and _AlleAttribute. LayerRing and Write_XML include a code attribute only
 * when its key is set. GetPtoSignatur builds text signatures for the ADF and NAM label kinds, and
 * AX_Schutzzone also reads the name from here.
 */
using System.Xml;
using PelroTro.VelbeTra;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor {
    public sealed class AX_SchutzgebietNachWasserrecht : AA_ZUSO {
        public AX_ArtDerFestlegung_SchutzgebietNachWasserrecht artDerFestlegung { get; set; }
        public AX_Dienststelle_Schluessel ausfuehrendeStelle { get; set; }
        public AX_Funktion_SchutzgebietNachWasserrecht funktion { get; set; }
        public IFM_NAS_StringAttribut name { get; set; }
        public IFM_NAS_StringAttribut nummerDesSchutzgebietes { get; set; }
        public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }

        public AX_SchutzgebietNachWasserrecht() : this(true) {
        }

        public AX_SchutzgebietNachWasserrecht(bool leer) : base(leer) {
            Initialize();
        }

        private void Initialize() {
            artDerFestlegung = new AX_ArtDerFestlegung_SchutzgebietNachWasserrecht();
            funktion = new AX_Funktion_SchutzgebietNachWasserrecht();
        }

        /// <summary>
        /// this(false) runs Initialize first, so both code objects exist before AnalyseXML assigns
        /// their keys.
        /// </summary>
        public AX_SchutzgebietNachWasserrecht(XmlReader xmlR) : this(false) {
            ReadXmlNodes("AX_SchutzgebietNachWasserrecht", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR) {
            switch (xmlR.LocalName) {
                case "artDerFestlegung":
                    // Both code attributes keep their instance and receive only the element text
                    // as their key.
                    artDerFestlegung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(artDerFestlegung);
                    break;
                case "ausfuehrendeStelle":
                    ausfuehrendeStelle = new AX_Dienststelle_Schluessel(xmlR, "AFS");
                    _AlleAttribute.Add(ausfuehrendeStelle);
                    break;
                case "funktion":
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(funktion);
                    break;
                case "name":
                    name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "nummerDesSchutzgebietes":
                    nummerDesSchutzgebietes = gml_Object.GetFM_NAS_StringAttribut(xmlR, "SGN");
                    _AlleAttribute.Add(nummerDesSchutzgebietes);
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
            get { return "71005"; }
        }

        public override string Objekt_Kurzbezeichnung {
            get { return ""; }
        }

        /// <summary>
        /// Appends each set code in a fixed order, artDerFestlegung first and then funktion. For
        /// example, base "L" with keys 1510 and 2111 gives "L_1510_&lt;a&gt;_2111_&lt;b&gt;", where
        /// &lt;a&gt; and &lt;b&gt; are the two BeschreibungFürLayername values. A missing key drops
        /// only its own part.
        /// </summary>
        public override string LayerRing {
            get {
                string layer = base.LayerRing;
                if (artDerFestlegung.IsSchlüssel) {
                    layer = layer + "_" + artDerFestlegung.Schlüssel + "_" + artDerFestlegung.BeschreibungFürLayername;
                }
                if (funktion.IsSchlüssel) {
                    layer = layer + "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                }
                return layer;
            }
        }

        public override bool IsPtoSignatur {
            get { return true; }
        }

        /// <summary>
        /// Maps a label kind to a signature number and a text. It starts from
        /// default(PTO_Signatur), so Schriftinhalt stays at its default unless a case fills it.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art) {
            PTO_Signatur signatur = default(PTO_Signatur);
            switch (art) {
                case "ADF":
                    signatur.Signatur = "7861";
                    // With a key, the code's Text is shown; without one, the fixed word
                    // Wasserschutzgebiet is used instead.
                    if (artDerFestlegung.IsSchlüssel) {
                        signatur.Schriftinhalt = artDerFestlegung.Text;
                    } else {
                        signatur.Schriftinhalt = "Wasserschutzgebiet";
                    }
                    break;
                case "NAM":
                    signatur.Signatur = "4144";
                    // With no name, only the signature number is set and Schriftinhalt keeps its
                    // default.
                    if (name != null) {
                        signatur.Schriftinhalt = name.Text;
                    }
                    break;
                case "FreierText":
                    signatur.Signatur = "4070";
                    break;
                // Unknown kinds still return a signature. The text becomes the kind plus "???"
                // (for example, "XYZ" gives "XYZ???"), and an error is logged with the object id.
                default:
                    signatur.Signatur = "4070";
                    signatur.Schriftinhalt = art + "???";
                    NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_SCHUTZGEBIETNACHWASSERRECHT.GETPTOSIGNATUR", LogEventType.Error, " Art: " + art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);
                    break;
            }
            return signatur;
        }

        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs) {
            xml_out.AppendLine("<adv:AX_SchutzgebietNachWasserrecht gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            // Code attributes are skipped when IsSchlüssel is false. The remaining elements follow
            // in a fixed order after the base content.
            if (artDerFestlegung.IsSchlüssel) {
                artDerFestlegung.Write_XML(xml_out, tabs);
            }
            if (ausfuehrendeStelle != null) {
                ausfuehrendeStelle.Write_XML(xml_out, tabs);
            }
            if (funktion.IsSchlüssel) {
                funktion.Write_XML(xml_out, tabs);
            }
            if (name != null) {
                ((IFM_NAS_AttributBase)name).Write_XML(xml_out, tabs);
            }
            if (nummerDesSchutzgebietes != null) {
                ((IFM_NAS_AttributBase)nummerDesSchutzgebietes).Write_XML(xml_out, tabs);
            }
            if (qualitaetsangaben != null) {
                qualitaetsangaben.Write_XML(xml_out, tabs);
            }
            xml_out.AppendLine("</adv:AX_SchutzgebietNachWasserrecht>");
        }
    }
}

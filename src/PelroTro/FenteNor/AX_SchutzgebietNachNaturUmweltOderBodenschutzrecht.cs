/*
 * Models an object of kind 71007 that reads its attributes from an XML element, keeps them, and
 * writes them back as an adv: element. Every constructor runs Initialize first, so
 * artDerFestlegung exists before ReadXmlNodes calls AnalyseXML for each child element. AnalyseXML
 * fills the typed properties, collects each parsed attribute in _AlleAttribute and hands unknown
 * elements to AA_ZUSO. LayerRing and Write_XML then read those properties. AX_Schutzzone reads
 * name from here to label a zone that is part of this area.
 */
using System.Xml;
using PelroTro.VelbeTra;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor {
    public sealed class AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht : AA_ZUSO {
        public AX_ArtDerFestlegung_SchutzgebietNachNaturUmweltOderBodenschutzrecht artDerFestlegung { get; set; }
        public AX_Dienststelle_Schluessel ausfuehrendeStelle { get; set; }
        public IFM_NAS_StringAttribut name { get; set; }
        public IFM_NAS_StringAttribut nummerDesSchutzgebietes { get; set; }
        public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }

        public AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht() : this(true) {
        }

        /// <summary>
        /// The leer flag is only forwarded to AA_ZUSO. Both the empty path and the XML path run
        /// Initialize, so construction never leaves artDerFestlegung null.
        /// </summary>
        public AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht(bool leer) : base(leer) {
            Initialize();
        }

        private void Initialize() {
            artDerFestlegung = new AX_ArtDerFestlegung_SchutzgebietNachNaturUmweltOderBodenschutzrecht();
        }

        /// <summary>
        /// Chains to this(false) so that Initialize has run before parsing. Without it, AnalyseXML
        /// would dereference a null artDerFestlegung.
        /// </summary>
        public AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht(XmlReader xmlR) : this(false) {
            ReadXmlNodes("AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR) {
            switch (xmlR.LocalName) {
                case "artDerFestlegung":
                    // Only the key string is stored into the pre-built code object. A repeated
                    // element overwrites the key and calls Add again with the same object.
                    artDerFestlegung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(artDerFestlegung);
                    break;
                case "ausfuehrendeStelle":
                    // The other attributes are created fresh for each element and tagged with
                    // their short codes. A repeated element replaces the property and calls Add
                    // again.
                    ausfuehrendeStelle = new AX_Dienststelle_Schluessel(xmlR, "AFS");
                    _AlleAttribute.Add(ausfuehrendeStelle);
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
            get { return "71007"; }
        }

        public override string Objekt_Kurzbezeichnung {
            get { return ""; }
        }

        /// <summary>
        /// Extends the base layer name with the key and its layer description. For example, base
        /// "L" with key 1670 gives "L_1670_" followed by BeschreibungFürLayername. With no key, the
        /// base name is returned unchanged.
        /// </summary>
        public override string LayerRing {
            get {
                string layer = base.LayerRing;
                if (artDerFestlegung.IsSchlüssel) {
                    layer = layer + "_" + artDerFestlegung.Schlüssel + "_" + artDerFestlegung.BeschreibungFürLayername;
                }
                return layer;
            }
        }

        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs) {
            xml_out.AppendLine("<adv:AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            // Always written, whatever its key. The optional attributes below are skipped when
            // null, and the element order is fixed after the base content.
            artDerFestlegung.Write_XML(xml_out, tabs);
            if (ausfuehrendeStelle != null) {
                ausfuehrendeStelle.Write_XML(xml_out, tabs);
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
            xml_out.AppendLine("</adv:AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht>");
        }
    }
}

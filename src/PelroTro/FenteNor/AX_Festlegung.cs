/*
 * Shared base of public-law designations. AnalyseXML reads the type of designation, executing
 * authority, name, label and quality data, and records each read attribute in _AlleAttribute.
 * Write_XML emits them in a fixed order inside an element named after the class and carrying its
 * gml:id. Subclasses add only constructors and their object type. AX_ArtDerFestlegung, the key
 * type of artDerFestlegung, uses one shared value list.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Gemeinsames der öffentlich-rechtlichen Festlegungen (Objektartengruppe 71), die der Bestand
    /// wie AX_SonstigesRecht liest: Art der Festlegung, ausführende Stelle, Name, Bezeichnung und
    /// Qualitätsangaben.
    /// </summary>
    public abstract class AX_Festlegung : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public AX_ArtDerFestlegung artDerFestlegung { get; private set; }
        public AX_Dienststelle_Schluessel ausfuehrendeStelle { get; set; }
        public IFM_NAS_StringAttribut name { get; set; }
        public IFM_NAS_StringAttribut bezeichnung { get; set; }
        public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }

        protected AX_Festlegung(bool leer) : base(leer)
        {
            // Only artDerFestlegung is created up front. The other attributes stay null until
            // read, and Write_XML skips them while they are null.
            artDerFestlegung = new AX_ArtDerFestlegung();
        }

        /// <summary>
        /// The short designation is empty for every designation type.
        /// </summary>
        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "artDerFestlegung":
                    // The key is the element's text. The instance is reused, so a second
                    // artDerFestlegung element overwrites the key and adds the same object to
                    // _AlleAttribute again.
                    artDerFestlegung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(artDerFestlegung);
                    break;
                case "ausfuehrendeStelle":
                    // Each ausfuehrendeStelle element creates a new key object with short
                    // designation AFS, replacing any earlier one.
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
                    // Quality data is read with the short designation DAQ.
                    qualitaetsangaben = GetAX_DQMitDatenerhebung(xmlR, "DAQ");
                    _AlleAttribute.Add(qualitaetsangaben);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary> Nach den gemeinsamen Elementen und der Position die Attribute, die gelesen wurden. </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The class name and id form the enclosing element, and everything below is indented
            // one more tab.
            xml_out.AppendLine(tabs + "<" + Objekt_Klassenname + " gml:id=\"" + id + "\">");
            // The base output, which includes the position and relations, is written before this
            // class's own attributes.
            base.Write_XML(xml_out, tabs + "\t");
            // artDerFestlegung is always written, even when no key was read.
            artDerFestlegung.Write_XML(xml_out, tabs + "\t");
            if (ausfuehrendeStelle != null)
                ausfuehrendeStelle.Write_XML(xml_out, tabs + "\t");
            if (name != null)
                name.Write_XML(xml_out, tabs + "\t");
            if (bezeichnung != null)
                bezeichnung.Write_XML(xml_out, tabs + "\t");
            if (qualitaetsangaben != null)
                qualitaetsangaben.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</" + Objekt_Klassenname + ">");
        }
    }

    /// <summary>
    /// Art der Festlegung der Arten von AX_Festlegung; ihre Kataloge liegen nicht vor, die Liste ist
    /// leer (Schlüssel werden gelesen und geschrieben, Beschreibung bleibt leer).
    /// </summary>
    public sealed class AX_ArtDerFestlegung : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// The list is created once, shared by all instances, and nothing here adds any entry to
        /// it.
        /// </summary>
        private static readonly IFM_NAS_SchlüsselWerte_WerteListe Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

        /// <summary>
        /// New instances start with a four-space key until one is read.
        /// </summary>
        public AX_ArtDerFestlegung() : this("    ")
        {
        }

        private AX_ArtDerFestlegung(string schlüssel) : base(schlüssel, "artDerFestlegung", "ADF")
        {
            InterneListe = Liste;
        }
    }
}

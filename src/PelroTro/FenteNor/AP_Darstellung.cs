/*
 * Reads, writes and links a presentation object that has no geometry of its own. AnalyseXML takes
 * positionierungsregel and hands every other element to the base. On output the rule goes into the
 * slot AP_GPO.Write_XML reserves for derived elements, after the base elements and before the
 * signature number. After references are resolved, each represented object gets a back reference
 * to this object.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Präsentationsobjekt ohne Geometrie: gibt den dargestellten Objekten eine Signatur oder
    /// unterdrückt ihre Darstellung (Signaturnummer 6000).
    /// </summary>
    public class AP_Darstellung : AP_GPO
    {
        public string positionierungsregel { get; set; }

        public AP_Darstellung() : this(true)
        {
        }

        public AP_Darstellung(bool leer) : base(leer)
        {
        }

        public AP_Darstellung(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AP_Darstellung", xmlR);
        }

        public override string Objektart { get { return "02350"; } }

        public override bool HasGeometry { get { return false; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "positionierungsregel":
                    positionierungsregel = xmlR.ReadElementContentAsString();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        protected override void Write_XML_Eigene(StringBuilder xml_out, string tabs)
        {
            // Written only when it was read or set, so a missing rule stays absent on output.
            if (positionierungsregel != null)
                xml_out.AppendLine(tabs + "<positionierungsregel>" + positionierungsregel + "</positionierungsregel>");
        }

        /// <summary> Nach dem Auflösen kennt jedes dargestellte Objekt seine Darstellung. </summary>
        public override void LöseReferenzenAuf(IFM_Bestand_featureMemberDictionary fm)
        {
            // The base runs first, so the loop sees the relation as the base leaves it. Null
            // entries are skipped, and an object listed by several Darstellungen keeps the last
            // one resolved.
            base.LöseReferenzenAuf(fm);
            foreach (IAA_Objekt objekt in dientZurDarstellungVon.Objekte)
                if (objekt != null)
                    objekt.AP_Darstellung = this;
        }
    }
}

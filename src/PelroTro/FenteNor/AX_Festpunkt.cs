/*
 * Shared base of control points. AnalyseXML reads name, other properties and quality data, and
 * passes everything else on to AX_Punkte. The quality-data type comes from the overridable
 * LeseQualitaetsangaben. Write_XML wraps the base output in an element named after the class and
 * then writes relative height, other properties, name, the subclass's own attributes and quality
 * data, in that order.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Gemeinsames der Festpunkte (Lage-, Höhen-, Schwerefestpunkt, Referenzstationspunkt): Name,
    /// sonstige Eigenschaften, relative Höhe und Qualitätsangaben neben den Angaben der Punkte.
    /// </summary>
    public abstract class AX_Festpunkt : AX_Punkte
    {
        public IFM_NAS_StringAttribut name { get; set; }
        public FM_NAS_AttributBase qualitaetsangaben { get; set; }

        protected AX_Festpunkt(bool leer) : base(leer)
        {
        }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        /// <summary> Die Qualitätsangaben der meisten Festpunkte (AX_DQFestpunkt). </summary>
        protected virtual FM_NAS_AttributBase LeseQualitaetsangaben(XmlReader xmlR)
        {
            // A control-point type with a different quality-data type overrides this method. DQF
            // is the short designation used here.
            return new AX_DQFestpunkt(xmlR, "DQF");
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "name":
                    name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "sonstigeEigenschaft":
                    // The element may repeat. Each occurrence is appended to the inherited
                    // sonstigeEigenschaften list and to _AlleAttribute.
                    IFM_NAS_StringAttribut eigenschaft = gml_Object.GetFM_NAS_StringAttribut(xmlR, "SOE");
                    sonstigeEigenschaften.Add(eigenschaft);
                    _AlleAttribute.Add(eigenschaft);
                    break;
                case "qualitaetsangaben":
                    // Going through the virtual method lets a subclass choose the type, while the
                    // registration in _AlleAttribute stays here.
                    qualitaetsangaben = LeseQualitaetsangaben(xmlR);
                    _AlleAttribute.Add(qualitaetsangaben);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + Objekt_Klassenname + " gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            // relativeHoehe is inherited and written only when it is set.
            if (relativeHoehe != null)
                relativeHoehe.Write_XML(xml_out, tabs + "\t");
            foreach (IFM_NAS_StringAttribut eigenschaft in sonstigeEigenschaften)
                eigenschaft.Write_XML(xml_out, tabs + "\t");
            if (name != null)
                name.Write_XML(xml_out, tabs + "\t");
            // The hook sits between name and quality data, so subclass attributes always appear at
            // that point in the output.
            Write_XML_Eigene(xml_out, tabs + "\t");
            if (qualitaetsangaben != null)
                qualitaetsangaben.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</" + Objekt_Klassenname + ">");
        }

        /// <summary> Die weiteren Attribute der Festpunktart. </summary>
        protected virtual void Write_XML_Eigene(StringBuilder xml_out, string tabs)
        {
        }
    }
}

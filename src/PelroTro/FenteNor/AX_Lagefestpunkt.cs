/*
 * Control point of object type 19001 that adds classification (KLA) and pillar height (PFH) to
 * AX_Festpunkt. AnalyseXML keeps each as a typed property and in _AlleAttribute, and passes every
 * other element to the base. Write_XML_Eigene writes whichever of the two were read, at the
 * indentation it is given.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Lagefestpunkt (Objektart 19001) mit Klassifikation und Pfeilerhöhe. </summary>
    public sealed class AX_Lagefestpunkt : AX_Festpunkt
    {
        public AX_Klassifikation_Lagefestpunkt klassifikation { get; set; }
        public AX_Pfeilerhoehe_Lagefestpunkt pfeilerhoehe { get; set; }

        public AX_Lagefestpunkt() : this(true)
        {
        }

        public AX_Lagefestpunkt(bool leer) : base(leer)
        {
        }

        public AX_Lagefestpunkt(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Lagefestpunkt", xmlR);
        }

        public override string Objektart { get { return "19001"; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "klassifikation":
                    klassifikation = new AX_Klassifikation_Lagefestpunkt(xmlR, "KLA");
                    // Registering the attribute in _AlleAttribute as well lets code that walks all
                    // attributes see it.
                    _AlleAttribute.Add(klassifikation);
                    break;
                case "pfeilerhoehe":
                    pfeilerhoehe = new AX_Pfeilerhoehe_Lagefestpunkt(xmlR, "PFH");
                    _AlleAttribute.Add(pfeilerhoehe);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    // Other elements go to AX_Festpunkt so the inherited fields are still read.
                    break;
            }
        }

        protected override void Write_XML_Eigene(StringBuilder xml_out, string tabs)
        {
            // Either attribute stays null when its element was missing, so each is written only
            // when present.
            if (klassifikation != null)
                klassifikation.Write_XML(xml_out, tabs);
            if (pfeilerhoehe != null)
                pfeilerhoehe.Write_XML(xml_out, tabs);
        }
    }
}

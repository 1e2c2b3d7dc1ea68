/*
 * Abstract base for area objects that adds one attribute, schluesselGesamt, on top of the geometry
 * object base. While parsing, only the schluesselGesamt element is handled here and every other
 * element name goes to the base class. On writing, the base content comes first and
 * schluesselGesamt follows it.
 */
using PelroTro.FM_XmlBasis;
using System.Xml;
namespace PelroTro.FenteNor 
{
    public abstract class AX_Gebiet : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public IFM_NAS_StringAttribut schluesselGesamt  { get; set; }
        public AX_Gebiet():
            this(true) {}
        public AX_Gebiet(bool leer):
            base(leer) {}

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "schluesselGesamt":
                    schluesselGesamt  = gml_Object.GetFM_NAS_StringAttribut(xmlR,"SCH");
                    // The attribute is also recorded in _AlleAttribute, next to the value kept in
                    // the property.
                    _AlleAttribute.Add(schluesselGesamt );
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
		public override string Objektart 
        {
            get  { return "75010";}
        }
        public override string Objekt_Kurzbezeichnung
        {
            get { return "";}
        }

        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            // The base gets one more tab than this method, and schluesselGesamt uses the same
            // deeper indent. A caller passing "" therefore gets the line
            // '\t<schluesselGesamt>1606811</schluesselGesamt>' seen in the test input.
            base.Write_XML(xml_out, tabs + "\t");
            //Untertypen
            if (schluesselGesamt  != null)
                schluesselGesamt .Write_XML(xml_out, tabs + "\t");
        }
    }
}

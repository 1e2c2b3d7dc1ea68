using System.Text;
using System.Xml;
using PelroTro.FenteNor;
using PelroTro.FM_XmlBasis;

namespace PelroTro.VelbeTra
{
    /// <summary>
    /// The geometry of a feature, the NAS element "position": one point, surface, multi-surface,
    /// curve, composite curve, multi-curve or multi-point, chosen by the element inside it.
    /// </summary>
    public abstract class gml_positionBASE : PelnoLix
    {
        /// <summary> Objekt, zu dem die Position gehört </summary>
        protected object m_Besitzer;

        private Igml_ m_Geometrie;

        /// <summary>
        /// leere Position; die Geometrie der angegebenen Art wird später gesetzt (Point, AddSurface)
        /// </summary>
        protected gml_positionBASE(gml_PositionType gml_PositionType)
        {
        }

        /// <summary>
        /// Liest das Element position; danach steht der Reader hinter &lt;/position&gt;.
        /// </summary>
        protected gml_positionBASE(XmlReader xmlR)
        {
            // The geometry readers may read past their own end tag, so they get only the subtree.
            SkipToNextElement(xmlR);
            using (XmlReader position = xmlR.ReadSubtree())
            {
                ReadXmlNodes("position", position);
            }
            xmlR.Read();
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "Point": m_Geometrie = new gml_point(xmlR); break;
                case "Surface": m_Geometrie = new gml_Surface(xmlR); break;
                case "Polygon": m_Geometrie = new gml_Polygon(xmlR); break;
                case "MultiSurface": m_Geometrie = new gml_MultiSurface(xmlR); break;
                case "Curve": m_Geometrie = new gml_Curve(xmlR); break;
                case "LineString": m_Geometrie = new gml_PositionLineString(xmlR); break;
                case "CompositeCurve": m_Geometrie = new gml_CompositeCurve(xmlR); break;
                case "MultiCurve": m_Geometrie = new gml_MultiCurve(xmlR); break;
                case "MultiPoint": m_Geometrie = new gml_MultiPoint(xmlR); break;
                default:
                    base.AnalyseXML(xmlR);
                    return;
            }
            // The geometry readers stop at different depths; go on to the end of position.
            while (!(xmlR.NodeType == XmlNodeType.EndElement && xmlR.LocalName == "position") && !xmlR.EOF)
                xmlR.Read();
        }

        public Igml_point Point
        {
            get { return m_Geometrie as Igml_point; }
            set { m_Geometrie = value; }
        }
        public Igml_Surface Surface { get { return m_Geometrie as Igml_Surface; } }
        public Igml_MultiSurface MultiSurface { get { return m_Geometrie as Igml_MultiSurface; } }
        public Igml_Curve Curve { get { return m_Geometrie as Igml_Curve; } }
        public Igml_CompositeCurve CompositeCurve { get { return m_Geometrie as Igml_CompositeCurve; } }

        public bool IsPoint { get { return Point != null; } }
        public bool IsSurface { get { return Surface != null; } }
        public bool IsMultiSurface { get { return MultiSurface != null; } }
        public bool IsCurve { get { return Curve != null; } }
        public bool IsCompositeCurve { get { return CompositeCurve != null; } }

        /// <summary> Koordinatensystem der Geometrie, null ohne Geometrie </summary>
        public string crs { get { return m_Geometrie == null ? null : m_Geometrie.crs; } }

        /// <summary> BoundingBox der Geometrie, null ohne Geometrie </summary>
        public ISimpleBoundingBox BoundingBox { get { return m_Geometrie == null ? null : m_Geometrie.BoundingBox; } }

        /// <summary> setzt eine Fläche mit dem Polygon als Außengrenze </summary>
        public void AddSurface(ISimplePolygon polygon)
        {
            m_Geometrie = new gml_Surface(polygon);
        }

        public void Schieben(double deltaR)
        {
            if (m_Geometrie != null)
                m_Geometrie.Schieben(deltaR);
        }

        /// <summary> schreibt position mit der Geometrie eine Ebene tiefer; ohne Geometrie nichts </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            if (m_Geometrie == null)
                return;
            xml_out.AppendLine(tabs + "<position>");
            m_Geometrie.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</position>");
        }
    }
}

/*
 * Represents a composite curve as an ordered list of curve members. Parsing adds one
 * gml_curveMember per curveMember child. The bounding box, polygon, shift and XML output each walk
 * that list in order and delegate to the members or their curves. Both constructors create the
 * list before anything can be added to it.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class gml_CompositeCurve : gml_, Igml_CompositeCurve
    {

        private CurveMembers _curveMembers ;

        public CurveMembers curveMembers
        {
            get
            { return _curveMembers; }
        }

        public gml_CompositeCurve()
            : base()
        {
            // The base constructor has already applied the default crs through gml_.Initialize;
            // this Initialize hides that one and only creates the empty member list.
            this.Initialize();
        }

        public gml_CompositeCurve(XmlReader xmlR)
            : base(xmlR)
        {
            // Must come before ReadXmlNodes, since AnalyseXML adds to the list and would otherwise
            // meet null.
            this.Initialize();
            this.ReadXmlNodes("CompositeCurve", xmlR);
        }

        /// <summary>
        /// Analysiert die enthaltenen Tags.
        /// </summary>
        /// <param name="xmlR">XmlLeser</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "curveMember":
                    this.curveMembers.Add(new gml_curveMember(xmlR));
                    // Moves forward to the first node named curveMember, start or end, or to the
                    // end of input; the following Read then steps one node past it.
                    while (xmlR.LocalName != "curveMember" && !xmlR.EOF)
                    {
                        xmlR.Read();
                    }
                    xmlR.Read();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override void ReadAttributes(XmlReader xmlR)
        {
            this.ReadAttributes_id_srsName(xmlR);
        }

        #region Implement KlassenMember

        public void Initialize()
        {
            _curveMembers = new CurveMembers();
        }

        public override ISimpleBoundingBox BoundingBox
        {
            get
            {
                // Starts empty and grows by each member's Curve box; a member's CompositeCurve is
                // not used here.
                ISimpleBoundingBox bbox = new SimpleBoundingBox();
                foreach (gml_curveMember member in curveMembers)
                {
                    bbox.Extend( member.Curve.BoundingBox);
                }
                return bbox;
            }
        }

        public void FillGeometryList(SimpleGeometryList simpleGeometryList)
        {
        }

        public ISimplePoint FindPunktInPolygon()
        {
            ISimplePolygon polygon = this.GetPolygon();
            // The polygon is built fresh from all member curves and searched with an empty array
            // of holes.
            return polygon.FindPunktInPolygon(new SimplePolygon[0]);
        }

        private ISimplePolygon GetPolygon()
        {
            ISimplePolygon polygon = new SimplePolygon();
            this.UpdatePolygon(polygon);

            return polygon;

        }

        public void UpdatePolygon(ISimplePolygon polygon)
        {
            // Curves are appended in member order, so the polygon outline follows the order in
            // which the members were read.
            foreach (gml_curveMember i in this.curveMembers)
            {
                i.Curve.UpdatePolygon(polygon);
            }
        }
        #endregion

        public override void Schieben(double deltaR)
        {
            foreach (gml_curveMember member in curveMembers)
            {
                member.Schieben(deltaR);
            }

        }
        /// <summary>
        /// Schreibt einen Objektknote
        /// </summary>
        /// <param name="xml_out"></param>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.Append(tabs + "<gml:CompositeCurve");
            // Writes the id, srsName and srsDimension attributes and closes the start tag, so the
            // members are nested inside it.
            this.WriteXml_id_crs(xml_out);

            foreach (gml_curveMember i in this.curveMembers)
            {
                i.Write_XML(xml_out, tabs + "\t");
            }
            xml_out.AppendLine(tabs + "</gml:CompositeCurve>");
        }
    }
}

/*
 * Represents a curve as a list of segment containers. It is built either from two points as one
 * straight segment or by parsing segments children. It turns its segments into polygons, bounding
 * boxes, simple geometries and XML, and the polygon-based results go through UpdatePolygon, which
 * walks every segments container in order.
 */
using System.Collections.Generic;
using System.Xml;
using System.Text;

namespace PelroTro.FenteNor
{
    public sealed class gml_Curve : gml_, Igml_Curve
    {


        #region Member
        /// <summary>
        /// Created by Initialize in both constructors before anything is added to it.
        /// </summary>
        private List<Igml_Segments> _segments ;

        public List<Igml_Segments> segments
        {
            get
            { return _segments; }
        }
        #endregion

        public gml_Curve(ISimplePoint startPoint, ISimplePoint endPoint)
            : base()
        {
            this.Initialize();

            // One segments container holding a single line from startPoint to endPoint.
            gml_Segments seg = new gml_Segments();

            seg.AddLinieString(startPoint, endPoint);
            this.segments.Add(seg);
        }

        public gml_Curve(XmlReader xmlR)
            : base(xmlR)
        {
            // Must run before ReadXmlNodes because AnalyseXML adds to the list.
            this.Initialize();
            this.ReadXmlNodes("Curve", xmlR);
        }

        #region Geometry Implements

        public void FillGeometryList(SimpleGeometryList simpleGeometryList)
        {
            // Only the first segments container is used. A second one is reported with code EX1015
            // and the count, and is then ignored.
            if (segments.Count > 0)
            {
                if (segments.Count > 1)
                {
                    NAS_Utility.ReportErrorMessages("EX1015", "Curve:segments:Count " + segments.Count.ToString());
                }
                // The cast relies on every entry being a gml_Segments, which both constructors
                // ensure.
                gml_Segments s = (gml_Segments)segments[0] ;
                s.FillGeometryList(simpleGeometryList);
            }
        }
        #endregion

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "segments":
                    this.segments.Add(new gml_Segments(xmlR));
                    xmlR.Read(); // letztes Element <gml:segments> überlesen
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

        public void Initialize()
        {
            this._segments = new List<Igml_Segments> ();
        }

        public void UpdatePolygon(ISimplePolygon polygon)
        {
            foreach (gml_Segments i in this._segments)
            {
                i.UpdatePolygon(polygon);
            }
        }

        public override ISimpleBoundingBox BoundingBox
        {
            get
            {
                // The box is not stored; it is computed each time from a fresh polygon built from
                // all segments.
                ISimplePolygon polygon = new SimplePolygon();
                this.UpdatePolygon(polygon);
                return polygon.BoundingBox;
            }
        }

        public override void Schieben(double deltaR)
        {
            foreach (Igml_Segments i in _segments)
            {
                i.Schieben(deltaR);
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.Append(tabs + "<gml:Curve");
            base.WriteXml_id_crs(xml_out);

            if (segments != null)
            {
                foreach (gml_Segments i in segments)
                {
                    i.Write_XML(xml_out, tabs + "\t");
                }
            }
            xml_out.AppendLine(tabs + "</gml:Curve>");
        }

        public IFM_NAS_Linie LineOne
        {
            get
            {
                IFM_NAS_Linie line = null;
                // Looks only at the first geometry of the first segments container. A line string
                // segment gives its first line, an arc gives its Linie, and any other kind gives
                // null. With no segments, the index throws.
                gml_Segments segment = (gml_Segments)segments[0];
                if (segment != null)
                {
                    Igml_BasicGeometry bg = segment.Segments[0];
                    if (bg != null)
                    {
                        if (bg.Geometry == KindOfGeometry.gml_LineStringSegment)
                        {
                            gml_LineStringSegment ls = (gml_LineStringSegment)bg;
                            line = ls.LineString[0];
                        }
                        else if (bg.Geometry == KindOfGeometry.gml_arc)
                        {
                            gml_arc arc = (gml_arc)bg;
                            line = arc.Linie;
                        }
                    }
                }
                return line;
            }
        }
    }
}

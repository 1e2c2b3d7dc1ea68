/*
 * Holds the curve pieces of a segments element as one list of line-string, arc, arc-string and
 * circle wrappers, filled either from XML or through AddLinieString. The reading constructor calls
 * ReadXmlNodes, and AnalyseXML turns each recognised child element into a wrapper appended to that
 * list. All other work walks the same list in stored order and branches on each item's Geometry
 * kind to move points, copy points into a polygon, convert items to simple geometries forwards or
 * backwards, or write them back as XML. The list must exist before any of this runs, which is why
 * both constructors call Initialize first.
 */
using System;
using System.Text;
using System.Xml;
using PelroTro.FenteNor;
using PelroTro.FM_XmlBasis;

namespace PelroTro.VelbeTra
{
    /// <summary>
    /// Wrapper für eine gml:Segments XML-Fragment.
    /// </summary>
    public sealed class gml_Segments
        : PelnoLix,
        Igml_Segments
    {
        #region Properties

        /// <summary>
        /// Backing list for all segment wrappers, created by Initialize; the Segments property
        /// returns this same list object, so adding through it changes this instance.
        /// </summary>
        private ListOfSegments m_Segments;
        public ListOfSegments Segments { get { return this.m_Segments; } }

        #endregion

        #region Konstruktoren
        /// <summary>
        /// Leerer Konstruktor
        /// </summary>
        public gml_Segments()
        {
            // Creates the empty list so later Add calls and loops never meet a null list.
            this.Initialize();
        }

        /// <summary>
        /// Konstruktor, soll die XML-Struktur einlesen
        /// </summary>
        /// <param name="xmlR"></param>
        public gml_Segments(System.Xml.XmlReader xmlR)
        {
            // The list has to exist before reading, because AnalyseXML adds each parsed segment to
            // it.
            this.Initialize();
            // Reads the fragment named segments from the reader; recognised children end up in the
            // list.
            ReadXmlNodes("segments", xmlR);
        }

        #endregion

        #region public

        /// <summary>
        /// Handles one node: the four recognised segment names each build their wrapper from the
        /// reader, and every other name goes to the base class.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName) // Name des aktuellen Knotens ohne Namespace-Prefix
            {
                case "Arc":
                    this.Segments.Add(new gml_arc(xmlR));
                    // After the wrapper's constructor is done with the reader, one more Read
                    // advances it by a node; the other three segment cases do the same.
                    xmlR.Read();
                    break;
                case "ArcString":
                    this.Segments.Add(new gml_arcString(xmlR));
                    xmlR.Read();
                    break;
                case "LineStringSegment":
                    this.Segments.Add(new gml_LineStringSegment(xmlR));

                    xmlR.Read();
                    break;
                case "Circle":
                    this.Segments.Add(new gml_circle(xmlR));
                    xmlR.Read();
                    break;
                default:
                    // Unrecognised names are never added to the list; the base class decides what
                    // happens to them.
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        /// <summary>
        /// Replaces the list with a new empty one, so calling it on a filled instance drops all
        /// segments already held.
        /// </summary>
        public void Initialize()
        {
            this.m_Segments = new ListOfSegments();
        }

        /// <summary>
        /// Appends one straight segment from the two points after the segments already present.
        /// </summary>
        public void AddLinieString(ISimplePoint startPoint, ISimplePoint endPoint)
        {
            gml_LineStringSegment LineString = new gml_LineStringSegment(startPoint, endPoint);
            this.m_Segments.Add(LineString);
        }
        /// <summary>
        /// Shifts each held point by deltaR through the point's own Schieben: for line strings the
        /// start and end of every line, for arcs, arc strings and circles the start, end and
        /// MittelPunkt. Items of any other kind are left unchanged.
        /// </summary>
        public void Schieben(double deltaR)
        {
            foreach (Igml_BasicGeometry m in Segments)
            {
                if (m.Geometry == KindOfGeometry.gml_LineStringSegment)
                {
                    gml_LineStringSegment l = (gml_LineStringSegment)m;
                    foreach (IFM_NAS_Linie p in l.LineString)
                    {
                        p.StartPunkt.Schieben(deltaR);
                        p.EndPunkt.Schieben(deltaR);
                    }
                }
                if (m.Geometry == KindOfGeometry.gml_arc)
                {
                    gml_arc a = (gml_arc)m;
                    a.StartPunkt.Schieben(deltaR);
                    a.EndPunkt.Schieben(deltaR);
                    a.MittelPunkt.Schieben(deltaR);
                }
                if (m.Geometry == KindOfGeometry.gml_arcString)
                {
                    gml_arcString a = (gml_arcString)m;
                    a.StartPunkt.Schieben(deltaR);
                    a.EndPunkt.Schieben(deltaR);
                    a.MittelPunkt.Schieben(deltaR);
                }
                if (m.Geometry == KindOfGeometry.gml_circle)
                {
                    gml_circle c = (gml_circle)m;
                    c.StartPunkt.Schieben(deltaR);
                    c.EndPunkt.Schieben(deltaR);
                    c.MittelPunkt.Schieben(deltaR);
                }
            }
        }

        /// <summary>
        /// Appends points with third coordinate 0 to the given polygon in segment order. A line
        /// string gives only the start of each of its lines, so the end of its last line is not
        /// added; an arc or arc string gives its start and MittelPunkt. Example: lines A-B and B-C
        /// followed by an arc starting at C with MittelPunkt M give A, B, C, M.
        /// </summary>
        public void UpdatePolygon(ISimplePolygon polygon)
        {
            foreach(Igml_BasicGeometry m in Segments)
            {
       
                    if (m.Geometry == KindOfGeometry.gml_LineStringSegment)
                    {
                        gml_LineStringSegment l = (gml_LineStringSegment)m;
                        foreach (IFM_NAS_Linie p in l.LineString)
                        {
                            polygon.Add(
                                new SimplePoint(p.StartPunkt.Rechts
                                 , p.StartPunkt.Hoch
                                 , 0d));
                        }
                    }
                    if (m.Geometry == KindOfGeometry.gml_arc)
                    {
                        gml_arc a = (gml_arc)m;
                        polygon.Add(
                            new SimplePoint(a.StartPunkt.Rechts
                             , a.StartPunkt.Hoch
                             , 0d));

                        polygon.Add(
                            new SimplePoint(a.MittelPunkt.Rechts
                             , a.MittelPunkt.Hoch
                             , 0d));
                    }
                    if (m.Geometry == KindOfGeometry.gml_arcString)
                    {
                        gml_arcString a = (gml_arcString)m;
                        polygon.Add(
                            new SimplePoint(a.StartPunkt.Rechts
                             , a.StartPunkt.Hoch
                             , 0d));

                        polygon.Add(
                            new SimplePoint(a.MittelPunkt.Rechts
                             , a.MittelPunkt.Hoch
                             , 0d));
                    }
                    if (m.Geometry == KindOfGeometry.gml_circle)
                    {
                        gml_circle c = (gml_circle)m;
                        polygon.Add(
                            new SimplePoint(c.StartPunkt.Rechts
                             , c.StartPunkt.Hoch
                             , 0d));

                        polygon.Add(
                            new SimplePoint(c.MittelPunkt.Rechts
                             , c.MittelPunkt.Hoch
                             , 0d));
                        polygon.Add(
                          new SimplePoint(c.EndPunkt.Rechts
                           , c.EndPunkt.Hoch
                           , 0d));
                        // Repeating the start after the end closes the circle, so each circle adds
                        // four points: start, MittelPunkt, end, start.
                        polygon.Add(
                          new SimplePoint(c.StartPunkt.Rechts
                           , c.StartPunkt.Hoch
                           , 0d));
                    }
            
            }
        }

        /// <summary>
        /// Converts each segment in list order to its simple form and adds it to the given list;
        /// arcs and arc strings both go in as arcs. Any failure, including an unknown kind, is
        /// rethrown as a new exception whose message starts with this method's name and which keeps
        /// the original as inner exception.
        /// </summary>
        public void FillGeometryList(SimpleGeometryList simpleGeometryList)
        {
            foreach (Igml_BasicGeometry m in Segments)
            {
                try
                {

                    switch (m.Geometry)
                    {
                        case KindOfGeometry.gml_LineStringSegment:
                            gml_LineStringSegment l = (gml_LineStringSegment)m;
                            simpleGeometryList.AddLineString(l.GetSimpleLineString());
                            break;
                        case KindOfGeometry.gml_arc:
                            gml_arc a = (gml_arc)m;
                            simpleGeometryList.AddArc(a.GetSimpleArc());
                            break;
                        case KindOfGeometry.gml_arcString:
                            gml_arcString aS = (gml_arcString)m;
                            simpleGeometryList.AddArc(aS.GetSimpleArc());
                            break;
                        case KindOfGeometry.gml_circle:
                            gml_circle c = (gml_circle)m;
                            simpleGeometryList.AddCircle(c.GetSimpleCircle());
                            break;
                        default:
                            // This exception is caught by the catch just below, so callers receive
                            // it wrapped once more.
                            throw new Exception(LogEventType.Error.ToString()
                             + " EX1016 weder LineString noch Arc noch Circle, sondern: "
                             + m.Geometry.ToString());
                    }
                }
                catch (Exception Ex)
                {
                    throw new Exception("PELROTRO.VELBETRA.GML_SEGMENTS.FILLGEOMETRYLIST "
                        + Ex.ToString(), Ex);
                }
            }
        }

        /// <summary>
        /// Same conversion as FillGeometryList, but walks from the last segment to the first and
        /// uses each item's reversed form, so the whole path comes out backwards. Example: with
        /// three segments the indices visited are 2, 1, 0; with an empty list the loop body never
        /// runs.
        /// </summary>
        public void FillGeometryListReverse(SimpleGeometryList simpleGeometryList)
        {
            int cnt = this.Segments.Count;
            for (int i = cnt - 1; i >= 0; i--)
            {
                Igml_BasicGeometry m = this.Segments[i];
                try
                {

                    switch (m.Geometry)
                    {
                        case KindOfGeometry.gml_LineStringSegment:
                            gml_LineStringSegment l = (gml_LineStringSegment)m;
                            simpleGeometryList.AddLineString(l.GetSimpleLineStringReverse());
                            break;
                        case KindOfGeometry.gml_arc:
                            gml_arc a = (gml_arc)m;
                            simpleGeometryList.AddArc(a.GetSimpleArcReverse());
                            break;
                        case KindOfGeometry.gml_arcString:
                            gml_arcString aS = (gml_arcString)m;
                            simpleGeometryList.AddArc(aS.GetSimpleArcReverse());
                            break;
                        case KindOfGeometry.gml_circle:
                            gml_circle c = (gml_circle)m;
                            simpleGeometryList.AddCircle(c.GetSimpleCircleReverse());
                            break;
                        default:
                            throw new Exception(LogEventType.Error.ToString()
                             + " EX1016 weder LineString noch Arc noch Circle, sondern: "
                             + m.Geometry.ToString());
                    }
                }
                catch (Exception Ex)
                {
                    throw new Exception("PELROTRO.VELBETRA.GML_SEGMENTS.FILLGEOMETRYLISTREVERSE "
                        + Ex.ToString(), Ex);
                }
            }
        }
        #endregion

        #region private

        /// <summary>
        /// Writes the segments element at the given indentation with each child one tab deeper,
        /// e.g. tabs of one tab puts the children at two tabs. A null list still yields an empty
        /// start and end tag pair.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<gml:segments>");
            if (m_Segments != null)
            {
                foreach (Igml_BasicGeometry m in m_Segments)
                {
                    switch (m.Geometry)
                    {
                        case KindOfGeometry.gml_LineStringSegment:
                            gml_LineStringSegment l = (gml_LineStringSegment)m;
                            l.Write_XML(xml_out, tabs + "\t");
                            break;
                        case KindOfGeometry.gml_arc:
                            gml_arc a = (gml_arc)m;
                            a.Write_XML(xml_out, tabs + "\t");
                            break;
                        case KindOfGeometry.gml_arcString:
                            gml_arcString aS = (gml_arcString)m;
                            aS.Write_XML(xml_out, tabs + "\t");
                            break;
                        case KindOfGeometry.gml_circle:
                            gml_circle c = (gml_circle)m;
                            c.Write_XML(xml_out, tabs + "\t");
                            break;
                        // Items of kind none are not written; only their kind is printed to the
                        // console. Kinds not listed in this switch are skipped without any output.
                        case KindOfGeometry.none:
                            System.Console.WriteLine("PELROTRO.VELBETRA.GML_SEGMENTS.WRITE_XML" +
                                m.Geometry.ToString());
                            break;
                    }
                }

            }
            xml_out.AppendLine(tabs + "</gml:segments>");
        }
        #endregion

        #region usw.
        #endregion
    }
}

/*
 * Reads a gml:LineString with a posList into a chain of FM_NAS_Linie segments and hands the points
 * on to a SimpleGeometryList, to a polygon, as a bounding box or as XML. Unlike
 * gml_LineStringSegment it reads only posList, not single pos elements. ReadAttributes hands the
 * element's attributes to ReadAttributes_id_srsName of the gml_ base, and Write_XML writes them
 * again through WriteXml_id_crs. The constructor creates the segment list before calling
 * ReadXmlNodes, which lets AnalyseXML add to it.
 */
using System.Linq;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Additional, composite curve class.
    /// </summary>
    public sealed class gml_PositionLineString : gml_, Igml_Curve
    {
        private LineStringCollection _LineStrings;
        internal LineStringCollection LineString { get { return _LineStrings; } }
        
        
        public gml_PositionLineString(XmlReader xmlR) : base(xmlR)
        {
            Initialize();
            ReadXmlNodes("LineString", xmlR);
        }
        
        public void FillGeometryList(SimpleGeometryList simpleGeometryList)
        {
            simpleGeometryList.AddLineString(GetSimpleLineString());
        }
       
        /// <summary>
        /// Same point order as gml_LineStringSegment: the first start point, then every end point.
        /// </summary>
        private SimpleLinestringSegment GetSimpleLineString()
        {
            SimpleLinestringSegment SimpleLineString = new SimpleLinestringSegment();

            bool war1 = true;
            foreach (IFM_NAS_Linie Linie in _LineStrings)
            {
                if (war1)
                {
                    SimpleLineString.Add(new SimplePoint(Linie.StartPunkt.Rechts, Linie.StartPunkt.Hoch));
                    war1 = false;
                }
                SimpleLineString.Add(new SimplePoint(Linie.EndPunkt.Rechts, Linie.EndPunkt.Hoch));
            }
            return SimpleLineString;
        }

        /// <summary>
        /// Scratch fields for the posList loop; after reading, only the last parsed values remain
        /// in them.
        /// </summary>
        double RECHTS_Begin, HOCH_Begin, RECHTS_End, HOCH_End;
        FM_NAS_Linie Linie;

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {

                case "posList":
                    // Aus der XmlReader-Datei gélesene Weiteinformation....
                    string[] linesString = gml_.getPosTokens(xmlR.ReadElementContentAsString());

                    // Pairs are read as in gml_LineStringSegment: tokens 0 0 4 0 4 3 give the
                    // segments (0,0)-(4,0) and (4,0)-(4,3).
                    int HL = linesString.Length - 1;
                    int his = 2;
                    while (his <= HL)
                    {
                        Linie = new FM_NAS_Linie();
                        RECHTS_Begin = gml_.RVal(linesString[his - 2]);
                        HOCH_Begin = gml_.RVal(linesString[his - 1]);
                        Linie.StartPunkt = new NortaZa(RECHTS_Begin, HOCH_Begin);
                        RECHTS_End = gml_.RVal(linesString[his]);
                        HOCH_End = gml_.RVal(linesString[his + 1]);
                        Linie.EndPunkt = new NortaZa(RECHTS_End, HOCH_End);
                        _LineStrings.Add(Linie);
                        his = his + 2;
                    }
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }


        public void Initialize()
        {
            _LineStrings = new LineStringCollection();
        }
        
        public override void ReadAttributes(XmlReader xmlR)
        {
            ReadAttributes_id_srsName(xmlR);
        }
        
        /// <summary>
        /// Adds only each segment's start point, so the final end point is left out; BoundingBox
        /// adds that point itself.
        /// </summary>
        public void UpdatePolygon(ISimplePolygon polygon)
        {
            foreach (IFM_NAS_Linie Linie in _LineStrings)
            {
                polygon.Add(new SimplePoint(Linie.StartPunkt.Rechts, Linie.StartPunkt.Hoch, 0.0d));
            }
        }

        /// <summary>
        /// Builds a temporary polygon from all vertices, e.g. (0,0), (4,0) and (4,3), and returns
        /// its box; with no segments, the polygon stays empty.
        /// </summary>
        public override ISimpleBoundingBox BoundingBox
        {
            get
            {
                // polygon erzeugen
                ISimplePolygon Polygon = new SimplePolygon();
                UpdatePolygon(Polygon);
                if (_LineStrings.Count > 0)
                {
                    IFM_NAS_Linie Letzte = _LineStrings[_LineStrings.Count - 1];
                    Polygon.Add(new SimplePoint(Letzte.EndPunkt.Rechts, Letzte.EndPunkt.Hoch, 0.0d));
                }

                // BoundingBox des Polygons liefern
                return Polygon.BoundingBox;
            }
        }

        public override void Schieben(double deltaR)
        {
            foreach (var item in _LineStrings)
            {
                item.Schieben(deltaR);
            }
        }


        /// <summary>
        /// Reads _LineStrings[0] without a check, so at least one segment is needed, as in
        /// gml_LineStringSegment.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.Append(tabs + "<gml:LineString");
            WriteXml_id_crs(xml_out);
            xml_out.Append(tabs + "\t<gml:posList>");
            xml_out.Append(gml_.Koord2String(_LineStrings[0].StartPunkt.Rechts, _LineStrings[0].StartPunkt.Hoch));
            for (int i = 0; i <= _LineStrings.Count - 1; i++)
            {
                xml_out.Append(" ");
                xml_out.Append(gml_.Koord2String(_LineStrings[i].EndPunkt.Rechts, _LineStrings[i].EndPunkt.Hoch));
            }
            xml_out.AppendLine("</gml:posList>");
            xml_out.AppendLine(tabs + "</gml:LineString>");
        }
        
        /// <summary>
        /// Returns the first segment, or null when nothing was read.
        /// </summary>
        public IFM_NAS_Linie LineOne
        {
            get
            {
                IFM_NAS_Linie Linie;
                if (_LineStrings.Count > 0)
                {
                    Linie = _LineStrings[0];
                }
                else
                {
                    Linie = null;                   
                }
                return Linie;
            }
        }
    }
}

/*
 * Holds a polyline as a list of FM_NAS_Linie segments, each running from one point to the next,
 * read from one gml:posList or from a series of gml:pos elements and written back in the same
 * form. The base reader calls AnalyseXML for each child node; parsing state such as the pending
 * segment, the begin and end flags and the last coordinates lives in fields, so successive pos
 * elements join into one chain. Initialize must run before reading because it creates the segment
 * list; the constructor that takes only a kind skips it, so subclasses such as gml_LineString call
 * it themselves. GetSimpleLineString and Write_XML turn the chain back into points: the first
 * start point, then each end point.
 */
using System.Linq;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Additional, composite curve class.
    /// </summary>
    class gml_LineStringSegment : gml_BasicGeometry
    {
        /// <summary>
        /// Tag name used when reading to the end of the element and when writing; subclasses change
        /// it before reading.
        /// </summary>
        protected string ElementName;

        private LineStringCollection _LineString;
        public LineStringCollection LineString { get { return _LineString; } }

        internal gml_LineStringSegment()
            : base(KindOfGeometry.gml_LineStringSegment)
        {
            ElementName = "LineStringSegment";
            Initialize();
        }

        internal gml_LineStringSegment(KindOfGeometry kindofgeometry) : base(kindofgeometry)
        {
            // NOTHING !!!!
        }

        /// <summary>
        /// Builds a one-segment line from two points, e.g. (0,0) and (10,5) give one FM_NAS_Linie,
        /// and Write_XML then emits a posList holding both points.
        /// </summary>
        internal gml_LineStringSegment(ISimplePoint startPoint, ISimplePoint endPoint)
            : this()
        {
            FM_NAS_Linie newLinie = new FM_NAS_Linie();
            newLinie.StartPunkt = new NortaZa(startPoint.Rechts, startPoint.Hoch);
            newLinie.EndPunkt = new NortaZa(endPoint.Rechts, endPoint.Hoch);
            LineString.Add(newLinie);
        }

        // Ein LineStringSegment muss mindestens zwei Punkte haben
        public gml_LineStringSegment(XmlReader xmlR) : this()
        {
            ReadXmlNodes(ElementName, xmlR);
        }


        /// <summary>
        /// Parsing state kept across AnalyseXML calls; the coordinates of the last end point become
        /// the start of the next segment when reading pos elements.
        /// </summary>
        double RECHTS_Begin, HOCH_Begin, RECHTS_End, HOCH_End;
        bool Is_Begin, Is_End;
        FM_NAS_Linie Linie;
        /// <summary>
        /// Set once a pos chain has been read, so Write_XML writes pos elements again instead of a
        /// posList.
        /// </summary>
        bool WarPos;


        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {

                case "posList":
                    // Aus der XmlReader-Datei gélesene Weiteinformation....
                    string[] linesString = gml_.getPosTokens(xmlR.ReadElementContentAsString());

                    // Walks coordinate pairs. Tokens 1 2 3 4 5 6 give HL = 5: his = 2 makes
                    // (1,2)-(3,4), his = 4 makes (3,4)-(5,6), and his = 6 ends the loop. Each
                    // inner point is both an end and the next start, and exactly two values per
                    // point are expected.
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
                        LineString.Add(Linie);
                        his = his + 2;
                    }

                    // Marks the chain as complete, so any pos element that follows in the same
                    // segment adds nothing.
                    Is_Begin = true; Is_End = true;

                    break;

                case "pos":
                    // Aus der XmlReader-Datei gélesene Weiteinformation....
                    string[] sTemp = gml_.getPosTokens(xmlR.ReadElementContentAsString());

                    // The first pos only opens a segment; every later one closes the pending
                    // segment and opens the next at the same point, because this branch never sets
                    // Is_End. A missing token keeps the previous value of that coordinate field.
                    if (!Is_Begin)
                    {
                        Linie = new FM_NAS_Linie();                        
                        if (sTemp.Length > 0)
                        {
                            RECHTS_Begin = gml_.RVal(sTemp[0]);
                        }
                        if (sTemp.Length > 1)
                        {
                            HOCH_Begin = gml_.RVal(sTemp[1]);
                        }
                        Linie.StartPunkt = new NortaZa(RECHTS_Begin, HOCH_Begin);
                        Is_Begin = true;
                    }
                    else if ( ! Is_End)
                    {
                        if (sTemp.Length > 0)
                        {
                            RECHTS_End = gml_.RVal(sTemp[0]);
                        }
                        if (sTemp.Length > 1)
                        {
                            HOCH_End = gml_.RVal(sTemp[1]);
                        }
                        Linie.EndPunkt = new NortaZa(RECHTS_End, HOCH_End);
                        LineString.Add(Linie);
                        Linie = new FM_NAS_Linie();
                        Linie.StartPunkt = new NortaZa(RECHTS_End, HOCH_End);
                        WarPos = true;
                    }
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }


        /// <summary>
        /// Creates a new empty list and clears the begin and end flags; calling it again discards
        /// every segment read so far.
        /// </summary>
        public void Initialize()
        {
            _LineString = new LineStringCollection();
            Is_Begin = false;
            Is_End = false;
        }
        /// <summary>
        /// Liefert SimpleLinestringSegment im gefordeten Koordinatensystem.
        /// </summary>
        /// <returns></returns>
        internal SimpleLinestringSegment GetSimpleLineString()
        {
            // Three segments give four points: the start of the first segment, then the end of
            // each segment; an empty list gives an empty result.
            SimpleLinestringSegment SimpleLineString = new SimpleLinestringSegment();

            bool war1 = true;
            foreach (IFM_NAS_Linie Linie in _LineString)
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
        /// Moves every segment by deltaR through its own Schieben.
        /// </summary>
        public override void Schieben(double deltaR)
        {
            foreach (var item in _LineString)
            {
                item.Schieben(deltaR);
            }
        }

        /// <summary>
        /// Writes the first start point, then each segment's end point, either as pos elements or
        /// as one space-separated posList; LineString[0] is read without a check, so the list must
        /// hold at least one segment.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<gml:" + ElementName + ">");
            if (WarPos)
            {
                xml_out.Append(tabs + "\t<gml:pos>");
                xml_out.Append(gml_.Koord2String(LineString[0].StartPunkt.Rechts, LineString[0].StartPunkt.Hoch));
                xml_out.AppendLine("</gml:pos>");
                for (int i = 0; i <= LineString.Count - 1; i++)
                {
                    xml_out.Append(tabs + "\t<gml:pos>");
                    xml_out.Append(gml_.Koord2String(LineString[i].EndPunkt.Rechts, LineString[i].EndPunkt.Hoch));
                    xml_out.AppendLine("</gml:pos>");
                }
            }
            else
            {
                xml_out.Append(tabs + "\t<gml:posList>");
                xml_out.Append(gml_.Koord2String(LineString[0].StartPunkt.Rechts, LineString[0].StartPunkt.Hoch));
                for (int i = 0; i <= LineString.Count - 1; i++)
                {
                    xml_out.Append(" ");
                    xml_out.Append(gml_.Koord2String(LineString[i].EndPunkt.Rechts, LineString[i].EndPunkt.Hoch));
                }
                xml_out.AppendLine("</gml:posList>");
            }
            xml_out.AppendLine(tabs + "</gml:" + ElementName + ">");
        }
    }
}

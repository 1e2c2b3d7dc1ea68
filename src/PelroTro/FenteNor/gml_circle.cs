/*
 * Reads a gml:Circle given by three points from either one posList or successive pos elements,
 * keeps them as start, middle and end, and writes them back in the same form. AnalyseXML handles
 * both forms in place, unlike gml_arc, which uses helper methods. Rechts and Hoch start at 0 in
 * each call, so a missing token yields 0, or within one posList the previous point's value.
 * GetSimpleCircle hands the points on in read order.
 */
using System.Linq;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Three-point circle geometry whose points are public fields and stay null until read or
    /// assigned.
    /// </summary>
    sealed class gml_circle : gml_BasicGeometry
    {
        public NortaZa StartPunkt, MittelPunkt, EndPunkt;
        bool war_poslist;

        /// <summary>
        /// Creates an unread circle; StartPunkt, MittelPunkt and EndPunkt must be assigned before
        /// GetSimpleCircle or Write_XML is called.
        /// </summary>
        public gml_circle() : base(KindOfGeometry.gml_circle) { }

        /// <summary>
        /// Für einfache Stellen den <see cref="gml_arc"/> verwenden - bessere Performance!!!!
        /// </summary>
        /// <param name="xmlR"></param>
        public gml_circle(XmlReader xmlR)
            : base(KindOfGeometry.gml_circle)
        {
            Is_Begin = false; Is_End = false;
            ReadXmlNodes("Circle", xmlR);            
        }


        /// <summary>
        /// Order flags for pos elements: the first pos fills StartPunkt, the second MittelPunkt and
        /// any later one EndPunkt, because Is_End is never set.
        /// </summary>
        bool Is_Begin, Is_Mittel, Is_End;

        public override void AnalyseXML(XmlReader xmlR)
        {
            double Rechts = 0.0d, Hoch = 0.0d;

            switch (xmlR.LocalName)
            {
                case "posList":
                    // Aus der XmlReader-Datei gélesene Weiteinformation....
                    string[] sTemp = gml_.getPosTokens(xmlR.ReadElementContentAsString());

                    // Worked example: tokens 0 0 1 1 2 0 give start (0,0), middle (1,1) and end
                    // (2,0); with only 0 0 1 1 the end repeats (1,1).
                    if (sTemp.Length > 0)
                    {
                        Rechts = gml_.RVal(sTemp[0]);
                    }
                    if (sTemp.Length > 1)
                    {
                        Hoch = gml_.RVal(sTemp[1]);
                    }
                    StartPunkt = new NortaZa(Rechts, Hoch);

                    if (sTemp.Length > 2)
                    {
                        Rechts = gml_.RVal(sTemp[2]);
                    }
                    if (sTemp.Length > 3)
                    {
                        Hoch = gml_.RVal(sTemp[3]);
                    }
                    MittelPunkt = new NortaZa(Rechts, Hoch);

                    if (sTemp.Length > 4)
                    {
                        Rechts = gml_.RVal(sTemp[4]);
                    }
                    if (sTemp.Length > 5)
                    {
                        Hoch = gml_.RVal(sTemp[5]);
                    }
                    EndPunkt = new NortaZa(Rechts, Hoch);
                    war_poslist = true;
                    break;

                // sTemp is the variable declared in the posList case; switch sections share one
                // scope in C#, so here it is only assigned, not declared.
                case "pos":
                    // Aus der XmlReader-Datei gélesene Weiteinformation....
                    sTemp = gml_.getPosTokens(xmlR.ReadElementContentAsString());

                    // Rechts and Hoch start at 0 for each pos, so a point missing its second token
                    // gets Hoch 0.
                    if ( ! Is_Begin)
                    {
                        if (sTemp.Length > 0)
                        {
                            Rechts = gml_.RVal(sTemp[0]);
                        }
                        if (sTemp.Length > 1)
                        {
                            Hoch = gml_.RVal(sTemp[1]);
                        }
                        StartPunkt = new NortaZa(Rechts, Hoch);
                        Is_Begin = true;
                    }
                    else if ( ! Is_Mittel)
                    {
                        if (sTemp.Length > 0)
                        {
                            Rechts = gml_.RVal(sTemp[0]);
                        }
                        if (sTemp.Length > 1)
                        {
                            Hoch = gml_.RVal(sTemp[1]);
                        }
                        MittelPunkt = new NortaZa(Rechts, Hoch);
                        Is_Mittel = true;
                    }
                    else if ( ! Is_End)
                    {
                        if (sTemp.Length > 0)
                        {
                            Rechts = gml_.RVal(sTemp[0]);
                        }
                        if (sTemp.Length > 1)
                        {
                            Hoch = gml_.RVal(sTemp[1]);
                        }
                        EndPunkt = new NortaZa(Rechts, Hoch);
                    }
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// All three points must be set; the SimpleCircle receives them in read order.
        /// </summary>
        public SimpleCircle GetSimpleCircle()
        {
            SimpleCircle Circle = new SimpleCircle(
                new SimplePoint(this.StartPunkt.Rechts, this.StartPunkt.Hoch),
                new SimplePoint(this.MittelPunkt.Rechts, this.MittelPunkt.Hoch),
                new SimplePoint(this.EndPunkt.Rechts, this.EndPunkt.Hoch));

            return Circle;
        }

        /// <summary>
        /// Mirrors the input form, choosing posList or three pos elements by war_poslist.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<gml:Circle>");
            if (war_poslist)
            {
                xml_out.Append(tabs + "\t<gml:posList>");
                xml_out.Append(gml_.Koord2String(StartPunkt.Rechts, StartPunkt.Hoch));
                xml_out.Append(" ");
                xml_out.Append(gml_.Koord2String(MittelPunkt.Rechts, MittelPunkt.Hoch));
                xml_out.Append(" ");
                xml_out.Append(gml_.Koord2String(EndPunkt.Rechts, EndPunkt.Hoch));
                xml_out.AppendLine("</gml:posList>");
            }
            else
            {
                xml_out.Append("\t<gml:pos>");
                xml_out.Append(gml_.Koord2String(StartPunkt.Rechts, StartPunkt.Hoch));
                xml_out.AppendLine("</gml:pos>");

                xml_out.Append("\t<gml:pos>");
                xml_out.Append(gml_.Koord2String(MittelPunkt.Rechts, MittelPunkt.Hoch));
                xml_out.AppendLine("</gml:pos>");

                xml_out.Append("\t<gml:pos>");
                xml_out.Append(gml_.Koord2String(EndPunkt.Rechts, EndPunkt.Hoch));
                xml_out.AppendLine("</gml:pos>");
            }
            xml_out.AppendLine(tabs + "</gml:Circle>");
        }

    }
}

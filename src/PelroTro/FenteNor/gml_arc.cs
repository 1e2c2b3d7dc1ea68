/*
 * Reads a gml:Arc given by three points, start, middle and end, from either one posList or three
 * pos elements, and writes it back in the form it was read. AnalyseXML is called for each child
 * node; pos elements fill the points in turn, guided by the Is_Begin and Is_Mittel flags, so their
 * order in the XML decides which point is which. The points can be handed on as a SimpleArc or
 * reduced by Linie to the straight line from start to end. The numArc attribute is kept when
 * present and written back.
 */
using System.Linq;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Aus GML ALKIS gefundene Klasse.
    /// 
    /// </summary>
    /// <remarks>
    /// Anwendung:
    /// Ableitung von gml_BasicGeometry, da Teil einer Geometrie.
    /// </remarks>
    sealed class gml_arc : gml_BasicGeometry
    {
        /// <summary>
        /// These stay null until read; GetSimpleArc and Write_XML use all three without a check.
        /// </summary>
        public NortaZa StartPunkt, MittelPunkt, EndPunkt;
        /// <summary>
        /// Chooses the output form in Write_XML: posList if one was read, otherwise three pos
        /// elements.
        /// </summary>
        bool war_poslist;

        string numArc;
        bool Is_Begin, Is_Mittel, Is_End;

        public gml_arc(XmlReader xmlR)
            : base(KindOfGeometry.gml_arc)
        {
            // Is_Mittel is not set here; as a field it starts false anyway.
            Is_Begin = false; Is_End = false;
            ReadXmlNodes("Arc", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "posList":
                    ReadPosList(xmlR);
                    war_poslist = true;
                    break;

                case "pos":
                    ReadPos(xmlR);
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override void ReadAttributes(XmlReader xmlR)
        {
            string ID;

            // Only numArc is kept; when it is absent the field stays null and Write_XML leaves the
            // attribute out.
            ID = GetIdFromAttributeId("numArc", xmlR);
            if (ID != null)
            {
                numArc = ID;
            }
        }


        private void ReadPosList(XmlReader xmlR)
        {
            string[] sTemp = GetsTemp(xmlR);

            ReadPosList(sTemp);
        }

        /// <summary>
        /// Takes tokens 0 to 5 as start, middle and end. A missing token keeps the value of the
        /// same coordinate from the previous point, e.g. tokens 1 2 3 4 give start (1,2), middle
        /// (3,4) and end (3,4).
        /// </summary>
        private void ReadPosList(string[] sTemp)
        {
            double Rechts = 0.0d, Hoch = 0.0d;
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
        }

        private string[] GetsTemp(XmlReader xmlR)
        {
            // Aus der XmlReader-Datei gélesene Weiteinformation....
            string[] sTemp = gml_.getPosTokens(xmlR.ReadElementContentAsString());

            return sTemp;
        }


        private void ReadPos(XmlReader xmlR)
        {
            // Aus der XmlReader-Datei gélesene Weiteinformation....
            string[] sTemp = GetsTemp(xmlR);

            ReadPos(sTemp);
        }

        /// <summary>
        /// Fills the next point that is still unset; Rechts and Hoch start at 0 in each call, so a
        /// missing token gives 0.
        /// </summary>
        private void ReadPos(string[] sTemp)
        {
            double Rechts = 0.0d, Hoch = 0.0d;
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
                Is_Begin = true;
                StartPunkt = new NortaZa(Rechts, Hoch);
            }
            else if (!Is_Mittel)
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
        }

        /// <summary>
        /// Liefert die Strecke Anfangspunkt zu Endpunkt.
        /// </summary>
        public FM_NAS_Linie Linie
        {
            // Builds a new line on each get from the current start and end points; the middle
            // point is not used.
            get
            {
                FM_NAS_Linie Linie = new FM_NAS_Linie();
                Linie.StartPunkt = StartPunkt;
                Linie.EndPunkt = EndPunkt;
                return Linie;
            }
        }

        /// <summary>
        /// Hands the three points on in read order: start, middle, end.
        /// </summary>
        public SimpleArc GetSimpleArc()
        {
            SimpleArc Bogen = new SimpleArc(
                new SimplePoint(this.StartPunkt.Rechts, this.StartPunkt.Hoch),
                new SimplePoint(this.MittelPunkt.Rechts, this.MittelPunkt.Hoch),
                new SimplePoint(this.EndPunkt.Rechts, this.EndPunkt.Hoch));
            return Bogen;
        }

        /// <summary>
        /// Writes the form chosen by war_poslist; numArc appears only if the element had it.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.Append(tabs + "<gml:Arc");
            if (numArc != null) { xml_out.Append(" numArc=\"" + numArc + "\""); }
            xml_out.AppendLine(">");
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
                xml_out.Append(tabs + "\t<gml:pos>");
                xml_out.Append(gml_.Koord2String(StartPunkt.Rechts, StartPunkt.Hoch));
                xml_out.AppendLine("</gml:pos>");

                xml_out.Append(tabs + "\t<gml:pos>");
                xml_out.Append(gml_.Koord2String(MittelPunkt.Rechts, MittelPunkt.Hoch));
                xml_out.AppendLine("</gml:pos>");

                xml_out.Append(tabs + "\t<gml:pos>");
                xml_out.Append(gml_.Koord2String(EndPunkt.Rechts, EndPunkt.Hoch));
                xml_out.AppendLine("</gml:pos>");
            }
            xml_out.AppendLine(tabs + "</gml:Arc>");
        }
    }
}

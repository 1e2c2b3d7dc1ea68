/*
 * Reads a gml:ArcString by collecting the coordinate tokens of its posList or pos elements into
 * one flat list, then keeps only three points taken from that list. The points serve as a chord
 * and as a SimpleArc in either direction. They are written back in the form read, as a posList or
 * as separate pos elements, together with the attributes read.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;
using PelroTro.VelbeTra;

namespace PelroTro.FM_XmlBasis
{
    /// <summary>
    /// Kreisbogenfolge (gml:ArcString) wie gml_arc: Anfangs-, Mittel- und Endpunkt. Bei mehr als
    /// drei Positionen gelten die erste, die mittlere und die letzte.
    /// </summary>
    sealed class gml_arcString : gml_BasicGeometry
    {
        public NortaZa StartPunkt { get; set; }
        public NortaZa MittelPunkt { get; set; }
        public NortaZa EndPunkt { get; set; }

        /// <summary>
        /// Set when a posList was read, so Write_XML writes a posList again instead of pos
        /// elements.
        /// </summary>
        private bool m_war_poslist;
        private string m_interpolation;
        private string m_numArc;
        private string m_srsName;
        /// <summary>
        /// Easting and northing alternate, two tokens per position.
        /// </summary>
        private List<string> m_Tokens = new List<string>();

        public gml_arcString(XmlReader xmlR)
            : base(KindOfGeometry.gml_arcString)
        {
            // The tokens have to be collected before the three points are taken from them.
            ReadXmlNodes("ArcString", xmlR);
            // n counts positions, e.g. 5 positions give 10 tokens, n = 5 and the indices 0, 2 and
            // 4; 4 positions give 0, 2 and 3; a trailing odd token is ignored.
            int n = m_Tokens.Count / 2;
            StartPunkt = GetPunkt(0);
            MittelPunkt = GetPunkt(n / 2);
            EndPunkt = GetPunkt(n - 1);
        }

        private NortaZa GetPunkt(int i)
        {
            double rechts = 0;
            double hoch = 0;
            // A negative index yields the point (0, 0) without reading tokens.
            if (i >= 0)
            {
                rechts = gml_.RVal(m_Tokens[2 * i]);
                hoch = gml_.RVal(m_Tokens[2 * i + 1]);
            }
            return new NortaZa(rechts, hoch);
        }

        public override void ReadAttributes(XmlReader xmlR)
        {
            // Both attributes are kept as text only to be written back, and a null value leaves
            // them out.
            m_interpolation = GetIdFromAttributeId("interpolation", xmlR);
            m_numArc = GetIdFromAttributeId("numArc", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "posList":
                    m_war_poslist = true;
                    // Only the srsName of a posList is kept.
                    m_srsName = GetFullAttributeFromXmlTag("srsName", xmlR);
                    m_Tokens.AddRange(gml_.getPosTokens(xmlR.ReadElementContentAsString()));
                    break;
                case "pos":
                    // Tokens of several pos elements accumulate in document order.
                    m_Tokens.AddRange(gml_.getPosTokens(xmlR.ReadElementContentAsString()));
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary> Gerade von Anfangs- zu Endpunkt </summary>
        public FM_NAS_Linie Linie
        {
            get
            {
                // The middle point is left out, so this is the chord of the arc.
                FM_NAS_Linie l = new FM_NAS_Linie();
                l.StartPunkt = StartPunkt;
                l.EndPunkt = EndPunkt;
                return l;
            }
        }

        public SimpleArc GetSimpleArc()
        {
            return new SimpleArc(new SimplePoint(StartPunkt.Rechts, StartPunkt.Hoch), new SimplePoint(MittelPunkt.Rechts, MittelPunkt.Hoch), new SimplePoint(EndPunkt.Rechts, EndPunkt.Hoch));
        }

        /// <summary>
        /// Start and end swap while the middle stays, which runs the same arc in the opposite
        /// direction.
        /// </summary>
        public SimpleArc GetSimpleArcReverse()
        {
            return new SimpleArc(new SimplePoint(EndPunkt.Rechts, EndPunkt.Hoch), new SimplePoint(MittelPunkt.Rechts, MittelPunkt.Hoch), new SimplePoint(StartPunkt.Rechts, StartPunkt.Hoch));
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.Append(tabs + "<gml:ArcString");
            if (m_interpolation != null)
                xml_out.Append(" interpolation=\"" + m_interpolation + "\"");
            if (m_numArc != null)
                xml_out.Append(" numArc=\"" + m_numArc + "\"");
            xml_out.AppendLine(">");
            // Only these three points are written, even if more positions were read.
            NortaZa[] punkte = { StartPunkt, MittelPunkt, EndPunkt };
            if (m_war_poslist)
            {
                xml_out.Append(tabs + "\t<gml:posList");
                if (m_srsName != null)
                    xml_out.Append(" srsName=\"" + m_srsName + "\"");
                xml_out.Append(">");
                for (int i = 0; i < punkte.Length; i++)
                    xml_out.Append((i > 0 ? " " : "") + gml_.Koord2String(punkte[i].Rechts, punkte[i].Hoch));
                xml_out.AppendLine("</gml:posList>");
            }
            else
            {
                foreach (NortaZa p in punkte)
                    xml_out.AppendLine(tabs + "\t<gml:pos>" + gml_.Koord2String(p.Rechts, p.Hoch) + "</gml:pos>");
            }
            xml_out.AppendLine(tabs + "</gml:ArcString>");
        }
    }
}

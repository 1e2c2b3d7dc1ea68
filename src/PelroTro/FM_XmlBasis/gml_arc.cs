/*
 * Reads a GML Arc element into three points (start, middle, end) and writes it back as GML text.
 * The constructor passes the reader and the element name to ReadXmlNodes, and child elements reach
 * AnalyseXML. There, posList goes to a reader that fills all three points at once, and each pos
 * goes to a reader that fills the next point in order. A flag records which of the two forms was
 * read so that Write_XML can emit the same form; the interpolation and numArc attributes are
 * echoed only when they were present. The points are also exposed as a start-to-end line and as
 * SimpleArc objects in either direction.
 */
using System.Text;
using System.Windows.Forms;
using System.Xml;

using NUnit.Framework;
using PelroTro.VelbeTra;

namespace PelroTro.FM_XmlBasis
{
    sealed class gml_arc : gml_BasicGeometry
    {

        /// <summary>
        /// These stay null until a posList or pos element sets them; GetSimpleArc,
        /// GetSimpleArcReverse and Write_XML dereference all three, so they need a complete arc.
        /// </summary>
        public NortaZa StartPunkt { get; set; }
        public NortaZa MittelPunkt { get; set; }
        public NortaZa EndPunkt { get; set; }

        /// <summary>
        /// True once a posList element was read; Write_XML then writes one posList instead of three
        /// pos elements.
        /// </summary>
        private bool m_war_poslist;
        /// <summary>
        /// Raw attribute texts, kept only to be written back unchanged; null means the attribute
        /// was absent.
        /// </summary>
        private string m_interpolation;
        private string m_numArc;

        /// <summary>
        /// Progress flags for the pos form, recording which of the start and middle points have
        /// already been filled.
        /// </summary>
        private bool m_Is_Begin;
        private bool m_Is_Mittel;
        private bool m_Is_End;

        public gml_arc (XmlReader xmlR)
            : base(KindOfGeometry.gml_arc)
        {
            // Cleared before reading starts so that the first pos element becomes the start point.
            m_Is_Begin = false;
            m_Is_End = false;
            ReadXmlNodes ("Arc", xmlR);
        }

        #region Methoden
        public override void AnalyseXML (XmlReader xmlR)
        {
            // LocalName ignores the prefix, so a gml:posList and an unprefixed posList are handled
            // alike.
            switch (xmlR.LocalName)
            {
                case "posList":
                    {
                        ReadPosList (xmlR);
                        // Set so that Write_XML repeats the posList form of the input.
                        m_war_poslist = true;
                        break;
                    }
                case "pos":
                    {
                        ReadPos (xmlR);
                        break;
                    }
                default:
                    {
                        // Any other child element is left to the base class.
                        base.AnalyseXML (xmlR);

                        break;
                    }
            }
        }
        #endregion Methoden

        #region ReadAttributes
        /// <summary>
        /// A null result from GetIdFromAttributeId means the attribute is missing, and the field
        /// then keeps its previous value.
        /// </summary>
        public override void ReadAttributes (XmlReader xmlR)
        {
            string s = GetIdFromAttributeId ("interpolation", xmlR);
            if (s != null)
            {
                m_interpolation = s;
            }

            s = GetIdFromAttributeId ("numArc", xmlR);
            if (s != null)
            {
                m_numArc = s;
            }
        }
        #endregion ReadAttributes



        #region ReadPosList

        private void ReadPosList (XmlReader xmlR)
        {
            string[] sTemp = GetsTemp (xmlR);
            ReadPosList (sTemp);

        }

        /// <summary>
        /// Takes the flat token list as right/high pairs: tokens 0 and 1 give the start, 2 and 3
        /// the middle, 4 and 5 the end. Because rechts and hoch are not reset between points,
        /// missing tokens repeat the previous values. With only four tokens the end point equals
        /// the middle, and with none all three points are (0, 0). Tokens past the sixth are
        /// ignored. For the test input, 311650.472 and 5661938.878 become the start point.
        /// </summary>
        private void ReadPosList (string[] sTemp)
        {
            double rechts = 0;
            double hoch = 0;
            if (sTemp.Length > 0) {rechts = gml_.RVal (sTemp[0]);}
            if (sTemp.Length > 1) {hoch = gml_.RVal (sTemp[1]);}
            StartPunkt = new NortaZa (rechts, hoch);
            if (sTemp.Length > 2) {rechts = gml_.RVal (sTemp[2]);}
            if (sTemp.Length > 3) {hoch = gml_.RVal (sTemp[3]);}
            MittelPunkt = new NortaZa (rechts, hoch);
            if (sTemp.Length > 4) {rechts = gml_.RVal (sTemp[4]);}
            if (sTemp.Length > 5) {hoch = gml_.RVal (sTemp[5]);}
            EndPunkt = new NortaZa (rechts, hoch);
        }

        private string[] GetsTemp (XmlReader xmlR)
        {

            // ReadElementContentAsString returns the element text and moves the reader past its
            // end tag, so the caller needs no extra Read; getPosTokens turns the text into the
            // array that callers index by position.
            string[] sTemp = gml_.getPosTokens (xmlR.ReadElementContentAsString ());
            return sTemp;
        }

        #endregion ReadPosList
        #region ReadSinglePos

        /// <summary>
        /// Liest die einzelnen Positionen weg.
        /// </summary>
        /// <param name="xmlR"></param>
        private void ReadPos (XmlReader xmlR)
        {
            string[] sTemp = GetsTemp(xmlR);
            ReadPos(sTemp);
        }

        /// <summary>
        /// Each call fills the next unfilled point. The first pos gives the start and the second
        /// the middle. Every later pos writes EndPunkt again, so the last one wins. Only the first
        /// two tokens of an element are used.
        /// </summary>
        private void ReadPos(string[] sTemp)
        {
            // Reset to 0 for every element, so a pos with one token gets height 0 and one with no
            // tokens becomes (0, 0).
            double rechts = 0;
            double hoch = 0;
            if (m_Is_Begin == false)
            {
                if (sTemp.Length > 0) { rechts = gml_.RVal(sTemp[0]);}
                if (sTemp.Length > 1) { hoch = gml_.RVal(sTemp[1]);}
                m_Is_Begin = true;
                StartPunkt = new NortaZa(rechts, hoch);
            }
            else if (m_Is_Mittel == false)
            {
                if (sTemp.Length > 0) { rechts = gml_.RVal(sTemp[0]); }
                if (sTemp.Length > 1) { hoch = gml_.RVal(sTemp[1]); }
                MittelPunkt = new NortaZa(rechts, hoch);
                m_Is_Mittel = true;
            }
            else if (m_Is_End == false)
            {
                if (sTemp.Length > 0) { rechts = gml_.RVal(sTemp[0]); }
                if (sTemp.Length > 1) { hoch = gml_.RVal(sTemp[1]); }
                EndPunkt = new NortaZa(rechts, hoch);
            }
        }
        #endregion ReadSinglePos

        /// <summary>
        /// Each get builds a new FM_NAS_Linie from the start point to the end point only; the
        /// middle point is dropped, so the line is the arc's chord.
        /// </summary>
        public FM_NAS_Linie Linie
        {
            get
            {
                FM_NAS_Linie l = new FM_NAS_Linie ();
                l.StartPunkt = StartPunkt;
                l.EndPunkt = EndPunkt;
                return l;
            }
        }

        public SimpleArc GetSimpleArc ()
        {
            // The points are passed in reading order; this throws if any of the three was never
            // read.
            SimpleArc sA = new SimpleArc (new SimplePoint (StartPunkt.Rechts, StartPunkt.Hoch), new SimplePoint (MittelPunkt.Rechts, MittelPunkt.Hoch), new SimplePoint (EndPunkt.Rechts, EndPunkt.Hoch));
            return sA;
        }

        public SimpleArc GetSimpleArcReverse ()
        {
            // Uses the same three points with start and end swapped and the middle kept, i.e. the
            // arc traversed in the opposite direction.
            SimpleArc sA = new SimpleArc (new SimplePoint (EndPunkt.Rechts, EndPunkt.Hoch), new SimplePoint (MittelPunkt.Rechts, MittelPunkt.Hoch), new SimplePoint (StartPunkt.Rechts, StartPunkt.Hoch));
            return sA;
        }


        /// <summary>
        /// The opening tag is written without the reader's namespace declarations. The body is
        /// either one posList, with the three points separated by single spaces, or three pos
        /// lines; each is indented by tabs plus one tab. AppendLine ends lines with
        /// Environment.NewLine, which the tests expect to be \r\n.
        /// </summary>
        public override void Write_XML (StringBuilder xml_out, string tabs)
        {
            xml_out.Append (tabs + "<gml:Arc");
            if (m_interpolation != null)
            {
                xml_out.Append (" interpolation=\"" + m_interpolation + "\"");
            }
            if (m_numArc != null)
            {
                xml_out.Append (" numArc=\"" + m_numArc + "\"");
            }
            xml_out.AppendLine(">");
            
            if (m_war_poslist)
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

        #region TestFixture

        /// <summary>
        /// NUnit tests that parse a short Arc fragment and check that Write_XML reproduces it line
        /// for line.
        /// </summary>
        [TestFixture]
        public sealed class gml_arcTests
        {
            private gml_arc gml_arc;
            private string Eingabe;
            private StringBuilder xml_out;

            private string Zeile1_Input;
            private string Zeile1_Output;

            [SetUp]
            public void Init()
            {
                // Resets the static NortaZa.XanaDu before every test, so results do not depend on
                // a value left behind by another test.
                NortaZa.XanaDu = false;
            }
            
            /// <summary>
            /// This is not a SetUp method; each test calls the initializer that matches its input
            /// form. The expected header drops the namespace declarations because Write_XML never
            /// writes them.
            /// </summary>
            public void InitReader_PosList()
            {
                Zeile1_Input = "<gml:Arc xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" >\r\n";
                Zeile1_Output = "<gml:Arc>\r\n";
                Eingabe = GetEingabe_posList();

                gml_arc = new gml_arc(CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }

            public void InitReader_Pos()
            {
                Zeile1_Input = "<gml:Arc xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" >\r\n";
                Zeile1_Output = "<gml:Arc>\r\n";
                Eingabe = GetEingabe_pos();

                gml_arc = new gml_arc(CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }

            public void InitReader_2()
            {
                // Same as the posList case but with both attributes, which must come back in the
                // order interpolation, numArc.
                Zeile1_Input = "<gml:Arc interpolation=\"circularArc3Points\" numArc=\"1\" xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" >\r\n";
                Zeile1_Output = "<gml:Arc interpolation=\"circularArc3Points\" numArc=\"1\">\r\n";
                Eingabe = GetEingabe_posList();

                gml_arc = new gml_arc(CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }

            #region Eingabe

            private string GetEingabe_posList()
            {
                string sR = "";
                // The leading tab and \r\n match what Write_XML produces with empty tabs, so the
                // same string serves as both input and expected output.
                sR += "	<gml:posList>311650.472 5661938.878 311650.489 5661938.310 311650.336 5661937.763</gml:posList>\r\n";

                sR += "</gml:Arc>\r\n";
                return sR;
            }

            private string GetEingabe_pos()
            {
                string sR = "";
                sR += "	<gml:pos>311650.472 5661938.878</gml:pos>\r\n";
                sR += "	<gml:pos>311650.489 5661938.310</gml:pos>\r\n";
                sR += "	<gml:pos>311650.336 5661937.763</gml:pos>\r\n";

                sR += "</gml:Arc>\r\n";
                return sR;
            }
            #endregion

            [Test]
            public void Reader_WriteXml_PosList()
            {
                InitReader_PosList();
                gml_arc.Write_XML(xml_out,"");

                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }

            [Test]
            public void Reader_WriteXml_Pos()
            {
                InitReader_Pos();
                gml_arc.Write_XML(xml_out, "");

                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }

            [Test]
            public void Reader_WriteXml2()
            {
                InitReader_2();
                gml_arc.Write_XML(xml_out,"");
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
            }

        }
        #endregion
    }
}

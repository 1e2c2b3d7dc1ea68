/*
 * Reads a GML Circle element into three points and writes it back in the same form. Child elements
 * reach AnalyseXML: posList fills start, middle and end from one token list, each pos fills the
 * next unfilled point, and anything else goes to the base class. A flag records whether posList
 * was seen, so Write_XML can emit either one posList or three pos elements. The points can also be
 * taken as a SimpleCircle, either in reading order or with start and end swapped. No attributes
 * are read or written.
 */
using System.Text;
using System.Windows.Forms;
using System.Xml;

using NUnit.Framework;
using PelroTro.VelbeTra;

namespace PelroTro.FM_XmlBasis
{
    sealed class gml_circle : gml_BasicGeometry
    {

        #region Properties
        /// <summary>
        /// These stay null until a position element sets them; GetSimpleCircle,
        /// GetSimpleCircleReverse and Write_XML read all three and fail on a null.
        /// </summary>
        public NortaZa StartPunkt { get; set; }
        public NortaZa MittelPunkt { get; set; }
        public NortaZa EndPunkt { get; set; }
        #endregion Properties

        /// <summary>
        /// Set by a posList element; it selects the posList form in Write_XML.
        /// </summary>
        private bool m_war_poslist;

        /// <summary>
        /// These track which points the pos form has filled so far.
        /// </summary>
        private bool m_Is_Begin;
        private bool m_Is_Mittel;
        private bool m_Is_End;

        #region Konstruktoren
        /// <summary>
        /// Creates an empty circle: all points are null and nothing is read.
        /// </summary>
        public gml_circle() : base(KindOfGeometry.gml_circle)
        {
        }
        public gml_circle(XmlReader xmlR) : base(KindOfGeometry.gml_circle)
        {
            // Cleared so that the first pos element fills the start point.
            m_Is_Begin = false;
            m_Is_End = false;
            ReadXmlNodes("Circle", xmlR);
        }
        #endregion Konstruktoren

        public override void AnalyseXML(XmlReader xmlR)
        {
            // Shared by both branches. In the posList branch they carry over between points, so a
            // missing coordinate repeats the previous point's value.
            double rechts = 0;
            double hoch = 0;
            switch (xmlR.LocalName)
            {
                case "posList":
                    {
                        string[] sTemp;
                        // Reads the element text and moves the reader past its end tag. Tokens 0–1
                        // give the start, 2–3 the middle and 4–5 the end; for the test input,
                        // 399125.845 and 5764919.369 become the start point. With fewer than six
                        // tokens the later points repeat earlier values, with none all three are
                        // (0, 0), and extra tokens are ignored.
                        sTemp = gml_.getPosTokens(xmlR.ReadElementContentAsString());
                        if (sTemp.Length > 0) { rechts = gml_.RVal(sTemp[0]); }
                        if (sTemp.Length > 1) { hoch = gml_.RVal(sTemp[1]); }
                        StartPunkt = new NortaZa(rechts, hoch);
                        if (sTemp.Length > 2) { rechts = gml_.RVal(sTemp[2]); }
                        if (sTemp.Length > 3) { hoch = gml_.RVal(sTemp[3]); }
                        MittelPunkt = new NortaZa(rechts, hoch);
                        if (sTemp.Length > 4) { rechts = gml_.RVal(sTemp[4]); }
                        if (sTemp.Length > 5) { hoch = gml_.RVal(sTemp[5]); }
                        EndPunkt = new NortaZa(rechts, hoch);
                        m_war_poslist = true;
                        break;
                    }
                case "pos":
                    {
                        string[] sTemp;
                        // Fills one point per pos element, in the order start, middle, end. A pos
                        // beyond the third writes EndPunkt again, so the last one wins.
                        sTemp = gml_.getPosTokens(xmlR.ReadElementContentAsString());
                        if (m_Is_Begin == false)
                        {
                            // rechts and hoch start at zero for each element here, so a pos with a
                            // single token gets height 0.
                            if (sTemp.Length > 0) { rechts = gml_.RVal(sTemp[0]); }
                            if (sTemp.Length > 1) { hoch = gml_.RVal(sTemp[1]); }
                            StartPunkt = new NortaZa(rechts, hoch);
                            m_Is_Begin = true;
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
                        break;
                    }
                default:
                    {
                        // Elements other than pos and posList are left to the base class.
                        base.AnalyseXML(xmlR);

                        break;
                    }
            }
        }

        public SimpleCircle GetSimpleCircle()
        {
            // The points are passed in reading order, so index 0 of the SimpleCircle is the start,
            // 1 the middle and 2 the end, as the tests below check.
            SimpleCircle sC = new SimpleCircle(new SimplePoint(StartPunkt.Rechts, StartPunkt.Hoch), new SimplePoint(MittelPunkt.Rechts, MittelPunkt.Hoch), new SimplePoint(EndPunkt.Rechts, EndPunkt.Hoch));
            return sC;
        }

        public SimpleCircle GetSimpleCircleReverse()
        {
            // Start and end are swapped and the middle is unchanged, giving the opposite direction
            // through the same three points.
            SimpleCircle sC = new SimpleCircle(new SimplePoint(EndPunkt.Rechts, EndPunkt.Hoch), new SimplePoint(MittelPunkt.Rechts, MittelPunkt.Hoch), new SimplePoint(StartPunkt.Rechts, StartPunkt.Hoch));
            return sC;
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The opening tag is written without attributes or namespace declarations.
            xml_out.AppendLine(tabs + "<gml:Circle>");
            // Writes the same form that was read, so a read/write round trip reproduces the child
            // lines exactly; each line is indented by tabs plus one tab.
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
            xml_out.AppendLine(tabs + "</gml:Circle>");
        }
        #region TestFixture
        /// <summary>
        /// Tests that parse a Circle fragment and check the round trip of both forms and each
        /// coordinate passed to SimpleCircle.
        /// </summary>
        [TestFixture]
        public sealed class gml_circleTests
        {
            private gml_circle gml_circle;
            private string Eingabe;
            private StringBuilder xml_out;

            private string Zeile1_Input;
            private string Zeile1_Output;

            [SetUp]
            public void Init()
            {
                // Resets the static NortaZa.XanaDu so that every test starts from the same
                // setting.
                NortaZa.XanaDu = false;
            }

            /// <summary>
            /// Called by each test, not by NUnit; it builds the circle from the posList form.
            /// </summary>
            public void InitReader()
            {
                Zeile1_Input = "<gml:Circle xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" >\r\n";
                Zeile1_Output = "<gml:Circle>\r\n";
                Eingabe = GetEingabe_posList();

                gml_circle = new gml_circle(CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }

            /// <summary>
            /// Same as InitReader, but the input uses three pos elements.
            /// </summary>
            public void InitReader_2()
            {
                Zeile1_Input = "<gml:Circle xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" >\r\n";
                Zeile1_Output = "<gml:Circle>\r\n";
                Eingabe = GetEingabe_pos();

                gml_circle = new gml_circle(CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }
            #region Eingabe

            private string GetEingabe_posList()
            {
                string sR = "";
                // Serves as both input and expected output, so its tab indent and \r\n must match
                // Write_XML with empty tabs.
                sR += "	<gml:posList>399125.845 5764919.369 399119.715 5764908.220 399131.974 5764911.440</gml:posList>\r\n";
                sR += "</gml:Circle>\r\n";
                return sR;
            }

            private string GetEingabe_pos()
            {
                string sR = "";
                sR += "	<gml:pos>399125.845 5764919.369</gml:pos>\r\n";
                sR += "	<gml:pos>399119.715 5764908.220</gml:pos>\r\n";
                sR += "	<gml:pos>399131.974 5764911.440</gml:pos>\r\n";

                sR += "</gml:Circle>\r\n";
                return sR;
            }
            #endregion
            [Test]
            public void T000_Reader_WriteXml()
            {
                InitReader();
                gml_circle.Write_XML(xml_out, "");
                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }

            [Test]
            public void T010_Reader_WriteXml_2()
            {
                InitReader_2();
                gml_circle.Write_XML(xml_out, "");
                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }

            [Test]
            public void T030_Circel_Startpoint_R()
            {
                InitReader();
                // Each of these tests reads one coordinate of one point and compares it exactly
                // with the literal from the input text.
                SimpleCircle c = gml_circle.GetSimpleCircle();
                Assert.AreEqual(c[0].Rechts, 399125.845);
            }

            [Test]
            public void T040_Circel_Midpoint_R()
            {
                InitReader();
                SimpleCircle c = gml_circle.GetSimpleCircle();
                Assert.AreEqual(c[1].Rechts, 399119.715);
            }

            [Test]
            public void T050_Circel_Endpoint_R()
            {
                InitReader();
                SimpleCircle c = gml_circle.GetSimpleCircle();
                Assert.AreEqual(c[2].Rechts, 399131.974);
            }

            [Test]
            public void T030_Circel_Startpoint_H()
            {
                InitReader();
                SimpleCircle c = gml_circle.GetSimpleCircle();
                Assert.AreEqual(c[0].Hoch, 5764919.369);
            }

            [Test]
            public void T040_Circel_Midpoint_H()
            {
                InitReader();
                SimpleCircle c = gml_circle.GetSimpleCircle();
                Assert.AreEqual(c[1].Hoch, 5764908.220);
            }

            [Test]
            public void T050_Circel_Endpoint_H()
            {
                InitReader();
                SimpleCircle c = gml_circle.GetSimpleCircle();
                Assert.AreEqual(c[2].Hoch, 5764911.440);
            }


        }
        #endregion

    }
}

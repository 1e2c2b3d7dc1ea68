/*
 * Represents a GML Ring as an ordered list of curve members, built either from consecutive point
 * pairs of a SimplePolygon or by reading a gml:Ring element from an XmlReader, and writes it back
 * as gml:Ring XML. The ReadAttributes and AnalyseXML overrides capture the interpolation attribute
 * and each curveMember child during reading. Geometry export (FillGeometryList) and shifting
 * (Schieben) go through GetCurveMembers, which substitutes the members of a composite curve held
 * by the first member, while GetPolygon walks the direct members. A nested NUnit fixture checks
 * that reading and then writing reproduces the input text.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using NUnit.Framework;
using PelroTro.FenteNor;
using PelroTro.VelbeTra;

namespace PelroTro.FM_XmlBasis
{
    internal sealed class gml_Ring : PelnoLix
    {
        /// <summary>
        /// Created by Initialize, which every constructor reaches through this(), so it is non-null
        /// after construction.
        /// </summary>
        private CurveMembers m_curveMembers;
        public CurveMembers curveMembers
        {
            get
            {
                return m_curveMembers;
            }
        }
        /// <summary>
        /// Stays null unless ReadAttributes sets it; null means Write_XML emits no interpolation
        /// attribute.
        /// </summary>
        private string m_Interpolation = null;

        public gml_Ring()
        {
            Initialize();
        }

        /// <summary>
        /// Turns each pair of consecutive points into a two-point gml_Curve, so n points give n-1
        /// curve members, and zero or one point gives none. No segment is added from the last point
        /// back to the first, so the ring closes only if the polygon repeats its start point:
        /// points A,B,C,A give curves A-B, B-C, C-A.
        /// </summary>
        internal gml_Ring(SimplePolygon exterior) :this ()
        {
            SimplePoint vorgänger = null;
            SimplePoint p1 = null;
            // True until the first point is seen; that point only seeds p1 and produces no curve.
            bool p1ex = true;
            foreach (SimplePoint point in  exterior  )
            {
                if (p1ex)
                {
                    p1 = point;
                    p1ex = false;
                }
                else
                {
                    vorgänger = p1;
                    p1 = point;
                    gml_Curve curve1 = new gml_Curve(vorgänger, p1);
                    gml_curveMember curveMember1 = new gml_curveMember ();
                    curveMember1.Curve = curve1;
                    this.m_curveMembers.Add(curveMember1);
                }
                
            }
        }

        public gml_Ring(System.Xml.XmlReader xmlR)
            : this()
        {
            // Reads the element named Ring from the reader's current position into this instance.
            ReadXmlNodes("Ring", xmlR);
        }

        public override void ReadAttributes(System.Xml.XmlReader xmlR)
        {
            // Stored as read so Write_XML can echo it unchanged, as with interpolation="planar" in
            // the second test.
            m_Interpolation = GetIdFromAttributeId("interpolation",xmlR);
        }

        public override void AnalyseXML(System.Xml.XmlReader xmlR)
        {
            // Only curveMember nodes are handled; for any other node the method returns without
            // advancing the reader.
            switch (xmlR.LocalName)
            {
                case "curveMember":
                    m_curveMembers.Add(new gml_curveMember(xmlR));
                    // After the child constructor has consumed its content, skips forward until
                    // the reader sits on a node named curveMember (normally its closing tag) or
                    // the input ends, so the Read below moves past that node.
                    while (xmlR.LocalName != "curveMember" && (!xmlR.EOF))
                        xmlR.Read();
                    break;
                default:
                    return;
            }
            xmlR.Read();
        }

        public void Initialize()
        {
            m_curveMembers = new CurveMembers();
        }


        /// <summary>
        /// Looks at the first member: if it holds a CompositeCurve, the composite's members are
        /// returned instead, and more than one member at this level is reported as EX1017 while the
        /// extra members are not used. Otherwise this ring's own list is returned.
        /// </summary>
        private CurveMembers GetCurveMembers()
        {
            CurveMembers curveMembers = this.curveMembers;
            if (curveMembers[0].CompositeCurve  != null)
            {
                if (curveMembers.Count > 1)
                    NAS_Utility.ReportErrorMessages("EX1017","CurveMembers:Count " + curveMembers.Count.ToString() );

                curveMembers = curveMembers[0].CompositeCurve.curveMembers;
            }
           return curveMembers;
        }
        public  void FillGeometryList(SimpleGeometryList simpleGeometryList)
        {
            // Cleared first, so afterwards the list holds only this ring's geometry, appended by
            // each curve in member order.
            simpleGeometryList.Clear();
            CurveMembers curveMembers = GetCurveMembers();
            foreach (Igml_curveMember curveMember in curveMembers)
            {
                Igml_Curve curve =curveMember.Curve ;
               curve.FillGeometryList(simpleGeometryList);
            }
        }

        /// <summary>
        /// Builds a new polygon by letting each direct member's curve add its points; unlike
        /// FillGeometryList and Schieben it does not go through GetCurveMembers.
        /// </summary>
        internal ISimplePolygon  GetPolygon()
        {
            ISimplePolygon Poly = new SimplePolygon();
            foreach (Igml_curveMember curveMember in curveMembers)
            {
                curveMember.Curve.UpdatePolygon(Poly);
            }
            return Poly;
        }

        /// <summary>
        /// Passes deltaR to every curve from GetCurveMembers; each Curve must be a gml_Curve,
        /// otherwise the cast throws InvalidCastException.
        /// </summary>
        internal void Schieben( double deltaR)
        {

            CurveMembers curveMembers = GetCurveMembers();
            foreach (Igml_curveMember curveMember in curveMembers)

                {
                    gml_Curve curve = (gml_Curve)curveMember.Curve;
                    curve.Schieben(deltaR);

                }
        }

        /// <summary>
        /// Writes the opening tag without any namespace declarations seen on input, then each
        /// member indented one tab deeper than tabs, then the closing tag on its own line. With
        /// tabs empty the output matches the text built by GetEingabe, which the tests depend on.
        /// </summary>
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            xml_out.Append(tabs + "<gml:Ring");
            if (m_Interpolation != null) 
            {
                xml_out.Append(" interpolation=\"" + m_Interpolation + "\"");
            }
            xml_out.AppendLine(">");

            if (m_curveMembers != null)
            {
                foreach (Igml_curveMember curveMember in m_curveMembers)
                {
                    curveMember.Write_XML(xml_out, tabs + "\t"); 
                }
            }


            xml_out.AppendLine(tabs + "</gml:Ring>");
        }

        #region Testklasse
        [TestFixture]
        public sealed class gml_RingTests
        {
            private gml_Ring gml_Ring;
            private string Eingabe;
            private System.Text.StringBuilder xml_out;
            private string Zeile1_Input;
            private string Zeile1_Output;

            [SetUp]
            public void Init()
            {
                // Set before each test so every test starts from the same setting.
                NortaZa.XanaDu = false;
            }


            public void InitReader()
            {
                // The input carries namespace declarations but the expected first line does not,
                // because Write_XML writes only the interpolation attribute.
                Zeile1_Input = "<gml:Ring xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" >" + Environment.NewLine;
                Zeile1_Output = "<gml:Ring>" + Environment.NewLine;
                Eingabe = GetEingabe();
                gml_Ring = new gml_Ring(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new System.Text.StringBuilder();
            }

            public void InitReader_2()
            {
                // Same body as InitReader plus interpolation="planar", which the expected first
                // line keeps.
                Zeile1_Input = "<gml:Ring interpolation=\"planar\" xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" >" + Environment.NewLine;
                Zeile1_Output = "<gml:Ring interpolation=\"planar\">" + Environment.NewLine;
                Eingabe = GetEingabe();
                gml_Ring = new gml_Ring(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new System.Text.StringBuilder();
            }





            /// <summary>
            /// One curveMember holding a Curve whose segments are a LineStringSegment, a
            /// three-position Arc and a second LineStringSegment; each segment starts at the
            /// previous one's last position and the final position repeats the first, so the ring
            /// is closed. Indentation adds one tab per nesting level, as Write_XML does, and the
            /// text ends with the closing Ring tag.
            /// </summary>
            private string GetEingabe()
            {
                string s  ="\t<gml:curveMember>" + Environment.NewLine;
                    s += "\t\t<gml:Curve gml:id=\"DESNALK0Zf0008wG_G1\">" + Environment.NewLine;
                        s+="\t\t\t<gml:segments>" + Environment.NewLine;
                            s+="\t\t\t\t<gml:LineStringSegment>" + Environment.NewLine;
                               s+="\t\t\t\t\t<gml:posList>354342.870 5608466.032 354299.381 5608446.121 354143.863 5608374.920 354140.468 5608373.387 354151.471 5608332.757 354171.900 5608272.884 354165.335 5608272.389 354129.100 5608293.809 354128.152 5608294.368 354120.214 5608298.315 354107.995 5608304.390 354096.912 5608309.912 354086.808 5608314.434 354061.790 5608325.734 354044.585 5608330.553 354028.580 5608334.709 353991.744 5608349.249 353965.532 5608358.603 353951.944 5608365.195 353942.972 5608369.547 353934.938 5608373.940 353933.084 5608374.954 353943.530 5608364.170 353956.733 5608359.134 353991.153 5608346.319 354027.261 5608331.542 354051.575 5608325.307 354067.703 5608319.778 354085.052 5608309.581 354094.091 5608305.657 354108.816 5608298.132 354119.500 5608292.672 354139.067 5608282.673 354150.539 5608275.801 354160.854 5608269.624 354172.116 5608261.693 354173.754 5608260.372 354182.205 5608253.561 354200.442 5608238.863 354217.005 5608225.128 354222.819 5608220.200 354243.509 5608202.841 354254.222 5608193.862 354274.814 5608179.259 354296.525 5608166.603 354331.922 5608149.179 354341.850 5608144.274 354370.399 5608130.396 354402.348 5608114.866 354406.032 5608113.141 354411.842 5608110.421 354420.955 5608104.366 354429.072 5608098.014 354436.943 5608090.751 354439.233 5608088.505 354463.463 5608064.742 354460.100 5608055.842 354459.926 5608050.880 354474.136 5608050.950 354484.038 5608050.999 354499.015 5608051.074 354507.292 5608051.115 354508.203 5608051.062 354529.785 5608050.903 354536.894 5608050.851 354571.194 5608050.599 354634.171 5608050.136 354633.976 5608046.836 354660.373 5608047.975 354681.949 5608043.717 354704.131 5608042.863 354722.117 5608042.745 354736.852 5608042.638 354741.687 5608037.509 354745.186 5608034.101 354754.846 5607997.973 354762.495 5607999.364 354752.829 5608029.733 354750.969 5608036.993 354749.708 5608041.915 354749.847 5608049.403 354745.950 5608052.846 354734.128 5608052.707 354719.072 5608052.528 354702.867 5608051.689 354690.373 5608052.035 354676.480 5608053.149 354675.764 5608052.066 354665.363 5608053.531 354653.911 5608055.143 354636.817 5608055.666 354626.724 5608059.948 354613.532 5608062.563 354583.150 5608060.253 354558.193 5608058.752 354554.679 5608058.694 354534.715 5608058.412 354517.141 5608058.334 354507.736 5608058.355 354498.125 5608059.465 354487.110 5608062.473 354476.325 5608067.462 354465.129 5608075.390 354457.281 5608082.983 354456.572 5608082.271 354449.109 5608089.728 354437.153 5608101.359 354419.939 5608114.134 354419.743 5608116.703 354421.728 5608122.717 354424.985 5608128.769 354429.734 5608137.571 354432.574 5608136.035 354435.636 5608141.724 354433.628 5608142.806 354447.621 5608168.836 354445.418 5608170.026 354431.435 5608143.986 354425.491 5608147.189 354422.429 5608141.520 354425.318 5608139.961 354417.267 5608124.989 354414.679 5608121.121 354410.713 5608119.300 354396.183 5608126.453 354381.819 5608133.519 354367.495 5608140.563 354353.103 5608147.650 354338.730 5608154.716 354324.546 5608161.996 354304.118 5608172.989 354285.474 5608183.050 354282.348 5608184.928 354271.497 5608191.481 354269.748 5608192.533 354269.598 5608194.990 354271.602 5608200.993 354279.267 5608215.091 354287.387 5608230.021 354292.533 5608239.489</gml:posList>" + Environment.NewLine;
                               s+="\t\t\t\t</gml:LineStringSegment>" + Environment.NewLine;
                                s+="\t\t\t\t<gml:Arc numArc=\"1\">" + Environment.NewLine;
                                   s+="\t\t\t\t\t<gml:posList>354292.533 5608239.489 354298.241 5608244.072 354305.513 5608243.235</gml:posList>" + Environment.NewLine;
                               s+="\t\t\t\t</gml:Arc>" + Environment.NewLine;
                                s+="\t\t\t\t<gml:LineStringSegment>" + Environment.NewLine;
                                   s+="\t\t\t\t\t<gml:posList>354305.513 5608243.235 354325.689 5608231.951 354326.641 5608233.734 354318.564 5608238.133 354312.602 5608241.377 354298.588 5608248.909 354299.822 5608251.200 354300.482 5608252.431 354321.900 5608292.321 354334.863 5608300.571 354341.031 5608297.950 354352.568 5608294.731 354364.459 5608293.089 354376.484 5608293.041 354388.459 5608294.467 354399.973 5608297.583 354398.689 5608301.369 354384.340 5608297.352 354369.694 5608296.493 354354.652 5608298.099 354340.467 5608302.401 354328.398 5608309.110 354316.802 5608318.418 354307.465 5608329.883 354300.306 5608342.329 354294.231 5608356.419 354287.812 5608369.950 354281.791 5608383.346 354275.727 5608397.243 354269.553 5608410.649 354263.128 5608424.602 354344.460 5608461.006 354342.870 5608466.032</gml:posList>" + Environment.NewLine;
                               s+="\t\t\t\t</gml:LineStringSegment>" + Environment.NewLine;
                           s+="\t\t\t</gml:segments>" + Environment.NewLine;
                       s+="\t\t</gml:Curve>" + Environment.NewLine;
                   s+="\t</gml:curveMember>" + Environment.NewLine;
               s+="</gml:Ring>" + Environment.NewLine;
                return s;
            }

            [Test]
            public void WriteXml()
            {
                this.InitReader();
                this.gml_Ring.Write_XML(xml_out, "");
                // Round trip: the rewritten XML must equal the expected first line followed by the
                // unchanged body text.
                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }


            [Test]
            public void WriteXml2()
            {
                this.InitReader_2();
                this.gml_Ring.Write_XML(xml_out, "");
                // Same round trip, additionally showing that the interpolation attribute is
                // written back.
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
            }
        }
        #endregion Testklasse
    }
}

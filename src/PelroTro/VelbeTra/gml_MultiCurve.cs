/*
 * Parses a GML MultiCurve element into a list of curve members, writes it back as XML, and gives
 * the members' combined bounding box, geometries, polygon update and shift. The XmlReader
 * constructor creates the empty member list and then hands the reader to ReadXmlNodes. AnalyseXML
 * turns each curveMember element it is given into a gml_curveMember, which reads its own subtree.
 * The other operations walk the members in stored order and forward to each member or to its
 * Curve. The nested NUnit fixture round-trips sample XML through the constructor and Write_XML and
 * compares the resulting text.
 */
using System.Linq;
using System.Text;
using System.Xml;
using NUnit.Framework;
using PelroTro.VelbeTra;
using PelroTro.FenteNor;
using PelroTro.FM_XmlBasis;

namespace PelroTro.VelbeTra
{
    public sealed class gml_MultiCurve : gml_, Igml_MultiCurve
    {
        /// <summary>
        /// Created empty by Initialize. The iterating methods other than Write_XML assume it is
        /// set.
        /// </summary>
        private CurveMembers m__curveMembers;
        public CurveMembers curveMembers
        {
            get
            {
                return this.m__curveMembers;
            }
        }

        public gml_MultiCurve(XmlReader xmlR)
            : base(xmlR)
        {
            // Initialize has to come before ReadXmlNodes because AnalyseXML adds to this list.
            // Reading first would leave it nothing to add to.
            Initialize();
            this.ReadXmlNodes("MultiCurve", xmlR);
        }

        public override void ReadAttributes(XmlReader xmlR)
        {
            ReadAttributes_id_srsName(xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            // curveMember children become members in document order, and any other element goes to
            // the base. The Dummy test expects an unknown gml:dummy sibling to leave no trace in
            // the Write_XML output.
            switch (xmlR.LocalName)
            {
                case "curveMember":
                    this.m__curveMembers.Add(new gml_curveMember(xmlR));
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }


        #region Property

        public void Initialize()
        {
            // Replaces the member list with a new empty one. Calling it again on a parsed object
            // discards the members read so far.
            this.m__curveMembers = new CurveMembers();
        }

        #endregion // Property


        #region Abgeleitet

        public override ISimpleBoundingBox BoundingBox
        {
            get
            {
                // Recomputed on every get. It starts from a new SimpleBoundingBox and extends it
                // by each member's box, so with no members the box is returned as created.
                ISimpleBoundingBox bb = new SimpleBoundingBox();
                foreach (gml_curveMember curveMember in curveMembers)
                {
                    bb.Extend(curveMember.BoundingBox);
                }
                return bb;
            }
        }

        public ISimpleSurfaceGeometries GetSimpleCurveGeometries()
        {
            // Builds one entry per member, in member order, from each member's
            // Curve.GetSimpleCurveGeometry.
            ISimpleSurfaceGeometries geometries = new SimpleSurfaceGeometries();
            ISimpleSurfaceGeometry geometry = default(ISimpleSurfaceGeometry);
            foreach (gml_curveMember curveMember in curveMembers)
            {
                if (curveMember.Curve != null)
                {
                    geometry = curveMember.Curve.GetSimpleCurveGeometry();
                }
                geometries.Add(geometry);
            }
            return geometries;
        }

        public void UpdatePolygon(ISimplePolygon polygon)
        {
            // The same polygon object is handed to each member's Curve in turn, so later members
            // work on the polygon as earlier ones left it.
            foreach (gml_curveMember curveMember in curveMembers)
            {
                curveMember.Curve.UpdatePolygon(polygon);
            }
        }

        public override void Schieben(double deltaR)
        {
            // Forwards deltaR unchanged to every member.
            foreach (Igml_curveMember curveMember in curveMembers)
            {
                curveMember.Schieben(deltaR);
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The opening tag is left without '>' because WriteXml_id_crs adds the attributes and
            // ends the tag. The tests expect this line to contain gml:id, then srsName if one was
            // read, then ">\r\n", with the input's xmlns declaration dropped.
            xml_out.Append(tabs + "<gml:MultiCurve");
            this.WriteXml_id_crs(xml_out);
            if (curveMembers != null)
            {
                foreach (gml_curveMember curveMember in curveMembers)
                {
                    // Children get one more tab than this element, which matches the one-tab step
                    // in the sample strings.
                    curveMember.Write_XML(xml_out, "\t" + tabs);
                }
            }
            // AppendLine uses Environment.NewLine, so the "\r\n" endings expected by the tests
            // match only where that is "\r\n".
            xml_out.AppendLine(tabs + "</gml:MultiCurve>");
        }

        #endregion // Abgeleitet


        [TestFixture]
        public sealed class gml_MultiCurveTests
        {
            #region Properties

            private gml_MultiCurve gml_MultiCurve;
            /// <summary>
            /// Holds the sample body after the first line. The round-trip tests expect the written
            /// XML to equal Zeile1_Output followed by this text.
            /// </summary>
            private string Eingabe;
            private StringBuilder xml_out;

            // Zeile 1
            private string Zeile1_Input;
            /// <summary>
            /// Holds the first line as Write_XML should produce it: the same as Zeile1_Input but
            /// without the xmlns:gml declaration.
            /// </summary>
            private string Zeile1_Output;
            #endregion // Properties


            #region Testumgebung

            #region SetUp & TearDown

            /// <summary>
            /// Resets the static NortaZa.XanaDu before every test. Otherwise a value left by
            /// another fixture could change the result.
            /// </summary>
            [SetUp]
            public void Init()
            {
                NortaZa.XanaDu = false;
            }

            #endregion // SetUp & TearDown


            #region Inits

            public void InitReader()
            {
                // The namespace is declared on the root so that the gml: prefixes in the body
                // resolve in the reader.
                Zeile1_Input = "<gml:MultiCurve gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS\" xmlns:gml=\"http://www.gml\">\r\n";
                Zeile1_Output = "<gml:MultiCurve gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS\">\r\n";
                Eingabe = GetEingabe();
                gml_MultiCurve = new gml_MultiCurve(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
                // Cleared after parsing and before writing, so Write_XML in Reader_WriteXml runs
                // with it null. InitReader_ArcFirst and InitReader_2 leave it as they find it.
                gml_.VorgabeKoordinatenSystem = null;
                xml_out = new StringBuilder();
            }

            public void InitReader_Dummy()
            {
                Zeile1_Input = "<gml:MultiCurve gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS\" xmlns:gml=\"http://www.gml\">\r\n";
                Zeile1_Output = "<gml:MultiCurve gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS\">\r\n";
                Eingabe = GetEingabe_Dummy();
                this.gml_MultiCurve = new gml_MultiCurve(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
                gml_.VorgabeKoordinatenSystem = null;
                xml_out = new StringBuilder();
            }

            public void InitReader_ArcFirst()
            {
                Zeile1_Input = "<gml:MultiCurve gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS\" xmlns:gml=\"http://www.gml\">\r\n";
                Zeile1_Output = "<gml:MultiCurve gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS\">\r\n";
                Eingabe = GetEingabe_ArcFirst();
                this.gml_MultiCurve = new gml_MultiCurve(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }
            /// <summary>
            /// Builds one curveMember whose Curve has a two-position LineStringSegment followed by
            /// an Arc. The Arc's first position repeats the segment's last one (349677.340
            /// 5530670.355). Its three positions are start, intermediate and end, as GML uses for
            /// numArc="1".
            /// </summary>
            private string GetEingabe()
            {
                string eingabe = "\t<gml:curveMember>\r\n";
                eingabe += "\t\t<gml:Curve>\r\n";
                eingabe += "\t\t\t<gml:segments>\r\n";
                eingabe += "\t\t\t\t<gml:LineStringSegment>\r\n";
                eingabe += "\t\t\t\t\t<gml:posList>349600.455 5530779.993 349677.340 5530670.355</gml:posList>\r\n";
                eingabe += "\t\t\t\t</gml:LineStringSegment>\r\n";
                eingabe += "\t\t\t\t<gml:Arc numArc=\"1\">\r\n";
                eingabe += "\t\t\t\t\t<gml:posList>349677.340 5530670.355 354298.241 5608244.072 354305.513 5608243.235</gml:posList>\r\n";
                eingabe += "\t\t\t\t</gml:Arc>\r\n";
                eingabe += "\t\t\t</gml:segments>\r\n";
                eingabe += "\t\t</gml:Curve>\r\n";
                eingabe += "\t</gml:curveMember>\r\n";
                eingabe += "</gml:MultiCurve>\r\n";
                return eingabe;
            }
            /// <summary>
            /// Same as GetEingabe plus an empty gml:dummy element after the member. The Dummy test
            /// expects that element to be dropped on write.
            /// </summary>
            private string GetEingabe_Dummy()
            {
                string eingabe = "\t<gml:curveMember>\r\n";
                eingabe += "\t\t<gml:Curve>\r\n";
                eingabe += "\t\t\t<gml:segments>\r\n";
                eingabe += "\t\t\t\t<gml:LineStringSegment>\r\n";
                eingabe += "\t\t\t\t\t<gml:posList>349600.455 5530779.993 349677.340 5530670.355</gml:posList>\r\n";
                eingabe += "\t\t\t\t</gml:LineStringSegment>\r\n";
                eingabe += "\t\t\t\t<gml:Arc numArc=\"1\">\r\n";
                eingabe += "\t\t\t\t\t<gml:posList>349677.340 5530670.355 354298.241 5608244.072 354305.513 5608243.235</gml:posList>\r\n";
                eingabe += "\t\t\t\t</gml:Arc>\r\n";
                eingabe += "\t\t\t</gml:segments>\r\n";
                eingabe += "\t\t</gml:Curve>\r\n";
                eingabe += "\t</gml:curveMember>\r\n";
                eingabe += "\t<gml:dummy />\r\n";
                eingabe += "</gml:MultiCurve>\r\n";
                return eingabe;
            }

            private string GetEingabe_ArcFirst()
            {
                // Builds a single curve whose segments start with an Arc and contain no
                // LineStringSegment.
                string eingabe = "\t<gml:curveMember>\r\n";
                eingabe += "\t\t<gml:Curve>\r\n";
                eingabe += "\t\t\t<gml:segments>\r\n";
                eingabe += "\t\t\t\t<gml:Arc numArc=\"1\">\r\n";
                eingabe += "\t\t\t\t\t<gml:posList>349677.340 5530670.355 354298.241 5608244.072 354305.513 5608243.235</gml:posList>\r\n";
                eingabe += "\t\t\t\t</gml:Arc>\r\n";
                eingabe += "\t\t\t</gml:segments>\r\n";
                eingabe += "\t\t</gml:Curve>\r\n";
                eingabe += "\t</gml:curveMember>\r\n";
                eingabe += "</gml:MultiCurve>\r\n";
                return eingabe;
            }

            public void InitReader_2()
            {
                // There is no srsName here and none in Zeile1_Output, so Write_XML must not add
                // one.
                Zeile1_Input = "<gml:MultiCurve gml:id=\"T9P\" xmlns:gml=\"http://www.gml\">\r\n";
                Zeile1_Output = "<gml:MultiCurve gml:id=\"T9P\">\r\n";
                Eingabe = GetEingabe_2();
                gml_MultiCurve = new gml_MultiCurve(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }
            private string GetEingabe_2()
            {
                // Builds one curve of LineStringSegment, Arc, LineStringSegment. Each segment
                // starts at the previous one's last position, and the last segment ends at the
                // first position, 354342.870 5608466.032, so the curve is closed.
                string eingabe = "\t<gml:curveMember>\r\n";
                eingabe += "\t\t<gml:Curve>\r\n";
                eingabe += "\t\t\t<gml:segments>\r\n";
                eingabe += "\t\t\t\t<gml:LineStringSegment>\r\n";
                eingabe += "\t\t\t\t\t<gml:posList>354342.870 5608466.032 354299.381 5608446.121 354143.863 5608374.920 354140.468 5608373.387 354151.471 5608332.757 354171.900 5608272.884 354165.335 5608272.389 354129.100 5608293.809 354128.152 5608294.368 354120.214 5608298.315 354107.995 5608304.390 354096.912 5608309.912 354086.808 5608314.434 354061.790 5608325.734 354044.585 5608330.553 354028.580 5608334.709 353991.744 5608349.249 353965.532 5608358.603 353951.944 5608365.195 353942.972 5608369.547 353934.938 5608373.940 353933.084 5608374.954 353943.530 5608364.170 353956.733 5608359.134 353991.153 5608346.319 354027.261 5608331.542 354051.575 5608325.307 354067.703 5608319.778 354085.052 5608309.581 354094.091 5608305.657 354108.816 5608298.132 354119.500 5608292.672 354139.067 5608282.673 354150.539 5608275.801 354160.854 5608269.624 354172.116 5608261.693 354173.754 5608260.372 354182.205 5608253.561 354200.442 5608238.863 354217.005 5608225.128 354222.819 5608220.200 354243.509 5608202.841 354254.222 5608193.862 354274.814 5608179.259 354296.525 5608166.603 354331.922 5608149.179 354341.850 5608144.274 354370.399 5608130.396 354402.348 5608114.866 354406.032 5608113.141 354411.842 5608110.421 354420.955 5608104.366 354429.072 5608098.014 354436.943 5608090.751 354439.233 5608088.505 354463.463 5608064.742 354460.100 5608055.842 354459.926 5608050.880 354474.136 5608050.950 354484.038 5608050.999 354499.015 5608051.074 354507.292 5608051.115 354508.203 5608051.062 354529.785 5608050.903 354536.894 5608050.851 354571.194 5608050.599 354634.171 5608050.136 354633.976 5608046.836 354660.373 5608047.975 354681.949 5608043.717 354704.131 5608042.863 354722.117 5608042.745 354736.852 5608042.638 354741.687 5608037.509 354745.186 5608034.101 354754.846 5607997.973 354762.495 5607999.364 354752.829 5608029.733 354750.969 5608036.993 354749.708 5608041.915 354749.847 5608049.403 354745.950 5608052.846 354734.128 5608052.707 354719.072 5608052.528 354702.867 5608051.689 354690.373 5608052.035 354676.480 5608053.149 354675.764 5608052.066 354665.363 5608053.531 354653.911 5608055.143 354636.817 5608055.666 354626.724 5608059.948 354613.532 5608062.563 354583.150 5608060.253 354558.193 5608058.752 354554.679 5608058.694 354534.715 5608058.412 354517.141 5608058.334 354507.736 5608058.355 354498.125 5608059.465 354487.110 5608062.473 354476.325 5608067.462 354465.129 5608075.390 354457.281 5608082.983 354456.572 5608082.271 354449.109 5608089.728 354437.153 5608101.359 354419.939 5608114.134 354419.743 5608116.703 354421.728 5608122.717 354424.985 5608128.769 354429.734 5608137.571 354432.574 5608136.035 354435.636 5608141.724 354433.628 5608142.806 354447.621 5608168.836 354445.418 5608170.026 354431.435 5608143.986 354425.491 5608147.189 354422.429 5608141.520 354425.318 5608139.961 354417.267 5608124.989 354414.679 5608121.121 354410.713 5608119.300 354396.183 5608126.453 354381.819 5608133.519 354367.495 5608140.563 354353.103 5608147.650 354338.730 5608154.716 354324.546 5608161.996 354304.118 5608172.989 354285.474 5608183.050 354282.348 5608184.928 354271.497 5608191.481 354269.748 5608192.533 354269.598 5608194.990 354271.602 5608200.993 354279.267 5608215.091 354287.387 5608230.021 354292.533 5608239.489</gml:posList>\r\n";
                eingabe += "\t\t\t\t</gml:LineStringSegment>\r\n";
                eingabe += "\t\t\t\t<gml:Arc numArc=\"1\">\r\n";
                eingabe += "\t\t\t\t\t<gml:posList>354292.533 5608239.489 354298.241 5608244.072 354305.513 5608243.235</gml:posList>\r\n";
                eingabe += "\t\t\t\t</gml:Arc>\r\n";
                eingabe += "\t\t\t\t<gml:LineStringSegment>\r\n";
                eingabe += "\t\t\t\t\t<gml:posList>354305.513 5608243.235 354325.689 5608231.951 354326.641 5608233.734 354318.564 5608238.133 354312.602 5608241.377 354298.588 5608248.909 354299.822 5608251.200 354300.482 5608252.431 354321.900 5608292.321 354334.863 5608300.571 354341.031 5608297.950 354352.568 5608294.731 354364.459 5608293.089 354376.484 5608293.041 354388.459 5608294.467 354399.973 5608297.583 354398.689 5608301.369 354384.340 5608297.352 354369.694 5608296.493 354354.652 5608298.099 354340.467 5608302.401 354328.398 5608309.110 354316.802 5608318.418 354307.465 5608329.883 354300.306 5608342.329 354294.231 5608356.419 354287.812 5608369.950 354281.791 5608383.346 354275.727 5608397.243 354269.553 5608410.649 354263.128 5608424.602 354344.460 5608461.006 354342.870 5608466.032</gml:posList>\r\n";
                eingabe += "\t\t\t\t</gml:LineStringSegment>\r\n";
                eingabe += "\t\t\t</gml:segments>\r\n";
                eingabe += "\t\t</gml:Curve>\r\n";
                eingabe += "\t</gml:curveMember>\r\n";
                eingabe += "</gml:MultiCurve>\r\n";
                return eingabe;
            }

            #endregion // Inits

            #endregion // Testumgebung


            #region Tests

            #region Reader

            #region Write_XML

            [Test]
            public void Reader_WriteXml()
            {
                InitReader();
                gml_MultiCurve.Write_XML(xml_out, "");
                // Passes only if parsing keeps the member and Write_XML reproduces the text
                // exactly, including tabs and line endings.
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
            }

            [Test]
            public void Reader_WriteXml_Dummy()
            {
                InitReader_Dummy();
                gml_MultiCurve.Write_XML(xml_out, "");
                // Compared against GetEingabe() rather than Eingabe, because the expected output
                // is the input without the gml:dummy line.
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + GetEingabe()));
            }

            [Test]
            public void Reader_WriteXml_2()
            {
                InitReader_2();
                gml_MultiCurve.Write_XML(xml_out, "");
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
            }

            #endregion // Write_XML

            #endregion // Reader

            #endregion // Tests
        }
    }
}

/*
 * Models a GML curve as a list of segments containers, each parsed from a gml:segments child
 * element or built from two points, and passes most work on to those containers. Geometry-list
 * filling and LineOne read only the first container, while polygon updates, Schieben and XML
 * output walk all of them. The bounding box combines the points from UpdatePolygon with the final
 * end point of a trailing line string. The nested NUnit fixture parses sample GML strings and
 * checks the registered points, the first line and the XML written back out, which drops the
 * namespace declaration, unknown children and extra decimals.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text;
using PelroTro.FenteNor;
using PelroTro.FM_XmlBasis;

namespace PelroTro.VelbeTra
{
    /// <summary>
    /// The segments list is created in Initialize and filled either by the point constructor or,
    /// while parsing, by AnalyseXML.
    /// </summary>
    public sealed class gml_Curve : gml_, Igml_Curve
    {
        /// <summary>
        /// Holds Igml_Segments, but FillGeometryList, UpdatePolygon, Write_XML and LineOne cast
        /// entries to gml_Segments, so any other implementation added here throws
        /// InvalidCastException in those members.
        /// </summary>
        private List<Igml_Segments> m_segments;

        /// <summary>
        /// Returns the live list rather than a copy, so adding to it changes the curve; the point
        /// constructor relies on this.
        /// </summary>
        public List<Igml_Segments> segments
        {
            get
            {
                return m_segments;
            }
        }


        #region Contruktoren

        /// <summary>
        /// Builds a one-container curve whose single line string runs from startPoint to endPoint;
        /// T014 shows (100,100) to (100,200) written as posList 100.000 100.000 100.000 200.000.
        /// </summary>
        public gml_Curve(ISimplePoint startPoint, ISimplePoint endPoint)
        {
            // Must run before the Add below, because the list is null until Initialize creates it.
            Initialize();
            gml_Segments segments = new gml_Segments();
            segments.AddLinieString(startPoint, endPoint);

            this.segments.Add(segments);
       }

        /// <summary>
        /// Parses a curve from the reader, which must be positioned on the Curve element.
        /// </summary>
        public gml_Curve(XmlReader xmlR): base(xmlR)
        {
            // Creates the empty list before ReadXmlNodes, because AnalyseXML adds to it while the
            // children are read.
            Initialize();
            ReadXmlNodes("Curve", xmlR);
        }

        #endregion
        /// <summary>
        /// Only the first container contributes points. With two or more, the count is reported
        /// under code EX1015 and the rest are ignored. With none, the list is left unchanged.
        /// </summary>
        public override void FillGeometryList(SimpleGeometryList simpleGeometryList)
        {
            if (segments.Count > 0)
            {
                if (segments.Count > 1)
                {
                    NAS_Utility.ReportErrorMessages("EX1015", "Curve:segments:Count " + segments.Count.ToString());
                }
                // Throws InvalidCastException if the first entry is not a gml_Segments.
                gml_Segments gSegments = (gml_Segments)segments[0];
                gSegments.FillGeometryList(simpleGeometryList);
            }
        }
        /// <summary>
        /// Mirror of FillGeometryList that asks the first container for its points in reverse
        /// order, with the same EX1015 report and the same silent no-op on an empty list.
        /// </summary>
        public override void FillGeometryListReverse(SimpleGeometryList simpleGeometryList)
        {
            if (segments.Count > 0)
            {
                if (segments.Count > 1)
                {
                    NAS_Utility.ReportErrorMessages("EX1015", "Curve:segments:Count " + segments.Count.ToString());
                }
                gml_Segments gSegments = (gml_Segments)segments[0];
                gSegments.FillGeometryListReverse(simpleGeometryList);
            }
        }
        /// <summary>
        /// Wraps the curve's points as the exterior of a new surface geometry; an empty curve
        /// yields an empty exterior.
        /// </summary>
        public  ISimpleSurfaceGeometry GetSimpleCurveGeometry()
        {
            ISimpleSurfaceGeometry sg = new SimpleSurfaceGeometry();
            FillGeometryList(sg.Exterior);
            return sg;
        }

        /// <summary>
        /// Same geometry as GetSimpleCurveGeometry, placed in a collection that always holds
        /// exactly one entry.
        /// </summary>
        public ISimpleSurfaceGeometries GetSimpleCurveGeometries()
        {
            ISimpleSurfaceGeometries sgs = new SimpleSurfaceGeometries();
            ISimpleSurfaceGeometry sg = GetSimpleCurveGeometry();
            sgs.Add(sg);

            return sgs;
        }

        public override void AnalyseXML(XmlReader xmlR)
        {

            // Matches on LocalName, so the gml prefix does not matter; any child other than
            // segments goes to the base class, and T012 shows an unknown dummy element leaves no
            // trace in the output.
            switch (xmlR.LocalName)
            {
                case "segments":
                    // The gml_Segments constructor reads the element's content from the shared
                    // reader; the Read below then moves one node further.
                    segments.Add(new gml_Segments(xmlR));
                    xmlR.Read();
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        /// <summary>
        /// Reads only the id and srsName; T011 shows that the xmlns:gml declaration on the input
        /// element is not written back.
        /// </summary>
        public override void ReadAttributes(XmlReader xmlR)
        {
            ReadAttributes_id_srsName(xmlR);
        }

        /// <summary>
        /// Replaces the list rather than clearing it, so calling this on a filled curve discards
        /// all of its segments.
        /// </summary>
        public void  Initialize()
        {
            m_segments = new List<Igml_Segments>();
        }

        /// <summary>
        /// Lets every container add its points to the caller's polygon, in list order.
        /// </summary>
        public void UpdatePolygon(ISimplePolygon polygon)
        {
            foreach (gml_Segments segments in m_segments)
            {
                segments.UpdatePolygon(polygon);
            }
        }
        /// <summary>
        /// Built fresh on each get from the current segments, so after Schieben the box reflects
        /// the shifted points.
        /// </summary>
        public override ISimpleBoundingBox BoundingBox
        {
            get
            {
                ISimplePolygon polygon = new SimplePolygon();
                UpdatePolygon(polygon);
                // UpdatePolygon adds only start points, so an open curve's last end point is added here.
                gml_Segments letzte = m_segments.Count > 0 ? m_segments[m_segments.Count - 1] as gml_Segments : null;
                // The end point is added only when the last container ends with a
                // gml_LineStringSegment that has at least one line; if it ends with any other
                // element, or the curve is empty, the box comes from the UpdatePolygon points
                // alone.
                gml_LineStringSegment letztesSegment = letzte != null && letzte.Segments.Count > 0 ? letzte.Segments[letzte.Segments.Count - 1] as gml_LineStringSegment : null;
                if (letztesSegment != null && letztesSegment.LineString.Count > 0)
                {
                    IFM_NAS_Linie letzteLinie = letztesSegment.LineString[letztesSegment.LineString.Count - 1];
                    // Only Rechts and Hoch are used, and the height is set to 0.
                    polygon.Add(new SimplePoint(letzteLinie.EndPunkt.Rechts, letzteLinie.EndPunkt.Hoch, 0d));
                }
                return polygon.BoundingBox;
            }
        }
        /// <summary>
        /// Passes deltaR unchanged to Schieben on every container.
        /// </summary>
        public override void Schieben(double deltaR)
        {
            foreach (Igml_Segments segments in m_segments)
            {
                segments.Schieben(deltaR);
            }
        }

        /// <summary>
        /// Writes the opening tag, then each container one tab deeper, then the closing tag at the
        /// caller's indent.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.Append(tabs + "<gml:Curve");
            // The tests expect the id, an srsName if one is set, the closing > and a line break to
            // be written by this call, since nothing else here ends the opening tag.
            WriteXml_id_crs(xml_out);
            // Although segments is never null once Initialize has run, this guard keeps the
            // closing tag from being skipped if it were.
            if (segments != null)
            {
                foreach (gml_Segments segment in segments)
                {
                    segment.Write_XML(xml_out, tabs + "\t");
                }
            }
            xml_out.AppendLine(tabs + "</gml:Curve>");
        }

        /// <summary>
        /// Returns the first line of the first element of the first container. For a line string
        /// that is its first line, and for an arc or arc string it is their Linie. T010 shows a
        /// curve starting with an arc gives start Rechts 349677.340.
        /// </summary>
        public IFM_NAS_Linie LineOne
        {
            get
            {
                IFM_NAS_Linie linieR = null;
                // Indexing [0] throws ArgumentOutOfRangeException on a curve with no segments, so
                // the null check that follows does not cover an empty curve.
                gml_Segments gmlSegments_0 = (gml_Segments)segments[0]; 
                if (gmlSegments_0 != null)
                {
                    Igml_BasicGeometry geometryElem = gmlSegments_0.Segments[0];
                    if (geometryElem != null)
                    {
                        if (geometryElem.Geometry == KindOfGeometry.gml_LineStringSegment)
                        {
                            gml_LineStringSegment lineStringSegment = (gml_LineStringSegment)geometryElem;
                           linieR = lineStringSegment.LineString[0];
                        }
                        else if (geometryElem.Geometry == KindOfGeometry.gml_arc)
                        {
                            gml_arc arc = (gml_arc)geometryElem;
                            linieR = arc.Linie;
                        }
                        else if (geometryElem.Geometry == KindOfGeometry.gml_arcString)
                        {
                            gml_arcString arcString = (gml_arcString)geometryElem;
                            linieR = arcString.Linie;
                        }
                    }
                }
                // Stays null when the first element is of any other geometry kind.
                return linieR;
            }
        }

        #region TestFixture

        /// <summary>
        /// Tests parse and write complete curve strings, so each one builds its own reader and
        /// output buffer through one of the Init helpers.
        /// </summary>
        [NUnit.Framework.TestFixture]
        public sealed class gml_CurveTests
        {

            /// <summary>
            /// Fresh instance per test, assigned by whichever Init helper the test calls.
            /// </summary>
            gml_Curve gml_Curve;

            string Eingabe;

            StringBuilder xml_out;
            /// <summary>
            /// Input first line, carrying the xmlns:gml declaration the reader needs to resolve the
            /// gml prefix.
            /// </summary>
            string Zeile1_Input;
            /// <summary>
            /// The expected first output line: the same element without the xmlns declaration,
            /// because ReadAttributes keeps only the id and srsName.
            /// </summary>
            string Zeile1_Output;




            /// <summary>
            /// Runs before each test and sets the static flag NortaZa.XanaDu, so every test starts
            /// from the same setting whatever a previous test left behind.
            /// </summary>
            [NUnit.Framework.SetUp]
            public void Init()
            {
                NortaZa.XanaDu = false;
            }



            /// <summary>
            /// Parses a curve made of a line string, an arc and an arc string; the expected output
            /// is Zeile1_Output followed by the unchanged body.
            /// </summary>
            public void InitReader()
            {
                Zeile1_Input = "<gml:Curve gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS\" xmlns:gml=\"http://www.gml\">" + "\r\n";
                Zeile1_Output = "<gml:Curve gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS\">" + "\r\n";

                Eingabe = GetEingabe();

                this.gml_Curve = new gml_Curve (PelnoLix.CreateReader(Zeile1_Input + Eingabe));


                xml_out = new StringBuilder();
            }
            /// <summary>
            /// Same curve as InitReader plus an unknown dummy child and an unrounded coordinate,
            /// used to show what output drops and rounds.
            /// </summary>
            public void InitReader_Dummy()
            {
                Zeile1_Input = "<gml:Curve gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS\" xmlns:gml=\"http://www.gml\">" + "\r\n";
                Zeile1_Output = "<gml:Curve gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS\">" + "\r\n";

                Eingabe = GetEingabe_Dummy();

                this.gml_Curve = new gml_Curve(PelnoLix.CreateReader(Zeile1_Input + Eingabe));


                xml_out = new StringBuilder();
            }

            /// <summary>
            /// Curve whose only element is an arc, so LineOne takes its arc branch.
            /// </summary>
            public void InitReader_ArcFirst()
            {
                Zeile1_Input = "<gml:Curve gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS\" xmlns:gml=\"http://www.gml\">" + "\r\n";
                Zeile1_Output = "<gml:Curve gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS\">" + "\r\n";

                Eingabe = GetEingabe_ArcFirst();

                this.gml_Curve = new gml_Curve(PelnoLix.CreateReader(Zeile1_Input + Eingabe));


                xml_out = new StringBuilder();
            }

            /// <summary>
            /// Coordinates already carry three decimals, so the body can be compared with the
            /// output unchanged. Each point is parsed separately: the 2 line-string points, 3 arc
            /// points and 3 arc-string points give the 8 points T001 expects, even though the arc
            /// repeats the line string's end point.
            /// </summary>
            string GetEingabe()
            {
                string Ausgabe = "\t" + "<gml:segments>" + "\r\n";
                Ausgabe += "\t\t" + "<gml:LineStringSegment>" + "\r\n";
                Ausgabe += "\t\t\t" + "<gml:posList>349600.455 5530779.993 349677.340 5530670.355</gml:posList>" + "\r\n";
                Ausgabe += "\t\t" + "</gml:LineStringSegment>" + "\r\n";
                Ausgabe += "\t\t" + "<gml:Arc numArc=\"1\">" + "\r\n";
                Ausgabe += "\t\t\t" + "<gml:posList>349677.340 5530670.355 354298.241 5608244.072 354305.513 5608243.235</gml:posList>" + "\r\n";
                Ausgabe += "\t\t" + "</gml:Arc>" + "\r\n";
                Ausgabe += "\t\t" + "<gml:ArcString interpolation=\"circularArc3Points\" numArc=\"1\">" + "\r\n";
                Ausgabe += "\t\t\t" + "<gml:posList srsName=\"EPSG:25832\">567410.377 5937607.700 567407.835 5937607.722 567406.223 5937609.688</gml:posList>" + "\r\n";
                Ausgabe += "\t\t" + "</gml:ArcString>" + "\r\n";
                Ausgabe += "\t" + "</gml:segments>" + "\r\n";
                Ausgabe += "</gml:Curve>" + "\r\n";

                return Ausgabe;
            }


            string GetEingabe_Dummy()
            {
                string Ausgabe = "\t" + "<gml:segments>" + "\r\n";
                Ausgabe += "\t\t" + "<gml:LineStringSegment>" + "\r\n";
                Ausgabe += "\t\t\t" + "<gml:posList>349600.455 5530779.993 349677.340 5530670.355</gml:posList>" + "\r\n";
                Ausgabe += "\t\t" + "</gml:LineStringSegment>" + "\r\n";
                Ausgabe += "\t\t" + "<gml:Arc numArc=\"1\">" + "\r\n";
                Ausgabe += "\t\t\t" + "<gml:posList>349677.340 5530670.355 354298.241 5608244.072 354305.513 5608243.235</gml:posList>" + "\r\n";
                Ausgabe += "\t\t" + "</gml:Arc>" + "\r\n";
                Ausgabe += "\t\t" + "<gml:ArcString interpolation=\"circularArc3Points\" numArc=\"1\">" + "\r\n";
                // 567407.834857796 and 5937607.72206805 come out as 567407.835 and 5937607.722,
                // and 5937607.7 as 5937607.700, which is why T012 compares against GetEingabe
                // instead of this string.
                Ausgabe += "\t\t\t" + "<gml:posList srsName=\"EPSG:25832\">567410.377 5937607.7 567407.834857796 5937607.72206805 567406.223 5937609.688</gml:posList>" + "\r\n";
                Ausgabe += "\t\t" + "</gml:ArcString>" + "\r\n";
                Ausgabe += "\t" + "</gml:segments>" + "\r\n";

                // Unknown child that AnalyseXML hands to the base class and that does not appear
                // in the output.
                Ausgabe += "\t" + "<gml:dummy />" + "\r\n";

                Ausgabe += "</gml:Curve>" + "\r\n";

                return Ausgabe;
            }

            string GetEingabe_ArcFirst()
            {
                string Ausgabe = "\t" + "<gml:segments>" + "\r\n";
                Ausgabe += "\t\t" + "<gml:Arc numArc=\"1\">" + "\r\n";
                Ausgabe += "\t\t\t" + "<gml:posList>349677.340 5530670.355 354298.241 5608244.072 354305.513 5608243.235</gml:posList>" + "\r\n";
                Ausgabe += "\t\t" + "</gml:Arc>" + "\r\n";
                Ausgabe += "\t" + "</gml:segments>" + "\r\n";

                Ausgabe += "\t" + "<gml:dummy />" + "\r\n";

                Ausgabe += "</gml:Curve>" + "\r\n";

                return Ausgabe;
            }

            /// <summary>
            /// Expected output of the two-point constructor. The id gml1 only appears when the
            /// static gml_._ID_Static counter is 0 before construction, as InitConstructionLine
            /// arranges; there is no srsName because VorgabeKoordinatenSystem is null.
            /// </summary>
            string GetCreateResult()
            {
                //_ID_Static muss = 0 sein

                string Ausgabe = "<gml:Curve gml:id=\"gml1\">" + "\r\n";
                Ausgabe += "\t" + "<gml:segments>" + "\r\n";
                Ausgabe += "\t\t" + "<gml:LineStringSegment>" + "\r\n";
                Ausgabe += "\t\t\t" + "<gml:posList>100.000 100.000 100.000 200.000</gml:posList>" + "\r\n";
                Ausgabe += "\t\t" + "</gml:LineStringSegment>" + "\r\n";
                Ausgabe += "\t" + "</gml:segments>" + "\r\n";
                Ausgabe += "</gml:Curve>" + "\r\n";

                return Ausgabe;
            }
            /// <summary>
            /// Parses a long curve without srsName. It then sets the static
            /// gml_.VorgabeKoordinatenSystem to null, which lasts beyond this test because the
            /// field is shared.
            /// </summary>
            public void InitReader_2()
            {
                Zeile1_Input = "<gml:Curve gml:id=\"T9P\" xmlns:gml=\"http://www.gml\">" + "\r\n";
                Zeile1_Output = "<gml:Curve gml:id=\"T9P\">" + "\r\n";

                Eingabe = GetEingabe_2();

                this.gml_Curve = new gml_Curve(PelnoLix.CreateReader(Zeile1_Input + Eingabe));

                gml_.VorgabeKoordinatenSystem = null;

                xml_out = new StringBuilder();
            }


            /// <summary>
            /// Line string, arc and line string that join end to start. The arc starts at
            /// 354292.533 5608239.489, where the first line ends, and the last point 354342.870
            /// 5608466.032 repeats the first, so the ring closes.
            /// </summary>
            string GetEingabe_2()
            {
                string Ausgabe = "\t" + "<gml:segments>" + "\r\n";

                Ausgabe += "\t\t" + "<gml:LineStringSegment>" + "\r\n";
                Ausgabe += "\t\t\t" + "<gml:posList>354342.870 5608466.032 354299.381 5608446.121 354143.863 5608374.920 354140.468 5608373.387 354151.471 5608332.757 354171.900 5608272.884 354165.335 5608272.389 354129.100 5608293.809 354128.152 5608294.368 354120.214 5608298.315 354107.995 5608304.390 354096.912 5608309.912 354086.808 5608314.434 354061.790 5608325.734 354044.585 5608330.553 354028.580 5608334.709 353991.744 5608349.249 353965.532 5608358.603 353951.944 5608365.195 353942.972 5608369.547 353934.938 5608373.940 353933.084 5608374.954 353943.530 5608364.170 353956.733 5608359.134 353991.153 5608346.319 354027.261 5608331.542 354051.575 5608325.307 354067.703 5608319.778 354085.052 5608309.581 354094.091 5608305.657 354108.816 5608298.132 354119.500 5608292.672 354139.067 5608282.673 354150.539 5608275.801 354160.854 5608269.624 354172.116 5608261.693 354173.754 5608260.372 354182.205 5608253.561 354200.442 5608238.863 354217.005 5608225.128 354222.819 5608220.200 354243.509 5608202.841 354254.222 5608193.862 354274.814 5608179.259 354296.525 5608166.603 354331.922 5608149.179 354341.850 5608144.274 354370.399 5608130.396 354402.348 5608114.866 354406.032 5608113.141 354411.842 5608110.421 354420.955 5608104.366 354429.072 5608098.014 354436.943 5608090.751 354439.233 5608088.505 354463.463 5608064.742 354460.100 5608055.842 354459.926 5608050.880 354474.136 5608050.950 354484.038 5608050.999 354499.015 5608051.074 354507.292 5608051.115 354508.203 5608051.062 354529.785 5608050.903 354536.894 5608050.851 354571.194 5608050.599 354634.171 5608050.136 354633.976 5608046.836 354660.373 5608047.975 354681.949 5608043.717 354704.131 5608042.863 354722.117 5608042.745 354736.852 5608042.638 354741.687 5608037.509 354745.186 5608034.101 354754.846 5607997.973 354762.495 5607999.364 354752.829 5608029.733 354750.969 5608036.993 354749.708 5608041.915 354749.847 5608049.403 354745.950 5608052.846 354734.128 5608052.707 354719.072 5608052.528 354702.867 5608051.689 354690.373 5608052.035 354676.480 5608053.149 354675.764 5608052.066 354665.363 5608053.531 354653.911 5608055.143 354636.817 5608055.666 354626.724 5608059.948 354613.532 5608062.563 354583.150 5608060.253 354558.193 5608058.752 354554.679 5608058.694 354534.715 5608058.412 354517.141 5608058.334 354507.736 5608058.355 354498.125 5608059.465 354487.110 5608062.473 354476.325 5608067.462 354465.129 5608075.390 354457.281 5608082.983 354456.572 5608082.271 354449.109 5608089.728 354437.153 5608101.359 354419.939 5608114.134 354419.743 5608116.703 354421.728 5608122.717 354424.985 5608128.769 354429.734 5608137.571 354432.574 5608136.035 354435.636 5608141.724 354433.628 5608142.806 354447.621 5608168.836 354445.418 5608170.026 354431.435 5608143.986 354425.491 5608147.189 354422.429 5608141.520 354425.318 5608139.961 354417.267 5608124.989 354414.679 5608121.121 354410.713 5608119.300 354396.183 5608126.453 354381.819 5608133.519 354367.495 5608140.563 354353.103 5608147.650 354338.730 5608154.716 354324.546 5608161.996 354304.118 5608172.989 354285.474 5608183.050 354282.348 5608184.928 354271.497 5608191.481 354269.748 5608192.533 354269.598 5608194.990 354271.602 5608200.993 354279.267 5608215.091 354287.387 5608230.021 354292.533 5608239.489</gml:posList>" + "\r\n";
                Ausgabe += "\t\t" + "</gml:LineStringSegment>" + "\r\n";

                Ausgabe += "\t\t" + "<gml:Arc numArc=\"1\">" + "\r\n";
                Ausgabe += "\t\t\t" + "<gml:posList>354292.533 5608239.489 354298.241 5608244.072 354305.513 5608243.235</gml:posList>" + "\r\n";
                Ausgabe += "\t\t" + "</gml:Arc>" + "\r\n";


                Ausgabe += "\t\t" + "<gml:LineStringSegment>" + "\r\n";
                Ausgabe += "\t\t\t" + "<gml:posList>354305.513 5608243.235 354325.689 5608231.951 354326.641 5608233.734 354318.564 5608238.133 354312.602 5608241.377 354298.588 5608248.909 354299.822 5608251.200 354300.482 5608252.431 354321.900 5608292.321 354334.863 5608300.571 354341.031 5608297.950 354352.568 5608294.731 354364.459 5608293.089 354376.484 5608293.041 354388.459 5608294.467 354399.973 5608297.583 354398.689 5608301.369 354384.340 5608297.352 354369.694 5608296.493 354354.652 5608298.099 354340.467 5608302.401 354328.398 5608309.110 354316.802 5608318.418 354307.465 5608329.883 354300.306 5608342.329 354294.231 5608356.419 354287.812 5608369.950 354281.791 5608383.346 354275.727 5608397.243 354269.553 5608410.649 354263.128 5608424.602 354344.460 5608461.006 354342.870 5608466.032</gml:posList>" + "\r\n";
                Ausgabe += "\t\t" + "</gml:LineStringSegment>" + "\r\n";

                Ausgabe += "\t" + "</gml:segments>" + "\r\n";





                Ausgabe += "</gml:Curve>" + "\r\n";

                return Ausgabe;
            }



            public void InitConstructionLine()
            {
                Zeile1_Input = "<gml:Curve gml:id=\"T9P\" xmlns:gml=\"http://www.gml\">" + "\r\n";
                Zeile1_Output = "<gml:Curve gml:id=\"T9P\">" + "\r\n";

                Eingabe = GetCreateResult();

                // Resets the shared static id counter before construction, so the new curve's id
                // matches gml1 in GetCreateResult.
                gml_._ID_Static = 0;
                this.gml_Curve = new gml_Curve(new SimplePoint(100, 100), new SimplePoint(100, 200));


                gml_.VorgabeKoordinatenSystem = null;

                xml_out = new StringBuilder();
            }
            #region Test

            /// <summary>
            /// Clears the static point list first, because every parsed point is appended to it and
            /// earlier tests would otherwise inflate the count.
            /// </summary>
            [NUnit.Framework.Test]
            public void T001_FM_NAS_P_Linie()
            {
                NortaZa.AllePunkte.Clear();
                InitReader();

                // 2 + 3 + 3 points from the three elements make 8, and index 0 is the first
                // posList coordinate.
                NUnit.Framework.Assert.That(NortaZa.AllePunkte.Count, NUnit.Framework.Is.EqualTo(8));
                NUnit.Framework.Assert.That(NortaZa.AllePunkte[0].Rechts, NUnit.Framework.Is.EqualTo(349600.455));
            }

            /// <summary>
            /// The first element is a line string, so LineOne returns its first line, starting at
            /// the first posList point.
            /// </summary>
            [NUnit.Framework.Test]
            public void T002_LineOne_Linie()
            {
                InitReader();
                IFM_NAS_Linie linieR = gml_Curve.LineOne;
                NUnit.Framework.Assert.That(linieR.StartPunkt.Rechts, NUnit.Framework.Is.EqualTo(349600.455));
            }

            [NUnit.Framework.Test]
            public void T010_LineOne_Arc()
            {
                InitReader_ArcFirst();
                IFM_NAS_Linie linieR = gml_Curve.LineOne;
                NUnit.Framework.Assert.That(linieR.StartPunkt.Rechts, NUnit.Framework.Is.EqualTo(349677.340));
            }

            /// <summary>
            /// Round trip: parse then write must reproduce the input apart from the dropped
            /// namespace declaration.
            /// </summary>
            [NUnit.Framework.Test]
            public void T011_Reader_WriteXml()
            {
                InitReader();

                gml_Curve.Write_XML(xml_out, "");
                NUnit.Framework.Assert.That(xml_out.ToString(), NUnit.Framework.Is.EqualTo(Zeile1_Output + Eingabe));
            }

            /// <summary>
            /// Checks that the dummy child disappears and the long coordinates are rounded to three
            /// decimals.
            /// </summary>
            [NUnit.Framework.Test]
            public void T012_Reader_WriteXml_Dummy()
            {
                InitReader_Dummy();

                gml_Curve.Write_XML(xml_out, "");
                NUnit.Framework.Assert.That(xml_out.ToString(), NUnit.Framework.Is.EqualTo(Zeile1_Output + GetEingabe()));
            }

            /// <summary>
            /// Round trip of a curve mixing line strings and an arc, without srsName on either
            /// side.
            /// </summary>
            [NUnit.Framework.Test]
            public void T013_Reader_WriteXml_2()
            {
                InitReader_2();

                gml_Curve.Write_XML(xml_out, "");
                NUnit.Framework.Assert.That(xml_out.ToString(), NUnit.Framework.Is.EqualTo(Zeile1_Output + Eingabe));
            }

            /// <summary>
            /// Checks the id, tag layout and three-decimal coordinates produced by the two-point
            /// constructor.
            /// </summary>
            [NUnit.Framework.Test]
            public void T014_ConstrLine()
            {
                InitConstructionLine();

                gml_Curve.Write_XML(xml_out, "");
                NUnit.Framework.Assert.That(xml_out.ToString(), NUnit.Framework.Is.EqualTo(Eingabe));
            }
            #endregion

        }
        #endregion
    }
}

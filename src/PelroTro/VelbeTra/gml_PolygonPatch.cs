/*
 * Reads a GML PolygonPatch element into one exterior boundary, any number of interior boundaries
 * and an optional interpolation attribute, and writes them back as XML. The constructors first set
 * the element name and create the interior collection, then ReadXmlNodes drives parsing. During
 * parsing, ReadAttributes picks up interpolation and AnalyseXML builds each boundary child.
 * Write_XML takes both tag names from m_ElementName and writes the boundaries in the order they
 * were read. The nested NUnit fixture checks that a patch with a mixed-segment exterior and one
 * interior is written back exactly as read, with and without the interpolation attribute.
 */
using System;
using System.Xml;
using System.Text;
using PelroTro.FM_XmlBasis;

namespace PelroTro.VelbeTra
{
    /// <summary>
    /// Description of gml_PolygonPatch.
    /// </summary>
    public class gml_PolygonPatch : gml_
    {
        /// <summary>
        /// Supplies the tag name for ReadXmlNodes and for both tags in Write_XML; it is protected,
        /// so derived classes can reach it.
        /// </summary>
        protected string m_ElementName;

        /// <summary>
        /// Null until an exterior child is read; a second exterior child replaces the first, so at
        /// most one is kept.
        /// </summary>
        internal gml_exterior exterior { get; set; }

        /// <summary>
        /// Created by Initialize, so it is not null after construction, and an empty collection
        /// writes nothing.
        /// </summary>
        internal gml_Interiors interiors { get; set; }

        #region Konstruktor()
        /// <summary>
        /// Konstruktor()
        /// </summary>
        public gml_PolygonPatch() : base()
        {
            m_ElementName = "PolygonPatch";
            // Initialize must run here so that interiors exists before any interior child is added
            // during reading.
            Initialize();
        }

        /// <summary>
        /// Null unless the start tag carries an interpolation attribute; Write_XML writes the
        /// attribute only when it is not null.
        /// </summary>
        public string interpolation { get; set; }

        /// <summary>
        /// Chains to the parameterless constructor, so the name and interior collection are in
        /// place before ReadXmlNodes parses the element.
        /// </summary>
        public gml_PolygonPatch(XmlReader xmlR) : this() { m_ElementName = "PolygonPatch"; ReadXmlNodes(m_ElementName, xmlR); }
        #endregion

        #region AnalyseXML()
        /// <summary>
        /// AnalyseXML()
        /// </summary>
        /// <param name="xmlR"></param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "exterior":
                    exterior = new gml_exterior(xmlR);
                    // Moves the reader past the closing exterior tag so that the base reading loop
                    // carries on with the next child.
                    SkipToEndElement(xmlR, "exterior");
                    xmlR.Read();

                    break;
                case "interior":
                    // Each interior is appended in document order, which Write_XML keeps. The same
                    // skip and read as for exterior leave the reader past the closing interior
                    // tag.
                    interiors.Add(new gml_interior(xmlR));
                    SkipToEndElement(xmlR, "interior");
                    xmlR.Read();

                    break;

                default:
                    // Other children go to the base class handling.
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        #endregion

        #region ReadAttributes()
        /// <summary>
        /// ReadAttributes()
        /// </summary>
        /// <param name="xmlR"></param>
        public override void ReadAttributes(XmlReader xmlR)
        {
            // A null result leaves interpolation unchanged, which for a fresh patch means null, so
            // no attribute is written back.
            string ID = GetIdFromAttributeId("interpolation", xmlR);
            if (ID != null)
                interpolation = ID;
        }
        #endregion

        /// <summary>
        /// Initialize()
        /// </summary>
        internal void Initialize()
        {
            interiors = new gml_Interiors();
        }


        /// <summary>
        ///   noch nicht implementiert
        /// </summary>
        public override ISimpleBoundingBox BoundingBox { get { return null; } }


        #region Write_XML
        /// <summary>
        /// Writes the start tag, adding interpolation only when it is set. Then it writes the
        /// exterior one tab deeper if present, then each interior in read order at the same depth,
        /// then the end tag. For example, with interpolation planar and empty tabs, the first line
        /// is the PolygonPatch start tag with that single attribute, as the second test expects.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.Append(tabs + "<gml:" + m_ElementName);
            if (interpolation != null)
                xml_out.Append(" interpolation=\"" + interpolation + "\"");
            xml_out.AppendLine(">");

            // A patch without an exterior writes only its interiors.
            if (exterior != null)
                exterior.Write_XML(xml_out, tabs + "\t");

            foreach (gml_interior inter in interiors)
                inter.Write_XML(xml_out, tabs + "\t");

            xml_out.AppendLine(tabs + "</gml:" + m_ElementName + ">");
        }
        #endregion

        #region gml_PolygonPatchTests
        /// <summary>
        /// Codierung Testklasse gml_PolygonPatch
        /// </summary>
        [NUnit.Framework.TestFixture]
        public sealed class gml_PolygonPatchTests
        {
            /// <summary>
            /// Rebuilt in each test by InitReader or InitReader_2 from a header line plus the
            /// shared body from GetEingabe.
            /// </summary>
            gml_PolygonPatch gml_PolygonPatch;           
            String Eingabe;                     // erste Zeile des Testinputs
            System.Text.StringBuilder xml_out;  // Xml-Ausgabe fuer WriteXML

            string Zeile1_Input;                // gml_Punkt mit Attributen (Input)
            string Zeile1_Output;               // return Xml-Tags (Output)

            /// <summary>
            /// Setzt Eingabe fuer NortaZa
            /// </summary>
            [NUnit.Framework.SetUp]
            public void Init()
            {
                // This static flag is reset before every test, so results don't depend on what
                // earlier tests left in it.
                NortaZa.XanaDu = false;    // normales d im NAS
            }

            /// <summary>
            /// Setzt Eingabe fuer FM_Xml.gml_PolygonPatch
            /// </summary>
            public void InitReader()
            {
                Zeile1_Input = "<gml:PolygonPatch xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" " +  
                    ">\r\n";

                // The namespace declarations from the input header are not written back, so the
                // expected header holds only the element name.
                Zeile1_Output = "<gml:PolygonPatch>\r\n";

                Eingabe = GetEingabe();
                gml_PolygonPatch = new gml_PolygonPatch(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new System.Text.StringBuilder();
            }

            /// <summary>
            /// Setzt Eingabe fuer FM_Xml.gml_PolygonPatch
            /// </summary>
            public void InitReader_2()
            {
                // Same body as InitReader but with interpolation set to planar, to check that the
                // attribute survives the round trip.
                Zeile1_Input = "<gml:PolygonPatch interpolation=\"planar\" xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" " +
                    ">\r\n";

                Zeile1_Output = "<gml:PolygonPatch interpolation=\"planar\">\r\n";

                Eingabe = GetEingabe();
                gml_PolygonPatch = new gml_PolygonPatch(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new System.Text.StringBuilder();
            }

           

            private string GetEingabe()
            {
                // The exterior Ring holds one Curve whose segments mix a LineStringSegment, an Arc
                // and another LineStringSegment, so the round trip covers more than one segment
                // type; an interior Ring follows.
                string eingabe = "\t<gml:exterior>\r\n";

                eingabe += "\t\t<gml:Ring>\r\n";
                eingabe += "\t\t\t<gml:curveMember>\r\n";
                eingabe += "\t\t\t\t<gml:Curve gml:id=\"DESNALK0Zf0008wG_G1\">\r\n";
                eingabe += "\t\t\t\t\t<gml:segments>\r\n";
                eingabe += "\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                eingabe += "\t\t\t\t\t\t\t<gml:posList>354342.870 5608466.032 354299.381 5608446.121 354143.863 5608374.920 354140.468 5608373.387 354151.471 5608332.757 354171.900 5608272.884 354165.335 5608272.389 354129.100 5608293.809 354128.152 5608294.368 354120.214 5608298.315 354107.995 5608304.390 354096.912 5608309.912 354086.808 5608314.434 354061.790 5608325.734 354044.585 5608330.553 354028.580 5608334.709 353991.744 5608349.249 353965.532 5608358.603 353951.944 5608365.195 353942.972 5608369.547 353934.938 5608373.940 353933.084 5608374.954 353943.530 5608364.170 353956.733 5608359.134 353991.153 5608346.319 354027.261 5608331.542 354051.575 5608325.307 354067.703 5608319.778 354085.052 5608309.581 354094.091 5608305.657 354108.816 5608298.132 354119.500 5608292.672 354139.067 5608282.673 354150.539 5608275.801 354160.854 5608269.624 354172.116 5608261.693 354173.754 5608260.372 354182.205 5608253.561 354200.442 5608238.863 354217.005 5608225.128 354222.819 5608220.200 354243.509 5608202.841 354254.222 5608193.862 354274.814 5608179.259 354296.525 5608166.603 354331.922 5608149.179 354341.850 5608144.274 354370.399 5608130.396 354402.348 5608114.866 354406.032 5608113.141 354411.842 5608110.421 354420.955 5608104.366 354429.072 5608098.014 354436.943 5608090.751 354439.233 5608088.505 354463.463 5608064.742 354460.100 5608055.842 354459.926 5608050.880 354474.136 5608050.950 354484.038 5608050.999 354499.015 5608051.074 354507.292 5608051.115 354508.203 5608051.062 354529.785 5608050.903 354536.894 5608050.851 354571.194 5608050.599 354634.171 5608050.136 354633.976 5608046.836 354660.373 5608047.975 354681.949 5608043.717 354704.131 5608042.863 354722.117 5608042.745 354736.852 5608042.638 354741.687 5608037.509 354745.186 5608034.101 354754.846 5607997.973 354762.495 5607999.364 354752.829 5608029.733 354750.969 5608036.993 354749.708 5608041.915 354749.847 5608049.403 354745.950 5608052.846 354734.128 5608052.707 354719.072 5608052.528 354702.867 5608051.689 354690.373 5608052.035 354676.480 5608053.149 354675.764 5608052.066 354665.363 5608053.531 354653.911 5608055.143 354636.817 5608055.666 354626.724 5608059.948 354613.532 5608062.563 354583.150 5608060.253 354558.193 5608058.752 354554.679 5608058.694 354534.715 5608058.412 354517.141 5608058.334 354507.736 5608058.355 354498.125 5608059.465 354487.110 5608062.473 354476.325 5608067.462 354465.129 5608075.390 354457.281 5608082.983 354456.572 5608082.271 354449.109 5608089.728 354437.153 5608101.359 354419.939 5608114.134 354419.743 5608116.703 354421.728 5608122.717 354424.985 5608128.769 354429.734 5608137.571 354432.574 5608136.035 354435.636 5608141.724 354433.628 5608142.806 354447.621 5608168.836 354445.418 5608170.026 354431.435 5608143.986 354425.491 5608147.189 354422.429 5608141.520 354425.318 5608139.961 354417.267 5608124.989 354414.679 5608121.121 354410.713 5608119.300 354396.183 5608126.453 354381.819 5608133.519 354367.495 5608140.563 354353.103 5608147.650 354338.730 5608154.716 354324.546 5608161.996 354304.118 5608172.989 354285.474 5608183.050 354282.348 5608184.928 354271.497 5608191.481 354269.748 5608192.533 354269.598 5608194.990 354271.602 5608200.993 354279.267 5608215.091 354287.387 5608230.021 354292.533 5608239.489</gml:posList>\r\n";
                eingabe += "\t\t\t\t\t\t</gml:LineStringSegment>\r\n";

                eingabe += "\t\t\t\t\t\t<gml:Arc numArc=\"1\">\r\n";
                eingabe += "\t\t\t\t\t\t\t<gml:posList>354292.533 5608239.489 354298.241 5608244.072 354305.513 5608243.235</gml:posList>\r\n";
                eingabe += "\t\t\t\t\t\t</gml:Arc>\r\n";

                eingabe += "\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                eingabe += "\t\t\t\t\t\t\t<gml:posList>354305.513 5608243.235 354325.689 5608231.951 354326.641 5608233.734 354318.564 5608238.133 354312.602 5608241.377 354298.588 5608248.909 354299.822 5608251.200 354300.482 5608252.431 354321.900 5608292.321 354334.863 5608300.571 354341.031 5608297.950 354352.568 5608294.731 354364.459 5608293.089 354376.484 5608293.041 354388.459 5608294.467 354399.973 5608297.583 354398.689 5608301.369 354384.340 5608297.352 354369.694 5608296.493 354354.652 5608298.099 354340.467 5608302.401 354328.398 5608309.110 354316.802 5608318.418 354307.465 5608329.883 354300.306 5608342.329 354294.231 5608356.419 354287.812 5608369.950 354281.791 5608383.346 354275.727 5608397.243 354269.553 5608410.649 354263.128 5608424.602 354344.460 5608461.006 354342.870 5608466.032</gml:posList>\r\n";
                eingabe += "\t\t\t\t\t\t</gml:LineStringSegment>\r\n";

                eingabe += "\t\t\t\t\t</gml:segments>\r\n";
                eingabe += "\t\t\t\t</gml:Curve>\r\n";
                eingabe += "\t\t\t</gml:curveMember>\r\n";
                eingabe += "\t\t</gml:Ring>\r\n";

                eingabe += "\t</gml:exterior>\r\n";

                #region gml_interior
                eingabe += "\t<gml:interior>\r\n";
                eingabe += "\t\t<gml:Ring>\r\n";
                eingabe += "\t\t\t<gml:curveMember>\r\n";
                eingabe += "\t\t\t\t<gml:Curve gml:id=\"DESNALK0Zf0008wG_G2\">\r\n";
                eingabe += "\t\t\t\t\t<gml:segments>\r\n";
                eingabe += "\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                eingabe += "\t\t\t\t\t\t\t<gml:posList>354259.334 5608422.548 354265.966 5608409.378 354277.376 5608383.309 354283.939 5608368.724 354290.553 5608354.138 354297.167 5608339.373 354303.099 5608329.155 354310.387 5608319.604 354318.992 5608311.180 354318.427 5608294.283 354296.664 5608253.769 354295.240 5608254.938 354279.383 5608267.858 354262.548 5608281.578 354260.532 5608279.978 354265.118 5608276.110 354277.698 5608266.015 354286.480 5608258.765 354294.018 5608252.686 354284.947 5608235.994 354275.390 5608218.430 354267.119 5608203.226 354265.171 5608200.583 354260.675 5608198.774 354242.700 5608213.010 354225.496 5608227.506 354224.043 5608225.724 354211.835 5608236.084 354199.637 5608246.444 354189.731 5608254.861 354183.375 5608261.232 354177.104 5608267.730 354171.866 5608282.931 354166.638 5608298.111 354161.418 5608313.282 354156.189 5608328.453 354154.354 5608333.791 354147.619 5608360.200 354158.760 5608376.956 354166.865 5608380.635 354189.025 5608390.688 354211.219 5608400.437 354232.993 5608411.103 354245.783 5608416.660 354259.334 5608422.548</gml:posList>\r\n";
                eingabe += "\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                eingabe += "\t\t\t\t\t</gml:segments>\r\n";
                eingabe += "\t\t\t\t</gml:Curve>\r\n";
                eingabe += "\t\t\t</gml:curveMember>\r\n";
                eingabe += "\t\t</gml:Ring>\r\n";
                eingabe += "\t</gml:interior>\r\n";
                #endregion




                // The expected output must end with this line, because Write_XML ends with the end
                // tag and a line break.
                eingabe += "</gml:PolygonPatch>\r\n";

                return eingabe;
            }

            #region Tests

            [NUnit.Framework.Test]
            /// <summary>
            /// Einlesen FM_Xml.gml_PolygonPatch und ausgeben 
            /// </summary>
            public void WriteXml()
            {
                // Reads the patch without interpolation and expects the written text to equal
                // header plus body character for character.
                InitReader();

                gml_PolygonPatch.Write_XML(xml_out, "");

                NUnit.Framework.Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }

            [NUnit.Framework.Test]
            /// <summary>
            /// Einlesen FM_Xml.gml__PolygonPatch und ausgeben 
            /// </summary>
            public void WriteXml2()
            {
                // The same round trip with the interpolation attribute, checked with the
                // constraint-style assertion for the same equality.
                InitReader_2();

                gml_PolygonPatch.Write_XML(xml_out, "");

                NUnit.Framework.Assert.That(xml_out.ToString(), NUnit.Framework.Is.EqualTo(Zeile1_Output + Eingabe));
            }
            #endregion

        }
        #endregion

     }
}

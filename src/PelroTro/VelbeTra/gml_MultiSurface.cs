/*
 * Reads a GML MultiSurface element into a list of Surface or Polygon members, answers geometry
 * queries over that list, and writes it back as XML. The constructor creates the list and then
 * drives parsing, in which AnalyseXML handles each child. A surfaceMember child holds one member,
 * a surfaceMembers child holds several, and anything else goes to the base class. Two flags
 * recorded while reading, IsSurfaceMembers and IsPolygon, later choose the layout and loop type
 * that Write_XML uses, so reading and writing share that state. BoundingBox,
 * GetSimpleSurfaceGeometries, FindPunktInPolygon and Schieben all work through the same member
 * list in its read order, and the nested NUnit fixture checks that reading then writing reproduces
 * the input text.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using PelroTro.FenteNor;
using PelroTro.FM_XmlBasis;

namespace PelroTro.VelbeTra
{
    /// <summary>
    /// Description of gml_MultiSurface.
    /// </summary>

    /// <summary>
    /// Beschreibung gml_MultiSurface
    /// 
    /// gml_Surface : gml_SurfacePropertyType
    /// </summary>
    public sealed class gml_MultiSurface : gml_, Igml_MultiSurface
    {
        /// <summary>
        /// Holds every parsed member, gml_Surface or gml_Polygon, in document order; it is created
        /// by Initialize before any reading happens.
        /// </summary>
        private List<Igml_Surface> m_surfaceMemberSurface;
    
        #region surfaceMembers_Surface
        /// <summary>
        /// Returns this same list object, not a copy, so changes made through it are seen by
        /// Write_XML and the geometry methods.
        /// </summary>
        public List<Igml_Surface> surfaceMember
        {
            get
            {
                return m_surfaceMemberSurface;
            }
        }


        /// <summary>
        /// True once a surfaceMembers wrapper has been read; Write_XML then puts all members into
        /// one surfaceMembers wrapper, even members that came from separate surfaceMember elements.
        /// </summary>
        private Boolean IsSurfaceMembers { get; set; }
        #endregion

        /// <summary>
        /// Set by the first Polygon member. Write_XML then writes each member by its own type, so
        /// Surface and Polygon members may be mixed.
        /// </summary>
        private bool IsPolygon = false;

        #region Konstruktor()
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="xmlR"></param>
        public gml_MultiSurface(XmlReader xmlR) : base(xmlR)
        {
            // The list must exist before ReadXmlNodes runs, because the member cases of AnalyseXML
            // add to it while reading.
            Initialize();
            ReadXmlNodes("MultiSurface", xmlR);
        }
        
        #endregion

        #region ReadAttributes()
        /// <summary>
        /// ReadAttributes()
        /// </summary>
        /// <param name="xmlR"></param>
        public override void ReadAttributes(XmlReader xmlR)
        {
            // Only the id and srsName attributes are taken from the MultiSurface start tag.
            ReadAttributes_id_srsName(xmlR);
        }
        #endregion

        /// <summary>
        /// Joins the bounding boxes of each member's exterior polygon into one box. With no members
        /// it reports the missing polygon and returns null. If a member throws partway, the error
        /// is reported with the id and exception text, and the box built so far is returned rather
        /// than null; with three members where the second throws, the result covers only the first.
        /// </summary>
        public override ISimpleBoundingBox BoundingBox
        {
            get
            {
                ISimpleBoundingBox boundingBox = null;

                if (m_surfaceMemberSurface.Count > 0)
                {
                    try
                    {
                        boundingBox = new SimpleBoundingBox();

                        foreach (Igml_Surface iSurf in m_surfaceMemberSurface)
                        {
                            boundingBox.Extend(iSurf.ExteriorPolygon.BoundingBox);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        gml_.ReportUnbehandelteNAS_Tags("MultiSurface Kein Polygon 1 " + this.id + "\r\n" + ex.ToString());
                    }
                }
                else
                {
                    gml_.ReportUnbehandelteNAS_Tags("MultiSurface Kein Polygon 2 " + this.id);
                }

                return boundingBox;
            }

        }

        /// <summary>
        /// AnalyseXML()
        /// </summary>
        /// <param name="xmlR"></param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            // Each member case must leave the reader just past the closing tag of its wrapper, so
            // that reading resumes at the next sibling of MultiSurface.
            switch (xmlR.LocalName)
            {
                case "surfaceMember":
                    // Next Knoten surfaceMember::Surface oder Polygon
                    xmlR.Read();
                    // After this the reader should sit on the member element, which the switch
                    // below tests by name.
                    SkipToNextElement(xmlR);

                    switch (xmlR.LocalName)
                    {
                        case "Surface":
                            m_surfaceMemberSurface.Add(new gml_Surface(xmlR));
                            break;
                        case "Polygon":
                            m_surfaceMemberSurface.Add(new gml_Polygon(xmlR));
                            IsPolygon = true;
                            break;
                        default:
                            // Any member element other than Surface or Polygon stops the whole
                            // read with a critical exception rather than being skipped.
                            throw new FenteNorException(LogEventType.Critical, xmlR.LocalName + " wird nicht verarbeitet.");
                    }

                    // Am Ende von xmlR muss sein
                    while (xmlR.LocalName != "surfaceMember" && !xmlR.EOF)
                        xmlR.Read();

                    // The loop above stops on the closing surfaceMember tag, or at end of input;
                    // this read steps past that tag so the reader leaves the member entirely.
                    xmlR.Read();

                    break;


                // Every Surface or Polygon inside a surfaceMembers wrapper is read, up to the
                // closing tag.
                case "surfaceMembers":
                    // Set before the contents are read, so even an empty surfaceMembers wrapper
                    // makes Write_XML use the wrapper layout.
                    IsSurfaceMembers = true;
                    // Steps past the opening tag, then reads each Surface or Polygon element
                    // until the closing surfaceMembers tag.
                    xmlR.Read();
                    // Ends at the closing surfaceMembers tag; the EOF check ends the loop on
                    // truncated input instead of reading forever.
                    while (!(xmlR.NodeType == XmlNodeType.EndElement && xmlR.LocalName == "surfaceMembers") && !xmlR.EOF)
                    {
                        // Non-element nodes and elements other than Surface or Polygon fall
                        // through to the Read below and are passed over, unlike the surfaceMember
                        // case, which throws on an unknown member.
                        if (xmlR.NodeType == XmlNodeType.Element && xmlR.LocalName == "Surface")
                            m_surfaceMemberSurface.Add(new gml_Surface(xmlR));
                        else if (xmlR.NodeType == XmlNodeType.Element && xmlR.LocalName == "Polygon")
                        {
                            m_surfaceMemberSurface.Add(new gml_Polygon(xmlR));
                            IsPolygon = true;
                        }
                        // Steps past the member's end tag (or an empty member) or any other node.
                        xmlR.Read();
                    }

                    // Am Ende von xmlR muss sein
                    while (xmlR.LocalName != "surfaceMembers" && !xmlR.EOF)
                        xmlR.Read();
                    // The loop above already stops on the closing surfaceMembers tag, so the while
                    // before this normally does nothing; this read steps past that tag.
                    xmlR.Read();

                    break;


                default:
                    // Children other than the two member wrappers are left to the base class
                    // handling.
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Initialize()
        /// </summary>
        public void Initialize()
        {
            // Called by the constructor before reading; calling it again later replaces the list
            // and drops every member read so far.
            m_surfaceMemberSurface = new List<Igml_Surface>();
        }

        /// <summary>
        /// GetSimpleSurfaceGeometries()
        /// </summary>
        /// <returns></returns>
        public ISimpleSurfaceGeometries GetSimpleSurfaceGeometries()
        {
            // Produces one simple geometry per member, in list order; with no members the result
            // is an empty collection.
            ISimpleSurfaceGeometries lstGeometries = new SimpleSurfaceGeometries();

            foreach (Igml_Surface iSurfaceMember in m_surfaceMemberSurface)
            {
                ISimpleSurfaceGeometry simpleGeometry = iSurfaceMember.GetSimpleSurfaceGeometry();
                lstGeometries.Add(simpleGeometry);
            }

            return lstGeometries;
        }

        /// <summary>
        /// Liefert einen Punkt innnerhalb des Polygons
        /// Wird noch keines geliefert, wird irgendeiner geliefert
        /// </summary>
        /// <returns></returns>
        public ISimplePoint FindPunktInPolygon()
        {
            ISimplePoint Pnt;

            // Only the first member is asked for a point. An empty MultiSurface throws here rather
            // than returning null.
            if (m_surfaceMemberSurface.Count > 0)
            {
                Pnt = m_surfaceMemberSurface[0].FindPunktInPolygon();
            }
            else
                throw new Exception("PELROTRO.VELBETRA.GML_MULTISURFACE.FINDPUNKTINPOLYGON In MultiSurface kein surfaceMember[0]");

            return Pnt;
        }

        /// <summary>
        /// Schieben()
        /// </summary>
        /// <param name="deltaR"></param>
        public override void Schieben(double deltaR)
        {
            // Passes the same deltaR unchanged to every member in list order; with no members
            // nothing happens.
            foreach (Igml_Surface iSurf in m_surfaceMemberSurface)
            {
                iSurf.Schieben(deltaR);
            }
        }

        #region Write_XML
        /// <summary>
        /// Writes the start tag with id and crs attributes, then the members in one of three
        /// layouts chosen by the flags set during reading, then the end tag. For example, a
        /// MultiSurface read from two surfaceMember elements holding Surfaces is written with two
        /// separate surfaceMember wrappers one tab deeper and each Surface two tabs deeper, which
        /// is what the first test expects.
        /// </summary>
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            xml_out.Append(tabs + "<gml:MultiSurface");
            WriteXml_id_crs(xml_out);

            if (this.m_surfaceMemberSurface != null)
            {
                if (IsSurfaceMembers)
                {
                    xml_out.AppendLine(tabs + "\t<gml:surfaceMembers>");
                    // Writes each member by its own type, Surface or Polygon.
                    foreach (gml_ surfaceMember in this.m_surfaceMemberSurface)
                    {
                        surfaceMember.Write_XML(xml_out, tabs + "\t");
                    }
                    xml_out.AppendLine(tabs + "\t</gml:surfaceMembers>");
                }
                else
                {
                    // With at least one Polygon, the members are written through the gml_ base
                    // type, so Surfaces and Polygons share this loop.
                    if (IsPolygon)
                    {
                        foreach (gml_ surfaceMember in this.m_surfaceMemberSurface)
                        {
                            xml_out.AppendLine(tabs + "\t<gml:surfaceMember>");
                            surfaceMember.Write_XML(xml_out, tabs + "\t\t");
                            xml_out.AppendLine(tabs + "\t</gml:surfaceMember>");
                        }
                    }
                    else
                    {
                        // Reached only when no Polygon was read, so every member is a gml_Surface
                        // and the cast in this foreach holds; IsPolygon is set only while reading,
                        // so a gml_Polygon added to surfaceMember directly would break the cast.
                        foreach (gml_Surface surfaceMember in this.m_surfaceMemberSurface)
                        {
                            xml_out.AppendLine(tabs + "\t<gml:surfaceMember>");
                            surfaceMember.Write_XML(xml_out, tabs + "\t\t");
                            xml_out.AppendLine(tabs + "\t</gml:surfaceMember>");
                        }

                    }
                }
            }
            xml_out.AppendLine(tabs + "</gml:MultiSurface>");
        }

        #endregion

        #region gml_MultiSurfaceTests
        /// <summary>
        /// Codierung der Testklasse für gml_MultiSurface
        /// </summary>
        [NUnit.Framework.TestFixture]
        public sealed class gml_MultiSurfaceTests
        {
            /// <summary>
            /// Rebuilt by InitReader or InitReader2 at the start of each test from a header line
            /// plus the test geometry.
            /// </summary>
            gml_MultiSurface gml_MultiSurface;
            String Eingabe;                     // erste Zeile des Testinputs
            System.Text.StringBuilder xml_out;  // Xml-Ausgabe fuer WriteXML

            string Zeile1_Input;                // gml_Punkt mit Attributen (Input)
            string Zeile1_Output;               // return Xml-Tags  (Output)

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
            /// Setzt Eingabe fuer FM_XML gml:MultiSurface
            /// </summary>
            public void InitReader()
            {
                Zeile1_Input = "<gml:MultiSurface xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" " + 
                    "srsName=\"urn:adv:crs:ETRS89_UTM32\" " + 
                    "gml:id=\"T9P\">>\r\n";
                // The expected header differs from the input: the namespace declarations are not
                // written back, and gml:id comes before srsName.
                Zeile1_Output = "<gml:MultiSurface gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";

                // Input and expected output share this body text, so the round trip must reproduce
                // its tabs and line breaks exactly.
                Eingabe = GetEingabe();
                gml_MultiSurface = new gml_MultiSurface(PelnoLix.CreateReader(Zeile1_Input + Eingabe));

                gml_.VorgabeKoordinatenSystem = null;  // Setze Koordinatenystem von aussen (xmlReader)

                xml_out = new System.Text.StringBuilder();
            }

            /// <summary>
            /// Setzt Eingabe fuer FM_XML.gml_MultiSurface
            /// </summary>
            public void InitReader2()
            {
                Zeile1_Input = "<gml:MultiSurface xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" " +
                    "srsName=\"urn:adv:crs:ETRS89_UTM32\" " +
                    "gml:id=\"T9P\">>\r\n";
                Zeile1_Output = "<gml:MultiSurface gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";

                // Same header as InitReader, with the Polygon body, so the Polygon branch of
                // Write_XML is exercised.
                Eingabe = GetEingabe2();
                gml_MultiSurface = new gml_MultiSurface(PelnoLix.CreateReader(Zeile1_Input + Eingabe));

                gml_.VorgabeKoordinatenSystem = null;  // Setze Koordinatenystem von aussen (xmlReader)

                xml_out = new System.Text.StringBuilder();
            }

            /// <summary>
            /// Testgeometrie
            /// </summary>
            private string GetEingabe()
            {
                // Two surfaceMember elements, each holding a Surface whose exterior Ring is built
                // from three Curves, exercise the Surface-only writing branch.
                string eingabe = "\t<gml:surfaceMember>\r\n";
                eingabe += "\t\t<gml:Surface gml:id=\"L3\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
                eingabe += "\t\t\t<gml:patches>\r\n";
                eingabe += "\t\t\t\t<gml:PolygonPatch>\r\n";
                eingabe += "\t\t\t\t\t<gml:exterior>\r\n";
                eingabe += "\t\t\t\t\t\t<gml:Ring>\r\n";
                eingabe += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"L4\">\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>648528.664 5647335.502 648519.005 5647373.068 648483.987 5647364.574</gml:posList>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
                eingabe += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
                eingabe += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"L5\">\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>648483.987 5647364.574 648460.355 5647359.113</gml:posList>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
                eingabe += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
                eingabe += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"L6\">\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>648460.355 5647359.113 648478.167 5647323.569 648517.385 5647332.836 648528.664 5647335.502</gml:posList>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
                eingabe += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
                eingabe += "\t\t\t\t\t\t</gml:Ring>\r\n";
                eingabe += "\t\t\t\t\t</gml:exterior>\r\n";
                eingabe += "\t\t\t\t</gml:PolygonPatch>\r\n";
                eingabe += "\t\t\t</gml:patches>\r\n";
                eingabe += "\t\t</gml:Surface>\r\n";
                eingabe += "\t</gml:surfaceMember>\r\n";
                eingabe += "\t<gml:surfaceMember>\r\n";
                eingabe += "\t\t<gml:Surface gml:id=\"L7\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
                eingabe += "\t\t\t<gml:patches>\r\n";
                eingabe += "\t\t\t\t<gml:PolygonPatch>\r\n";
                eingabe += "\t\t\t\t\t<gml:exterior>\r\n";
                eingabe += "\t\t\t\t\t\t<gml:Ring>\r\n";
                eingabe += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"L8\">\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>648519.351 5647225.886 648552.700 5647233.619 648545.116 5647252.349 648538.883 5647267.251 648543.056 5647268.275 648568.242 5647274.414</gml:posList>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
                eingabe += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
                eingabe += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"L9\">\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>648568.242 5647274.414 648560.952 5647298.078 648546.930 5647335.641</gml:posList>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
                eingabe += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
                eingabe += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"LA\">\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>648546.930 5647335.641 648519.135 5647329.128 648479.615 5647320.135 648490.102 5647295.262 648495.550 5647282.338 648505.374 5647259.038 648511.166 5647245.298 648519.351 5647225.886</gml:posList>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
                eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
                eingabe += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
                eingabe += "\t\t\t\t\t\t</gml:Ring>\r\n";
                eingabe += "\t\t\t\t\t</gml:exterior>\r\n";
                eingabe += "\t\t\t\t</gml:PolygonPatch>\r\n";
                eingabe += "\t\t\t</gml:patches>\r\n";
                eingabe += "\t\t</gml:Surface>\r\n";
                eingabe += "\t</gml:surfaceMember>\r\n";
                eingabe += "</gml:MultiSurface>\r\n";


                return eingabe;
            }

            /// <summary>
            /// Eingabedaten MultiSurface.surfaceMember.Polygon
            /// </summary>
            /// <returns></returns>
            private string GetEingabe2()
            {
                // A single Polygon member with a LinearRing exterior, which sets IsPolygon during
                // reading.
                string eingabe = "\t<gml:surfaceMember>\r\n";
                eingabe += "\t\t<gml:Polygon gml:id=\"flurstueck.id.138303108.geometrie.Geom_1\">\r\n";
                eingabe += "\t\t\t<gml:exterior>\r\n";
                eingabe += "\t\t\t\t<gml:LinearRing>\r\n";
                eingabe += "\t\t\t\t\t<gml:posList>313914.514 5663414.757 313920.188 5663410.564 314030.213 5663531.412 314092.143 5663599.434 314124.374 5663634.829 314148.538 5663661.364 314218.525 5663738.218 314229.053 5663749.776 314224.951 5663755.670 314217.797 5663747.819 314214.432 5663744.123 314025.062 5663536.105 313957.730 5663462.143 313920.706 5663421.473 313917.342 5663417.775 313914.514 5663414.757</gml:posList>\r\n";
                eingabe += "\t\t\t\t</gml:LinearRing>\r\n";
                eingabe += "\t\t\t</gml:exterior>\r\n";
                eingabe += "\t\t</gml:Polygon>\r\n";
                eingabe += "\t</gml:surfaceMember>\r\n";
                eingabe += "</gml:MultiSurface>\r\n";


                return eingabe;
            }

            #region Tests
            [NUnit.Framework.Test]
            /// <summary>
            /// Einlesen FM_Xml.gml_MultiSurface und ausgeben 
            /// </summary>
            public void Reader_WriteXml()
            {
                // Reads the two-Surface input, writes it back and expects header plus body
                // character for character.
                InitReader();

                gml_MultiSurface.Write_XML(xml_out, "");

                NUnit.Framework.Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }

            [NUnit.Framework.Test]
            /// <summary>
            /// Einlesen FM_Xml.gml_MultiSurface und ausgeben 
            /// </summary>
            public void Reader_WriteXml2()
            {
                // The same round trip for the Polygon input.
                InitReader2();

                gml_MultiSurface.Write_XML(xml_out, "");

                NUnit.Framework.Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }

            #endregion Tests
        }
        #endregion gml_MultiSurfaceTests

    }
}

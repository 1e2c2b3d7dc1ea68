/*
 * Parses a GML MultiPoint element into a list of point members, writes it back as XML, and gives
 * the points' bounding box, a point-in-polygon test and a shift. The bounding box, overlap test
 * and shift each walk every member's points collection in stored order, while Write_XML delegates
 * whole members. The parameterless constructor yields an empty multi-point, and the XmlReader one
 * fills the list through AnalyseXML. The nested fixture round-trips a two-point sample.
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
    public sealed class gml_MultiPoint : gml_, Igml_MultiPoint
    {
        private PointMembers m_pointMembers;
        public PointMembers pointMembers
        {
            get
            {
                return this.m_pointMembers;
            }
        }

        #region Konstruktor

        public gml_MultiPoint()
        {
            Initialize();
        }


        public gml_MultiPoint(XmlReader xmlR)
            : base(xmlR)
        {
            // Initialize runs before ReadXmlNodes so that AnalyseXML has a list to add to.
            Initialize();
            this.ReadXmlNodes("MultiPoint", xmlR);
        }

        #endregion // Konstruktor


        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "pointMember":
                    this.m_pointMembers.Add(new gml_pointMember(this, xmlR));
                    // After gml_pointMember has read, the reader advances node by node until it
                    // stands on a node named pointMember or at end of file. One further Read then
                    // steps past that node. If the member constructor already left the reader on a
                    // pointMember node, the loop does nothing and only that single Read runs.
                    while (xmlR.LocalName != "pointMember" && !xmlR.EOF)
                    {
                        xmlR.Read();
                    }
                    xmlR.Read();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override void ReadAttributes(XmlReader xmlR)
        {
            this.ReadAttributes_id_srsName(xmlR);
        }


        public void Initialize()
        {
            this.m_pointMembers = new PointMembers();
        }

        public override ISimpleBoundingBox BoundingBox
        {
            get
            {
                // Extended by every point of every member, so with no members or no points the new
                // box is returned as created.
                ISimpleBoundingBox bb = new SimpleBoundingBox();
                foreach (gml_pointMember pointMember in m_pointMembers)
                {
                    foreach (gml_point punkt in pointMember.points)
                    {
                        bb.Extend(punkt.BoundingBox);
                    }
                }
                return bb;
            }
        }


        public bool Overlaps(ISimplePolygon q)
        {
            // Returns true as soon as any point lies in q according to IsPunktInPolygon, and the
            // two breaks stop both loops at the first hit. Example: for members [A: p1 outside]
            // and [B: p2 inside], p1 gives false, p2 gives true, and the result is true. With no
            // members or no points the result stays false.
            bool f = false;
            foreach (gml_pointMember pointMember in m_pointMembers)
            {
                foreach (gml_point punkt in pointMember.points)
                {
                    f = q.IsPunktInPolygon(punkt.SimplePoint);
                    if (f)
                    {
                        break;
                    }
                }
                if (f)
                {
                    break;
                }
            }
            return f;
        }


        // Verschieben
        public override void Schieben(double deltaR)
        {
            // Forwards deltaR to every point of every member.
            foreach (gml_pointMember pointMember in m_pointMembers)
            {
                foreach (gml_point punkt in pointMember.points)
                {
                    punkt.Schieben(deltaR);
                }
            }
        }


        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.Append(tabs + "<gml:MultiPoint");
            WriteXml_id_crs(xml_out);
            if (m_pointMembers != null)
            {
                // Writes members by index from 0 to Count - 1, so with zero members only the
                // opening and closing tags are written.
                for (int i = 0; i <= m_pointMembers.Count - 1; i++)
                {
                    m_pointMembers[i].Write_XML(xml_out, tabs + "\t");
                }
            }
            xml_out.AppendLine(tabs + "</gml:MultiPoint>");
        }


        [TestFixture]
        public sealed class gml_MultiPointTests
        {
            #region Properties
            private gml_MultiPoint gml_MultiPoint;
            private string Eingabe;
            private StringBuilder xml_out;

            // Zeile 1
            private string Zeile1_Input;
            private string Zeile1_Output;
            #endregion // Properties


            #region Testumgebung

            #region Inits

            public void InitReader()
            {
                // XanaDu is reset here in InitReader, since this fixture has no SetUp method.
                NortaZa.XanaDu = false;
                Zeile1_Input = "<gml:MultiPoint xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" gml:id=\"I7\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
                // The expected first line keeps only gml:id and srsName. The four xmlns
                // declarations of the input are not written back.
                Zeile1_Output = "<gml:MultiPoint gml:id=\"I7\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
                Eingabe = GetEingabe();
                gml_MultiPoint = new gml_MultiPoint(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }

            private string GetEingabe()
            {
                string eingabe = "\t<gml:pointMember>\r\n";
                eingabe += "\t\t<gml:Point gml:id=\"FWNN\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
                eingabe += "\t\t\t<gml:pos>281996.588 5878238.579</gml:pos>\r\n";
                eingabe += "\t\t</gml:Point>\r\n";
                eingabe += "\t</gml:pointMember>\r\n";
                eingabe += "\t<gml:pointMember>\r\n";
                eingabe += "\t\t<gml:Point gml:id=\"FWNX\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
                eingabe += "\t\t\t<gml:pos>281990.008 5878230.009</gml:pos>\r\n";
                eingabe += "\t\t</gml:Point>\r\n";
                eingabe += "\t</gml:pointMember>\r\n";
                eingabe += "</gml:MultiPoint>\r\n";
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
                gml_MultiPoint.Write_XML(xml_out, "");
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
            }

            #endregion // Write_XML

            #endregion // Reader

            #endregion // Tests
        }
    }
}

/*
 * Checks the geometry layer in three groups: GML read through adv_Position, plane polygons and
 * points built in code, and Helmert transformations fitted to pass points. LesePosition wraps a
 * geometry fragment in an AX_Test element that declares both gml prefixes, moves the reader onto
 * position, parses there and hands the reader back, so a test can check where parsing left it.
 * Ring supplies the Surface-style ring nesting. Polygon and Passpunkte turn flat x,y arrays into a
 * SimplePolygon or a set of pass points. The Helmert tests share the five points in Quelle and
 * compute their targets from a known formula before fitting.
 */
using System.Linq;
using NUnit.Framework;
using PelroTro;
using PelroTro.FenteNor;

namespace Tests
{
    /// <summary>
    /// Geometry as the program reads and uses it: feature positions from NAS XML, polygon
    /// clipping and the Helmert transformation.
    /// </summary>
    public class GeometryTests
    {
        /// <summary>
        /// Namespace declarations spliced into the AX_Test start tag, so that both the gml prefix
        /// (GML 3.2) and the gmlx prefix (the older GML namespace) resolve; GmlxId_WirdGelesen
        /// depends on gmlx.
        /// </summary>
        const string Gml = " xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:gmlx=\"http://www.opengis.net/gml\"";

        /// <summary>
        /// Puts a posList into the Ring/curveMember/Curve/LineStringSegment nesting that Surface
        /// patches use; callers pass "x y" pairs and repeat the first point at the end to close the
        /// ring.
        /// </summary>
        static string Ring(string posList)
        {
            return "<gml:Ring><gml:curveMember><gml:Curve><gml:segments><gml:LineStringSegment><gml:posList>" + posList
                + "</gml:posList></gml:LineStringSegment></gml:segments></gml:Curve></gml:curveMember></gml:Ring>";
        }

        /// <summary>
        /// The fragment has no whitespace, so the first Read lands on AX_Test and the second on
        /// position; adv_Position is therefore built with the reader on the position element.
        /// </summary>
        static Iadv_Position LesePosition(string geometrie, out System.Xml.XmlReader xmlR)
        {
            xmlR = PelnoLix.CreateReader("<AX_Test" + Gml + "><position>" + geometrie + "</position><name>n</name></AX_Test>");
            xmlR.Read();
            xmlR.Read();
            return new adv_Position(xmlR);
        }

        [Test]
        public void PolygonMitLoch_AusNAS_FlaecheUndPunktInPolygon()
        {
            System.Xml.XmlReader xmlR;
            // A 20 by 20 square with a 4 by 4 hole at 8..12; the srsName carries the urn:adv:crs:
            // prefix, and the crs check below expects only the part after it.
            Iadv_Position position = LesePosition("<gml:Surface gml:id=\"S1\" srsName=\"urn:adv:crs:ETRS89_UTM32\"><gml:patches><gml:PolygonPatch>"
                + "<gml:exterior>" + Ring("0 0 20 0 20 20 0 20 0 0") + "</gml:exterior>"
                + "<gml:interior>" + Ring("8 8 12 8 12 12 8 12 8 8") + "</gml:interior>"
                + "</gml:PolygonPatch></gml:patches></gml:Surface>", out xmlR);

            // The reader stands behind </position>, so the feature goes on with its next element.
            PelnoLix.SkipToNextElement(xmlR);
            Assert.That(xmlR.LocalName, Is.EqualTo("name"));

            Assert.That(position.IsSurface, Is.True);
            Assert.That(position.crs, Is.EqualTo("ETRS89_UTM32"));
            ISimplePolygon aussen = position.Surface.ExteriorPolygon;
            ISimplePolygon[] löcher = position.Surface.GetInteriorPolygons();
            Assert.That(löcher.Length, Is.EqualTo(1));
            // Area belongs to each ring alone, so the test subtracts the hole itself: 20*20 - 4*4
            // = 400 - 16 = 384.
            Assert.That(aussen.Area - löcher[0].Area, Is.EqualTo(384.0));

            // IsPunktInPolygon tests one ring and knows nothing of holes: (10,10) is inside both
            // the exterior and the hole ring, (2,10) only the exterior, and (25,10) neither.
            Assert.That(aussen.IsPunktInPolygon(new SimplePoint(10, 10)) && löcher[0].IsPunktInPolygon(new SimplePoint(10, 10)), Is.True);
            Assert.That(aussen.IsPunktInPolygon(new SimplePoint(2, 10)) && !löcher[0].IsPunktInPolygon(new SimplePoint(2, 10)), Is.True);
            Assert.That(aussen.IsPunktInPolygon(new SimplePoint(25, 10)), Is.False);

            // The label point lies in the surface, not in the hole around the centre.
            ISimplePoint label = position.Surface.FindPunktInPolygon();
            Assert.That(aussen.IsPunktInPolygon(label) && !löcher[0].IsPunktInPolygon(label), Is.True);
        }

        /// <summary>
        /// Inside the exterior and outside the first hole; it indexes the hole array at 0, so it
        /// only suits surfaces with at least one interior ring.
        /// </summary>
        static bool PunktInFlächeNichtImLoch(Igml_Surface fläche, ISimplePoint punkt)
        {
            return fläche.ExteriorPolygon.IsPunktInPolygon(punkt) && !fläche.GetInteriorPolygons()[0].IsPunktInPolygon(punkt);
        }

        // The label point of an area with a hole, read as Surface or as Polygon, lies outside the hole, also after
        // the area read before was shifted (as the coordinate transformation does).
        [TestCase(false)]
        [TestCase(true)]
        public void FlächeMitLoch_PunktInPolygon_AuchNachSchieben(bool alsPolygon)
        {
            // Both forms describe the same square and hole: Polygon with LinearRing, or Surface
            // with PolygonPatch and Ring, so the label point rule is checked for each reading
            // path.
            string geometrie = alsPolygon
                ? "<gml:Polygon gml:id=\"P1\"><gml:exterior><gml:LinearRing><gml:posList>0 0 20 0 20 20 0 20 0 0</gml:posList></gml:LinearRing></gml:exterior>"
                    + "<gml:interior><gml:LinearRing><gml:posList>8 8 12 8 12 12 8 12 8 8</gml:posList></gml:LinearRing></gml:interior></gml:Polygon>"
                : "<gml:Surface gml:id=\"S1\"><gml:patches><gml:PolygonPatch><gml:exterior>" + Ring("0 0 20 0 20 20 0 20 0 0") + "</gml:exterior>"
                    + "<gml:interior>" + Ring("8 8 12 8 12 12 8 12 8 8") + "</gml:interior></gml:PolygonPatch></gml:patches></gml:Surface>";
            System.Xml.XmlReader xmlR;
            Iadv_Position position = LesePosition(geometrie, out xmlR);
            Igml_Surface fläche = position.Surface;
            Assert.That(PunktInFlächeNichtImLoch(fläche, fläche.FindPunktInPolygon()), Is.True);

            // fläche was taken before the shift, yet its box corner moves from Rechts 0 to 100, so
            // Schieben changes the same surface object; the second label point must then be found
            // on the shifted rings.
            position.Schieben(100);
            Assert.That(fläche.ExteriorPolygon.BoundingBox.LowerLeftCorner.Rechts, Is.EqualTo(100));
            Assert.That(PunktInFlächeNichtImLoch(fläche, fläche.FindPunktInPolygon()), Is.True);
        }

        // A surfaceMembers wrapper gives every Surface and Polygon in it, also written without line breaks, and the feature
        // goes on behind the geometry.
        [TestCase(false)]
        [TestCase(true)]
        public void MultiSurface_SurfaceMembers_JedeFläche(bool ohneZeilenumbruch)
        {
            System.Xml.XmlReader xmlR;
            // Replacing "><" with ">\r\n<" puts a line break between every pair of adjacent tags;
            // with ohneZeilenumbruch true the replacement changes nothing. The members mix Surface
            // and Polygon and start at Rechts 0, 20, 40 and 60, so their order can be checked.
            Iadv_Position position = LesePosition(("<gml:MultiSurface gml:id=\"M1\"><gml:surfaceMembers>"
                + "<gml:Surface gml:id=\"S1\"><gml:patches><gml:PolygonPatch><gml:exterior>" + Ring("0 0 10 0 10 10 0 10 0 0") + "</gml:exterior></gml:PolygonPatch></gml:patches></gml:Surface>"
                + "<gml:Surface gml:id=\"S2\"><gml:patches><gml:PolygonPatch><gml:exterior>" + Ring("20 0 30 0 30 10 20 10 20 0") + "</gml:exterior></gml:PolygonPatch></gml:patches></gml:Surface>"
                + "<gml:Polygon gml:id=\"P3\"><gml:exterior><gml:LinearRing><gml:posList>40 0 50 0 50 10 40 10 40 0</gml:posList></gml:LinearRing></gml:exterior></gml:Polygon>"
                + "<gml:Surface gml:id=\"S4\"><gml:patches><gml:PolygonPatch><gml:exterior>" + Ring("60 0 70 0 70 10 60 10 60 0") + "</gml:exterior></gml:PolygonPatch></gml:patches></gml:Surface>"
                + "</gml:surfaceMembers></gml:MultiSurface>").Replace("><", ohneZeilenumbruch ? "><" : ">\r\n<"), out xmlR);

            // Landing on name shows that reading the MultiSurface left the reader just behind
            // </position>, with or without line breaks.
            PelnoLix.SkipToNextElement(xmlR);
            Assert.That(xmlR.LocalName, Is.EqualTo("name"));
            // Each member's lower-left Rechts is its left edge, so the list must be 0, 20, 40, 60
            // in document order, with the Polygon member as the third.
            Assert.That(position.MultiSurface.surfaceMember.Select(f => f.ExteriorPolygon.BoundingBox.LowerLeftCorner.Rechts),
                Is.EqualTo(new[] { 0.0, 20.0, 40.0, 60.0 }));
        }

        // The box of a MultiSurface encloses every member and leaves the first member's own box as it was.
        [Test]
        public void MultiSurface_BoundingBox_LässtDieBoxDerErstenFlächeStehen()
        {
            System.Xml.XmlReader xmlR;
            // Member one covers 0..10 by 0..10 and member two 20..30 by 0..20, so the union
            // reaches Rechts 30 while the first box ends at 10.
            Iadv_Position position = LesePosition("<gml:MultiSurface gml:id=\"M1\"><gml:surfaceMembers>"
                + "<gml:Surface gml:id=\"S1\"><gml:patches><gml:PolygonPatch><gml:exterior>" + Ring("0 0 10 0 10 10 0 10 0 0") + "</gml:exterior></gml:PolygonPatch></gml:patches></gml:Surface>"
                + "<gml:Surface gml:id=\"S2\"><gml:patches><gml:PolygonPatch><gml:exterior>" + Ring("20 0 30 0 30 20 20 20 20 0") + "</gml:exterior></gml:PolygonPatch></gml:patches></gml:Surface>"
                + "</gml:surfaceMembers></gml:MultiSurface>", out xmlR);

            Assert.That(position.MultiSurface.BoundingBox.UpperRightCorner.Rechts, Is.EqualTo(30.0));
            // The union box must not be built by growing the first member's box, which has to keep
            // its upper right at (10, 10).
            ISimpleBoundingBox erste = position.MultiSurface.surfaceMember.First().ExteriorPolygon.BoundingBox;
            Assert.That(new[] { erste.UpperRightCorner.Rechts, erste.UpperRightCorner.Hoch }, Is.EqualTo(new[] { 10.0, 10.0 }));
        }

        [Test]
        public void GmlxId_WirdGelesen()
        {
            System.Xml.XmlReader xmlR;
            // The id is written with the gmlx prefix, the older GML namespace, and must still land
            // in Curve.id.
            Iadv_Position position = LesePosition("<gml:Curve gmlx:id=\"DEGMLX01\"><gml:segments><gml:LineStringSegment>"
                + "<gml:posList>0 0 20 0</gml:posList></gml:LineStringSegment></gml:segments></gml:Curve>", out xmlR);

            Assert.That(position.Curve.id, Is.EqualTo("DEGMLX01"));
        }

        /// <summary>
        /// The third point (20, 30) is the only one with Hoch above 0, so a box that stopped before
        /// the last point would end at Hoch 0 instead of 30; both the LineString and the Curve form
        /// are checked.
        /// </summary>
        [TestCase("<gml:LineString gml:id=\"L1\"><gml:posList>0 0 20 0 20 30</gml:posList></gml:LineString>")]
        [TestCase("<gml:Curve gml:id=\"C1\"><gml:segments><gml:LineStringSegment><gml:posList>0 0 20 0 20 30</gml:posList></gml:LineStringSegment></gml:segments></gml:Curve>")]
        public void LineString_BoundingBox_ReichtBisZumLetztenPunkt(string xml)
        {
            System.Xml.XmlReader xmlR;
            Iadv_Position position = LesePosition(xml, out xmlR);

            Assert.That(position.Curve.BoundingBox.UpperRightCorner.Hoch, Is.EqualTo(30.0));
        }

        /// <summary>
        /// Reads the array as x,y pairs and adds each as a vertex without repeating the first
        /// point; an odd count fails at koordinaten[i + 1].
        /// </summary>
        static SimplePolygon Polygon(params double[] koordinaten)
        {
            SimplePolygon polygon = new SimplePolygon();
            for (int i = 0; i < koordinaten.Length; i += 2)
                polygon.AddPoint(koordinaten[i], koordinaten[i + 1]);
            return polygon;
        }

        [Test]
        public void Schnittpolygone_ZweiTeile_VonWestNachOst()
        {
            // A U open to the north, cut by a bar across both arms.
            SimplePolygon u = Polygon(0, 0, 30, 0, 30, 20, 20, 20, 20, 10, 10, 10, 10, 20, 0, 20);
            SimplePolygon balken = Polygon(-5, 12.5, 35, 12.5, 35, 15, -5, 15);

            Assert.That(u.Overlaps(balken), Is.True);
            // Each arm piece is 10 by 2.5 = 25, and the pieces come back ordered west to east: the
            // first starts at Rechts 0, the second at 20.
            ISimplePolygon[] teile = u.GetIntersectionPolygons(balken);

            Assert.That(teile.Length, Is.EqualTo(2));
            Assert.That(teile.Select(t => t.Area), Is.EqualTo(new[] { 25.0, 25.0 }));
            Assert.That(teile[0].BoundingBox.LowerLeftCorner.Rechts, Is.EqualTo(0));
            Assert.That(teile[1].BoundingBox.LowerLeftCorner.Rechts, Is.EqualTo(20));
        }

        [Test]
        public void Polygon_PunktNachFläche_SetztDenRingFort()
        {
            // The area query closes the triangle; the vertex added after it makes a square.
            SimplePolygon polygon = Polygon(0, 0, 10, 0, 10, 10);
            Assert.That(polygon.Area, Is.EqualTo(50));
            polygon.AddPoint(0, 10);

            Assert.That(polygon.Area, Is.EqualTo(100));
            Assert.That(polygon.IsPunktInPolygon(new SimplePoint(2, 8)), Is.True);
        }

        [Test]
        public void Punkte_Sortiert_NachRechtsDannHoch()
        {
            var punkte = new System.Collections.Generic.List<ISimplePoint> { new SimplePoint(1, 5), new SimplePoint(2, 0), new SimplePoint(1, 2), new SimplePoint(3, 1) };
            // Sort uses the points' own ordering: first by Rechts, then by Hoch.
            punkte.Sort();

            // Each point is encoded as Rechts*10 + Hoch, e.g. (1,2) becomes 12; the expected 12,
            // 15, 20, 31 puts (1,2) before (1,5) and every Rechts 1 before Rechts 2 and 3.
            Assert.That(punkte.Select(p => p.Rechts * 10 + p.Hoch), Is.EqualTo(new[] { 12.0, 15.0, 20.0, 31.0 }));
        }

        /// <summary>
        /// quelle and ziel are parallel flat x,y arrays of equal length; pair i/2 of each becomes
        /// one pass point.
        /// </summary>
        static IHelmerttransformation Passpunkte(double[] quelle, double[] ziel)
        {
            IHelmerttransformation h = new Helmerttransformation();
            for (int i = 0; i < quelle.Length; i += 2)
                h.AddPasspunkte(new SimplePoint(quelle[i], quelle[i + 1]), new SimplePoint(ziel[i], ziel[i + 1]));
            return h;
        }

        /// <summary>
        /// Four corners of a 100 by 150 rectangle and one point inside, at (1050, 2080): ten
        /// coordinates, more than the six or four parameters being fitted.
        /// </summary>
        static readonly double[] Quelle = { 1000, 2000, 1100, 2000, 1100, 2150, 1000, 2150, 1050, 2080 };

        [Test]
        public void Helmert_SechsParameter_BildetQuelleAufZielAb()
        {
            // Affine: Rechts' = 500 + 1.001 Rechts + 0.002 Hoch, Hoch' = 300 - 0.003 Rechts + 0.999 Hoch
            double[] ziel = new double[Quelle.Length];
            // The targets follow the affine formula exactly, so the fit has to reproduce it with
            // residuals near zero.
            for (int i = 0; i < Quelle.Length; i += 2)
            {
                ziel[i] = 500 + 1.001 * Quelle[i] + 0.002 * Quelle[i + 1];
                ziel[i + 1] = 300 - 0.003 * Quelle[i] + 0.999 * Quelle[i + 1];
            }
            IHelmerttransformation h = Passpunkte(Quelle, ziel);
            // The argument picks the parameter type; 6 is the full affine fit.
            h.ErmittleTransformationsparameter(6);
            Helmerttransformation helmert = (Helmerttransformation)h;

            // As asserted, B2 and A2 multiply Rechts and Hoch in Rechts', while B1 and A1 multiply
            // Rechts and Hoch in Hoch'.
            Assert.That(helmert.B2, Is.EqualTo(1.001).Within(1e-9));
            Assert.That(helmert.A2, Is.EqualTo(0.002).Within(1e-9));
            Assert.That(helmert.B1, Is.EqualTo(-0.003).Within(1e-9));
            Assert.That(helmert.A1, Is.EqualTo(0.999).Within(1e-9));
            Assert.That(h.MaxRestklaffeRechts + h.MaxRestklaffeHoch, Is.LessThan(1e-6));

            SimplePoint neu = new SimplePoint();
            // Transformiere writes into the point it is given. Worked through: Rechts' = 500 +
            // 1021.02 + 4.22 = 1525.24 and Hoch' = 300 - 3.06 + 2107.89 = 2404.83.
            h.Transformiere(new SimplePoint(1020, 2110), neu);
            Assert.That(neu.Rechts, Is.EqualTo(500 + 1.001 * 1020 + 0.002 * 2110).Within(1e-6));
            Assert.That(neu.Hoch, Is.EqualTo(300 - 0.003 * 1020 + 0.999 * 2110).Within(1e-6));
            // The kept parameters give the same point, as used for all points when writing.
            ISimplePoint gespeichert = helmert.Transformationsparameter.Transformiere(new SimplePoint(1020, 2110));
            Assert.That(gespeichert.Rechts, Is.EqualTo(neu.Rechts).Within(1e-9));
            Assert.That(gespeichert.Hoch, Is.EqualTo(neu.Hoch).Within(1e-9));
        }

        [Test]
        public void Helmert_Typ3_DrehungOhneMaßstab()
        {
            // Rotation by 30 gon, scale 1.0002, shift: type 3 keeps the rotation and takes the scale as 1.
            double w = 30 * System.Math.PI / 200, m = 1.0002;
            double[] ziel = new double[Quelle.Length];
            for (int i = 0; i < Quelle.Length; i += 2)
            {
                ziel[i] = 7000 + m * (System.Math.Cos(w) * Quelle[i] + System.Math.Sin(w) * Quelle[i + 1]);
                ziel[i + 1] = 9000 + m * (-System.Math.Sin(w) * Quelle[i] + System.Math.Cos(w) * Quelle[i + 1]);
            }
            IHelmerttransformation h = Passpunkte(Quelle, ziel);
            // Type 3 leaves the scale out: A1 and B1 must equal cos w and sin w themselves,
            // whereas with the scale they would be 1.0002 times larger, far beyond 1e-9.
            h.ErmittleTransformationsparameter(3);
            Helmerttransformation helmert = (Helmerttransformation)h;

            Assert.That(helmert.A1, Is.EqualTo(System.Math.Cos(w)).Within(1e-9));
            Assert.That(helmert.B1, Is.EqualTo(System.Math.Sin(w)).Within(1e-9));
        }

        [Test]
        public void Helmert_Vierparameter_RestklaffenVerteilt_PasspunkteTreffenZiel()
        {
            // Rotation by 30 gon, scale 1.0002, shift, plus small misfits at the pass points.
            double w = 30 * System.Math.PI / 200, m = 1.0002;
            // Small offsets added to the target coordinates, none larger than 0.02, so the
            // four-parameter fit cannot match every pass point.
            double[] fehler = { 0.02, -0.01, -0.015, 0.005, 0.01, 0.02, -0.005, -0.01, 0, -0.012 };
            double[] ziel = new double[Quelle.Length];
            for (int i = 0; i < Quelle.Length; i += 2)
            {
                ziel[i] = 7000 + m * (System.Math.Cos(w) * Quelle[i] + System.Math.Sin(w) * Quelle[i + 1]) + fehler[i];
                ziel[i + 1] = 9000 + m * (-System.Math.Sin(w) * Quelle[i] + System.Math.Cos(w) * Quelle[i + 1]) + fehler[i + 1];
            }
            IHelmerttransformation h = Passpunkte(Quelle, ziel);
            ((Helmerttransformation)h).FaktorRestklaffenverteilung = 2;
            h.ErmittleTransformationsparameter(4);

            Assert.That(h.ZahlDerPasspunkte, Is.EqualTo(5));
            Assert.That(h.Maßstab, Is.EqualTo(m).Within(1e-4));
            // A residual between 0.001 and 0.05 shows that the fitted transformation itself misses
            // the pass points by about the size of the offsets.
            Assert.That(h.MaxRestklaffeRechts, Is.GreaterThan(0.001).And.LessThan(0.05));
            // Even so, each pass point maps onto its own offset target to 1e-6, so Transformiere
            // applies the distributed residuals as well as the fitted parameters.
            for (int i = 0; i < Quelle.Length; i += 2)
            {
                SimplePoint neu = new SimplePoint();
                h.Transformiere(new SimplePoint(Quelle[i], Quelle[i + 1]), neu);
                Assert.That(neu.Rechts, Is.EqualTo(ziel[i]).Within(1e-6));
                Assert.That(neu.Hoch, Is.EqualTo(ziel[i + 1]).Within(1e-6));
            }
        }
    }
}

/*
 * Base for objects with geometry. It holds a position and three relations, reads them through
 * AnalyseXML and writes them after the base elements. For the read filter it derives a bounding
 * box from whichever geometry the position holds, tests overlap with a box or a polygon, and
 * computes intersection polygons with the surfaces of another object. Reading the Position
 * property sets HatteZugriffAufPosition. The internal members use m_Position directly and leave
 * the flag unchanged.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Basis der Objekte mit Geometrie: liest und schreibt die Position und beantwortet die Fragen
    /// des Einlesefilters nach Lage und Überdeckung.
    /// </summary>
    public abstract class AX_FM_BasisGeometrieobjekt : AA_Objekt, IAX_FM_BasisGeometrieobjekt
    {
        /// <summary>
        /// Empty objects get a fresh position. Objects read from XML have null here until a
        /// position element is read.
        /// </summary>
        private Iadv_Position m_Position;

        public IFM_NAS_Relation traegtBeiZu { get; set; }
        public IFM_NAS_Relation istAbgeleitetAus { get; set; }
        public IFM_NAS_Relation hatDirektUnten { get; set; }

        protected AX_FM_BasisGeometrieobjekt() : this(true)
        {
        }

        /// <summary> Ein neues (leeres) Objekt bekommt eine leere Position, die gefüllt werden kann. </summary>
        protected AX_FM_BasisGeometrieobjekt(bool leer) : base(leer)
        {
            // The relations are created on every path, so AnalyseXML and Write_XML use them
            // without null checks.
            traegtBeiZu = GetFM_NAS_Relation("traegtBeiZu");
            istAbgeleitetAus = GetFM_NAS_Relation("istAbgeleitetAus");
            hatDirektUnten = GetFM_NAS_Relation("hatDirektUnten");
            if (leer)
            {
                m_Position = new adv_Position();
                // The new position gets this object as its owner, as a position read in AnalyseXML
                // does.
                m_Position.Besitzer = this;
            }
        }

        /// <summary> Jeder Zugriff wird vermerkt (HatteZugriffAufPosition), so findet der Bestand nicht ausgegebene Objekte. </summary>
        public Iadv_Position Position
        {
            get
            {
                HatteZugriffAufPosition = true;
                return m_Position;
            }
            // The setter neither sets HatteZugriffAufPosition nor assigns Besitzer.
            set { m_Position = value; }
        }

        public bool HatteZugriffAufPosition { get; set; }

        public override bool HasGeometry { get { return true; } }

        /// <summary> Die Geometrie der Position oder null. </summary>
        private Igml_ Geometrie
        {
            get
            {
                // The kinds are checked in a fixed order and the first match wins. A position of
                // none of these kinds yields null.
                if (m_Position == null) return null;
                if (m_Position.IsPoint) return m_Position.Point;
                if (m_Position.IsSurface) return m_Position.Surface;
                if (m_Position.IsMultiSurface) return m_Position.MultiSurface;
                if (m_Position.IsCurve) return m_Position.Curve;
                if (m_Position.IsCompositeCurve) return m_Position.CompositeCurve;
                return null;
            }
        }

        public ISimpleBoundingBox BoundingBox
        {
            get
            {
                Igml_ geometrie = Geometrie;
                // An object without geometry has no bounding box.
                return geometrie == null ? null : geometrie.BoundingBox;
            }
        }

        public override bool IsOverlapCandidate(ISimpleBoundingBox boundingbox)
        {
            // A null box means no spatial filter, so every object is a candidate. An object with a
            // box that is not null but no geometry of its own is never a candidate.
            if (boundingbox == null)
                return true;
            ISimpleBoundingBox eigene = BoundingBox;
            return eigene != null && eigene.Overlaps(boundingbox);
        }

        /// <summary> Die Außenumringe der Flächen dieses Objekts. </summary>
        private List<ISimplePolygon> Umringe
        {
            get
            {
                List<ISimplePolygon> umringe = new List<ISimplePolygon>();
                // Only surfaces and the members of a multi-surface contribute rings, and members
                // without an exterior polygon are skipped. Points and curves yield an empty list.
                if (m_Position == null) return umringe;
                if (m_Position.IsSurface && m_Position.Surface.ExteriorPolygon != null)
                    umringe.Add(m_Position.Surface.ExteriorPolygon);
                if (m_Position.IsMultiSurface)
                {
                    foreach (Igml_Surface fläche in m_Position.MultiSurface.surfaceMember)
                        if (fläche.ExteriorPolygon != null)
                            umringe.Add(fläche.ExteriorPolygon);
                }
                return umringe;
            }
        }

        /// <summary> Liegt das Objekt (Punkt, Fläche oder Linie) ganz oder teilweise im Polygon q? </summary>
        public bool Overlaps(ISimplePolygon q)
        {
            if (m_Position == null || q == null)
                return false;
            // A point overlaps only if it lies inside q.
            if (m_Position.IsPoint)
                return q.IsPunktInPolygon(m_Position.Point.SimplePoint);
            List<ISimplePolygon> polygone = Umringe;
            // A curve has no ring, so it is turned into a polygon through UpdatePolygon and tested
            // alongside the rings.
            if (m_Position.IsCurve || m_Position.IsCompositeCurve)
            {
                ISimplePolygon linie = new SimplePolygon();
                if (m_Position.IsCurve)
                    m_Position.Curve.UpdatePolygon(linie);
                else
                    m_Position.CompositeCurve.UpdatePolygon(linie);
                polygone.Add(linie);
            }
            foreach (ISimplePolygon polygon in polygone)
            {
                // Empty polygons are skipped because the tests below need a first vertex.
                if (polygon.Count == 0)
                    continue;
                // There are three tests: the polygon's first vertex lies in q, q's first vertex
                // lies in the polygon, or the outlines cross. For example, a small ring lying
                // wholly inside q has no crossing edges, but its first vertex is inside q, so it
                // counts.
                if (q.IsPunktInPolygon(polygon[0]) || polygon.IsPunktInPolygon(q[0]) || polygon.Overlaps(q))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Überdecken sich die Flächen dieses Objekts und des Objekts item? schnitte enthält die
        /// Schnittflächen.
        /// </summary>
        public bool Overlaps(IAX_FM_BasisGeometrieobjekt item, ref ISimplePolygon[] schnitte)
        {
            List<ISimplePolygon> ergebnis = new List<ISimplePolygon>();
            // If item is not an AX_FM_BasisGeometrieobjekt, no rings are compared and the result
            // is false with an empty array.
            AX_FM_BasisGeometrieobjekt anderes = item as AX_FM_BasisGeometrieobjekt;
            if (anderes != null)
            {
                foreach (ISimplePolygon eigenes in Umringe)
                {
                    foreach (ISimplePolygon fremdes in anderes.Umringe)
                    {
                        // The cheap bounding-box test filters the ring pairs, so
                        // GetIntersectionPolygons runs only where the boxes meet.
                        if (!eigenes.BoundingBox.Overlaps(fremdes.BoundingBox))
                            continue;
                        ergebnis.AddRange(((SimplePolygon)eigenes).GetIntersectionPolygons(fremdes));
                    }
                }
            }
            // schnitte is always replaced. When nothing intersects it becomes an empty array.
            schnitte = ergebnis.ToArray();
            return schnitte.Length > 0;
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "position":
                    Position = new adv_Position(xmlR);
                    // Reading Position here goes through the getter, so HatteZugriffAufPosition is
                    // already true once a position has been read.
                    Position.Besitzer = this;
                    break;
                case "traegtBeiZu":
                    traegtBeiZu.Read_NAS_Relations(xmlR);
                    break;
                case "istAbgeleitetAus":
                    istAbgeleitetAus.Read_NAS_Relations(xmlR);
                    break;
                case "hatDirektUnten":
                    hatDirektUnten.Read_NAS_Relations(xmlR);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary> Nach den gemeinsamen Elementen folgen die Position und die Relationen zu anderen Geometrieobjekten. </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The common elements come first, then the position if present, then the three
            // relations in a fixed order.
            base.Write_XML(xml_out, tabs);
            if (m_Position != null)
                m_Position.Write_XML(xml_out, tabs);
            traegtBeiZu.Write_XML(xml_out, tabs);
            istAbgeleitetAus.Write_XML(xml_out, tabs);
            hatDirektUnten.Write_XML(xml_out, tabs);
        }

        public override void Accept(IFeatureMemberVisitorInterface visitor)
        {
            // The cast selects the visitor's overload for geometry objects rather than the one for
            // the base type.
            visitor.Visit((IAX_FM_BasisGeometrieobjekt)this);
        }

        public override void Accept(IGeometryFeatureMemberVistorInterface visitor)
        {
            visitor.Visit((IAX_FM_BasisGeometrieobjekt)this);
        }
    }
}

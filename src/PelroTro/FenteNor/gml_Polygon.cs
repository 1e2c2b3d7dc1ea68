/*
 * Represents a GML Polygon read from XML, made of an exterior ring and interior rings. The
 * exterior is exposed as a simple polygon built from the exterior linear ring and cached. The
 * interiors become polygons or geometry lists, and they are passed as holes when searching for a
 * point inside the exterior. The polygon can also shift all its rings in the Rechts direction and
 * write itself back as GML text. Several Igml_Surface and Igml_ members simply return null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class gml_Polygon : gml_PolygonPatch, Igml_Surface, Igml_
    {
        /// <summary>
        /// ElementName is set before ReadXmlNodes, which needs it to know which element to read.
        /// </summary>
        public gml_Polygon(XmlReader xmlR)
        {
            Initialize();
            ElementName = "Polygon";
            ReadXmlNodes(ElementName, xmlR);
        }

        /// <summary>
        /// Reads the base attributes first, then id and srsName.
        /// </summary>
        public override void ReadAttributes(XmlReader xmlR)
        {
            base.ReadAttributes(xmlR);
           ReadAttributes_id_srsName(xmlR);
        }

        #region Anpassen Surface

        /// <summary>
        /// Null when the polygon has no exterior.
        /// </summary>
        internal gml_LinearRing ExteriorLinearRing
        {
            get
            {
                gml_LinearRing gmlLinearRing = null;
                if (exterior != null)
                {
                    gmlLinearRing = exterior.LinearRing;
                }

                return gmlLinearRing;
            }
        }

        private ISimplePolygon _ExteriorPolygon;

        private bool _IsExteriorPolygon;
        /// <summary>
        /// Built once from the exterior linear ring and then cached. While no ring exists, nothing
        /// is cached, null is returned, and the next read tries again. The cached polygon holds
        /// copied coordinates, so later shifts of the ring do not show in it.
        /// </summary>
        public ISimplePolygon ExteriorPolygon
        {
            get
            {
                if (_IsExteriorPolygon == false)
                {
                    gml_LinearRing gmlR = ExteriorLinearRing;
                    if (gmlR != null)
                    {
                        _ExteriorPolygon = gmlR.GetPolygon();
                        _IsExteriorPolygon = true;
                    }


                }
                return _ExteriorPolygon;
            }
        }

        /// <summary>
        /// Requires an exterior linear ring, whose simple line string is added to the given list as
        /// one geometry.
        /// </summary>
        void Igml_Surface.FillExterior(SimpleGeometryList simpleGeometryList)
        {
            simpleGeometryList.Add((GeometryAbstract)ExteriorLinearRing.GetSimpleLineString());
        }

        /// <summary>
        /// The same list instance is cleared and refilled for each interior, so a caller must use
        /// each yielded list before advancing. With no interiors, nothing is yielded.
        /// </summary>
        IEnumerable<SimpleGeometryList> Igml_Surface.FillInteriorGeometryList(SimpleGeometryList simpleGeometryList)
        {
            if (interiors != null)
            {
                foreach (gml_interior item in interiors)
                {
                    simpleGeometryList.Clear();
                    item.FillGeometryList(simpleGeometryList);
                    yield return simpleGeometryList;
                }
            }

        }

        /// <summary>
        /// Expects a non-null interiors collection and returns one polygon per interior, in
        /// enumeration order.
        /// </summary>
        ISimplePolygon[] Igml_Surface.GetInteriorPolygons()
        {
            ISimplePolygon[] ispR;
            ispR = new SimplePolygon[interiors.Count];
            Int32 i = 0;
            foreach (gml_interior item in interiors)
            {
                ispR[i] = item.GetPolygon();
                i++;
            }
            
            return ispR;
        }

        /// <summary>
        /// A null interiors collection is treated as having no holes.
        /// </summary>
        ISimplePoint Igml_Surface.FindPunktInPolygon()
        {
            ISimplePolygon[] holes = interiors != null ? ((Igml_Surface)this).GetInteriorPolygons() : new ISimplePolygon[0];
            ISimplePoint spR = ExteriorPolygon.FindPunktInPolygon(holes);
            return spR;
        }

        #region UnImplemented
        internal gml_Ring ExteriorRing { get { return null; } }
        ISimplePolygon Igml_Surface.ExteriorPolygonNew { get { return null; } }
        #endregion

        #endregion

        #region UnImplemented
        ISimpleBoundingBox Igml_.BoundingBox
        {
            get
            { return null; }
        }
        #endregion

        /// <summary>
        /// Shifts the exterior, if there is one, and then every interior ring by deltaR.
        /// </summary>
        public override void Schieben(Double deltaR)
        {
            if (exterior != null)
            {
                exterior.Schieben(deltaR);
            }
            foreach (var inter in interiors)
            {
                inter.Schieben(deltaR);
            }
        }

        /// <summary>
        /// Writes the interpolation attribute only when it is set. Child rings go one tab deeper,
        /// the exterior before the interiors.
        /// </summary>
        void Igml_.Write_XML(StringBuilder xml_out, String tabs)
        {
            xml_out.Append(tabs + "<gml:" + ElementName);
            if (interpolation != null)
            {
                xml_out.Append(" interpolation=\"" + interpolation + "\"");
            }
            WriteXml_id_crs(xml_out);
            if (exterior != null)
            {
                exterior.Write_XML(xml_out, tabs + "\t");
            }
            foreach (gml_interior i in interiors)
            {
                i.Write_XML(xml_out, tabs + "\t");
            }
            xml_out.AppendLine(tabs + "</gml:" + ElementName + ">");
        }

    }
}

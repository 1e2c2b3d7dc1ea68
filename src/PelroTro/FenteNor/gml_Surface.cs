/*
 * Represents a GML Surface whose geometry lives in a patches element holding one polygon patch
 * with exterior and interior rings. When read from XML, a patches or polygonPatches child replaces
 * the empty patches created by Initialize. A surface can also be built from a simple polygon,
 * which becomes its exterior. The exterior polygon is assembled from the exterior ring's curve
 * members and cached, and ExteriorPolygonNew forces a rebuild. Interiors become polygons or
 * geometry lists, which feed the bounding box, the inner-point search, the Rechts shift and the
 * GML output.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class gml_Surface : gml_, Igml_Surface, Igml_
    {
        private gml_patches _patches;
        private ISimplePolygon _ExteriorPolygon;
        private bool _IsExteriorPolygon;

        #region Constructors

        public gml_Surface()
        {
            Initialize();
        }

        /// <summary>
        /// Initialize creates empty patches so that a surface without a patches child still has
        /// one. ReadXmlNodes then reads the Surface element.
        /// </summary>
        public gml_Surface(XmlReader xmlR)
            : base(xmlR)
        {
            Initialize();
            ReadXmlNodes("Surface", xmlR);
        }

        /// <summary>
        /// Goes through the parameterless constructor, so patches exist before the setter stores
        /// the exterior.
        /// </summary>
        internal gml_Surface(ISimplePolygon exterior) : this()
        {
            ExteriorPolygon = exterior;
        }
        #endregion Constructors

        #region Methods
        
        /// <summary>
        /// p 44 GeoInfoDok 6.0
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            string name = xmlR.LocalName;
            switch (name)
            {
                // Both element names are read the same way; a second such element replaces the
                // first.
                case "patches":
                case "polygonPatches":
                    _patches = new gml_patches(xmlR);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }

            
        }

        public override void ReadAttributes(XmlReader xmlR)
        {
            // Only id and srsName are read; the base class's attribute reading is not called.
            ReadAttributes_id_srsName(xmlR);
        }

        /// <summary>
        /// Returns null, with a console message, when no exterior polygon can be built. Otherwise
        /// it returns the box of the cached exterior polygon.
        /// </summary>
        public override ISimpleBoundingBox BoundingBox
        {
            get
            {
                ISimplePolygon sp;
                sp = ExteriorPolygon;
                if (sp == null)
                {
                    Console.WriteLine("GML_SURFACE.GML_SURFACE.BOUNDINGBOX.GET Kein Polygon");
                    return null;
                }
                else
                return sp.BoundingBox;
            }
        }

        internal gml_patches patches
        {
            get 
            {
                return _patches; 
            
            }
        }

        public void Initialize()
        {
           _patches = new gml_patches();
        }

        /// <summary>
        /// Requires an exterior polygon, and the interior polygons are passed to it as holes.
        /// </summary>
        public ISimplePoint FindPunktInPolygon()
        {
            ISimplePolygon[] isp = GetInteriorPolygons();
            ISimplePoint sp = ExteriorPolygon.FindPunktInPolygon(isp);
            return sp;
        }

        /// <summary>
        /// The exterior is shifted only if present, while the interior loop expects patches and its
        /// polygon patch to exist.
        /// </summary>
        public override void Schieben(double deltaR)
        {
            if (Exterior != null)
            {
                Exterior.Schieben(deltaR);
            }
            foreach (var inter in patches.PolygonPatch.interiors)
            {
                inter.Schieben(deltaR);
            }
        }

        #region NAS has been converted and exported to this surface

        #region Private Properties
        /// <summary>
        /// Walks from patches to the polygon patch to the exterior, yielding null as soon as any
        /// link is missing.
        /// </summary>
        private gml_exterior Exterior
        {
            get 
            { 
                gml_exterior exterior = null;
                if (patches != null)
                {
                    if (patches.PolygonPatch != null)
                    {
                        if (patches.PolygonPatch.exterior != null)
                        {
                            exterior = patches.PolygonPatch.exterior;
                        }
                    }
                }
                
                return exterior; 
            }
        }

        private gml_Ring ExteriorRing
        {
            get
            {
                gml_Ring gmlR = null; 
                if (Exterior != null)
                {
                    gmlR = Exterior.Ring;
                }

                return gmlR; 
            }
        }

        private gml_LinearRing ExteriorLinearRing
        {
            get
            {
                gml_LinearRing g = null;
                if (Exterior != null)
                {
                    g = Exterior.LinearRing;
                }
                return g; 
            }
        }
 #endregion Private Properties
 #region Internal Methods

        /// <summary>
        /// Requires an exterior, whose geometry is appended to the given list.
        /// </summary>
        public void FillExterior(SimpleGeometryList simpleGeometryList)
        {
            Exterior.FillGeometryList(simpleGeometryList);
        }

        /// <summary>
        /// As in the polygon variant, one list is cleared and refilled per interior ring, so each
        /// yielded list must be used before the next step.
        /// </summary>
        public IEnumerable<SimpleGeometryList> FillInteriorGeometryList(SimpleGeometryList simpleGeometryList)
        {
            foreach (var interior in Interiors)
            {
                simpleGeometryList.Clear();
                interior.Ring.FillGeometryList(simpleGeometryList);
                yield return simpleGeometryList;
            }
        }

        /// <summary>
        /// Clearing the flag makes the ExteriorPolygon getter rebuild from the current ring, for
        /// example after the exterior was set.
        /// </summary>
        public ISimplePolygon ExteriorPolygonNew
        {
            get
            {
                _IsExteriorPolygon = false;
                return ExteriorPolygon;
            }
        }

        public ISimplePolygon ExteriorPolygon
        {
            get
            {
                // Built from the exterior ring on the first read that finds a ring, then cached.
                // While there is no ring, nothing is cached and the field is returned unchanged.
                if (_IsExteriorPolygon == false)
                {
                    gml_Ring gr = ExteriorRing;
                    if (gr != null)
                    {
                        _ExteriorPolygon = GetPolygonFromRing(gr);
                        _IsExteriorPolygon = true;
                    }


                }
                return _ExteriorPolygon;
            }
            // The value must be a SimplePolygon because of the cast. It replaces the exterior of
            // the existing polygon patch but leaves the cache flag alone, so a polygon cached
            // earlier is still returned until ExteriorPolygonNew is read.
            set
            {

                if (patches == null)
                {
                    _patches = new gml_patches();
                }
                _patches.PolygonPatch.exterior = new gml_exterior((SimplePolygon)value);
                
            }
        }

        internal gml_Interiors Interiors
        {
            get
            {
                return _patches.PolygonPatch.interiors;
            }
        }
        #endregion Internal Methods
        #region Private Methods

        /// <summary>
        /// Each curve member of the ring appends its part to the same new polygon, in member order.
        /// </summary>
        private ISimplePolygon GetPolygonFromRing(gml_Ring ring)
        {
            ISimplePolygon sp = new SimplePolygon();
            CurveMembers d = ring.curveMembers;

            foreach (var gml_cm in d)
            {
                gml_cm.Curve.UpdatePolygon(sp);
            }
                    
            return sp;
            
        }
        #endregion Private Methods
        #endregion NAS convert

        #region Interior

        public Int32 InteriorsCount
        {
            get
            {
                return patches.PolygonPatch.interiors.Count;
            }
        }

        /// <summary>
        /// Builds one polygon per interior ring, in enumeration order, and requires patches and its
        /// polygon patch to exist.
        /// </summary>
        public ISimplePolygon[] GetInteriorPolygons() 
        {
            ISimplePolygon[] isp = new SimplePolygon[patches.PolygonPatch.interiors.Count];

            ISimplePolygon[] ispR = isp;

            Int32 i = 0; 
            foreach (var interior in patches.PolygonPatch.interiors)
            {
                gml_Ring g = interior.Ring;
                ispR[i] = GetPolygonFromRing(g);
                i++;
            }
            return ispR;

        }

        #endregion Interior

        /// <summary>
        /// Patches, when present, are written one tab deeper between the opening and closing
        /// Surface tags.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, String tabs)
        {
            xml_out.Append(tabs + "<gml:Surface");
            WriteXml_id_crs(xml_out);
            if (patches != null)
            {
                patches.Write_XML(xml_out, tabs + "\t");
            }
            xml_out.AppendLine(tabs + "</gml:Surface>");
        }
        #endregion Methods
    }
}

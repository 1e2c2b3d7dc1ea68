/*
 * Declares a surface with exterior and interior polygons, ways to fill SimpleGeometryList objects,
 * and conversion to simple surface geometries.
 */
using System.Collections.Generic;
using PelroTro;

public interface Igml_Surface : Igml_
{
    ISimplePolygon ExteriorPolygon
    {
        get;
    }

    ISimplePolygon ExteriorPolygonNew
    {
        get;
    }

    ISimplePolygon[] GetInteriorPolygons();

    ISimplePoint FindPunktInPolygon();

    void FillExterior(SimpleGeometryList simpleGeometryList);

    /// <summary>
    /// Of the two overloads, one receives an existing list and the other takes no argument; both
    /// return a sequence of lists.
    /// </summary>
    IEnumerable<SimpleGeometryList> FillInteriorGeometryList(SimpleGeometryList simpleGeometryList);

    IEnumerable<SimpleGeometryList> FillInteriorGeometryList();

    ISimpleSurfaceGeometry GetSimpleSurfaceGeometry();

    ISimpleSurfaceGeometries GetSimpleSurfaceGeometries();

}

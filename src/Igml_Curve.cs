/*
 * Declares a curve with a read-only LineOne, a polygon update, and conversion to simple curve
 * geometries.
 */
using PelroTro;

public interface Igml_Curve : Igml_
{
    IFM_NAS_Linie LineOne
    {
        get;
    }

    void UpdatePolygon(ISimplePolygon Polygon);

    ISimpleSurfaceGeometry GetSimpleCurveGeometry();

    ISimpleSurfaceGeometries GetSimpleCurveGeometries();
}

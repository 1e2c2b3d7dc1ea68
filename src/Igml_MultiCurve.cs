/*
 * Declares a multi-curve that exposes its curve members and their simple geometries.
 */
using PelroTro;

public interface Igml_MultiCurve : Igml_
{
    CurveMembers curveMembers
    {
        get;
    }

    ISimpleSurfaceGeometries GetSimpleCurveGeometries();
}

/*
 * Declares a multi-surface that holds a list of surfaces, with FindPunktInPolygon and conversion
 * to simple surface geometries.
 */
using PelroTro;
using System.Collections.Generic;

public interface Igml_MultiSurface : Igml_
{
    List<Igml_Surface> surfaceMember
    {
        get;
    }

    ISimplePoint FindPunktInPolygon();

    ISimpleSurfaceGeometries GetSimpleSurfaceGeometries();
}

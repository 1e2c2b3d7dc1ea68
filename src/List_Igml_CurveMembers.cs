using PelroTro;
using System.Collections.Generic;

/// <summary>
/// Curve members in the order they were added.
/// </summary>
public sealed class CurveMembers : List<Igml_curveMember>
{
    public CurveMembers() { }
}

/// <summary>
/// Nimmt alle Geometrien eines Basisgeometrie auf.
/// Es können Linien(Igml_OrientableCurve), Kreisbogen oder 
/// Ellipsenbogen(Igml_CompositeCurve) sein.
/// </summary>
public sealed class ListOfSegments : List<Igml_BasicGeometry>
{
    public ListOfSegments() { }
}

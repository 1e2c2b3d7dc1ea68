using System.Collections.Generic;

/// <summary>
/// Sammelklasse für Punkte einer Linie (gml: LineString)
/// </summary>
public sealed class PointMembers : List<Igml_pointMember>
{ 
    /// <summary>
    /// Points are kept in insertion order, which is the order of the line.
    /// </summary>
    public PointMembers() : base(){  }
}

/// <summary>
/// Points in the order they were added.
/// </summary>
public sealed class Points : List<Igml_point>
{
    public Points():base(){}
}

/*
 * Geometry kinds: none, arc, circle or line-string segment.
 */
namespace PelroTro.FenteNor
{
  public enum KindOfGeometry {none, gml_arc, gml_circle, gml_LineStringSegment};
}

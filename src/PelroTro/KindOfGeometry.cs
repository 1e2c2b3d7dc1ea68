/*
 * Lists geometry kinds: none, four gml_-prefixed members and three unprefixed ones.
 */
namespace PelroTro
{
	public enum KindOfGeometry
	{
		none,
		gml_arc,
		gml_arcString,
		gml_circle,
		gml_LineStringSegment,
		arc,
		circle,
		LineStringSegment
	}
}

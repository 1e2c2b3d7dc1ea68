/*
 * Reads a gml:LineString with the point parsing of gml_LineStringSegment, changing only the
 * element name it reads up to and writes.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Linie mit mehr als zwei Punkten.
    /// </summary>
    class gml_LineString : gml_LineStringSegment
    {
        internal gml_LineString()
            : base(KindOfGeometry.gml_LineStringSegment)
        {
            ElementName = "LineString"; 
            Initialize();
        }

        public gml_LineString(XmlReader xmlR)
            : this()
        {
            ReadXmlNodes(ElementName, xmlR);
        }
    }
}

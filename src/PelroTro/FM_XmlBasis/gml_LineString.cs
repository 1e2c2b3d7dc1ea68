/*
 * Reads a GML LineString by reusing the line-segment logic under the element name "LineString".
 */
using System.Xml;
using PelroTro.VelbeTra;

namespace PelroTro.FM_XmlBasis {

    internal sealed class gml_LineString : gml_LineStringSegment {

        #region Konstruktoren

        internal gml_LineString() : base(KindOfGeometry.gml_LineStringSegment) {
            m_ElementName = "LineString";
            Initialize();
        }

        /// <summary>
        /// Chaining to this() sets m_ElementName before ReadXmlNodes, which needs that name to
        /// match the tag it reads.
        /// </summary>
        public gml_LineString(XmlReader xmlR)
            : this() {
            ReadXmlNodes(m_ElementName, xmlR);
        }

        #endregion

    }

}

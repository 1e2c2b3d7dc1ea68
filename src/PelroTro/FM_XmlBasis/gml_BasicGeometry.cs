/*
 * Abstract geometry base that fixes its KindOfGeometry when it is constructed and never changes it
 * afterwards.
 */
using PelroTro.FenteNor;

namespace PelroTro.FM_XmlBasis {
    internal abstract class gml_BasicGeometry : PelnoLix, Igml_BasicGeometry {
        private KindOfGeometry m_Geometry;

        public gml_BasicGeometry(KindOfGeometry geometry) {
            m_Geometry = geometry;
        }

        #region public Interface Igml_BasicGeometry

        public KindOfGeometry Geometry
        {
            get { return m_Geometry; }
        }

        /// <summary>
        /// Does nothing unless a subclass overrides it.
        /// </summary>
        public virtual void Schieben(double deltaR) {
        }

        #endregion
    }

}

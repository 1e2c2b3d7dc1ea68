
/*
 * Abstract geometry base that fixes its kind once at construction, exposes it read-only, and
 * offers a do-nothing shift hook for subclasses to override.
 */
namespace PelroTro.FenteNor
{
    internal abstract class gml_BasicGeometry : FM_AA_XmlBase, Igml_BasicGeometry
    {
        KindOfGeometry _Geometry;

        /// <summary>
        /// Callable only from within this class, and it chains to the kind none.
        /// </summary>
        private gml_BasicGeometry()
            : this(KindOfGeometry.none)
        {
        }

        public gml_BasicGeometry(KindOfGeometry geometry)
        {
            _Geometry = geometry;
        }

        public KindOfGeometry Geometry
        {
            get
            {
                return _Geometry;
            }
        }

        public virtual void Schieben(double deltaR)
        {
        }
    }
}

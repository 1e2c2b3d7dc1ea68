namespace PelroTro.CadBase
{
    /// <summary>
    /// box contains the dimensions of an object.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DALBETEC_Box : IFM_AC_Box
    {
        /// <summary>
        /// Edges are protected so derived classes can set them directly, bypassing the ordering
        /// done in the constructor.
        /// </summary>
        protected double _Links;
        protected double _Unten;
        protected double _Oben;
        protected double _Rechts;

        /// <summary>
        /// Box konstruktor
        /// </summary>
        internal DALBETEC_Box(double links, double unten, double rechts, double oben)
        {
            // Arguments may come in either order; they are swapped so that _Links <= _Rechts
            // always holds after construction, keeping Breite non-negative.
            if (links < rechts)
            {
                _Links = links;
                _Rechts = rechts;
            }
            else
            {
                _Rechts = links;
                _Links = rechts;
            }

            // Same normalisation vertically: _Unten <= _Oben, so Hoehe is never negative. Equal
            // values give a zero-size box.
            if (unten < oben)
            {
                _Unten = unten;
                _Oben = oben;
            }
            else
            {
                _Oben = unten;
                _Unten = oben;
            }
        }

        /// <summary>
        /// breite of Box
        /// </summary>
        public double Breite { get { return _Rechts - _Links; } }

        /// <summary>
        /// hoehe of Box
        /// </summary>
        public double Hoehe { get { return _Oben - _Unten; } }

        /// <summary>
        /// The mittelpunkt of the Box.
        /// </summary>
        public double MittelPunktRechts { get { return (_Rechts + _Links) * 0.5; } }

        /// <summary>
        /// The mittelpunkt of the Box.
        /// </summary>
        public double MittelPunktHoch { get { return (_Oben + _Unten) * 0.5; } }

        /// <summary>
        /// left coordinate
        /// </summary>
        public double Links { get { return _Links; } set { _Links = value; } }

        /// <summary>
        /// top coordinate
        /// </summary>
        public double Oben { get { return _Oben; } set { _Oben = value; } }

        /// <summary>
        /// right coordinate
        /// </summary>
        public double Rechts { get { return _Rechts; } set { _Rechts = value; } }

        /// <summary>
        /// bottom coordinate
        /// </summary>
        public double Unten { get { return _Unten; } set { _Unten = value; } }
    }
}

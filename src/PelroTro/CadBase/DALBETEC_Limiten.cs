/*
 * Tracks the extent of a drawing's points: the constructor starts with an inverted box, and each
 * ExtendLimiten call widens it.
 */
namespace PelroTro.CadBase
{
    /// <summary>
    /// limiten implement the dimensions of the drawing.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DALBETEC_Limiten : DALBETEC_Box, IFM_AC_Limiten
    {
        /// <summary>
        /// Standard konstruktor
        /// </summary>
        internal DALBETEC_Limiten() : base(0.0, 0.0, 0.0, 0.0)
        {
            // Inverted start, so the first ExtendLimiten call sets all four sides to that point.
            _Links = double.MaxValue;
            _Unten = double.MaxValue;
            _Rechts = double.MinValue;
            _Oben = double.MinValue;
        }

        /// <summary>
        /// Example: after points (2,5) and (-1,3), Links is -1, Rechts 2, Unten 3 and Oben 5.
        /// </summary>
        public void ExtendLimiten(double rechts, double hoch)
        {
            if (_Links > rechts) { _Links = rechts; }
            if (_Rechts < rechts) { _Rechts = rechts; }

            if (_Unten > hoch) { _Unten = hoch; }
            if (_Oben < hoch) { _Oben = hoch; }
        }
    }
}

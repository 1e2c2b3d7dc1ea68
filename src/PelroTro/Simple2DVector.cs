/*
 * A 2D vector from a start point to a direction point. The constructor computes direction and
 * length once through CalreRio.VM_RPRad and caches them. GetOffsetPoint and
 * GetOffsetPointInTheMiddle then use the cached length to scale the point differences into unit
 * components, returning null when the length is zero. Coordinates use Rechts and Hoch, and
 * SimplePoint(x, y) receives the Rechts value first.
 */
namespace PelroTro {
    /// <summary>
    /// 2D-Vektor aus Startpunkt und Richtungspunkt
    /// </summary>
    public sealed class Simple2DVector : ISimple2DVector {
        private ISimplePoint _startPoint;
        private double _directionRad;

        private ISimplePoint DirectionPoint;
        private double _Length = 0.0;

        public Simple2DVector(ISimplePoint startPoint, ISimplePoint directionPoint) {
            _startPoint = startPoint;
            DirectionPoint = directionPoint;

            // VM_RPRad returns the direction and writes the length into _Length through the ref
            // parameter.
            _directionRad = GetDirectionRad(_startPoint, directionPoint, ref _Length);

        }
        public double DirectionRad { get { return _directionRad; } }
        public double DirectionGon { get { return CalreRio.T_RadGr(_directionRad); } }
        public double Length { get { return _Length; } }
        public ISimplePoint StartPoint { get { return _startPoint; } }

        /// <summary>
        /// distance is measured along the vector from the start and offset perpendicular to it; for
        /// a vector pointing along +Hoch, a positive offset raises Rechts. Example: start (1,0),
        /// direction (1,2), length 2: distance 1 and offset 1.5 give Rechts 2.5 and Hoch 1.
        /// Coincident points give null.
        /// </summary>
        public ISimplePoint GetOffsetPoint(double distance, double offset) {
            ISimplePoint result = null;
            if (_Length > 0) {
                double Vx = (DirectionPoint.Hoch - _startPoint.Hoch) / _Length;
                double Vy = (DirectionPoint.Rechts - _startPoint.Rechts) / _Length;
                double x = _startPoint.Rechts + Vy * distance + Vx * offset;
                double y = _startPoint.Hoch + Vx * distance - Vy * offset;
                result = new SimplePoint(x, y);
            }
            return result;
        }
        /// <summary>
        /// Same as GetOffsetPoint with distance set to half the length.
        /// </summary>
        public ISimplePoint GetOffsetPointInTheMiddle(double offset) {
            ISimplePoint result = null;
            if (_Length > 0) {
                double Vx = (DirectionPoint.Hoch - _startPoint.Hoch) / _Length;
                double Vy = (DirectionPoint.Rechts - _startPoint.Rechts) / _Length;
                double x = _startPoint.Rechts + Vy * _Length * 0.5 + Vx * offset;
                double y = _startPoint.Hoch + Vx * _Length * 0.5 - Vy * offset;
                result = new SimplePoint(x, y);
            }
            return result;
        }
        /// <summary>
        /// ermittelt Richtung und Länge aus Punkten 
        /// Format:     Vektor.Richtung ist im Rad
        /// Format ExportMethode: Gon
        /// </summary>
        /// <param name="startPoint"></param>
        /// <param name="directionPoint"></param>
        /// <returns>Richtung im Rad</returns>
        public static double GetDirectionRad(ISimplePoint startPoint, ISimplePoint directionPoint, ref double s) {
            double result = 0.0;
            CalreRio.VM_RPRad(directionPoint.Rechts - startPoint.Rechts,
                            directionPoint.Hoch - startPoint.Hoch,
                            ref result, ref s);
            return result;
        }
    }
}

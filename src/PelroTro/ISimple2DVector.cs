namespace PelroTro {

    /// <summary>
    /// 2D-Vektor mit Richtung und Startpunkt
    /// </summary>
    public interface ISimple2DVector {
        /// <summary>
        /// Direction in radians, as computed from start and direction point.
        /// </summary>
        double DirectionRad { get; }
        double DirectionGon { get; }
        ISimplePoint StartPoint { get; }
        /// <summary>
        /// Distance runs along the direction, offset runs across it.
        /// </summary>
        ISimplePoint GetOffsetPoint(double distance, double offset);
    }
}

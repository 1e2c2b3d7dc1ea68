namespace PelroTro.FenteNor
{
    /// <summary>
    /// Rechts and Hoch are the planar coordinates, Höhe the height.
    /// </summary>
    public interface ISimplePoint
    {
        double Rechts { get; set; }
        double Hoch { get; set; }
        double Höhe { get; set; }
    }
}

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Die Zeichnungseigenschaften (Layer, Farbe, Linientyp, Priorität, Stützpunkte) einer auszugebenden Position.
    /// </summary>
    public interface IPositionsAusgabeEigenschaften : IAcadEigenschaften
    {
    }
}

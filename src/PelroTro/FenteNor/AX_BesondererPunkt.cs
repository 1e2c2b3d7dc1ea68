namespace PelroTro.FenteNor
{
    /// <summary>
    /// Besondere Punkte (Gebäude-, Bauwerks-, topographische Punkte) mit Punktkennung und Punktorten.
    /// </summary>
    public abstract class AX_BesondererPunkt : AX_Punkte
    {
        protected AX_BesondererPunkt() : this(true)
        {
        }

        protected AX_BesondererPunkt(bool leer) : base(leer)
        {
        }
    }
}

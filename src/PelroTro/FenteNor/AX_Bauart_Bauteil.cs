namespace PelroTro.FenteNor
{
    /// <summary> Bauart eines Bauteils; der Katalog liegt nicht vor, die Liste ist leer. </summary>
    public sealed class AX_Bauart_Bauteil : FM_NAS_SchlüsselWerte
    {
        private static readonly IFM_NAS_SchlüsselWerte_WerteListe Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

        public AX_Bauart_Bauteil() : this("    ")
        {
        }

        private AX_Bauart_Bauteil(string schlüssel) : base(schlüssel, "bauart", "BAT")
        {
            InterneListe = Liste;
        }
    }
}

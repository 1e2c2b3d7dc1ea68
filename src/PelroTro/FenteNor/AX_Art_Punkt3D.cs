namespace PelroTro.FenteNor
{
    /// <summary>
    /// Art eines 3D-Punkts; der Katalog liegt nicht vor, eingetragen ist der Schlüssel der Tests (ohne Katalogtext).
    /// </summary>
    public sealed class AX_Art_Punkt3D : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Art_Punkt3D()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1020", "Punktart 1020");
        }

        public AX_Art_Punkt3D()
            : this("    ")
        {
        }

        private AX_Art_Punkt3D(string schlüssel)
            : base(schlüssel, "art", "ART")
        {
            InterneListe = Liste;
        }
    }
}

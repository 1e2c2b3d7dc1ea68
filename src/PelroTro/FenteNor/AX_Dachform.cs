namespace PelroTro.FenteNor
{
    /// <summary>
    /// Dachform eines Gebäudes oder Bauwerks; der Katalog liegt nicht vor, eingetragen sind die Schlüssel, die das Programm und seine Tests verwenden.
    /// </summary>
    public sealed class AX_Dachform : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Dachform()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("2100", "Pultdach");
        }

        public AX_Dachform()
            : this("    ")
        {
        }

        private AX_Dachform(string schlüssel)
            : base(schlüssel, "dachform", "DAF")
        {
            InterneListe = Liste;
        }
    }
}

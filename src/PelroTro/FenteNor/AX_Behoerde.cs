namespace PelroTro.FenteNor
{
    /// <summary>
    /// Art einer Dienststelle; der Katalog liegt nicht vor, eingetragen sind die Arten, die das Eigentümerverzeichnis unterscheidet.
    /// </summary>
    public sealed class AX_Behoerde : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Behoerde()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1100", "Katasteramt");
            Liste.Add("1200", "Finanzamt");
        }

        public AX_Behoerde()
            : this("    ")
        {
        }

        private AX_Behoerde(string schlüssel)
            : base(schlüssel, "stellenart", "STA")
        {
            InterneListe = Liste;
        }
    }
}

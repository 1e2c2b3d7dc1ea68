namespace PelroTro.FenteNor
{
    /// <summary>
    /// Buchungsart einer Buchungsstelle; der Katalog liegt nicht vor, eingetragen sind die Schlüssel, die das Programm und seine Tests verwenden.
    /// </summary>
    public sealed class AX_Buchungsart_Buchungsstelle : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Buchungsart_Buchungsstelle()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("2302", "Wohnungsuntererbbaurecht");
        }

        public AX_Buchungsart_Buchungsstelle()
            : this("    ")
        {
        }

        private AX_Buchungsart_Buchungsstelle(string schlüssel)
            : base(schlüssel, "buchungsart", "BUA")
        {
            InterneListe = Liste;
        }
    }
}

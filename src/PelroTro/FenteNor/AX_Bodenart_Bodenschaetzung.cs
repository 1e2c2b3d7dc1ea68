/*
 * Bodenart key value for the Bodenschätzung, written as bodenart with short code BOA, that reuses
 * the key list of AX_Bodenart_MusterUndVergleichsstueck.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Bodenart der Bodenschätzung; dieselbe Schlüsselliste wie AX_Bodenart_MusterUndVergleichsstueck.
    /// </summary>
    public sealed class AX_Bodenart_Bodenschaetzung : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Bodenart_Bodenschaetzung()
        {
            // The list is taken once from a temporary instance, so all instances share it.
            Liste = ListeVon(new AX_Bodenart_MusterUndVergleichsstueck());
        }

        public AX_Bodenart_Bodenschaetzung()
            : this("    ")
        {
        }

        private AX_Bodenart_Bodenschaetzung(string schlüssel)
            : base(schlüssel, "bodenart", "BOA")
        {
            InterneListe = Liste;
        }
    }
}

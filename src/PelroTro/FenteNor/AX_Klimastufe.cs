/*
 * Key-value attribute written as klimastufe with short code KLI. Its code list is taken once, in
 * the static constructor, from the list of
 * AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterUndVergleichsstueck, and every instance
 * shares it.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Klimastufe (GeoInfoDok 7, vorher Teil von entstehungsartOderKlimastufeWasserverhaeltnisse).
    /// </summary>
    public sealed class AX_Klimastufe : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Klimastufe()
        {
            Liste = ListeVon(new AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterUndVergleichsstueck());
        }

        /// <summary>
        /// A new instance starts with the key of four spaces and the shared list.
        /// </summary>
        public AX_Klimastufe()
            : this("    ")
        {
        }

        private AX_Klimastufe(string schlüssel)
            : base(schlüssel, "klimastufe", "KLI")
        {
            InterneListe = Liste;
        }
    }
}

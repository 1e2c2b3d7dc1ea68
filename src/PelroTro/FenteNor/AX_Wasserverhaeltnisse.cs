/*
 * Key-value attribute "wasserverhaeltnisse" with short name "WAV". Its allowed keys are taken
 * once, in the static constructor, from
 * AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterUndVergleichsstueck through ListeVon,
 * and every instance shares that list.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Wasserverhältnisse (GeoInfoDok 7, vorher Teil von entstehungsartOderKlimastufeWasserverhaeltnisse).
    /// </summary>
    public sealed class AX_Wasserverhaeltnisse : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Wasserverhaeltnisse()
        {
            Liste = ListeVon(new AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterUndVergleichsstueck());
        }

        /// <summary>
        /// A new instance starts with a key of four spaces.
        /// </summary>
        public AX_Wasserverhaeltnisse()
            : this("    ")
        {
        }

        private AX_Wasserverhaeltnisse(string schlüssel)
            : base(schlüssel, "wasserverhaeltnisse", "WAV")
        {
            InterneListe = Liste;
        }
    }
}

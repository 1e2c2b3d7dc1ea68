/*
 * Key-value attribute "zustandsstufeOderBodenstufe" with short name "KN2". Its allowed keys are
 * taken once from AX_ZustandsstufeOderBodenstufe_MusterUndVergleichsstueck through ListeVon and
 * shared by every instance.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Zustandsstufe oder Bodenstufe der Bodenschätzung; dieselbe Schlüsselliste wie beim Muster- und Vergleichsstück.
    /// </summary>
    public sealed class AX_ZustandsstufeOderBodenstufe_Bodenschaetzung : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_ZustandsstufeOderBodenstufe_Bodenschaetzung()
        {
            Liste = ListeVon(new AX_ZustandsstufeOderBodenstufe_MusterUndVergleichsstueck());
        }

        /// <summary>
        /// A new instance starts with a key of four spaces.
        /// </summary>
        public AX_ZustandsstufeOderBodenstufe_Bodenschaetzung()
            : this("    ")
        {
        }

        private AX_ZustandsstufeOderBodenstufe_Bodenschaetzung(string schlüssel)
            : base(schlüssel, "zustandsstufeOderBodenstufe", "KN2")
        {
            InterneListe = Liste;
        }
    }
}

/*
 * Key-value attribute "sonstigeAngaben" with short name "SON". Its list of allowed keys is taken
 * once, in the static constructor, from AX_SonstigeAngaben_MusterUndVergleichsstueck through
 * ListeVon, and all instances share that list.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Sonstige Angaben der Bodenschätzung; dieselbe Schlüsselliste wie beim Muster- und Vergleichsstück.
    /// </summary>
    public sealed class AX_SonstigeAngaben_Bodenschaetzung : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_SonstigeAngaben_Bodenschaetzung()
        {
            Liste = ListeVon(new AX_SonstigeAngaben_MusterUndVergleichsstueck());
        }

        /// <summary>
        /// A new instance starts with a key of four spaces.
        /// </summary>
        public AX_SonstigeAngaben_Bodenschaetzung()
            : this("    ")
        {
        }

        private AX_SonstigeAngaben_Bodenschaetzung(string schlüssel)
            : base(schlüssel, "sonstigeAngaben", "SON")
        {
            InterneListe = Liste;
        }
    }
}

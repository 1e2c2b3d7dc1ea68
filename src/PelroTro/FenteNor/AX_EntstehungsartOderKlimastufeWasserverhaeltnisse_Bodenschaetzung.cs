/*
 * Key list for the origin type or climate and water conditions of soil assessment. The static
 * constructor obtains its list through ListeVon from a sample- and comparison-piece instance, and
 * all instances point to that list. New instances start with a four-space key.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Entstehungsart oder Klimastufe/Wasserverhältnisse der Bodenschätzung; dieselbe Schlüsselliste wie beim Muster- und Vergleichsstück.
    /// </summary>
    public sealed class AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung()
        {
            Liste = ListeVon(new AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterUndVergleichsstueck());
        }

        public AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung()
            : this("    ")
        {
        }

        private AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung(string schlüssel)
            : base(schlüssel, "entstehungsartOderKlimastufeWasserverhaeltnisse", "KN3")
        {
            InterneListe = Liste;
        }
    }
}

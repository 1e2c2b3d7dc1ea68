/*
 * Key list for the origin type. Its static constructor obtains the list through ListeVon from a
 * sample- and comparison-piece instance, so keys and descriptions come from that type. Each
 * instance points to the shared list and writes the element entstehungsart with short designation
 * ENT.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Entstehungsart (GeoInfoDok 7, vorher Teil von entstehungsartOderKlimastufeWasserverhaeltnisse).
    /// </summary>
    public sealed class AX_Entstehungsart : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Entstehungsart()
        {
            Liste = ListeVon(new AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterUndVergleichsstueck());
        }

        public AX_Entstehungsart()
            : this("    ")
        {
        }

        private AX_Entstehungsart(string schlüssel)
            : base(schlüssel, "entstehungsart", "ENT")
        {
            // Every instance uses the list obtained once in the static constructor.
            InterneListe = Liste;
        }
    }
}

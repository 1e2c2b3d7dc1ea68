/*
 * Key-value attribute lagergut with short code LGT. A static list, filled once, maps seven
 * four-digit keys to texts for stored goods. Every instance shares this list and starts with the
 * key of four spaces.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Lagergut eines Lagers der Industrie- und Gewerbefläche; eingetragen sind die Schlüssel, die das Programm auswertet.
    /// </summary>
    public sealed class AX_Lagergut_IndustrieUndGewerbeflaeche : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Lagergut_IndustrieUndGewerbeflaeche()
        {
            // The list is built once per program run, before the first instance is created.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Baustoffe");
            Liste.Add("2000", "Kohle");
            Liste.Add("3000", "Öl");
            Liste.Add("4000", "Erde");
            Liste.Add("5000", "Schrott, Altmaterial");
            Liste.Add("6000", "Schlacke");
            Liste.Add("9999", "Sonstiges");
        }

        public AX_Lagergut_IndustrieUndGewerbeflaeche()
            : this("    ")
        {
        }

        private AX_Lagergut_IndustrieUndGewerbeflaeche(string schlüssel)
            : base(schlüssel, "lagergut", "LGT")
        {
            // Each instance points to the same static list instead of copying it.
            InterneListe = Liste;
        }
    }
}

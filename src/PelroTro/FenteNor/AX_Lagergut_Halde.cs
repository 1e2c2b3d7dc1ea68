/*
 * Holds the lagergut code of a Halde; the static constructor fills one shared key list once, and
 * every instance points InterneListe at it.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Klasse für das NAS-Attribut AX_Lagergut_Halde für Halde
    /// </summary>
    public sealed class AX_Lagergut_Halde : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Lagergut_Halde()
        {
            // The 8 matches the number of entries added below.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(8);
            Liste.Add("1000", "Baustoffe");
            Liste.Add("2000", "Kohle");
            Liste.Add("4000", "Erde");
            Liste.Add("5000", "Schutt");
            Liste.Add("6000", "Schlacke");
            Liste.Add("7000", "Abraum");
            Liste.Add("8000", "Schrott, Altmaterial");
            // AX_Halde treats 9999 apart: it keeps the plain "Halde" text and label, and in its
            // older NRW branch maps 9999 to 13000, the same as its default.
            Liste.Add("9999", "Sonstiges");
        }
        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public AX_Lagergut_Halde() : this("    ") { }
        private AX_Lagergut_Halde(string schlüssel) : base(schlüssel, "lagergut", "LGT") { InterneListe = Liste; }
    }
}

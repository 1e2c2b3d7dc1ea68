/*
 * Code list for topography and environmental influences. The six entries run from none to very
 * strong influence, with 9998 for not examined. They sit in one static table shared by all
 * instances, and "topographieUndUmwelt" and "ST3" are handed to the base.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    ///    Angaben zur Umgebung in der der Punkt bestimmt
    ///    wurde (ländlich, urban, etc.) ......................................
    /// </summary>
    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt_TopographieUndUmwelt : FM_NAS_SchlüsselWerte
    {
        // Wertliste für das Objekt Punktstabilitaet_Hoehenfestpunkt_TopographieUndUmwelt
        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// The static constructor builds the table once per type before its first use.
        /// </summary>
        static AX_Punktstabilitaet_Hoehenfestpunkt_TopographieUndUmwelt()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", @"keine Topographie- und Umwelteinflüsse");
            Liste.Add("2000", @"geringe Topographie- und Umwelteinflüsse");
            Liste.Add("3000", @"mäßige Topographie- und Umwelteinflüsse");
            Liste.Add("4000", @"starke Topographie- und Umwelteinflüsse");
            Liste.Add("5000", @"sehr starke Topographie- und Umwelteinflüsse");
            Liste.Add("9998", @"Topographie- und Umwelteinflüsse nicht untersucht	");
        }

        /// <summary>
        /// The public constructor starts from four spaces, a key outside the table.
        /// </summary>
        public AX_Punktstabilitaet_Hoehenfestpunkt_TopographieUndUmwelt() : this("    ")
        {
        }

        /// <summary>
        /// Points the instance at the static table, so each object reads the same entries.
        /// </summary>
        private AX_Punktstabilitaet_Hoehenfestpunkt_TopographieUndUmwelt(string schlüssel) : base(schlüssel, "topographieUndUmwelt", "ST3")
        {
            // Wertliste für das Objekt Punktstabilitaet_Hoehenfestpunkt_TopographieUndUmwelt
            this.InterneListe = Liste;  
        }

    }
}

/*
 * Holds the one-entry list of hydrological features for watercourses, created with argument 1 for
 * its single key. The list is shared by all instances and attached under hydrologischesMerkmal
 * with tag HYD.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_HydrologischesMerkmal_Fliessgewaesser : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_HydrologischesMerkmal_Fliessgewaesser()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(1);

            Liste.Add("2000", "Nicht ständig Wasser führend", "'Nicht ständig Wasser führend' heißt, dass ein Gewässer nicht ganzjährig Wasser führt.");
        }

        public AX_HydrologischesMerkmal_Fliessgewaesser() : this("    ")
        {
        }

        private AX_HydrologischesMerkmal_Fliessgewaesser(string schlüssel) : base(schlüssel, "hydrologischesMerkmal", "HYD") 
        {
            InterneListe = Liste;
        }
    }
}

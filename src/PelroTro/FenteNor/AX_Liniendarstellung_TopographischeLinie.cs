/*
 * Holds the three permitted codes for the liniendarstellung attribute of a topographic line. The
 * static constructor fills one static list, and every instance, which starts with a four-space key
 * and the names liniendarstellung and LDS, sets its InterneListe to it.
 */
namespace PelroTro.FenteNor
{
    public sealed class AX_Liniendarstellung_TopographischeLinie : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Liniendarstellung_TopographischeLinie()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Durchgezogen");
            Liste.Add("2000", "Lang gestrichelt");
            // The stored text for 3000 ends with a tab character, which is part of the value.
            Liste.Add("3000", "Kurz gestrichelt\t");
        }

        public AX_Liniendarstellung_TopographischeLinie()
            : this("    ")
        {
        }

        private AX_Liniendarstellung_TopographischeLinie(string schlüssel)
            : base(schlüssel, "liniendarstellung", "LDS")
        {
            InterneListe = Liste;
        }
    }
}

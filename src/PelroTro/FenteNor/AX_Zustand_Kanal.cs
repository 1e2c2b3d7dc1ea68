/*
 * Provides the canal status list that AX_Fliessgewaesser uses for zustand. Its key 4000 is the
 * value that makes that class choose other line and point signatures for canals. The list is built
 * once and shared by every instance under zustand and ZUS.
 */
using PelroTro.FM_XmlBasis;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{
    public sealed class AX_Zustand_Kanal : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Zustand_Kanal()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(2);

            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt, verlassen' bedeutet, dass sich der Kanal nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
            Liste.Add("4000", "Im Bau", "'Im Bau' bedeutet, dass der Kanal noch nicht fertiggestellt ist.");
        }

        public AX_Zustand_Kanal() : this("    ")
        {
        }

        private AX_Zustand_Kanal(string schlüssel) : base(schlüssel, "zustand", "ZUS") 
        {
            InterneListe = Liste;
        }
    }
}

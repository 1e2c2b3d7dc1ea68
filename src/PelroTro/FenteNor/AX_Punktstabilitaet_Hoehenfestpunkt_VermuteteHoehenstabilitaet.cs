/*
 * Code list for presumed height stability, with five grades plus 9998 for not known. The entries
 * sit in one static table shared by every instance, and "vermuteteHoehenstabilitaet" and "St1" are
 * passed to the base.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    ///    Die Stabilität wird nach Einbringung des
    ///    Vermarkungsträ.............................................
    /// </summary>
    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt_VermuteteHoehenstabilitaet : FM_NAS_SchlüsselWerte
    {
        // Wertliste für das Objekt Punktstabilitaet_Hoehenfestpunkt_VermuteteHoehenstabilitaet
        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Filled once per type, before the first instance is created.
        /// </summary>
        static AX_Punktstabilitaet_Hoehenfestpunkt_VermuteteHoehenstabilitaet()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", @"sehr gut");
            Liste.Add("2000", @"gut");
            Liste.Add("3000", @"befriedigend");
            Liste.Add("4000", @"ausreichend");
            Liste.Add("5000", @"mangelhaft");
            Liste.Add("9998", @"nicht bekannt");
        }

        /// <summary>
        /// Four spaces as the key, so no listed entry applies at the start.
        /// </summary>
        public AX_Punktstabilitaet_Hoehenfestpunkt_VermuteteHoehenstabilitaet() : this("    ")
        {
        }

        /// <summary>
        /// Links the instance to the static list rather than building its own.
        /// </summary>
        private AX_Punktstabilitaet_Hoehenfestpunkt_VermuteteHoehenstabilitaet(string schlüssel) : base(schlüssel, "vermuteteHoehenstabilitaet", "St1")
        {
            // Wertliste für das Objekt Punktstabilitaet_Hoehenfestpunkt_VermuteteHoehenstabilitaet
            this.InterneListe = Liste;  
        }

    }
}

/*
 * Code list for the quality of the building ground. One static table per type holds six keys from
 * "1000" to "9998", and every instance uses it together with the element name "gueteDesBaugrundes"
 * and "ST4".
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    ///    Bei einem Tiefgründungspunkt wird die Güte des
    ///    Baugrundes ausgedrückt ............................................
    /// </summary>
    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesBaugrundes : FM_NAS_SchlüsselWerte
    {
        // Wertliste für das Objekt Punktstabilitaet_Hoehenfestpunkt_GueteDesBaugrundes
        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// The static constructor fills the table once, before any instance or static member is
        /// used.
        /// </summary>
        static AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesBaugrundes()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", @"sehr gute Stabilität des Baugrundes");
            Liste.Add("2000", @"gute Stabilität des Baugrundes");
            Liste.Add("3000", @"befriedigende Güte des Baugrundes");
            Liste.Add("4000", @"ausreichende Güte des Baugrunde");
            Liste.Add("5000", @"mangelhafte Güte des Baugrundes");
            Liste.Add("9998", @"Güte des Baugrundes nicht untersucht");
        }

        /// <summary>
        /// Four spaces as the starting key, which is none of the listed codes.
        /// </summary>
        public AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesBaugrundes() : this("    ")
        {
        }

        /// <summary>
        /// Only the private constructor wires the instance to the shared table.
        /// </summary>
        private AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesBaugrundes(string schlüssel) : base(schlüssel, "gueteDesBaugrundes", "ST4")
        {
            // Wertliste für das Objekt Punktstabilitaet_Hoehenfestpunkt_GueteDesBaugrundes
            this.InterneListe = Liste;  
        }

    }
}

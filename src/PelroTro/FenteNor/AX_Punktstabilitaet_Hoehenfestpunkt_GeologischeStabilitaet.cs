/*
 * Code list for geologic stability. A static table maps four-digit keys to German descriptions,
 * and every instance reads from that single table. The base receives the element name
 * "geologischeStabilitaet" and "ST5".
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    ///    Geologische Formationen (z.B. Lehm, Kies, Fels
    /// ...)......................................................
    /// </summary>
    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt_GeologischeStabilitaet : FM_NAS_SchlüsselWerte
    {
        // Wertliste für das Objekt Punktstabilitaet_Hoehenfestpunkt_GeologischeStabilitaet
        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Runs once per type before its first use, so the table is filled once and shared by all
        /// instances.
        /// </summary>
        static AX_Punktstabilitaet_Hoehenfestpunkt_GeologischeStabilitaet()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", @"sehr gute geologische Stabilität");
            Liste.Add("2000", @"gute geologische Stabilität");
            Liste.Add("3000", @"befriedigende geologische Stabilität");
            Liste.Add("4000", @"ausreichende geologische Stabilität");
            Liste.Add("5000", @"mangelhafte geologische Stabilität");
            Liste.Add("9998", @"geologische Stabilität nicht untersucht");
        }

        /// <summary>
        /// Starts with four spaces as the key, which matches none of the codes listed above.
        /// </summary>
        public AX_Punktstabilitaet_Hoehenfestpunkt_GeologischeStabilitaet() : this("    ")
        {
        }

        /// <summary>
        /// Hands key, element name and code to the base, then points the instance at the shared
        /// static list instead of a copy.
        /// </summary>
        private AX_Punktstabilitaet_Hoehenfestpunkt_GeologischeStabilitaet(string schlüssel) : base(schlüssel, "geologischeStabilitaet", "ST5")
        {
            // Wertliste für das Objekt Punktstabilitaet_Hoehenfestpunkt_GeologischeStabilitaet
            this.InterneListe = Liste;  
        }

    }
}

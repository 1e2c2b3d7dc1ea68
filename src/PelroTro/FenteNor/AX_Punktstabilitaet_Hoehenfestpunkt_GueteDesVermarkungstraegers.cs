using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    ///    Die Stabilität nach Einbringung des
    ///    Vermarkungsträgers ist z.B. stabil, wenn nach dem
    ///    Setzen die Vermarkung nicht oder kaum noch
    ///    ausatmet...........................................................
    /// </summary>
    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesVermarkungstraegers : FM_NAS_SchlüsselWerte
    {
        // Wertliste für das Objekt Punktstabilitaet_Hoehenfestpunkt_GueteDesVermarkungstraegers
        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Filled once and shared by all instances through InterneListe. Rising codes mean worse
        /// grades, and 9998 stands for not known.
        /// </summary>
        static AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesVermarkungstraegers()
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
        /// The public constructor always starts from a key of four blanks, which matches no listed
        /// code.
        /// </summary>
        public AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesVermarkungstraegers() : this("    ")
        {
        }

        /// <summary>
        /// Only this private constructor takes a key, so a key cannot be chosen at construction
        /// from outside.
        /// </summary>
        private AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesVermarkungstraegers(string schlüssel) : base(schlüssel, "gueteDesVermarkungstraegers", "ST2")
        {
            // Wertliste für das Objekt Punktstabilitaet_Hoehenfestpunkt_GueteDesVermarkungstraegers
            this.InterneListe = Liste;  
        }

    }
}

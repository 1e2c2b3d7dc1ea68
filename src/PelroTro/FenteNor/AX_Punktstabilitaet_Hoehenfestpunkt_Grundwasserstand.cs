using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    ///    Grundwasserstände können durch klimatische
    ///    Veränderungen, wie auch durch Grundwasserentnahmen sehr vielschichtige
    ///    Ausprägungen annehmen, die mit dem o.g. Merkmal zur Beschreibung der
    ///    Grundwasserstände und deren Grenzen beschrieben werden....................
    /// </summary>
    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserstand : FM_NAS_SchlüsselWerte
    {
        // Wertliste für das Objekt Punktstabilitaet_Hoehenfestpunkt_Grundwasserstand
        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// The depth bands include their upper bound. A water table 7 m deep gets 2000, exactly 5 m
        /// gets 3000, and exactly 2 m gets 4000.
        /// </summary>
        static AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserstand()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", @"Grundwasserstand sehr tief (groesser 10 m)");
            Liste.Add("2000", @"Grundwasserstand tief (groesser 5 m und kleiner gleich 10 m)");
            Liste.Add("3000", @"Grundwasserstand normal (groesser 2 m und kleiner gleich 5 m)");
            Liste.Add("4000", @"Grundwasserstand hoch (groesser 0,5 m und kleiner gleich 2 m)");
            Liste.Add("5000", @"Grundwasserstand sehr hoch (kleiner gleich 0,5 m)");
            // 9000 stands outside the depth bands: it records a lowered water table instead of a
            // depth.
            Liste.Add("9000", @"Grundwasserstand abgesenkt");
            Liste.Add("9998", @"Grundwasserstand nicht ermittelt");
        }

        /// <summary>
        /// Four blanks as key: the width of the codes, but not among them.
        /// </summary>
        public AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserstand() : this("    ")
        {
        }

        /// <summary>
        /// Assigns the shared static list, not a copy.
        /// </summary>
        private AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserstand(string schlüssel) : base(schlüssel, "grundwasserstand", "ST6")
        {
            // Wertliste für das Objekt Punktstabilitaet_Hoehenfestpunkt_Grundwasserstand
            this.InterneListe = Liste;  
        }

    }
}

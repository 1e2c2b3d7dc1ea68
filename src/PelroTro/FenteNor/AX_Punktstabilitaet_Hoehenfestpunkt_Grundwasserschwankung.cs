using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    ///    Grundwasserschwankungen können durch klimatische
    ///    Veränderungen, wie auch durch Grundwasserentnahmen sehr vielschichtige
    ///    Ausprägungen annehmen, die mit dem o.g. Merkmalen zur Beschreibung der
    ///    Grundwasserschwankungen und deren Grenzen beschrieben ist...................
    /// </summary>
    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserschwankung : FM_NAS_SchlüsselWerte
    {
        // Wertliste für das Objekt Punktstabilitaet_Hoehenfestpunkt_Grundwasserschwankung
        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Each band includes its upper bound. A fluctuation of exactly 0,5 m gets 1000, 3 m gets
        /// 3000, and exactly 10 m still gets 4000; only more than 10 m gives 5000.
        /// </summary>
        static AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserschwankung()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", @"sehr geringe Grundwasserschwankung (kleiner gleich 0,5 m)");
            Liste.Add("2000", @"geringe Grundwasserschwankung (groesser 0,5 m und kleiner gleich 2 m)");
            Liste.Add("3000", @"mäßige Grundwasserschwankung (groesser 2 m und kleiner gleich 5 m)");
            Liste.Add("4000", @"starke Grundwasserschwankung (groesser 5m und kleiner gleich 10 m)");
            Liste.Add("5000", @"sehr starke Grundwasserschwankung (groesser 10 m)");
            // Unlike the water table list, this list has no 9000 code.
            Liste.Add("9998", @"Grundwasserschwankung nicht ermittelt");
        }

        /// <summary>
        /// Four blanks as key: the width of the codes, but not among them.
        /// </summary>
        public AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserschwankung() : this("    ")
        {
        }

        private AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserschwankung(string schlüssel) : base(schlüssel, "grundwasserschwankung", "ST7")
        {
            // Wertliste für das Objekt Punktstabilitaet_Hoehenfestpunkt_Grundwasserschwankung
            this.InterneListe = Liste;  
        }

    }
}

/*
 * Code list for height stability derived from repeated measurements. Six keys map to grades, and
 * all instances share one static table, with "hoehenstabilitaetAusWiederholungsmessungen" and
 * "ST8" passed to the base.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    ///    Die Stabilität wird aus Wiederholungsmessungen
    ///    nach Einbringung des Vermarkungsträgers abgeleitet 
    /// </summary>
    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt_HoehenstabilitaetAusWiederholungsmessungen : FM_NAS_SchlüsselWerte
    {
        // Wertliste für das Objekt Punktstabilitaet_Hoehenfestpunkt_HoehenstabilitaetAusWiederholungsmessungen
        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Executed once per type, so later instances reuse the already filled table.
        /// </summary>
        static AX_Punktstabilitaet_Hoehenfestpunkt_HoehenstabilitaetAusWiederholungsmessungen()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", @"sehr gut");
            Liste.Add("2000", @"gut");
            Liste.Add("3000", @"befriedigend");
            // This grade uses "bedenklich", whereas the neighbouring lists use "ausreichend" at
            // key 4000.
            Liste.Add("4000", @"bedenklich");
            Liste.Add("5000", @"mangelhaft");
            Liste.Add("9998", @"nicht bekannt");
        }

        /// <summary>
        /// The initial key is four spaces and matches none of the entries.
        /// </summary>
        public AX_Punktstabilitaet_Hoehenfestpunkt_HoehenstabilitaetAusWiederholungsmessungen() : this("    ")
        {
        }

        /// <summary>
        /// Assigns the shared static list to InterneListe, so every instance refers to the same
        /// entries.
        /// </summary>
        private AX_Punktstabilitaet_Hoehenfestpunkt_HoehenstabilitaetAusWiederholungsmessungen(string schlüssel) : base(schlüssel, "hoehenstabilitaetAusWiederholungsmessungen", "ST8")
        {
            // Wertliste für das Objekt Punktstabilitaet_Hoehenfestpunkt_HoehenstabilitaetAusWiederholungsmessungen
            this.InterneListe = Liste;  
        }

    }
}

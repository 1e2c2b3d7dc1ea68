using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Klasse für den Wert bei 'funktion': 'stehendes_gewaesser'
    /// </summary>
    public sealed class AX_Funktion_StehendesGewaesser: FM_NAS_SchlüsselWerte
    {
        /// <summary>private Liste</summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>static Konstruktor </summary>
        static AX_Funktion_StehendesGewaesser()
        {
            // Capacity 6 matches the six entries added below.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(6);

            Liste.Add("8610", "See");
            Liste.Add("8620", "Teich");
            Liste.Add("8630", "Stausee");
            Liste.Add("8631", "Speicherbecken");
            Liste.Add("8640", "Baggersee");
            // 9999 is mapped back to the general standing-water key in NutzungsartNRWSchlüssel6.
            Liste.Add("9999", "Sonstiges");
        }

        /// <summary>
        /// Konstruktor immer!
        /// </summary>
        public AX_Funktion_StehendesGewaesser()
            : this("    ")
        {
        }

        /// <summary>
        /// Konstruktor für NutzungsartNRW
        /// </summary>
        /// <param name="schlüssel">4-string</param>
        private AX_Funktion_StehendesGewaesser(string schlüssel)
            : base(schlüssel, "funktion", "FKT")
        {
            // Four blanks are the unset key; the instance points at the shared static list.
            InterneListe = Liste;
        }
    } //class AX_Funktion_StehendesGewaesser
} //namespace

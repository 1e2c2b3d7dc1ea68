using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Klasse für den Wert bei 'funktion': 'strassenverkehr'
    /// </summary>
    public sealed class AX_Funktion_Strasse: FM_NAS_SchlüsselWerte
    {
        /// <summary>private Liste</summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>static Konstruktor </summary>
        static AX_Funktion_Strasse()
        {
            // Capacity 4 matches the four function keys added below.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(4);

            Liste.Add("2311", "Gebäude- und Freifläche zu Verkehrsanlagen, Straße");
            Liste.Add("2312", "Verkehrsbegleitfläche Straße", "'Verkehrsbegleitfläche Straße' bezeichnet eine bebaute oder unbebaute Fläche, die einer Straße zugeordnet wird. Die 'Verkehrsbegleitfläche Straße' ist nicht Bestandteil der Fahrbahn.");
            Liste.Add("2313", "Straßenentwässerungsanlage");
            // 5130 has its own cases in the NRW keys, the area symbol and the PTO text.
            Liste.Add("5130", "Fußgängerzone");
        }

        /// <summary>
        /// Konstruktor immer!
        /// </summary>
        public AX_Funktion_Strasse()
            : this("    ")
        {
        }

        /// <summary>
        /// Konstruktor für NutzungsartNRW
        /// </summary>
        /// <param name="schlüssel">4-string</param>
        private AX_Funktion_Strasse(string schlüssel)
            : base(schlüssel, "funktion", "FKT")
        {
            InterneListe = Liste;
        }
    } //class AX_Funktion_Strasse
} //namespace

/*
 * Key list for the good carried by a conveyor facility on industrial or commercial land. The
 * static constructor fills it once with five keys, and all instances share it. New instances start
 * with a four-space key and use the element name foerdergut with short designation FGT.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Fördergut einer Förderanlage der Industrie- und Gewerbefläche; eingetragen sind die Schlüssel, die das Programm auswertet.
    /// </summary>
    public sealed class AX_Foerdergut_IndustrieUndGewerbeflaeche : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Foerdergut_IndustrieUndGewerbeflaeche()
        {
            // Only the five keys added below get a description.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Erdöl");
            Liste.Add("2000", "Erdgas");
            Liste.Add("3000", "Sole, Lauge");
            Liste.Add("4000", "Kohle");
            Liste.Add("5000", "Erdwärme");
        }

        public AX_Foerdergut_IndustrieUndGewerbeflaeche()
            : this("    ")
        {
        }

        private AX_Foerdergut_IndustrieUndGewerbeflaeche(string schlüssel)
            : base(schlüssel, "foerdergut", "FGT")
        {
            // Every instance points to the same list, so a change to it is seen everywhere.
            InterneListe = Liste;
        }
    }
}

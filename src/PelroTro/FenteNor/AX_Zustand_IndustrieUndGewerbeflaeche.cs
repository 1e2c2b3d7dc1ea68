/*
 * Key-value attribute "zustand" with short name "ZUS". Its list of allowed keys is built once in
 * the static constructor and shared by all instances. New instances start with a key of four
 * spaces.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Zustand der Industrie- und Gewerbefläche, wie bei den Geschwistern (AX_Zustand_Halde, AX_Zustand_Bergbaubetrieb).
    /// </summary>
    public sealed class AX_Zustand_IndustrieUndGewerbeflaeche : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Zustand_IndustrieUndGewerbeflaeche()
        {
            // The list holds exactly the two keys added below, 2100 and 8000, with their texts.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen");
            Liste.Add("8000", "Erweiterung, Neuansiedlung");
        }

        public AX_Zustand_IndustrieUndGewerbeflaeche()
            : this("    ")
        {
        }

        private AX_Zustand_IndustrieUndGewerbeflaeche(string schlüssel)
            : base(schlüssel, "zustand", "ZUS")
        {
            InterneListe = Liste;
        }
    }
}

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Primärenergie eines Kraft- oder Heizwerks; der Katalog liegt nicht vor und das Programm wertet keinen Schlüssel einzeln aus.
    /// </summary>
    public sealed class AX_Primaerenergie_IndustrieUndGewerbeflaeche : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Primaerenergie_IndustrieUndGewerbeflaeche()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

        }

        public AX_Primaerenergie_IndustrieUndGewerbeflaeche()
            : this("    ")
        {
        }

        private AX_Primaerenergie_IndustrieUndGewerbeflaeche(string schlüssel)
            : base(schlüssel, "primaerenergie", "PEG")
        {
            InterneListe = Liste;
        }
    }
}

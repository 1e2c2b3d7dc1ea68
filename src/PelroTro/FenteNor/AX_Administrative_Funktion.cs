namespace PelroTro.FenteNor
{
    /// <summary>
    /// Administrative Funktion eines Katalogeintrags (Gemeinde, Kreis ...); der Katalog liegt nicht vor und das Programm wertet keinen Schlüssel einzeln aus.
    /// </summary>
    public sealed class AX_Administrative_Funktion : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Administrative_Funktion()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

        }

        public AX_Administrative_Funktion()
            : this("    ")
        {
        }

        private AX_Administrative_Funktion(string schlüssel)
            : base(schlüssel, "administrativeFunktion", "ADF")
        {
            InterneListe = Liste;
        }
    }
}

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Bodenstufe (GeoInfoDok 7, vorher Teil von zustandsstufeOderBodenstufe); die Schlüssel 2xxx der gemeinsamen Liste.
    /// </summary>
    public sealed class AX_Bodenstufe : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Bodenstufe()
        {
            Liste = ListeVon(new AX_ZustandsstufeOderBodenstufe_MusterUndVergleichsstueck());
        }

        public AX_Bodenstufe()
            : this("    ")
        {
        }

        private AX_Bodenstufe(string schlüssel)
            : base(schlüssel, "bodenstufe", "BST")
        {
            InterneListe = Liste;
        }
    }
}

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Zustandsstufe (GeoInfoDok 7, vorher Teil von zustandsstufeOderBodenstufe); die Schlüssel 1xxx der gemeinsamen Liste.
    /// </summary>
    public sealed class AX_Zustandsstufe : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Zustandsstufe()
        {
            Liste = ListeVon(new AX_ZustandsstufeOderBodenstufe_MusterUndVergleichsstueck());
        }

        public AX_Zustandsstufe()
            : this("    ")
        {
        }

        private AX_Zustandsstufe(string schlüssel)
            : base(schlüssel, "zustandsstufe", "ZUS")
        {
            InterneListe = Liste;
        }
    }
}

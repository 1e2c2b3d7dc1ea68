/*
 * Holds the twelve condition-stage and soil-stage codes of a sample plot in one shared static
 * list. Each instance points its InterneListe at this list. The instance starts with a four-space
 * key, which the plot object replaces when it reads zustandsstufeOderBodenstufe from XML. The
 * chosen entry's short description becomes the second part of the BSA label text.
 */
using PelroTro;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// zustandsstufeOderBodenstufe
    /// Zustandsstufe, Bodenstufe
    /// </summary>
    public sealed class AX_ZustandsstufeOderBodenstufe_MusterLandesmusterUndVergleichsstueck : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        static private IFM_NAS_SchlüsselWerte_WerteListe Liste ;
        static AX_ZustandsstufeOderBodenstufe_MusterLandesmusterUndVergleichsstueck()
        {
            // Codes 1100 to 1800 are the eight condition stages and 2100 to 2400 the four soil
            // stages, twelve in all, matching the count given here.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(12); // Enthält 12 Werte
            Liste.Add("1100", "Zustandsstufe (1)");
            Liste.Add("1200", "Zustandsstufe (2)");
            Liste.Add("1300", "Zustandsstufe (3)");
            Liste.Add("1400", "Zustandsstufe (4)");
            Liste.Add("1500", "Zustandsstufe (5)");
            Liste.Add("1600", "Zustandsstufe (6)");
            Liste.Add("1700", "Zustandsstufe (7)");
            Liste.Add("1800", "Zustandsstufe Misch- und Schichtböden sowie künstlichveränderte Böden (-)");
            Liste.Add("2100", "Bodenstufe (I)");
            Liste.Add("2200", "Bodenstufe (II)");
            Liste.Add("2300", "Bodenstufe (III)");
            Liste.Add("2400", "Bodenstufe Misch- und Schichtböden sowie künstlich veränderte Böden (-)");
        }

        public AX_ZustandsstufeOderBodenstufe_MusterLandesmusterUndVergleichsstueck()
            : this("    ")
        {
        }
        /// <summary>
        /// Passes the element name zustandsstufeOderBodenstufe and the tag KN2 to the base. The
        /// static list is fully built before this body links to it.
        /// </summary>
        private AX_ZustandsstufeOderBodenstufe_MusterLandesmusterUndVergleichsstueck(string schlüssel) 
            : base(schlüssel, "zustandsstufeOderBodenstufe", "KN2") 
        {
            InterneListe = Liste;
        }
    } // End AX_ZustandsstufeOderBodenstufe_MusterLandesmusterUndVergleichsstueck.
}

/*
 * Defines the code list for the combined zustandsstufe-or-bodenstufe value of a sample record. It
 * holds twelve keys, built once and shared by all instances. Keys 1100 to 1800 are Zustandsstufe
 * values and keys 2100 to 2400 are Bodenstufe values. The key's KurzBeschreibung is part of the
 * BSA label text.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_ZustandsstufeOderBodenstufe_MusterUndVergleichsstueck : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_ZustandsstufeOderBodenstufe_MusterUndVergleichsstueck()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(12);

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
        public AX_ZustandsstufeOderBodenstufe_MusterUndVergleichsstueck()
            : this("    ")
        {
        }

        /// <summary>
        /// Passes the key, the element name "zustandsstufeOderBodenstufe" and the code "KN2" to the
        /// base. The shared list is then attached.
        /// </summary>
        private AX_ZustandsstufeOderBodenstufe_MusterUndVergleichsstueck(string schlüssel)

            : base(schlüssel, "zustandsstufeOderBodenstufe", "KN2")

        {

            this.InterneListe = Liste;

        }
    }


}

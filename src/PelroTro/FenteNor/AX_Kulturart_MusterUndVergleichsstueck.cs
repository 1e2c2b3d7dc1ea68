/*
 * Defines the code list for the kulturart value of a sample record: four keys, built once and
 * shared by all instances. Its keys and texts are the same as those of the nutzungsart list.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_Kulturart_MusterUndVergleichsstueck : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Kulturart_MusterUndVergleichsstueck()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(4);

            Liste.Add("1000", "Ackerland (A)");
            Liste.Add("2000", "Acker-Grünland (AGr)");
            Liste.Add("3000", "Grünland (Gr)");
            Liste.Add("4000", "Grünland-Acker (GrA)");

        }
        public AX_Kulturart_MusterUndVergleichsstueck()
            : this("    ")
        {
        }

        /// <summary>
        /// Passes the key, the element name "kulturart" and the code "KUL" to the base. The shared
        /// list is then attached.
        /// </summary>
        private AX_Kulturart_MusterUndVergleichsstueck(string schlüssel)

            : base(schlüssel, "kulturart", "KUL")

        {

            this.InterneListe = Liste;

        }
    }


}

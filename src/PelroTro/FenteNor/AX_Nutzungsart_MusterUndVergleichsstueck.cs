/*
 * Defines the code list for the nutzungsart value of a sample record: four keys, built once and
 * shared by all instances. In GetPtoSignatur its key is checked after kulturart and overrides the
 * text signature chosen there.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_Nutzungsart_MusterUndVergleichsstueck : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Nutzungsart_MusterUndVergleichsstueck()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(4);

            Liste.Add("1000", "Ackerland (A)");
            Liste.Add("2000", "Acker-Grünland (AGr)");
            Liste.Add("3000", "Grünland (Gr)");
            Liste.Add("4000", "Grünland-Acker (GrA)");

        }
        public AX_Nutzungsart_MusterUndVergleichsstueck()
            : this("    ")
        {
        }

        /// <summary>
        /// Passes the key, the element name "nutzungsart" and the code "NUT" to the base. The
        /// shared list is then attached.
        /// </summary>
        private AX_Nutzungsart_MusterUndVergleichsstueck(string schlüssel)

            : base(schlüssel, "nutzungsart", "NUT")

        {

            this.InterneListe = Liste;

        }
    }


}

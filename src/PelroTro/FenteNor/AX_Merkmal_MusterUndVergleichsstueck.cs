/*
 * Defines the code list for the merkmal value of a sample record. It holds two keys, built once
 * and shared by all instances. In GetPtoSignatur the merkmal key picks the letter of the MDB
 * label.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_Merkmal_MusterUndVergleichsstueck : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Merkmal_MusterUndVergleichsstueck()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(3);

            Liste.Add("1000", "Musterstück (M)");
            Liste.Add("3000", "Vergleichsstück (V)");

        }
        public AX_Merkmal_MusterUndVergleichsstueck()
            : this("    ")
        {
        }

        /// <summary>
        /// Passes the key, the element name "merkmal" and the code "MDB" to the base. "MDB" is also
        /// the label kind that shows this value.
        /// </summary>
        private AX_Merkmal_MusterUndVergleichsstueck(string schlüssel)

            : base(schlüssel, "merkmal", "MDB")

        {

            this.InterneListe = Liste;

        }
    }


}

/*
 * Holds the three plot kinds (sample, state sample, comparison piece) as a shared code list and
 * links each instance to it. The plot object turns these codes into the printed letters M, L and
 * V.
 */
using PelroTro;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// merkmal
    /// Merkmal
    /// </summary>
    public sealed class AX_Merkmal_MusterLandesmusterUndVergleichsstueck : FM_NAS_SchlüsselWerte
    {
        static private IFM_NAS_SchlüsselWerte_WerteListe Liste ;
        static AX_Merkmal_MusterLandesmusterUndVergleichsstueck()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(3); // Enthält 3 Werte
            Liste.Add("1000", "Musterstück (M)");
            Liste.Add("2000", "Landesmusterstück (L)");
            Liste.Add("3000", "Vergleichsstück (V)");
        }

        public AX_Merkmal_MusterLandesmusterUndVergleichsstueck() 
            : this("    ") 
        {}
        /// <summary>
        /// The tag MDB passed here is the same string GetPtoSignatur uses as the art value that
        /// prints the letter for this key.
        /// </summary>
        private AX_Merkmal_MusterLandesmusterUndVergleichsstueck(string schlüssel) 
            : base(schlüssel, "merkmal", "MDB") 
        {
            InterneListe = Liste;
        }
    } // End AX_Merkmal_MusterLandesmusterUndVergleichsstueck.
}

/*
 * Follows the same pattern for a marker attribute: both constructors pass the key and names to
 * AX_Marke and attach Liste, which is inherited from its base types.
 */
#region Using-Direktiven


using PelroTro.FM_XmlBasis;


#endregion

namespace PelroTro.FenteNor {
    public sealed class AX_Marke_Netzpunkt : AX_Marke {
        public AX_Marke_Netzpunkt() : this("    ") { }

        public AX_Marke_Netzpunkt(string schlüssel) : base(schlüssel, "vermarkung_Marke", "VMA") {
            InterneListe = Liste;
        }
    }
}

/*
 * Defines a key-value attribute with three numeric codes and their text labels. The static
 * constructor fills one shared table once, and every instance, created through the private
 * constructor, points InterneListe at that same table.
 */
#region Using-Direktiven


using PelroTro.FM_XmlBasis;


#endregion

namespace PelroTro.FenteNor {
    public sealed class AX_Horizontfreiheit_Netzpunkt : FM_NAS_SchlüsselWerte {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Horizontfreiheit_Netzpunkt() {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1000", "Uneingeschränkt");
            Liste.Add("2000", "Eingeschränkt");
            Liste.Add("3000", "Nicht geeignet");	
        }

        /// <summary>
        /// The parameterless constructor starts each instance with a key of four spaces instead of
        /// one of the three codes.
        /// </summary>
        public AX_Horizontfreiheit_Netzpunkt() : this("    ") { }

        private AX_Horizontfreiheit_Netzpunkt(string schlüssel) : base(schlüssel, "horizontfreiheit", "HOZ") {
            InterneListe = Liste;
        }
    }
}

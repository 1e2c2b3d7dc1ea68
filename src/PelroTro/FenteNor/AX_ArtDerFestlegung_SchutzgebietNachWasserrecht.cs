/*
 * Defines a two-entry key list, codes 1510 and 1520, each with a text and a description. The list
 * is built once in a static constructor and shared by reference with every instance, and each
 * instance starts with a four-space key.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor {
    public sealed class AX_ArtDerFestlegung_SchutzgebietNachWasserrecht : FM_NAS_SchlüsselWerte {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_ArtDerFestlegung_SchutzgebietNachWasserrecht() {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(2);
            Liste.Add("1510", "Wasserschutzgebiet", "'Wasserschutzgebiet' ist ein Schutzgebiet von Wassergewinnungsanlagen mit Nutzungsbeschränkungen, um ober- und unterirdisches Wasser vor Verunreinigungen zu schützen.");
            Liste.Add("1520", "Heilquellenschutzgebiet", "'Heilquellenschutzgebiet' ist ein Schutzgebiet, in dem Handlungen untersagt sind, die den Bestand oder die Beschaffenheit der staatlich anerkannten Heilquellen gefährden.");
        }

        public AX_ArtDerFestlegung_SchutzgebietNachWasserrecht() : this("    ") {
        }

        /// <summary>
        /// Uses the same attribute name and short code as the other artDerFestlegung lists; only
        /// the attached entries differ.
        /// </summary>
        private AX_ArtDerFestlegung_SchutzgebietNachWasserrecht(string schlüssel) : base(schlüssel, "artDerFestlegung", "ADF") {
            InterneListe = Liste;
        }
    }
}

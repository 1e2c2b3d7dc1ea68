/*
 * Defines the key list for the zone attribute of AX_Schutzzone: eleven codes with display texts,
 * built once through the factory and shared by every instance. Each instance starts from a
 * four-space key and registers as attribute zone with short code ZON.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor {
    public sealed class AX_Zone_Schutzzone : FM_NAS_SchlüsselWerte {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Zone_Schutzzone() {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1010", "Zone I");
            Liste.Add("1020", "Zone II");
            Liste.Add("1030", "Zone III");
            Liste.Add("1031", "Zone IIIa");
            Liste.Add("1032", "Zone IIIb");
            Liste.Add("1040", "Zone IV");
            Liste.Add("1060", "Kernzone");
            Liste.Add("1070", "Pflegezone");
            Liste.Add("1080", "Entwicklungszone");
            Liste.Add("1090", "Regenerationszone");
            Liste.Add("9997", "Attribut trifft nicht zu");
        }

        public AX_Zone_Schutzzone() : this("    ") {
        }

        private AX_Zone_Schutzzone(string schlüssel) : base(schlüssel, "zone", "ZON") {
            InterneListe = Liste;
        }
    }
}

/*
 * Defines a key-value attribute with a code list of two entries. The list is built once in the
 * static constructor and shared by every instance through InterneListe. The public constructor
 * starts each instance with a blank key of four spaces.
 */
namespace PelroTro.FenteNor
{
    public sealed class AX_LageZurErdoberflaeche_Bauteil : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_LageZurErdoberflaeche_Bauteil()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1200", "Unter der Erdoberfläche");
            Liste.Add("1400", "Aufgeständert");
        }

        public AX_LageZurErdoberflaeche_Bauteil()
            : this("    ")
        {
        }

        private AX_LageZurErdoberflaeche_Bauteil(string schlüssel)
            : base(schlüssel, "lageZurErdoberflaeche", "OFL")
        {
            InterneListe = Liste;
        }
    }
}

/*
 * Provides the two-key status list for mixed-use areas. It is filled once in the static
 * constructor and assigned to every instance under the attribute name zustand and tag ZUS.
 */
using PelroTro.FM_XmlBasis;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{
    public sealed class AX_Zustand_FlaecheGemischterNutzung : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Zustand_FlaecheGemischterNutzung()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen");
            Liste.Add("8000", "Erweiterung, Neuansiedlung");
        }

        public AX_Zustand_FlaecheGemischterNutzung() : this("    ")
        {
        }

        private AX_Zustand_FlaecheGemischterNutzung(string schlüssel) : base(schlüssel, "zustand", "ZUS") 
        {
            InterneListe = Liste;
        }
    }
}

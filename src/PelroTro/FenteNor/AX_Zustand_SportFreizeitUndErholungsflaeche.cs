using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Klasse für den Wert bei 'zustand': 'SportFreizeitUndErholungsflaeche'
    /// </summary>
    public sealed class AX_Zustand_SportFreizeitUndErholungsflaeche: FM_NAS_SchlüsselWerte
    {
        /// <summary>private Liste</summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>static Konstruktor </summary>
        static AX_Zustand_SportFreizeitUndErholungsflaeche()
        {
            // Shared static list for all zustand values of sport and recreation areas.
            Liste = FM_NAS_SchlüsselWerte.CreateIFM_NAS_SchlüsselWerte_WerteListe();

            // Only these two keys are listed; any other key read from the XML has no entry here.
            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen");
            Liste.Add("8000", "Erweiterung, Neuansiedlung");
        }

        /// <summary>
        /// Konstruktor immer!
        /// </summary>
        public AX_Zustand_SportFreizeitUndErholungsflaeche()
            : this("    ")
        {
        }

        /// <summary>
        /// Konstruktor für NutzungsartNRW
        /// </summary>
        /// <param name="schlüssel">4-string</param>
        private AX_Zustand_SportFreizeitUndErholungsflaeche(string schlüssel)
            : base(schlüssel, "zustand", "ZUS")
        {
            // Instances start with four blanks as the key and only point at the shared list.
            InterneListe = Liste;
        }
    } //class AX_Zustand_SportFreizeitUndErholungsflaeche
} //namespace

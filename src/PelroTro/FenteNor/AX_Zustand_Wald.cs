using PelroTro;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// AX_Zustand_Wald
    /// </summary>
    public sealed class AX_Zustand_Wald : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Die Liste enthält für jeden gültigen Schlüssel das Element, wenn kein Element existiert, ist der Schlüssel ungültig
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Erstellen der Liste
        /// </summary>
        static AX_Zustand_Wald()
        {
            // Built by the shared factory and shared by all instances. 6100 is the only key that
            // counts as valid.
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("6100", "Verjüngungs-, Neuanpflanzungsfläche", "'Verjüngungs-, Neuanpflanzungsfläche' bedeutet, dass sich der Wald durch Aufforstung,Naturverjüngung oder durch Anpflanzung neu bildet.");
        }

        /// <summary>
        /// Für Analyse der XML-Datei
        /// </summary>
        public AX_Zustand_Wald() : this("    ") { }

        /// <summary>
        /// Konstruktor, wenn der Schlüssel bekannt ist
        /// </summary>
        /// <param name="schlüssel"></param>
        private AX_Zustand_Wald(string schlüssel) : base(schlüssel, "zustand", "ZUS") { InterneListe = Liste; }
    }
}

using PelroTro;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// AX_Vegetationsmerkmal_Wald
    /// </summary>
    public sealed class AX_Vegetationsmerkmal_Wald : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Die Liste enthält für jeden gültigen Schlüssel das Element, wenn kein Element existiert, ist der Schlüssel ungültig
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Erstellen der Liste
        /// </summary>
        static AX_Vegetationsmerkmal_Wald()
        {
            // Built by the shared factory and shared by all instances through InterneListe. Only
            // the five keys added here count as valid.
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1100", "Laubholz", "'Laubholz' beschreibt den Bewuchs einer Vegetationsfläche mit Laubbäumen.");
            Liste.Add("1200", "Nadelholz", "'Nadelholz' beschreibt den Bewuchs einer Vegetationsfläche mit Nadelbäumen.");
            Liste.Add("1300", "Laub- und Nadelholz", "'Laub- und Nadelholz' beschreibt den Bewuchs einer Vegetationsfläche mit Laub- und Nadelbäumen.");
            // 1310 and 1320 carry only a short text. They have their own keys in
            // NutzungsartNRWSchlüssel6 of AX_Wald but none in NutzungsartNRWSchlüssel7.
            Liste.Add("1310", "Laubwald mit Nadelholz");
            Liste.Add("1320", "Nadelwald mit Laubholz");
        }

        /// <summary>
        /// Für Analyse der XML-Datei
        /// </summary>
        public AX_Vegetationsmerkmal_Wald() : this("    ") { }

        /// <summary>
        /// Konstruktor, wenn der Schlüssel bekannt ist
        /// </summary>
        /// <param name="schlüssel"></param>
        private AX_Vegetationsmerkmal_Wald(string schlüssel) : base(schlüssel, "vegetationsmerkmal", "VEG") { InterneListe = Liste; }
    }
}

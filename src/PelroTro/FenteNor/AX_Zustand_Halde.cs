/*
 * Holds the zustand code of a Halde, checked against a two-entry static list shared by all
 * instances; only 2100 carries a definition text.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Klasse für das NAS-Attribut AX_Zustand_Halde für Halde
    /// </summary>
    public sealed class AX_Zustand_Halde : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Zustand_Halde()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(2);
            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt; verlassen' bedeutet, dass sich die Halde nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
            Liste.Add("8000", "Erweiterung, Neuansiedlung");
        }
        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public AX_Zustand_Halde() : this("    ") { }
        /// <summary>
        /// When valid, AX_Halde appends Beschreibung after a space to any name text and adds key
        /// and text to its layer name.
        /// </summary>
        private AX_Zustand_Halde(string schlüssel) : base(schlüssel, "zustand", "ZUS") { InterneListe = Liste; }
    }
}

/*
 * Holds the funktion code of a harbour basin and checks it against a one-entry key list that is
 * built once and shared by every instance.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Klasse für das NAS-Attribut AX_Funktion_Hafenbecken für Hafenbecken
    /// </summary>
    public sealed class AX_Funktion_Hafenbecken : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Funktion_Hafenbecken()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // AX_Hafenbecken maps 8810 to NRW key 42010 and reports any other valid key under FKT.
            Liste.Add("8810", "Sportboothafenbecken");
        }
        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public AX_Funktion_Hafenbecken() : this("    ") { }
        private AX_Funktion_Hafenbecken(string schlüssel) : base(schlüssel, "funktion", "FKT") { InterneListe = Liste; }
    }
}

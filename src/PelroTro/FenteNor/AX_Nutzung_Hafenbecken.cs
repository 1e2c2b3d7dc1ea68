/*
 * Holds the nutzung code of a harbour basin; each of its three keys carries a name and a longer
 * definition text, kept in one static list that all instances share through InterneListe.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Klasse für das NAS-Attribut AX_Nutzung_Hafenbecken für Hafenbecken
    /// </summary>
    public sealed class AX_Nutzung_Hafenbecken : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Nutzung_Hafenbecken()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Zivil", "'Zivil' bedeutet, dass 'Hafenbecken' privaten oder öffentlichen Zwecken dient und nicht militärisch genutzt wird.");
            Liste.Add("2000", "Militärisch", "'Militärisch' bedeutet, dass 'Hafenbecken' nur von Streitkräften genutzt wird.");
            Liste.Add("3000", "Teils zivil, teils militärisch", "'Teils zivil, teils militärisch' bedeutet, dass 'Hafenbecken' sowohl zivil als auch militärisch genutzt wird.");
        }
        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public AX_Nutzung_Hafenbecken() : this("    ") { }
        /// <summary>
        /// The base gets the element name "nutzung", the same name AX_Hafenbecken matches when
        /// reading; when valid, AX_Hafenbecken adds Beschreibung to NutzungsartZusatz and adds key
        /// and text to its layer name.
        /// </summary>
        private AX_Nutzung_Hafenbecken(string schlüssel) : base(schlüssel, "nutzung", "NTZ") { InterneListe = Liste; }
    }
}

/*
 * Holds the two function keys of a special area, 1000 and 2000, each with a short and a long
 * description, in one static list that every instance shares. Each instance starts from a blank
 * four-space key and uses element name funktion and code FKT.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_Funktion_FMSonderflaeche: FM_NAS_SchlüsselWerte
    {
        #region Statische Eigenschaften
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Funktion_FMSonderflaeche()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1000", "Umring", @"'Umring' ist die äußere Begrenzung eines Auswahlumrings.");
            Liste.Add("2000", "Abschnitt", @"'Abschnitt' beschreibt einen Abschnitt innerhalb des Umrings.");
        }
        #endregion

        #region Konstruktoren
        public AX_Funktion_FMSonderflaeche() : this("    ")
        {

        }

        AX_Funktion_FMSonderflaeche(string schlüssel) : base(schlüssel, "funktion", "FKT")
        {
            InterneListe = Liste;
        }
        #endregion
    }
}

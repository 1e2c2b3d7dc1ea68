/*
 * Holds the single function key 1808 for a road axis, with its short and long description, in a
 * static list that is filled once and shared by every instance. Instances start from a blank
 * four-space key and use element name funktion and code FKT.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_Funktion_Strassenachse: FM_NAS_SchlüsselWerte
    {
        #region Statische Eigenschaften
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Funktion_Strassenachse()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(1);

            Liste.Add("1808", "Fußgängerzone", @"'Fußgängerzone' ist ein dem Fußgängerverkehr vorbehaltener Bereich, in dem ausnahmsweise öffentlicher Personenverkehr, Lieferverkehr oder Fahrradverkehr zulässig sein kann.");
        }
        #endregion

        #region Konstruktoren
        public AX_Funktion_Strassenachse() : this("    ")
        {
        }

        AX_Funktion_Strassenachse(string schlüssel) : base(schlüssel, "funktion", "FKT")
        {
            InterneListe = Liste;
        }
        #endregion
    }
}

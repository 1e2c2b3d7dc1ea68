/*
 * Holds the state keys 2100 and 4000, each with a short and a long description, in one static list
 * that every instance shares. Instances start from a blank four-space key and use element name
 * zustand and code ZUS; AX_Strassenachse tests for key 4000 to pick its line signature.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_Zustand: FM_NAS_SchlüsselWerte
    {
        #region Statische Eigenschaften
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Zustand()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(2);

            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", @"'Außer Betrieb, stillgelegt, verlassen' bedeutet, dass sich <die Objektart> nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
            Liste.Add("4000", "Im Bau", "\t'Im Bau' bedeutet, dass <die Objektart> noch nicht fertiggestellt ist.");
        }
        #endregion

        #region Konstruktoren
        public AX_Zustand() : this("    ")
        {
        }

        AX_Zustand(string schlüssel) : base(schlüssel, "zustand", "ZUS")
        {
            InterneListe = Liste;
        }
        #endregion
    }
}

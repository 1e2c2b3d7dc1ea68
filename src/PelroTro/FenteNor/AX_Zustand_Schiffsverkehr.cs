/*
 * Defines the state code list for shipping traffic: a static two-entry list, built once by the
 * static constructor and shared by all instances through InterneListe.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_Zustand_Schiffsverkehr : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Zustand_Schiffsverkehr()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(2);

            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt, verlassen' bedeutet, dass sich 'Schiffsverkehr' nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
            Liste.Add("4000", "Im Bau", "'Im Bau' bedeutet, dass 'Schiffsverkehr' noch nicht fertiggestellt ist.");
        }

        public AX_Zustand_Schiffsverkehr()
            : this("    ")
        { }

        /// <summary>
        /// Passes a four-space key and the strings zustand and ZUS to the base.
        /// </summary>
        private AX_Zustand_Schiffsverkehr(string schlüssel)
            : base(schlüssel, "zustand", "ZUS")
        {
            InterneListe = Liste;
        }
    }
}

/*
 * Holds the four permitted codes for the zustand attribute of a building or facility for supply
 * and disposal. Each code has a short text and a longer description. A static constructor fills
 * one private static list, and every instance, which starts with a four-space key and the names
 * zustand and ZUS, sets its InterneListe to it.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class KS_Zustand_BauwerkOderAnlageFuerVerUndEntsorgung : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Unlike the two other KS key classes here, this list is private, so only this class can
        /// reach it.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static KS_Zustand_BauwerkOderAnlageFuerVerUndEntsorgung()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // Every entry here uses the three-argument Add, so each code also carries a full
            // description.
            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt, verlassen' bedeutet, dass sich 'Bauwerk oder Anlage für Ver- und Entsorgung' nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
            Liste.Add("2200", "Verfallen, zerstört", "'Verfallen, zerstört' bedeutet, dass sich der ursprüngliche Zustand von 'Bauwerk oder Anlage für Ver- und Entsorgung' durch menschliche oder zeitliche Einwirkungen so verändert hat, dass eine Nutzung nicht mehr möglich ist.");
            Liste.Add("4100", "Offen", "'Offen' bedeutet, dass 'Bauwerk oder Anlage für Ver- und Entsorgung' allgemein zugänglich ist.");
            Liste.Add("4200", "Verschlossen", "'Verschlossen' bedeutet, dass 'Bauwerk oder Anlage für Ver- und Entsorgung' nicht allgemein zugänglich ist.");
        }


        public KS_Zustand_BauwerkOderAnlageFuerVerUndEntsorgung()
            : this("    ")
        {
        }

        private KS_Zustand_BauwerkOderAnlageFuerVerUndEntsorgung(string schlüssel)
            : base(schlüssel, "zustand","ZUS")
        {
            // The list is filled before this assignment, because the static constructor runs
            // before the first instance is built.
            InterneListe = Liste;
        }
    }
}

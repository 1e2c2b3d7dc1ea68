/*
 * Holds the function code list for mixed-use areas. The static constructor fills one shared list
 * once, before first use, with keys in blocks such as 2100 to 2160 and 2700 to 2730. Every
 * instance takes that list as InterneListe through the private constructor, under the attribute
 * name funktion and tag FKT.
 */
using PelroTro.FM_XmlBasis;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{
    public sealed class AX_Funktion_FlaecheGemischterNutzung : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Funktion_FlaecheGemischterNutzung()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("2100", "Gebäude- und Freifläche, Mischnutzung mit Wohnen");
            Liste.Add("2110", "Wohnen mit Öffentlich");
            Liste.Add("2120", "Wohnen mit Handel und Dienstleistungen");
            Liste.Add("2130", "Wohnen mit Gewerbe und Industrie");
            Liste.Add("2140", "Öffentlich mit Wohnen");
            Liste.Add("2150", "Handel und Dienstleistungen mit Wohnen");
            Liste.Add("2160", "Gewerbe und Industrie mit Wohnen");
            Liste.Add("2700", "Gebäude- und Freifläche Land- und Forstwirtschaft");
            Liste.Add("2710", "Wohnen");
            Liste.Add("2720", "Betrieb");
            Liste.Add("2730", "Wohnen und Betrieb");
            // Only this entry passes a third argument, a longer description; the others use the
            // two-argument Add.
            Liste.Add("3000", "Fischereiwirtschaftsfläche", "'Fischereiwirtschaftsfläche' bezeichnet Flächen/Areale, die dem (gewerblichen) Fangen oder Züchten von Fischen und anderen Wassertieren/ im Wasser lebenden Organismen zur Nahrungsgewinnung und Weiterverarbeitung ");
            Liste.Add("6800", "Landwirtschaftliche Betriebsfläche");
            Liste.Add("7600", "Forstwirtschaftliche Betriebsfläche");
        }

        public AX_Funktion_FlaecheGemischterNutzung() : this("    ")
        {
        
        }

        private AX_Funktion_FlaecheGemischterNutzung(string schlüssel) : base(schlüssel, "funktion", "FKT") 
        {
            InterneListe = Liste;
        }
    }
}

/*
 * Defines the code list for the artDerGebietsgrenze attribute. A static list of seven four-digit
 * keys, each with a name and a description, is filled once and attached to every instance. The
 * base class receives the key, the element name and the short code AGZ.
 */
using System;
using PelroTro.FM_XmlBasis;
namespace PelroTro.FenteNor 
{
    /// <summary>
    /// <code>artDerGebietsgrenze</code>-Werte
    /// </summary>
    public sealed class AX_ArtDerGebietsgrenze_Gebietsgrenze : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Shared by all instances of this class and assigned only in the static constructor.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_ArtDerGebietsgrenze_Gebietsgrenze()
        {
            // The argument 7 equals the number of entries added below, 7101 through 7107.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe(7);
            Liste.Add("7101".Trim(),"Grenze der Bundesrepublik Deutschland","'Grenze der Bundesrepublik Deutschland' begrenzt das Gebiet der Bundesrepublik Deutschland oder eines Kondominiums.");
            Liste.Add("7102".Trim(),"Grenze des Bundeslandes","'Grenze des Bundeslandes' begrenzt das Gebiet einer Verwaltungseinheit auf der Bundeslandebene.");
            Liste.Add("7103".Trim(),"Grenze des Regierungsbezirks","'Grenze des Regierungsbezirks' begrenzt das Gebiet einer Verwaltungseinheit auf der Regierungsbezirksebene.");
            Liste.Add("7104".Trim(),"Grenze des Kreises/Region","'Grenze des Kreises/Region' begrenzt das Gebiet einer Verwaltungseinheit auf der Kreisebene.");
            Liste.Add("7105".Trim(),"Grenze der Verwaltungsgemeinschaft","'Grenze der Verwaltungsgemeinschaft' begrenzt das Gebiet einer Verwaltungseinheit auf der Verwaltungsgemeinschaftsebene.");
            Liste.Add("7106".Trim(),"Grenze der Gemeinde","'Grenze der Gemeinde' begrenzt ein kommunales Gebiet auf der Gemeindeebene.");
            Liste.Add("7107".Trim(),"Grenze des Gemeindeteils","'Grenze des Gemeindeteils' begrenzt das Gebiet einer Verwaltungseinheit auf der Gemeindeteilebene.");
        }
        /// <summary>
        /// Starts with a key of four spaces, the same width as the four-digit codes in the list.
        /// </summary>
        public AX_ArtDerGebietsgrenze_Gebietsgrenze() : this("    ") {}
        AX_ArtDerGebietsgrenze_Gebietsgrenze(string schlüssel) :
            base(schlüssel, "artDerGebietsgrenze","AGZ")
        {
            // Runs after the static constructor has finished, so the list handed to the base class
            // already holds all seven entries.
            InterneListe = Liste;
        }
    }
}

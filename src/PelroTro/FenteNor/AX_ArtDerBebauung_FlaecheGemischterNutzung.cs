/*
 * Holds the code list for how a mixed-use area is built up. A static constructor fills one shared
 * list with two keys and their descriptions. Every instance, including those made by the public
 * constructor, goes through the private constructor, which points InterneListe at that list under
 * the attribute name artDerBebauung.
 */
using PelroTro.FM_XmlBasis;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{
    public sealed class AX_ArtDerBebauung_FlaecheGemischterNutzung : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_ArtDerBebauung_FlaecheGemischterNutzung()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1000", "Offen", "'Offen' beschreibt die Bebauung von 'Fläche gemischter Nutzung', die vorwiegend durch einzelstehende Gebäude charakterisiert wird.");
            Liste.Add("2000", "Geschlossen", "'Geschlossen' beschreibt die Bebauung von 'Fläche gemischter Nutzung', die vorwiegend durch zusammenhängende Gebäude charakterisiert wird. Die Gebäudeabdeckung ist in der Regel > 50 Prozent der Fläche.");
        }

        public AX_ArtDerBebauung_FlaecheGemischterNutzung() : this("    ")
        {
        }

        private AX_ArtDerBebauung_FlaecheGemischterNutzung(string schlüssel) : base(schlüssel, "artDerBebauung", "BEB") 
        {
            InterneListe = Liste;
        }
    }
}

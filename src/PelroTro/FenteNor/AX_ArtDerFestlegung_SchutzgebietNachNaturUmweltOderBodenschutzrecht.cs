/*
 * Defines a key list of three codes, each with a short text and a longer description. The list is
 * built once in a static list that every instance points at. An instance starts with a key of four
 * spaces, and the owning object later sets Schlüssel from the data it reads.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor {
    public sealed class AX_ArtDerFestlegung_SchutzgebietNachNaturUmweltOderBodenschutzrecht : FM_NAS_SchlüsselWerte {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Runs once per type before first use, so the list is filled a single time and all
        /// instances share it. The constructor argument matches the three entries added.
        /// </summary>
        static AX_ArtDerFestlegung_SchutzgebietNachNaturUmweltOderBodenschutzrecht() {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(3);
            Liste.Add("1670", "Nationalpark", "'Nationalpark' ist ein rechtsverbindlich festgesetztes einheitlich zu schützendes Gebiet, das großräumig und von besonderer Eigenart ist, im überwiegenden Teil die Voraussetzungen eines Naturschutzgebietes erfüllt und sich in einem vom Menschen nicht oder nur wenig beeinflussten Zustand befindet.");
            Liste.Add("1680", "Lärmschutzbereich", "");
            Liste.Add("1690", "Biosphärenreservat", "'Biosphärenreservat' ist ein rechtsverbindlich festgesetztes einheitlich zu schützendes und zu entwickelndes Gebiet, das 1. großräumig und für bestimmte Landschaftstypen charakteristisch ist, 2. in wesentlichen Teilen seines Gebietes die Voraussetzungen eines Naturschutzgebietes, im Übrigen überwiegend eines Landschaftsschutzgebietes erfüllt, 3. vornehmlich der Erhaltung, Entwicklung oder Wiederherstellung einer durch hergebrachte vielfältige Nutzung geprägten Landschaft und der darin historisch gewachsenen Arten- und Biotopvielfalt, einschließlich Wild- und frühere Kulturformen wirtschaftlich genutzter oder nutzbarer Tier- und Pflanzenarten dient und 4. beispielhaft der Entwicklung und Erprobung von Naturgütern besonders schonenden Wirtschaftsweise dient.");
        }

        public AX_ArtDerFestlegung_SchutzgebietNachNaturUmweltOderBodenschutzrecht() : this("    ") {
        }

        /// <summary>
        /// Passes the attribute name artDerFestlegung and short code ADF to the base. It then
        /// assigns the shared static list by reference, so no instance gets its own copy.
        /// </summary>
        private AX_ArtDerFestlegung_SchutzgebietNachNaturUmweltOderBodenschutzrecht(string schlüssel) : base(schlüssel, "artDerFestlegung", "ADF") {
            InterneListe = Liste;
        }
    }
}

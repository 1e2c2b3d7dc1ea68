using PelroTro;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// AX_Funktion_UnlandVegetationsloseFlaeche
    /// </summary>
    public sealed class AX_Funktion_UnlandVegetationsloseFlaeche : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Die Liste enthält für jeden gültigen Schlüssel das Element, wenn kein Element existiert, ist der Schlüssel ungültig
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Erstellen der Liste
        /// </summary>
        static AX_Funktion_UnlandVegetationsloseFlaeche()
        {
            // One list is shared by all instances, and each instance points InterneListe at it.
            // The 6 matches the six keys added below. Keys not added here count as not valid.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(6);
            Liste.Add("1000", "Vegetationslose Fläche", "'Vegetationslose Fläche' ist eine Fläche ohne nennenswerten Bewuchs aufgrund besonderer Bodenbeschaffenheit.");
            Liste.Add("1100", "Gewässerbegleitfläche", "'Gewässerbegleitfläche' bezeichnet eine bebaute oder unbebaute Fläche, die einem Gewässer zugeordnet wird. Die Gewässerbegleitfläche ist nicht Bestandteil der Gewässerfläche.");
            // 1110 and 1120 carry only a short text and no definition.
            Liste.Add("1110", "Bebaute Gewässerbegleitfläche");
            Liste.Add("1120", "Unbebaute Gewässerbegleitfläche");
            Liste.Add("1200", "Sukzessionsfläche", "'Sukzessionsfläche' ist eine Fläche, die dauerhaft aus der landwirtschaftlichen oder sonstigen bisherigen Nutzung herausgenommen ist und die in den Urzustand z. B. Gehölz, Moor, Heide übergeht.");
            Liste.Add("1300", "Naturnahe Fläche", "'Naturnahe Fläche' ist eine nicht zum Anbau von Kulturpflanzen genutzte Fläche, die mit Pflanzen bewachsen ist.");       
        }
        /// <summary>
        /// Für Analyse der XML-Datei
        /// </summary>
        public AX_Funktion_UnlandVegetationsloseFlaeche() : this("    ") { }

        /// <summary>
        /// Konstruktor, wenn der Schlüssel bekannt ist
        /// </summary>
        /// <param name="schlüssel"></param>
        private AX_Funktion_UnlandVegetationsloseFlaeche(string schlüssel) : base(schlüssel, "funktion", "FKT") { InterneListe = Liste; }
    }
}

/*
 * Defines two code lists for storage containers and storage structures: one for what is stored and
 * one for the position relative to the ground surface. Each class fills a single static list once
 * in its static constructor. Every instance then points its InterneListe at that shared list, so
 * all instances see the same keys, names and definitions. Both classes pass an attribute name and
 * a three-letter code to FM_NAS_SchlüsselWerte, and their only public constructor starts them with
 * a four-space key.
 */
using PelroTro.FM_XmlBasis;namespace PelroTro.FenteNor
{
    /// <summary>
    /// Enthält die Werteliste des Attributs speicherinhalt der Objektart AX_VorratsbehaelterSpeicherbauwerk
    /// </summary>
    public sealed class AX_Speicherinhalt_VorratsbehaelterSpeicherbauwerk : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Shared by every instance of this class and assigned only in the static constructor
        /// below.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Runs once, before the first instance is created, so the list is complete before any
        /// instance constructor links to it. Each Add gives a key, a display name and a definition
        /// text, which may be empty.
        /// </summary>
        static AX_Speicherinhalt_VorratsbehaelterSpeicherbauwerk()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000","Erze","'Erze' bedeutet, dass die in der Natur vorkommenden, metallhaltigen Mineralien und Mineralgemische gelagert werden.");
            Liste.Add("1100","Treib- und Brennstoffe","'Treib- und Brennstoffe' bedeutet, dass die in der Natur vorkommenden brennbaren organischen und anorganischen Substanzen gelagert werden.");
            Liste.Add("1110","Erdöl","'Erdöl' ist ein flüssiges und brennbares Kohlenwasserstoffgemisch, das gelagert wird.");
            Liste.Add("1120","Gas","'Gas' ist eine gasförmige und brennbare Materie, die gespeichert wird.");
            Liste.Add("1130","Wasser","'Wasser' ist die chemische Verbindung von Sauerstoff und Wasserstoff, die gespeichert wird.");
            Liste.Add("1140","Gülle","");
            Liste.Add("1200","Baustoffe","'Baustoffe' sind sämtliche im Bauwesen verwendete Materialien, die gelagert werden.");
            Liste.Add("1300","Chemikalien","'Chemikalien' sind Werkstoffe organischen oder anorganischen Ursprungs, die gespeichert werden.");
            Liste.Add("1500","Lebensmittel","'Lebensmittel' sind alle Nahrungs- und Genussmittel für Menschen, die in Vorratsbehältern zwischengelagert werden.");
            Liste.Add("1501","Getreide","'Getreide' sind die trockenen Kornfrüchte (Weizen, Roggen, Gerste, Hafer), die in Vorratsbehältern zwischengelagert werden.");
            Liste.Add("1510","Futtermittel","'Futtermittel' sind die als Tiernahrung dienenden pflanzlichen oder tierischen Stoffe, die in Vorratsbehältern zwischengelagert werden.");
            Liste.Add("9999","Sonstiges","'Sonstiges' bedeutet, dass der Speicherinhalt bekannt, aber nicht in der Attributwertliste aufgeführt ist.");
        }

		/// <summary>
		/// The only public way to create an instance. It chains to the private constructor with a
		/// four-space key.
		/// </summary>
		public AX_Speicherinhalt_VorratsbehaelterSpeicherbauwerk() : this("    ")
        {  }

        private AX_Speicherinhalt_VorratsbehaelterSpeicherbauwerk(string schlüssel) : base(schlüssel, "speicherinhalt", "SPE")
        {
            // Assigns the reference to the shared list, so all instances use the one list filled
            // in the static constructor.
            InterneListe = Liste;
		}
	}
    /// <summary>
    /// Enthält die Werteliste des Attributs lageZurErdoberflaeche der Objektart AX_VorratsbehaelterSpeicherbauwerk
    /// </summary>
    public sealed class AX_LageZurErdoberflaeche_VorratsbehaelterSpeicherbauwerk : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_LageZurErdoberflaeche_VorratsbehaelterSpeicherbauwerk()
        {
            // Only two keys are registered here: 1200 and 1400.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1200","Unter der Erdoberfläche","'Unter der Erdoberfläche' bedeutet, dass sich der Vorratsbehälter bzw. das Speicherbauwerk unter der Erdoberfläche befindet.");
            Liste.Add("1400","Aufgeständert","'Aufgeständert' bedeutet, dass der Vorratsbehälter bzw. das Speicherbauwerk auf Stützen steht.");
        }

		public AX_LageZurErdoberflaeche_VorratsbehaelterSpeicherbauwerk() : this("    ")
        {  }

        private AX_LageZurErdoberflaeche_VorratsbehaelterSpeicherbauwerk(string schlüssel) : base(schlüssel, "lageZurErdoberflaeche", "OFL")
        {
            // Same linking as in the speicherinhalt list: this instance refers to the shared
            // two-entry list.
            InterneListe = Liste;
		}
	}
}

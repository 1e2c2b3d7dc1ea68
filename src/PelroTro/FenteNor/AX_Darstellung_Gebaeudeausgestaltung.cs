/*
 * Holds the fifteen permitted codes for the darstellung attribute of a building feature. The
 * static constructor builds one static list with their code/text pairs. Each instance starts with
 * a four-space key and the names darstellung and DAR, and has its InterneListe set to that list.
 */
namespace PelroTro.FenteNor
{
    public sealed class AX_Darstellung_Gebaeudeausgestaltung : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Darstellung_Gebaeudeausgestaltung()
        {
            // The list is built directly with a capacity of 15, which matches the fifteen Add
            // calls below, instead of through the factory method that the sibling key classes use.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(15);
            Liste.Add("0251", "Topographische Begrenzungslinie");
            Liste.Add("0252", "Überdeckte topographische Begrenzungslinie");
            Liste.Add("1011", "Hochhausbegrenzungslinie");
            Liste.Add("1012", "Begrenzungslinie eines öffentlichen Gebäudes");
            Liste.Add("1013", "Begrenzungslinie eines nicht öffentlichen Gebäudes");
            Liste.Add("1014", "Offene Begrenzungslinie eines Gebäudes");
            Liste.Add("1016", "Begrenzungslinie eines unterirdischen Gebäudes");
            Liste.Add("1041", "Durchfahrt im Gebäude");
            Liste.Add("1042", "Durchfahrt an überbauter Straße");
            Liste.Add("1043", "Arkade");
            Liste.Add("1044", "Freitreppe");
            Liste.Add("1045", "Überdachung");
            Liste.Add("1046", "Aufgeständertes Gebäude");
            Liste.Add("1047", "Begrenzungslinie auskragendes Geschoss, aufgehendes Mauerwerk");
            Liste.Add("1048", "Rampe");
        }

        /// <summary>
        /// The parameterless constructor is the only public way in, so every instance starts from
        /// the same four-space key.
        /// </summary>
        public AX_Darstellung_Gebaeudeausgestaltung()
            : this("    ")
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="schlüssel">Schlüsselwert</param>
        private AX_Darstellung_Gebaeudeausgestaltung(string schlüssel)
            : base(schlüssel, "darstellung", "DAR")
        {
            // The static list is already filled here, because the static constructor runs before
            // any instance constructor.
            InterneListe = Liste;
        }
    }
}

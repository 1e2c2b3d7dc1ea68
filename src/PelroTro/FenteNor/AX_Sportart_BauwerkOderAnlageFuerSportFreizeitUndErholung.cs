/*
 * Defines the code list for sportart of sport, leisure and recreation structures. One shared list
 * from the factory on FM_NAS_AttributBase is filled once in the static constructor, and each
 * instance binds to it under the element name 'sportart' and the short code 'SPO'. The feature
 * class sets the key while reading XML. Its SPO text signature starts from a key's description and
 * replaces it for several keys.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// \~german
    /// <para>Diese Klasse repräsentiert den Wert für 'sportart'.</para>
    /// <para> Sportart der Bauwerk- oder Anlagennutzung für Sport, Freizeit oder Erholung</para>
    /// 
    /// \~english
    /// <para>This class represents the value of 'sportart'.</para>
    /// <para> sport type of construction or facility used for sports, leisure or recreation  </para>    
    /// </summary>
    public sealed class AX_Sportart_BauwerkOderAnlageFuerSportFreizeitUndErholung : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Assigned once by the static constructor and shared as InterneListe by every instance.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;        
        static AX_Sportart_BauwerkOderAnlageFuerSportFreizeitUndErholung()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1010", "Ballsport", "Ballsport' bedeutet, dass ein Spielfeld oder Stadion zur Ausübung des Ballsports genutzt wird.");
            Liste.Add("1020", "Leichtathletik", "'Leichtathletik' bedeutet, dass ein Spielfeld oder Stadion zur Ausübung verschiedener Leichtathletikdisziplinen genutzt wird.");
            Liste.Add("1030", "Tennis", "'Tennis' bedeutet, dass ein Spielfeld oder Stadion zum Tennis spielen genutzt wird.");
            Liste.Add("1040", "Reiten", "'Reiten' bedeutet, dass ein Stadion oder eine Rennbahn zur Ausübung des Reitsports genutzt wird.");
            Liste.Add("1050", "Schwimmen", "'Schwimmen' bedeutet, dass ein Stadion zum Schwimmen genutzt wird.");
            Liste.Add("1060", "Skisport", "'Skisport' bedeutet, dass ein Stadion zur Ausübung des Skisports genutzt wird.");
            Liste.Add("1070", "Eislaufsport, Rollschuhlaufen", "'Eislaufsport, Rollschuhlaufen' bedeutet, dass ein Stadion zur Ausübung des Eislaufsports oder des Rollschuhlaufens genutzt wird.");
           
            // Keys 1071 and 1072 have empty descriptions. The SPO text signature supplies its own
            // labels for these keys and for 1070.
            Liste.Add("1071", "Eislaufsport", "");
            Liste.Add("1072", "Rollschuhlaufen", "");

            Liste.Add("1080", "Skating", "'Skating' bedeutet, dass eine Laufbahn zum Skaten genutzt wird.");
            Liste.Add("1090", "Motorrennsport", "'Motorrennsport' bedeutet, dass eine Rennbahn zur Ausübung des Motorrennsports genutzt wird.");
            Liste.Add("1100", "Radsport", "'Radsport' bedeutet, dass ein Stadion oder eine Rennbahn zur Ausübung des Radsports genutzt wird.");
            Liste.Add("1110", "Pferderennsport", "'Pferderennsport' bedeutet, dass eine Rennbahn zur Ausübung des Pferderennsports genutzt wird.");
        }

        /// <summary>
        /// Starts with a four-space key until the feature class assigns one read from XML.
        /// </summary>
        public AX_Sportart_BauwerkOderAnlageFuerSportFreizeitUndErholung() : this("    ") { }
        private AX_Sportart_BauwerkOderAnlageFuerSportFreizeitUndErholung(string schlüssel) : base(schlüssel, "sportart", "SPO") { this.InterneListe = Liste; }
    }
}

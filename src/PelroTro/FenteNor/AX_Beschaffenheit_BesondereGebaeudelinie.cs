/*
 * Holds the code-to-label table for a line's "beschaffenheit" attribute. A static constructor
 * fills one shared list with ten pairs, and every instance points InterneListe at that same list,
 * so the table is built once and never copied per object.
 */
namespace PelroTro.FenteNor
{
    public sealed class AX_Beschaffenheit_BesondereGebaeudelinie : FM_NAS_SchlüsselWerte
    {
        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Beschaffenheit_BesondereGebaeudelinie()
        {
            Liste = FM_NAS_SchlüsselWerte.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Offene Gebäudelinie");
            Liste.Add("2100", "Unverputzt");
            Liste.Add("2200", "Verputzt");
            Liste.Add("2300", "Verklinkert");
            Liste.Add("3100", "Holz");
            Liste.Add("3200", "Sichtbeton");
            Liste.Add("3300", "Naturstein");
            Liste.Add("3400", "Glas");
            Liste.Add("4000", "Trennlinie nicht eindeutig festgelegt");
            Liste.Add("9999", "Sonstiges");
        }


        public AX_Beschaffenheit_BesondereGebaeudelinie() : this("    ")
        {
        }

        /// <summary>
        /// The element name "beschaffenheit" and tag "BES" are fixed here, so callers can only pick
        /// the starting key, which the public constructor sets to four spaces.
        /// </summary>
        private AX_Beschaffenheit_BesondereGebaeudelinie(string schlüssel)
          : base(schlüssel, "beschaffenheit", "BES")
        {
            InterneListe = Liste;
        }
    }
}

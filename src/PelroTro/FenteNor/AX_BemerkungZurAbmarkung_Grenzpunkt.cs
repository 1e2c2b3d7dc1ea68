/*
 * Defines a key-value attribute for the "bemerkungZurAbmarkung" element (short code "BZA") whose
 * keys 1000 to 4000 each map to one of four descriptions. A static constructor fills one shared
 * list once, and every instance sets its lookup list to it.
 */
using PelroTro.FM_XmlBasis;
using System.Windows.Forms;

namespace PelroTro.FenteNor
{
    public sealed class AX_BemerkungZurAbmarkung_Grenzpunkt : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_BemerkungZurAbmarkung_Grenzpunkt()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1000", "Abmarkung unterirdisch gesichert");
            Liste.Add("2000", "Abmarkung exzentrisch gesichert");
            Liste.Add("3000", "Abmarkung unterirdisch und exzentrisch gesichert");
            Liste.Add("4000", "Ohne unterirdische oder exzentrische Sicherung");
        }

        /// <summary>
        /// Starts with a four-space key, the same width as the listed keys but not one of them, so
        /// no description matches until a real key is set.
        /// </summary>
        public AX_BemerkungZurAbmarkung_Grenzpunkt()
            : this("    ")
        { }

        public AX_BemerkungZurAbmarkung_Grenzpunkt(string schlüssel)
            : base(schlüssel, "bemerkungZurAbmarkung", "BZA")
        {
            InterneListe = Liste;
        }
    }
}

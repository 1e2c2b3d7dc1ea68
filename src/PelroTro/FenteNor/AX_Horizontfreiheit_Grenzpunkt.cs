/*
 * Defines a key-value attribute for the "horizontfreiheit" element (short code "HOZ") with three
 * keys, 1000 to 3000. A static constructor fills one shared list, and every instance uses it for
 * lookups.
 */
using PelroTro.FM_XmlBasis;
using System.Windows.Forms;

namespace PelroTro.FenteNor
{
    public sealed class AX_Horizontfreiheit_Grenzpunkt : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Horizontfreiheit_Grenzpunkt()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1000", "Uneingeschränkt");
            Liste.Add("2000", "Eingeschränkt");
            Liste.Add("3000", "Nicht geeignet");
        }

        public AX_Horizontfreiheit_Grenzpunkt()
            : this("    ")
        { }

        /// <summary>
        /// Private, so outside code must start from the four-space key of the parameterless
        /// constructor.
        /// </summary>
        AX_Horizontfreiheit_Grenzpunkt(string schlüssel)
            : base(schlüssel, "horizontfreiheit", "HOZ")
        {
            InterneListe = Liste;
        }
    }
}

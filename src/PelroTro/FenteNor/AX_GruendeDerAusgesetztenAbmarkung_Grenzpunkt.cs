/*
 * Defines a key-value attribute for the "gruendeDerAusgesetztenAbmarkung" element (short code
 * "GAA") with ten keys from 1000 to 9999, each naming a reason. A static constructor fills one
 * shared list once, and every instance points its lookup list at it.
 */
using PelroTro.FM_XmlBasis;
using System.Windows.Forms;

namespace PelroTro.FenteNor
{
    public sealed class AX_GruendeDerAusgesetztenAbmarkung_Grenzpunkt : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_GruendeDerAusgesetztenAbmarkung_Grenzpunkt()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1000", "Grenzpunkt durch bauliche Anlage ausreichend gekennzeichnet");
            Liste.Add("2000", "Grenzpunkt liegt innerhalb einer baulichen Anlage");
            Liste.Add("3000", "Grenzpunkt in öffentlich-rechtlichem Bodenordnungsverfahren");
            Liste.Add("4000", "Grenzpunkt liegt innerhalb eines Baugebietes");
            Liste.Add("5000", "Grenzpunkt liegt innerhalb oder an einem Gewässer");
            Liste.Add("6000", "Keine Abmarkung aufgrund von anderweitigen Hindernissen");
            Liste.Add("7000", "Abmarkung würde unzumutbare Schäden verursachen");
            Liste.Add("8000", "Langfristige gemeinschaftliche Nutzung der angrenzenden Flurstücke");
            Liste.Add("9000", "Angrenzende Flurstücke dienen dem Gemeingebrauch");
            Liste.Add("9999", "Sonstiges");
        }

        /// <summary>
        /// A four-space key matches none of the listed keys, so a new instance starts without a
        /// description.
        /// </summary>
        public AX_GruendeDerAusgesetztenAbmarkung_Grenzpunkt()
            : this("    ")
        { }

        /// <summary>
        /// This constructor is private, so code outside the class can only create instances through
        /// the parameterless one.
        /// </summary>
        AX_GruendeDerAusgesetztenAbmarkung_Grenzpunkt(string schlüssel)
            : base(schlüssel, "gruendeDerAusgesetztenAbmarkung", "GAA")
        {
            InterneListe = Liste;
        }
    }
}

/*
 * Stacks three presentation interfaces on IAP_GPO: IAP_PPO adds a scale, IAP_TPO adds text content
 * and alignment, and IAP_PTO adds a position.
 */
namespace PelroTro.FenteNor
{
    public interface IAP_PPO : IAP_GPO
    {
        double skalierung { get; set; }
    }

    public interface IAP_TPO : IAP_GPO
    {
        string BeschriftungsText { get; }

        string schriftinhalt { get; set; }

        string horizontaleAusrichtung { get; set; }

        string vertikaleAusrichtung { get; set; }

        /// <summary> The lines (AP_LPO, e.g. an arrow) that belong to the text. </summary>
        IFM_NAS_Relation hat { get; }

        bool KannBeschriften { get; }
    }

    public interface IAP_PTO : IAP_TPO
    {
        double Rechts { get; }

        string RechtsStringMitPunkt { get; }

        double Hoch { get; }

        string HochStringMitPunkt { get; }

        /// <summary>
        /// Rechts and Hoch have no setters, so this is the interface's only way to change the
        /// position, and it sets both values at once.
        /// </summary>
        void SetzeRechtsHoch(double Rechts, double Hoch);
    }
}

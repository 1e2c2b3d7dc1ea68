using System.Text;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schreibt die Vermessungspunkte eines Bestandes als Text in einem der Punktdateiformate.
    /// </summary>
    public interface IPunkteAlsTextdatei
    {
        /// <summary>
        /// Zweites Koordinatensystem; null lässt die Ausgabe im Standardsystem.
        /// </summary>
        string ZweitSystem { set; }

        /// <summary>
        /// Schreibt alle Punkte und liefert den Text.
        /// </summary>
        StringBuilder StarteAusgabe();

        /// <summary>
        /// Wahr, wenn die Ausgabe durchgelaufen ist.
        /// </summary>
        bool OK { get; }
    }
}

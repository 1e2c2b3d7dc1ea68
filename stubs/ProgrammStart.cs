// Stand-in, not part of the original program: no CAD program or other application is started on
// this host. Opening a written file in the program associated with it (options StarteAutoCAD and
// AutomAppStart) only logs the file that would be opened.
namespace PelroTro.FenteNor
{
    internal static class ProgrammStart
    {
        internal static void Starte(string datei, ILogFile log)
        {
            log.SchreibeMeldung("Programmstart (Stand-in, nichts gestartet): " + datei);
        }
    }
}

/*
 * Writes the owner register once for each output format switched on in the options, each to its
 * own file. DoIt first assigns the actual land uses to the parcels if the output needs them and
 * they are not yet assigned. It then calls Schreibe in a fixed order, once per file, with an
 * extension, a dialog filter and a factory for the writer. Schreibe asks the mediator for a file
 * name and skips that file if none comes back. A write error is logged, and the remaining files
 * are still written.
 */
using System;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schreibt jedes gewählte Eigentümerverzeichnis (Optionen Eigentümer*) in die Datei, die der Mediator
    /// für seine Endung nennt; ohne Dateinamen (Abbruch) wird dieses Verzeichnis nicht geschrieben.
    /// </summary>
    public sealed class EigentümerVerzeichnisSchreiber : IEigentümerVerzeichnisSchreiber
    {
        /// <summary>
        /// The mediator supplies the file names, the options choose the formats, and the register
        /// data is handed to every writer.
        /// </summary>
        private readonly IShellMediator Mediator;
        private readonly IDXFAusgabeOptionen Config;
        private readonly IAX_Bestandsdatenauszug Bestand;

        public EigentümerVerzeichnisSchreiber(IShellMediator mediator, IDXFAusgabeOptionen config, IAX_Bestandsdatenauszug bestand)
        {
            Mediator = mediator;
            Config = config;
            Bestand = bestand;
        }

        /// <summary>
        /// Each enabled option leads to its own file-name request, so cancelling one request skips
        /// only that file.
        /// </summary>
        public void DoIt()
        {
            // Mit Nutzung: zuerst die tatsächlichen Nutzungen jedem Flurstück zuordnen.
            if (Config.AusgabeMitNutzungsarten && !Bestand.NutzungenSindZugeordnet)
                Bestand.OrdneMöglicheNutzungsartenZu();
            if (Config.EigentümerHtml)
                Schreibe(".html", "Html-Dateien (*.html)|*.html", d => new EigentümerverzeichnisAlsHtml(d, Bestand));
            // Die Seiten der Flurstücke stehen neben dem Inhaltsverzeichnis.
            if (Config.EigentümerHtmlMiniGis)
                Schreibe(".MiniGIS.html", "Html-Dateien (*.html)|*.html", d => new EigentümerverzeichnisAlsHtml_MiniGIS(d, Bestand));
            if (Config.EigentümerText)
                Schreibe(".txt", "Textdateien (*.txt)|*.txt", d => new EigentümerverzeichnisAlsText(d, Bestand));
            // Tabelle: eine Zeile je Flurstück und eine Zeile je Eigentümer.
            if (Config.EigentümerTabelle)
            {
                // The table option produces two files, and each asks for its own name, so the
                // multi-line file can still be written after the first one is cancelled.
                Schreibe(".csv", "CSV-Dateien (*.csv)|*.csv", d => new EigentümerverzeichnisAlsCSV(d, Bestand));
                Schreibe(".Mehrzeilig.csv", "CSV-Dateien (*.csv)|*.csv", d => new EigentümerverzeichnisAlsCSVMehrzeilig(d, Bestand));
            }
            // Only the house number writer also receives the options.
            if (Config.EigentümerHausnummern)
                Schreibe(".Hausnummern.csv", "CSV-Dateien (*.csv)|*.csv", d => new EigentümerHausnummern(d, Bestand, Config));
            // Strukturiert: je Tabelle eine Datei <Name>.<Tabelle>.txt.
            if (Config.EigentümerStruct)
                Schreibe("", "Alle Dateien (*.*)|*.*", d => new EigentümerverzeichnisStrukturiert(d, Bestand));
        }

        /// <summary>
        /// The factory receives the chosen file name and returns a writer that is bound to it.
        /// </summary>
        private void Schreibe(string endung, string filter, Func<string, IEigentümerverzeichnisAlsText> erzeuge)
        {
            string dateiName = Mediator.HoleDateiName(endung, filter);
            // A null name means the dialog was cancelled, and the writer is never created.
            if (dateiName == null)
                return;
            // The factory call sits outside the try block, so an exception thrown while building
            // the writer reaches the caller of DoIt instead of being logged here.
            IEigentümerverzeichnisAlsText verzeichnis = erzeuge(dateiName);
            try
            {
                verzeichnis.SchreibeEigentümerAlsTxt();
                // A writer can fail without throwing by setting OK to false, in which case its
                // ErrorMessage is logged with the file name in front.
                if (!verzeichnis.OK)
                    NAS_Utility.ReportMessages("PELROTRO.FENTENOR.EIGENTÜMERVERZEICHNISSCHREIBER", LogEventType.Error, dateiName + ": " + verzeichnis.ErrorMessage);
            }
            catch (Exception e)
            {
                // The exception is logged instead of rethrown, so DoIt goes on with the next
                // format.
                NAS_Utility.ReportMessages("PELROTRO.FENTENOR.EIGENTÜMERVERZEICHNISSCHREIBER", LogEventType.Error, dateiName + ": " + e.Message);
            }
        }
    }
}

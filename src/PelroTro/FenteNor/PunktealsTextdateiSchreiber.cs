/*
 * Writes the read data's points in each selected point-file format to a file of its own. DoIt
 * checks seven option flags in a fixed order. For each one set, it hands Schreibe a new formatter
 * over the same Bestand, plus a file extension and a dialog filter. Schreibe gets the file name
 * from the mediator, sets the optional second coordinate system and builds the text. It writes the
 * file only if the formatter reports OK. A failure in one format is logged, and the formats after
 * it still run.
 */
using System;
using System.IO;
using System.Text;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schreibt jede gewählte Punktdatei (Optionen Punktdatei*) in die Datei, die der Mediator für ihre
    /// Endung nennt; ohne Dateinamen (Abbruch) wird diese Datei nicht geschrieben.
    /// </summary>
    public sealed class PunktealsTextdateiSchreiber : IPunktealsTextdateiSchreiber
    {
        private readonly IShellMediator Mediator;
        private readonly IDXFAusgabeOptionen Config;
        private readonly IAX_Bestandsdatenauszug Bestand;

        public PunktealsTextdateiSchreiber(IShellMediator mediator, IDXFAusgabeOptionen config, IAX_Bestandsdatenauszug bestand)
        {
            Mediator = mediator;
            Config = config;
            Bestand = bestand;
        }

        public void DoIt()
        {
            // The .txt and .csv NRW files use the same formatter type with the same inputs, and
            // the extension is not passed to the formatter, so only the file name differs.
            if (Config.PunktdateiNrwTxt)
                Schreibe(new PunkteAlsTextdatei(Bestand), ".NRW.txt", "NRW-Punktdatei (*.txt)|*.txt");
            if (Config.PunktdateiNrwCsv)
                Schreibe(new PunkteAlsTextdatei(Bestand), ".NRW.csv", "NRW-Punktdatei (*.csv)|*.csv");
            if (Config.PunktdateiEinfach)
                Schreibe(new PunkteAlsTextdateiEinfach(Bestand), ".Einfach.txt", "Punktdatei einfach (*.txt)|*.txt");
            if (Config.PunktdateiLiPuLi)
                Schreibe(new PunkteAlsTextdateiLiPuLI(Bestand), ".LiPuLi.txt", "LiPuLi-Punktdatei (*.txt)|*.txt");
            if (Config.PunktdateiAlkis)
                Schreibe(new PunkteAlsTextdateiAlkis(Bestand), ".ALKIS.csv", "ALKIS-Punktdatei (*.csv)|*.csv");
            if (Config.PunktdateiGsi16)
                Schreibe(new PunkteAlsGsi(Bestand), ".gsi", "GSI 16 (*.gsi)|*.gsi");
            if (Config.PunktdateiGEOmobile)
                Schreibe(new PunkteAlsTextdateiGEOmobile(Bestand), ".GEOmobile.csv", "GEOmobile (*.csv)|*.csv");
        }

        private void Schreibe(IPunkteAlsTextdatei punktdatei, string endung, string filter)
        {
            // Null means the save dialog was cancelled. ShellMediator.HoleDateiName records a name
            // as written before anything is written, and later drops names whose file does not
            // exist.
            string dateiName = Mediator.HoleDateiName(endung, filter);
            if (dateiName == null)
                return;
            try
            {
                // Must be set before StarteAusgabe builds the text. Null means the points are
                // written in the drawing's own system only.
                punktdatei.ZweitSystem = Config.AufAnderesSystem ? Config.AnderesSystem : null;
                StringBuilder text = punktdatei.StarteAusgabe();
                // If OK is false, no file is created and nothing is logged here.
                if (punktdatei.OK)
                    File.WriteAllText(dateiName, text.ToString(), Encoding.Default);
            }
            catch (Exception e)
            {
                NAS_Utility.ReportMessages("PELROTRO.FENTENOR.PUNKTEALSTEXTDATEISCHREIBER", LogEventType.Error, dateiName + ": " + e.Message);
            }
        }
    }
}

/*
 * Writes the registry as a DXF drawing, once for each chosen version. This object is handed to
 * each DXF_Ausgabe as its writer, and the Empfange and Lösche handlers pass the messages they
 * receive on to one shared log document. The log covers every version of the run and is saved
 * once, after the loop, as an Html file next to the first drawing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schreibt den Bestand als DXF-Zeichnung, je gewählter AutoCAD-Version eine Datei (bei mehreren Versionen mit der
    /// Version im Namen), und das Protokoll der Zeichnungen als Html-Datei neben die erste.
    /// </summary>
    public sealed class GrundrissSchreiber : IGrundrissSchreiber, IDXFSchreiber
    {
        private readonly IDXFAusgabeOptionen Config;
        private readonly IAX_Bestandsdatenauszug Bestand;
        /// <summary>
        /// Built once per instance and never reset, so a second DoIt call writes into the same log.
        /// </summary>
        private readonly DXFLogDokument Log = new DXFLogDokument();

        public GrundrissSchreiber(IShellMediator mediator, IDXFAusgabeOptionen config, IAX_Bestandsdatenauszug bestand)
        {
            Mediator = mediator;
            Config = config;
            Bestand = bestand;
        }

        public IShellMediator Mediator { get; set; }

        public void DoIt()
        {
            List<int> versionen = DXF_Ausgabe.GewählteVersionen(Config);
            string ersteDatei = null;
            foreach (int version in versionen)
            {
                // With two versions, such as 12 and 15, the endings are "_12.dxf" and "_15.dxf".
                // With a single version the ending is plain ".dxf", so the name carries no
                // version.
                string endung = versionen.Count > 1 ? "_" + version + ".dxf" : ".dxf";
                // A new output object is built for each version. The file name it returns is used
                // only to name the log.
                string datei = new DXF_Ausgabe(Mediator, this).DoErzeugeGrundrissDXF(Bestand, Config, version, endung);
                // Keeps the first file name that is not null, even if an earlier version returned
                // null.
                if (ersteDatei == null)
                    ersteDatei = datei;
            }
            // No log is written if no version was chosen or every output returned null.
            if (ersteDatei == null)
                return;
            // ChangeExtension replaces ".dxf", so "plan_12.dxf" gives "plan_12.Log.html".
            Log.DateiName = Path.ChangeExtension(ersteDatei, ".Log.html");
            // Overwrites any existing log file of that name.
            File.WriteAllText(Log.DateiName, Log.ToString(), Encoding.UTF8);
        }

        public void DoEmpfangeBlöckeListe(Object sender, MessagesEventArgs e)
        {
            Log.Blockname = e.Message;
        }

        public void DoEmpfangeLayerListe(Object sender, MessagesEventArgs e)
        {
            Log.Layername = e.Message;
        }

        public void DoEmpfangeFehlermeldungen(Object sender, MessagesEventArgs e)
        {
            Log.Fehlermeldung = e.Message;
        }

        public void DoEmpfangeDXFDateinamen(Object sender, MessagesEventArgs e)
        {
            Log.Zeichnungsname = e.Message;
        }

        public void DoLöscheDXFDateinamen(Object sender, MessagesEventArgs e)
        {
            Log.LöscheZeichnungsname(e.Message);
        }
    }
}

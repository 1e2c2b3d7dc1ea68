/*
 * Collects house-number address objects from a stock data extract and writes them as a
 * semicolon-separated table to a file. SchreibeEigentümerAlsTxt fills a sorted list through
 * HausnummernAlsTabelleVisitor, then writes a header, one row per entry in key order, and finally
 * the whole buffer to the file. The shared StringBuilder SB is created only by the header writer,
 * so the row writer and the file writer depend on running after it. OK and ErrorMessage report the
 * outcome of the last run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace PelroTro.FenteNor
{
    public sealed class EigentümerHausnummern : IEigentümerverzeichnisAlsText
    {
        #region Felder
        /// <summary>
        /// Filled by the visitor under a key made of Schlüssel, Hausnummer and id joined together,
        /// so rows come out in that string order.
        /// </summary>
        SortedList<string, GARTEVO_HelperClasses.LagebezeichnungMitHausnummer> HausnummernListe;
        StreamWriter sr;
        StringBuilder SB;
        IAX_Bestandsdatenauszug Bestand;
        string _DateiName;
        IDXFAusgabeOptionen Config;
        bool _OK;
        string _ErrorMessage;
        #endregion

        public EigentümerHausnummern(string dateiName, IAX_Bestandsdatenauszug bestand, IDXFAusgabeOptionen config)
        {
            #region Variablen initialisieren
            // Stays false until a visit completes without an exception.
            _OK = false;
            Bestand = bestand;
            _DateiName = dateiName;
            Config = config;
            HausnummernListe = new SortedList<string, GARTEVO_HelperClasses.LagebezeichnungMitHausnummer>();
            #endregion
        }

        bool IEigentümerverzeichnisAlsText.OK
        {
            get { return _OK; }
        }

        string IEigentümerverzeichnisAlsText.ErrorMessage
        {
            get { return _ErrorMessage; }
        }

        private void BildeHausnummernListe()
        {
            // The visitor receives this same list instance and adds to it directly.
            var v = new HausnummernAlsTabelleVisitor(this.HausnummernListe);
            // Bestand is cast to the concrete class to call Accept. A failed cast or any exception
            // during the visit is logged, its message is kept in ErrorMessage, and OK is set to
            // false.
            try
            {
              ((AX_Bestandsdatenauszug)Bestand).Accept(v);
            }
            catch (Exception e)
            {
                
                System.Console.WriteLine(e.ToString());
                _ErrorMessage = e.Message;
                _OK = false;
                return;
            }
            // Set only when the visit completed; the empty-list check decides the final state.
            _OK = true;
        }

        void IEigentümerverzeichnisAlsText.SchreibeEigentümerAlsTxt()
        {
            BildeHausnummernListe();

            // With no entries, no file is created or overwritten and the run is reported as
            // failed.
            if (HausnummernListe.Values.Count > 0)
            {
                SchreibeGesamtKopf();
                foreach (var hausnummer in this.HausnummernListe.Values)
                {
                    // An exception in one row is written into the table as text, and the remaining
                    // rows are still written.
                    try
                    {
                        SchreibeHausnummer(hausnummer);
                    }
                    catch (Exception e)
                    {
                        SB.AppendLine(e.ToString());
                    }                   

                }

                SchreibeFuß();
            }
            else
            {
                _ErrorMessage = "KeineHausnummern vorhanden.";
                _OK = false;
            }

        }

        #region Ausgabefunktionen
        private void SchreibeGesamtKopf()
        {
            // A new builder is created on each run, so earlier output is not carried over.
            SB = new StringBuilder();
            SB.Append("id              ;");
            SB.Append("Schlüssel    ;");
            SB.Append("Lagebezeichnung ;");
            SB.Append("Hausnummer ;");
            SB.Append("Ortsteil ;");
            SB.Append("Rechts ;");
            SB.Append("Hoch ;");
            SB.Append("beziehtSichAufGebäude ;");
            SB.Append("weistZumTurm ;");
            SB.Append("gehoertZuFlurstück ;");
            SB.Append("hatHistorischesFlurstück ;");
            SB.Append("beziehtSichAuchAufGeorefGebAdresse");
            SB.AppendLine();
        }

        private void SchreibeHausnummer(GARTEVO_HelperClasses.LagebezeichnungMitHausnummer hausnummer)
        {
            SB.Append(hausnummer.id + ";");
            SB.Append(hausnummer.Schlüssel + ";");
            SB.Append(hausnummer.Lagebezeichnung + ";");
            SB.Append(hausnummer.Hausnummer + ";");
            SB.Append(hausnummer.Ortsteil + ";");
            // When enabled, the configured prefix is placed directly before the Rechts value with
            // no separator. For example, a prefix of "32" and a Rechts value of "500000" give
            // "32500000".
            if (Config.SollenZiffernVorRechtswert)
            {
                SB.Append(Config.ZiffernVorRechtswert);
            }
            SB.Append(hausnummer.Rechts + ";");
            SB.Append(hausnummer.Hoch + ";");
            SB.Append(hausnummer.beziehtSichAufGebäude + ";");
            SB.Append(hausnummer.weistZumTurm + ";");
            SB.Append(hausnummer.gehoertZuFlurstück + ";");
            SB.Append(hausnummer.hatHistorischesFlurstück + ";");
            SB.Append(hausnummer.beziehtSichAuchAufGeorefGebAdresse);
            SB.AppendLine();
        }

        private void SchreibeFuß()
        {
            // Passing false overwrites any existing file. Dispose flushes the buffer and closes
            // the file.
            sr = new StreamWriter(_DateiName, false, Encoding.Default);
            sr.Write(SB.ToString());
            sr.Dispose();
        }
        #endregion


    }
}

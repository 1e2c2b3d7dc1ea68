/*
 * Provides the shared flow for writing a text register of parcels with their booking sheets and
 * owners, leaving the layout of each section to subclasses. SchreibeEigentümerAlsTxt first gathers
 * the matching parcels from the extract into a list sorted by Flurstückskennzeichen. It then
 * creates the buffer and calls a fixed sequence of section writers for each parcel. Finally it
 * writes the buffer to the file. Subclasses implement the abstract writers, append to SB, and read
 * the current parcel from FlurstückBeschrieb and the share total from SummeAnteile. OK and
 * ErrorMessage report whether parcels were found.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    public abstract class EigentümerverzeichnisAlsTextBase : IEigentümerverzeichnisAlsText
    {
        #region Felder
        protected SortedList<string, GARTEVO_HelperClasses.FlurstücksBeschreibung> FlurstücksListe;
        protected StreamWriter sr;
        protected StringBuilder SB;
        protected IAX_Bestandsdatenauszug Bestand;
        /// <summary>
        /// Set to the parcel being processed before any of its section writers run.
        /// </summary>
        protected GARTEVO_HelperClasses.FlurstücksBeschreibung FlurstückBeschrieb;
        protected string _DateiName;
        protected bool _OK;
        protected string _ErrorMessage;
        /// <summary>
        /// Sum of AnteilReal over the current parcel's booking sheets whose Blattart contains
        /// "(1000)". It is recomputed for each parcel in SchreibeBuchungsstellen.
        /// </summary>
        protected decimal SummeAnteile;
        /// <summary>
        /// Each abstract writer is called once per parcel in the order set by BehandleEinFlurstück
        /// and is expected to append to SB.
        /// </summary>
        public abstract void SchreibeKopfFürFlurstück(int i);
        public abstract void SchreibeVerwaltungszuordnung();
        public abstract void SchreibeAllgemeineAngaben_FlächeEtc();
        public abstract void SchreibeFachdatenanbindung();
        public abstract void SchreibeNutzungsarten();
        public abstract void SchreibeAllgemeineAngabenZumBuchungsblatt(GARTEVO_HelperClasses.Buchungsblatt buchungsblatt);
        public abstract void SchreibeAllgemeineAngabenZumBuchungsblattLeer();
        public abstract void SchreibeEigentümerAnteil(int anzahldereigentümer, GARTEVO_HelperClasses.Eigentümer akteigentümer);
        public abstract void SchreibeEigentümerAnteilLeer();
        public abstract void SchreibeNameUndAdresse(GARTEVO_HelperClasses.Eigentümer akteigentümer);
        public abstract void SchreibeNameUndAdresseLeer();
        public abstract void SchreibeSeitenvorschub();
        #endregion

        #region Konstruktor

        public EigentümerverzeichnisAlsTextBase(string dateiname, IAX_Bestandsdatenauszug bestand)
        {
            _OK = false;
            Bestand = bestand;
            _DateiName = dateiname;
            FlurstücksListe = new SortedList<string, GARTEVO_HelperClasses.FlurstücksBeschreibung>();
        }
        #endregion
        
        bool IEigentümerverzeichnisAlsText.OK
        {
            get { return _OK; }
        }

        string IEigentümerverzeichnisAlsText.ErrorMessage
        {
            get { return _ErrorMessage; }
        }

        protected void BildeFlurstücksliste()
        {
            GARTEVO_HelperClasses.FlurstücksBeschreibung akflurst = null;
            // OK becomes true whenever the extract holds at least one entry, even if no entry
            // matches the object type or every conversion fails.
            _OK = false;
            if (this.Bestand != null)
            {
                if (this.Bestand.Flurstuecke != null)
                {
                    if (this.Bestand.Flurstuecke.Count > 0)
                    {
                        foreach (var flurstück in this.Bestand.Flurstuecke)
                        {
                            try
                            {
                                // Only entries of this Objektart are cast and converted. All other
                                // entries are skipped.
                                if (flurstück.Objektart == "11001")
                                {
                                    var ax_flurstück = (AX_Flurstueck)flurstück;
                                    akflurst = new GARTEVO_HelperClasses.FlurstücksBeschreibung(ax_flurstück);
                                    // A duplicate Flurstückskennzeichen makes Add throw. The
                                    // exception is logged below, and the first entry with that key
                                    // is kept.
                                    this.FlurstücksListe.Add(akflurst.Flurstückskennzeichen, akflurst);
                                }
                            }
                            catch (Exception e)
                            {
                                if (akflurst != null)
                                {
                                    System.Console.WriteLine(akflurst.Flurstückskennzeichen + " ! " + e.ToString());
                                }
                                else
                                {
                                    System.Console.WriteLine(e.ToString());
                                }
                            }
                        }
                        _OK = true;
                    }
                    else
                    {
                        _ErrorMessage = "Keine Flurstücke vorhanden.";
                    }
                }
                else
                {
                    System.Console.WriteLine("Keine Flurstücke im Bestand");
                }
            }
            else
            {
                System.Console.WriteLine("Kein Bestand");
        }
        }

        /// <summary>
        /// Running parcel number, starting at 1 for the first parcel. It is not reset at the start
        /// of SchreibeEigentümerAlsTxt, so a second run continues counting from where the first
        /// stopped.
        /// </summary>
        protected int i = 0;

        void IEigentümerverzeichnisAlsText.SchreibeEigentümerAlsTxt()
        {
            BildeFlurstücksliste();
            // With an empty list nothing is written and the existing file is left unchanged.
            if (this.FlurstücksListe.Values.Count > 0)
            {
                SchreibeGesamtKopf();
                foreach (var flurstück in this.FlurstücksListe.Values)
                {
                    BehandleEinFlurstück(flurstück);
                }
                SchreibeFuß();
            }
        }

        #region Behandeln und Schreiben von Flurstücken
        /// <summary>
        /// SB is null until this runs. An override must either call this base method or create SB
        /// itself, because the section writers and SchreibeFuß append to SB.
        /// </summary>
        virtual public void SchreibeGesamtKopf()
        {
            SB = new StringBuilder();
        }

        public void BehandleEinFlurstück(GARTEVO_HelperClasses.FlurstücksBeschreibung flurstück)
        {
                // An exception stops the remaining sections of this parcel, including the page
                // break, and its text goes into the output. Processing then continues with the
                // next parcel.
                try
                {
                    this.FlurstückBeschrieb = flurstück;
                    i++;
                    SchreibeKopfFürFlurstück(i);
                    SchreibeVerwaltungszuordnung();
                    SchreibeAllgemeineAngaben_FlächeEtc();
                    SchreibeFachdatenanbindung();
                    SchreibeBuchungsstellen();
                    SchreibeNutzungsarten();
                    SchreibeSeitenvorschub();
                }
                catch (Exception e)
                {
                    if (SB != null)
                    {
                        SB.AppendLine(e.ToString());
                    }
                    else
                    {
                    System.Console.WriteLine(e.ToString());
                }
                }
        }

        virtual public void SchreibeBuchungsstellen()
        {
            // Reset for each parcel. For example, sheets with Blattart containing "(1000)" and
            // AnteilReal of 0.5 and 0.25 give 0.75. Sheets without that text are still written but
            // add nothing to the sum.
            this.SummeAnteile = 0.0M;
            // A null list writes no booking section at all, while an empty list writes the
            // placeholder sections.
            if (FlurstückBeschrieb.ListeDerBuchungsBlätter != null)
            {
                if (FlurstückBeschrieb.ListeDerBuchungsBlätter.Count > 0)
                {
                    foreach (var buchblatt in FlurstückBeschrieb.ListeDerBuchungsBlätter)
                    {
                        if (buchblatt.Blattart.Contains("(1000)"))
                                    {
                            SummeAnteile = SummeAnteile + buchblatt.AnteilReal;
                        }
                        SchreibeAllgemeineAngabenZumBuchungsblatt(buchblatt);
                        SchreibeEigentümerProBuchungsblatt(buchblatt);
                    }
                }
                else
                {
                    SchreibeAllgemeineAngabenZumBuchungsblattLeer();
                    SchreibeEigentümerProBuchungsblattLeer();
                }
            }
        }

        virtual public void SchreibeEigentümerProBuchungsblatt(GARTEVO_HelperClasses.Buchungsblatt buchungsblatt)
        {
            // The same total is passed to every owner call for this sheet.
            int anzahldereigentümer = buchungsblatt.ListeDerEigentümer.Count;
                    foreach (var akteigentümer in buchungsblatt.ListeDerEigentümer)
                    {
                SchreibeEigentümerAnteil(anzahldereigentümer, akteigentümer);
                SchreibeNameUndAdresse(akteigentümer);
            }
        }

        virtual public void SchreibeEigentümerProBuchungsblattLeer()
        {
            SchreibeEigentümerAnteilLeer();
            SchreibeNameUndAdresseLeer();
        }

        virtual public void SchreibeFuß()
        {
            // Passing false overwrites any existing file. Dispose flushes and closes the file.
            sr = new StreamWriter(_DateiName, false, Encoding.Default);
            sr.Write(SB.ToString());
            sr.Dispose();
        }
        #endregion

    }
}

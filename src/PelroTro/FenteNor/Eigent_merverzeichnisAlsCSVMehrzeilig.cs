/*
 * Writes one CSV line per owner instead of one row per parcel by redirecting SB into separate
 * buffers. SchreibeKopfFürFlurstück parks the output so far in SBKopf and opens Adressen.
 * SchreibeBuchungsstellen saves the parcel columns as SBVor. Each sheet stores its columns in
 * SBBuchBl, and each owner or empty sheet adds one line body to Adressen. SchreibeSeitenvorschub
 * joins the prefix, each body and the columns written after the sheets into one line per entry,
 * then restores SB, so it must follow the other writers for a parcel.
 */
#region using

using System.Collections.Generic;
using System.Text;
using PelroTro.GARTEVO_HelperClasses;

#endregion

namespace PelroTro.FenteNor
{
    public sealed class EigentümerverzeichnisAlsCSVMehrzeilig:EigentümerverzeichnisAlsCSVBase
    {
        private StringBuilder SBKopf = null;
        private List<string> Adressen = null;
        private string SBVor = null;
        private string SBBuchBl = null;

        public EigentümerverzeichnisAlsCSVMehrzeilig(string dateiname,
                                                     IAX_Bestandsdatenauszug bestand) :
                                                         base(dateiname, bestand)
        {
        }

        /// <summary>
        /// Empty, so the header has only the first owner's columns, matching one owner per line.
        /// </summary>
        public override void SchreibeGesamtKopfFürWeitereEigentümerAnteilNameUndAdresse()
        {
        }

        public override void SchreibeKopfFürFlurstück(int i)
        {
            SBKopf = SB;
            SB = new StringBuilder();
            Adressen = new List<string>();
            base.SchreibeKopfFürFlurstück(i);
        }

        public override void SchreibeBuchungsstellen()
        {
            SBVor = SB.ToString();
            SB = new StringBuilder();
            base.SchreibeBuchungsstellen();
            // A fresh builder collects the columns written after the sheets;
            // SchreibeSeitenvorschub appends them to every line.
            SB = new StringBuilder();
        }

        public override void SchreibeAllgemeineAngabenZumBuchungsblatt(Buchungsblatt buchungsBlatt)
        {
            SB = new StringBuilder();
            base.SchreibeAllgemeineAngabenZumBuchungsblatt(buchungsBlatt);
            SBBuchBl = SB.ToString();
        }

        public override void SchreibeAllgemeineAngabenZumBuchungsblattLeer()
        {
            SB = new StringBuilder();
            base.SchreibeAllgemeineAngabenZumBuchungsblattLeer();
            SchreibeEigentümerAnteilLeer();
            SchreibeNameUndAdresseLeer();
            // Adds one entry, so a parcel whose sheet is empty still produces a line. SB already holds
            // the empty sheet columns.
            Adressen.Add(SB.ToString());
        }

        public override void SchreibeEigentümerProBuchungsblatt(Buchungsblatt buchungsBlatt)
        {
            int anzahldereigentümer = buchungsBlatt.ListeDerEigentümer.Count;
            if (anzahldereigentümer > 0)
            {
                foreach (Eigentümer akteigentümer in buchungsBlatt.ListeDerEigentümer)
                {
                    SB = new StringBuilder();
                    SchreibeEigentümerAnteil(anzahldereigentümer, akteigentümer);
                    SchreibeNameUndAdresse(akteigentümer);
                    // Each line body pairs the most recently stored sheet columns with one owner's
                    // columns.
                    Adressen.Add(SBBuchBl + SB);
                }
            }
            else
            {
                SB = new StringBuilder();
                SchreibeEigentümerAnteilLeer();
                SchreibeNameUndAdresseLeer();
                Adressen.Add(SBBuchBl + SB);
            }
        }

        public override void SchreibeSeitenvorschub()
        {
            // If Adressen has no entries, the parcel writes no line at all.
            foreach (string adresse in Adressen)
            {
                SBKopf.Append(SBVor);
                SBKopf.Append(adresse);
                SBKopf.AppendLine(SB.ToString());
            }
            SB = SBKopf;
        }
    }
}

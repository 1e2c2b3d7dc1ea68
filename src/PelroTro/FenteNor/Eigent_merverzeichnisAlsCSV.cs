/*
 * Writes each parcel as a single CSV row with fixed slots for one Buchungsblatt and three owners,
 * using the field writers of EigentümerverzeichnisAlsCSVBase. Two fields carry state across the
 * overridden callbacks and are reset at the start of SchreibeBuchungsstellen. BlattInZeile lets
 * only the first sheet's general columns through. EigentümerInZeile counts filled owner slots: the
 * owner writer stops at three, and the padding after the base call fills the rest. A nested NUnit
 * fixture checks the header and the parcel head columns for a stock with one parcel.
 */
#region using

using System.Text;
using PelroTro.GARTEVO_HelperClasses;
using NUnit.Framework;

#endregion

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Writes one row per parcel, with owner columns for up to three owners. The Mehrzeilig
    /// variant uses the same field writers of the CSV base but emits one line per owner.
    /// </summary>
    public class EigentümerverzeichnisAlsCSV:EigentümerverzeichnisAlsCSVBase
    {
        public EigentümerverzeichnisAlsCSV(string dateiname, IAX_Bestandsdatenauszug bestand):
            base(dateiname, bestand)
        {
        }

        // Die Kopfzeile hat Spalten für ein Buchungsblatt und drei Eigentümer, EigArt nur beim ersten:
        // weitere Blätter und Eigentümer entfallen, fehlende Eigentümer bleiben leer.
        private int EigentümerInZeile;
        private bool BlattInZeile;

        public override void SchreibeBuchungsstellen()
        {
            // Both fields belong to one row; without the reset, a parcel would start with the
            // previous parcel's filled slots and sheet flag.
            EigentümerInZeile = 0;
            BlattInZeile = false;
            base.SchreibeBuchungsstellen();
            // Pads every unfilled owner slot: slot 0 has six columns including EigArt, slots 1 and
            // 2 have five. With one owner written the counter is 1, so two groups of five empty
            // columns follow; with none, 6 + 5 + 5 = 16 empty columns are written.
            for (; EigentümerInZeile < 3; EigentümerInZeile++)
            {
                SB.Append(EigentümerInZeile == 0 ? ";;;;;;" : ";;;;;");
            }
        }

        public override void SchreibeAllgemeineAngabenZumBuchungsblatt(Buchungsblatt buchungsBlatt)
        {
            if (!BlattInZeile)
            {
                base.SchreibeAllgemeineAngabenZumBuchungsblatt(buchungsBlatt);
            }
            // Set after the first call, so later sheets of the same parcel add no general columns.
            BlattInZeile = true;
        }

        public override void SchreibeEigentümerProBuchungsblatt(Buchungsblatt buchungsblatt)
        {
            // The counter is not reset per sheet, so owners of a later sheet fill whatever slots
            // remain; once three are written, further owners are dropped.
            foreach (Eigentümer akteigentümer in buchungsblatt.ListeDerEigentümer)
            {
                if (EigentümerInZeile == 3)
                {
                    break;
                }
                SchreibeEigentümerAnteil(buchungsblatt.ListeDerEigentümer.Count, akteigentümer);
                // Only the first slot goes through SchreibeNameUndAdresse, which also writes
                // EigArt; slots 2 and 3 get only the name and the address lines joined with '|',
                // matching their shorter header groups.
                if (EigentümerInZeile == 0)
                {
                    SchreibeNameUndAdresse(akteigentümer);
                }
                else
                {
                    SB.Append(";" + akteigentümer.Name + ";" + string.Join("|", akteigentümer.Adresse));
                }
                EigentümerInZeile++;
            }
        }

        /// <summary>
        /// Writes nothing: the slots stay unfilled, and the padding in SchreibeBuchungsstellen
        /// supplies their empty columns.
        /// </summary>
        public override void SchreibeEigentümerProBuchungsblattLeer()
        {
        }

        [TestFixture]
        public sealed class EigentümerverzeichnisAlsCSVTests
        {
            private IAX_Bestandsdatenauszug AX_Bestandsdatenauszug = null;

            private string GetEingabeReaderNurFlurstück()
            {
                // Builds the input text for a stock with a single parcel by passing it through the
                // TestBestand steps in order.
                string Text = TestBestand.InitBestand();
                Text = TestBestand.ErzeugeKopf(Text);
                Text = TestBestand.AddFlurstück(Text);
                Text = TestBestand.FinishBestand(Text);
                return Text;
            }

            public void InitNurEinFlurstück()
            {
                AX_Bestandsdatenauszug = TestBestand.ErzeugeBestandsdatenauszug(GetEingabeReaderNurFlurstück());
            }

            [Test]
            public void NurEinFlurstück_GesamtKopf()
            {
                InitNurEinFlurstück();
                var test = new EigentümerverzeichnisAlsCSV("Bla", AX_Bestandsdatenauszug);
                test.SchreibeGesamtKopf();
                Assert.That(test.SB.ToString(), Is.EqualTo("id;LebenszeitBeginnt;Flurstückskennzeichen;BundeslandNummer;BundeslandName;RegierungsbezirkNummer;RegierungsbezirkName;KatasteramtNummer;KatasteramtName;FinanzamtNummer;FinanzamtName;GemarkungNummer;GemarkungName;GemeindeNummer;GemeindeName;KreisNummer;KreisName;ZuständigeStelleNummer;ZuständigeStelleName;FlurNummer;Flurstücksnummer;Zähler;Nenner;Entstehung;Rechts;Hoch;Lage;Fläche;Abweichender Rechtszustand;Zweifelhafter Flurstuecksnachweis;Rechtsbehelfsverfahren anhängig;Sonstige Eigenschaft;GehoertZuNummer;GehoertZuName;GrundbuchbezirkNummer;GrundbuchbezirkName;BuchungsBlattNummer;BuchungLfdNummer;Buchungart;Blattart;Anteil;Sondereigentums;Namensnummer;AnteilEig;ArtDerRechtsgemeinschaft;EigName;EigAdresse;EigArt;Namensnummer 2;AnteilEig 2;ArtDerRechtsgemeinschaft 2;EigName 2;EigAdresse 2;Namensnummer 3;AnteilEig 3;ArtDerRechtsgemeinschaft 3;EigName 3;EigAdresse 3;Tatsächliche Nutzungen\r\n"));
            }

            [Test]
            public void NurEinFlurstück_KopfFürFlurstück()
            {
                InitNurEinFlurstück();
                var test = new EigentümerverzeichnisAlsCSV("Bla", AX_Bestandsdatenauszug);
                var sb = new StringBuilder();
                test.SB = sb;
                // BildeFlurstücksliste fills FlurstücksListe; each entry is made current through
                // FlurstückBeschrieb before its head columns are written into the shared builder.
                test.BildeFlurstücksliste();
                foreach (FlurstücksBeschreibung fb in test.FlurstücksListe.Values)
                {
                    test.FlurstückBeschrieb = fb;
                    test.SB = sb;
                    test.SchreibeKopfFürFlurstück(test.i);
                }
                Assert.That(test.SB.ToString(), Is.EqualTo("DEBBAL680003HZG6;2013-01-31T04:33:53Z;07256600000007______"));
            }
        }
    }
}

/*
 * Supplies the CSV column writers shared by the CSV Eigentümerverzeichnis variants. Each Schreibe
 * method appends one group of fields to the shared StringBuilder SB, reading the current parcel
 * from FlurstückBeschrieb or from the sheet or owner it is passed. Every writer after the parcel
 * head starts its fields with ';', so groups can be appended in sequence and the row has no
 * leading separator. SchreibeGesamtKopf builds the header from the private header writers in the
 * same order as the data groups. Each Leer method writes as many empty columns as its filled
 * counterpart, so rows stay aligned with the header.
 */
#region using

using System;
using PelroTro.GARTEVO_HelperClasses;

#endregion

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Erzeugt die Eigentümerverzeichnisse im CSV-Format.
    /// </summary>
    public abstract class EigentümerverzeichnisAlsCSVBase : EigentümerverzeichnisAlsTextBase
    {
        public EigentümerverzeichnisAlsCSVBase(string dateiname, IAX_Bestandsdatenauszug bestand) :
            base(dateiname, bestand)
        {
        }

        public override void SchreibeGesamtKopf()
        {
            // base.SchreibeGesamtKopf runs first, so whatever it writes comes before the column
            // names.
            base.SchreibeGesamtKopf();
            SchreibeGesamtKopfFürFlurstück();
            SchreibeGesamtKopfFürVerwaltungszuordnung();
            SchreibeGesamtKopfFürAllgemeineAngaben_FlächeEtc();
            SchreibeGesamtKopfFürAllgemeineAngaben_Buchungsblatt();
            SchreibeGesamtKopfFürEigentümerAnteil();
            SchreibeGesamtKopfFürNameUndAdresse();
            SchreibeGesamtKopfFürWeitereEigentümerAnteilNameUndAdresse();
            // The header groups follow the order of the row writers, so moving one without the
            // other shifts every later column; this last column matches SchreibeNutzungsarten.
            SB.Append(";Tatsächliche Nutzungen");
            SB.AppendLine();
        }

        private void SchreibeGesamtKopfFürFlurstück()
        {
            SB.Append("id;LebenszeitBeginnt;Flurstückskennzeichen");
        }

        /// <summary>
        /// Writes the first three columns of a row with no leading ';', unlike the other writers
        /// here.
        /// </summary>
        public override void SchreibeKopfFürFlurstück(int i)
        {
            //id;LebenszeitBeginnt;Flurstückskennzeichen;
            SB.Append(FlurstückBeschrieb.id);
            SB.Append(";");
            SB.Append(FlurstückBeschrieb.Flurstück.lebenszeitintervall.beginnt.ToString());
            SB.Append(";");
            SB.Append(FlurstückBeschrieb.Flurstückskennzeichen);
        }

        private void SchreibeGesamtKopfFürVerwaltungszuordnung()
        {
            //BundeslandNummer;BundeslandName;
            //RegierungsbezirkNummer;RegierungsbezirkName;
            //KatasteramtNummer;KatasteramtName;FinanzamtNummer;FinanzamtName;GemarkungNummer;GemarkungName;GemeindeNummer;GemeindeName;KreisNummer;KreisName;ZuständigeStelleNummer;ZuständigeStelleName;
            SB.Append(";BundeslandNummer;BundeslandName");
            SB.Append(";RegierungsbezirkNummer;RegierungsbezirkName");
            SB.Append(";KatasteramtNummer;KatasteramtName");
            SB.Append(";FinanzamtNummer;FinanzamtName");
            SB.Append(";GemarkungNummer;GemarkungName");
            SB.Append(";GemeindeNummer;GemeindeName");
            SB.Append(";KreisNummer;KreisName");
            SB.Append(";ZuständigeStelleNummer;ZuständigeStelleName");
        }

        /// <summary>
        /// Writes the administrative columns of the current parcel in header order; Katasteramt and
        /// Finanzamt come from GemarkungAmtsbezirke, sorted by each entry's Beschreibung, and
        /// ZuständigeStelle may hold several entries.
        /// </summary>
        public override void SchreibeVerwaltungszuordnung()
        {
            //BundeslandNummer;BundeslandName;
            //RegierungsbezirkNummer;RegierungsbezirkName;
            //KatasteramtNummer;KatasteramtName;FinanzamtNummer;FinanzamtName;GemarkungNummer;GemarkungName;GemeindeNummer;GemeindeName;KreisNummer;KreisName;ZuständigeStelleNummer;ZuständigeStelleName;
            SB.Append(";" + FlurstückBeschrieb.BundeslandNummer + ";" + FlurstückBeschrieb.BundeslandName);
            SB.Append(";" + FlurstückBeschrieb.RegierungsbezirkNummer + ";" + FlurstückBeschrieb.RegierungsbezirkName);
            // Each string starts as ';', so the Nummer and Name columns exist even without
            // GemarkungAmtsbezirke; each pair then yields two empty columns. A Katasteramt entry
            // with key K and name N yields ';K;N'.
            String katasteramt = ";";
            String katasteramtName = ";";
            String finanzamt = ";";
            String finanzamtName = ";";
            if (FlurstückBeschrieb.GemarkungAmtsbezirke != null)
            {
                foreach (AX_Dienststelle_Schluessel adsh in FlurstückBeschrieb.GemarkungAmtsbezirke.Values)
                {
                    switch (adsh.Beschreibung)
                    {
                        case "Katasteramt":
                            katasteramtName = katasteramtName + adsh.Name;
                            katasteramt = katasteramt + adsh.GesamtSchlüssel;
                            break;
                        case "Finanzamt":
                            finanzamtName = finanzamtName + adsh.Name;
                            finanzamt = finanzamt + adsh.GesamtSchlüssel;
                            break;
                        // Other descriptions are reported on the console and add nothing to the
                        // row.
                        default:
                            Console.WriteLine("PELROTRO.FENTENOR.EIGENTÜMERVERZEICHNISALSCSVBASE.SCHREIBEVERWALTUNGSZUORDNUNG "
                                              +
                                              adsh.Beschreibung);
                            break;
                    }
                }
            }
            SB.Append(katasteramt + katasteramtName);
            SB.Append(finanzamt + finanzamtName);
            SB.Append(";" + FlurstückBeschrieb.GemarkungNummer + ";" + FlurstückBeschrieb.GemarkungName);
            SB.Append(";" + FlurstückBeschrieb.GemeindeNummer + ";" + FlurstückBeschrieb.GemeindeName);
            SB.Append(";" + FlurstückBeschrieb.KreisNummer + ";" + FlurstückBeschrieb.KreisName);
            String ZuständigeStelleNr = ";";
            String ZuständigeStelleName = ";";
            // jvk is empty for the first ZuständigeStelle entry and '|' afterwards, so two entries
            // with keys A and B yield ';A|B', followed by their names joined the same way.
            String jvk = "";
            if (FlurstückBeschrieb.ZuständigeStelle != null)
            {
                foreach (AX_Dienststelle_Schluessel adsh in FlurstückBeschrieb.ZuständigeStelle.Values)
                {
                    ZuständigeStelleNr = ZuständigeStelleNr + jvk + adsh.GesamtSchlüssel;
                    ZuständigeStelleName = ZuständigeStelleName + jvk + adsh.Name;
                    jvk = "|";
                }
            }
            SB.Append(ZuständigeStelleNr + ZuständigeStelleName);
        }

        private void SchreibeGesamtKopfFürAllgemeineAngaben_FlächeEtc()
        {
            //FlurNummer;Flurstückskennzeichen(siehe oben;) Zähler;Nenner;Entstehung;Rechts;Hoch;
            //Lage;Fläche;Abweichender Rechtszustand;Zweifelhafter Flurstuecksnachweis;Rechtsbehelfsverfahren anhängig;Sonstige Eigenschaft;
            SB.Append(";FlurNummer;Flurstücksnummer;Zähler;Nenner;Entstehung;Rechts;Hoch");
            SB.Append(";Lage;Fläche");
            SB.Append(";Abweichender Rechtszustand;Zweifelhafter Flurstuecksnachweis");
            SB.Append(";Rechtsbehelfsverfahren anhängig;Sonstige Eigenschaft");
        }

        public override void SchreibeAllgemeineAngaben_FlächeEtc()
        {
            //FlurNummer;Flurstückskennzeichen(siehe oben;) Zähler;Nenner;Entstehung;Rechts;Hoch;
            SB.Append(";" + FlurstückBeschrieb.FlurNummer + ";" + FlurstückBeschrieb.Flurstücksnummer);
            SB.Append(";" + FlurstückBeschrieb.Flurstück.flurstuecksnummer.zaehler.Text);
            SB.Append(";");
            // A null Nenner leaves the Nenner column empty but keeps its separator.
            if (FlurstückBeschrieb.Flurstück.flurstuecksnummer.nenner != null)
            {
                SB.Append(FlurstückBeschrieb.Flurstück.flurstuecksnummer.nenner.Text);
            }
            // Replacing the comma turns Koordinaten 'x,y' into the two columns Rechts and Hoch.
            SB.Append(";" + FlurstückBeschrieb.zeitpunktDerEntstehung + ";" + FlurstückBeschrieb.Koordinaten.Replace(',', ';'));
            //Lage;Fläche;Abweichender Rechtszustand;Zweifelhafter Flurstuecksnachweis;Rechtsbehelfsverfahren anhängig;Sonstige Eigenschaft;
            String jvk = ";";
            String jvkZ = "";
            foreach (Lage lz in FlurstückBeschrieb.Lage)
            {
                jvk = jvk + jvkZ + lz.Lagebezeichnung;
                jvkZ = "|";
            }
            SB.Append(jvk);
            SB.Append(";" + FlurstückBeschrieb.Fläche.ToString());
            SB.Append(";");
            // The three flag columns are written as J or N.
            if (FlurstückBeschrieb.AbwRechtszustand)
            {
                SB.Append("J");
            }
            else
            {
                SB.Append("N");
            }
            SB.Append(";");
            if (FlurstückBeschrieb.zweifelhafterFlurstuecksnachweis)
            {
                SB.Append("J");
            }
            else
            {
                SB.Append("N");
            }
            SB.Append(";");
            if (FlurstückBeschrieb.rechtsbehelfsverfahren)
            {
                SB.Append("J");
            }
            else
            {
                SB.Append("N");
            }
            SB.Append(";");
            // A null sonstigeEigenschaften gives an empty last column for this group.
            if (FlurstückBeschrieb.sonstigeEigenschaften != null)
            {
                SB.Append(FlurstückBeschrieb.sonstigeEigenschaften);
            }
        }

        private void SchreibeGesamtKopfFürAllgemeineAngaben_Buchungsblatt()
        {
            //GehoertZuNummer;GehoertZuName;
            //GrundbuchbezirkNummer;GrundbuchbezirkName;
            //BuchungsBlattNummer;BuchungLfdNummer;Buchungart;Blattart;
            //Anteil;Sondereigentums

            SB.Append(";GehoertZuNummer;GehoertZuName");
            SB.Append(";GrundbuchbezirkNummer;GrundbuchbezirkName");
            SB.Append(";BuchungsBlattNummer;BuchungLfdNummer;Buchungart;Blattart");
            SB.Append(";Anteil;Sondereigentums");
        }

        /// <summary>
        /// Writes the ten columns of the sheet group from the passed Buchungsblatt.
        /// </summary>
        public override void SchreibeAllgemeineAngabenZumBuchungsblatt(Buchungsblatt buchungsBlatt)
        {
            //GehoertZuNummer;GehoertZuName;
            //GrundbuchbezirkNummer;GrundbuchbezirkName;
            //BuchungsBlattNummer;BuchungLfdNummer;Buchungart;Blattart;
            //Anteil;Sondereigentums
            SB.Append(";" + buchungsBlatt.GehoertZuNummer + ";" + buchungsBlatt.GehoertZuName);
            SB.Append(";" + buchungsBlatt.GrundbuchbezirkNummer + ";" + buchungsBlatt.GrundbuchbezirkName);
            SB.Append(";" + buchungsBlatt.BuchungsBlattNummer + ";" + buchungsBlatt.BuchungLfdNummer + ";" +
                      buchungsBlatt.Buchungart);
            SB.Append(";" + buchungsBlatt.Blattart);
            SB.Append(";");
            // A null Anteil or Sondereigentum leaves its column empty; the separators are always
            // written.
            if (buchungsBlatt.Anteil != null)
            {
                SB.Append(buchungsBlatt.Anteil);
            }
            SB.Append(";");
            if (buchungsBlatt.beschreibungDesSondereigentums != null)
            {
                SB.Append(buchungsBlatt.beschreibungDesSondereigentums);
            }
        }

        /// <summary>
        /// Ten separators for the ten columns of the sheet group, 2 + 2 + 4 + 2 as in the header.
        /// </summary>
        public override void SchreibeAllgemeineAngabenZumBuchungsblattLeer()
        {
            //GehoertZuNummer;GehoertZuName;
            //GrundbuchbezirkNummer;GrundbuchbezirkName;
            //BuchungsBlattNummer;BuchungLfdNummer;Buchungart;Blattart;
            //Anteil;Sondereigentums
            SB.Append(";;");
            SB.Append(";;");
            SB.Append(";;;");
            SB.Append(";");
            SB.Append(";");
            SB.Append(";");
        }

        private void SchreibeGesamtKopfFürEigentümerAnteil()
        {
            SB.Append(";Namensnummer;AnteilEig;ArtDerRechtsgemeinschaft");
        }

        public override void SchreibeEigentümerAnteil(int anzahldereigentümer,
                                                      Eigentümer akteigentümer)
        {
            //Namensnummer;AnteilEig;ArtDerRechtsgemeinschaft;
            if (anzahldereigentümer > 0)
            {
                if (akteigentümer.Anteil != null)
                {
                    SB.Append(";" + akteigentümer.NamensNummer + ";" + akteigentümer.Anteil + ";" +
                              akteigentümer.ArtDerRechtsgemeinschaft);
                }
                else
                {
                    // Without an Anteil the Namensnummer is left out as well: two empty columns,
                    // then ArtDerRechtsgemeinschaft.
                    SB.Append(";;;" + akteigentümer.ArtDerRechtsgemeinschaft);
                }
            }
            else
            {
                SchreibeEigentümerAnteilLeer();
            }
        }

        /// <summary>
        /// Three empty columns matching Namensnummer, AnteilEig and ArtDerRechtsgemeinschaft.
        /// </summary>
        public override void SchreibeEigentümerAnteilLeer()
        {
            //Namensnummer;AnteilEig;ArtDerRechtsgemeinschaft;
            SB.Append(";;;");
        }

        private void SchreibeGesamtKopfFürNameUndAdresse()
        {
            SB.Append(";EigName;EigAdresse;EigArt");
        }

        public override void SchreibeNameUndAdresse(Eigentümer akteigentümer)
        {
            //EigName;EigAdresse;EigArt;
            SB.Append(";" + akteigentümer.Name);
            SB.Append(";");
            String jvk = "";
            // Address lines go into one column joined with '|'; an empty address gives an empty
            // column.
            foreach (String s in akteigentümer.Adresse)
            {
                SB.Append(jvk + s);
                jvk = "|";
            }
            SB.Append(";" + akteigentümer.EigentümerartSchlüssel);
        }

        /// <summary>
        /// Three empty columns matching EigName, EigAdresse and EigArt.
        /// </summary>
        public override void SchreibeNameUndAdresseLeer()
        {
            //EigName;EigAdresse;EigArt;
            SB.Append(";;;");
        }

        /// <summary>
        /// Virtual so a layout with one owner per line can drop the columns for owners 2 and 3;
        /// they match the padding groups of the single-row writer.
        /// </summary>
        public virtual void SchreibeGesamtKopfFürWeitereEigentümerAnteilNameUndAdresse()
        {
            //Namensnummer 2;AnteilEig 2;ArtDerRechtsgemeinschaft 2;
            SB.Append(";Namensnummer 2;AnteilEig 2;ArtDerRechtsgemeinschaft 2");
            //EigName 2;EigAdresse 2;
            SB.Append(";EigName 2;EigAdresse 2");
            //Namensnummer 3;AnteilEig 3;ArtDerRechtsgemeinschaft 3;
            SB.Append(";Namensnummer 3;AnteilEig 3;ArtDerRechtsgemeinschaft 3");
            //EigName 3;EigAdresse 3;
            SB.Append(";EigName 3;EigAdresse 3");
        }

        /// <summary>
        /// Ends the row begun by SchreibeKopfFürFlurstück.
        /// </summary>
        public override void SchreibeSeitenvorschub()
        {
            SB.AppendLine();
        }
        public override void SchreibeFachdatenanbindung()
        {
            // nur für Shape
        }

        public override void SchreibeNutzungsarten()
        {
            // Without assigned usages ("Mit Nutzung" off) the row ends before this column; with them a parcel
            // without a possible usage gets the column empty.
            if (FlurstückBeschrieb.Flurstück.möglicheNutzungsart.Objekte.Count == 0 && Bestand.NutzungenSindZugeordnet)
                SB.Append(";");
            // Each usage object collects the areas whose key in NutzungsartFlächen starts with its
            // id, so one object can add several entries; gesamt sums all of them.
            if (FlurstückBeschrieb.Flurstück.möglicheNutzungsart.Objekte.Count > 0)
            {
                double gesamt = 0;
                String jvk = ";";
                foreach (IAX_TatsaechlicheNutzung atn in FlurstückBeschrieb.Flurstück.möglicheNutzungsart.Objekte)
                {
                    foreach (var akt in FlurstückBeschrieb.Flurstück.NutzungsartFlächen)
                    {
                        if (akt.Key.StartsWith(atn.id))
                        {
                            gesamt += akt.Value;
                            // The first entry opens the column with ';', and later entries are
                            // separated by '|'.
                            SB.Append(jvk);
                            // Areas are rounded to whole numbers and padded to ten characters:
                            // 1234.6 becomes six spaces followed by '1235m²~'.
                            SB.Append(akt.Value.ToString("F0").PadLeft(10) + "m²~");
                            SB.Append("(" + atn.NutzungsartNRWSchlüssel + ")~");
                            jvk = "|";
                            // The general usage name is only prefixed when it differs from
                            // NutzungsartNRWBeschreibung, so the same text is not written twice.
                            if (atn.NutzungsartAllgemein != atn.NutzungsartNRWBeschreibung)
                            {
                                SB.Append(atn.NutzungsartAllgemein + " - ");
                            }
                            SB.Append(atn.NutzungsartNRWBeschreibung);
                            if (atn.NutzungsartZusatz != null)
                            {
                                SB.Append(" - " + atn.NutzungsartZusatz);
                            }
                            SB.Append(" (" + atn.NutzungsartSNSchlüssel + ")");
                        }
                    }
                }
                // The total follows '~~' in the same format: areas of 100.4 and 200.4 sum to
                // 300.8, written as seven spaces and '301m²'.
                SB.Append("~~" + gesamt.ToString("F0").PadLeft(10) + "m²");
            }
        }
    }
}

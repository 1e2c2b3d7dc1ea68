/*
 * Builds a plain-text, fixed-column parcel and owner record in the inherited StringBuilder SB,
 * reading parcel data from FlurstückBeschrieb and register-sheet and owner data from method
 * arguments. Each override appends one section: header, administrative assignment, general data
 * and area, land uses, external data links, register-sheet data, owner share, owner name and
 * address, and a page break. Most rows use a 30-character label column followed by a 15-character
 * key column, so values line up. The hooks ending in Leer append nothing, so those sections are
 * absent from this text form.
 */
namespace PelroTro.FenteNor
{
    using System;

    /// <summary>
    /// The class keeps no state of its own; every override only appends to SB.
    /// </summary>
    public sealed class EigentümerverzeichnisAlsText : EigentümerverzeichnisAlsTextBase
    {
        /// <summary>
        /// Both arguments go to the base constructor unchanged.
        /// </summary>
        public EigentümerverzeichnisAlsText(string dateiname, IAX_Bestandsdatenauszug bestand) : base(dateiname, bestand)
        {
        }

        public override void SchreibeKopfFürFlurstück(int i)
        {
            // "".PadRight(20, ' ') yields 20 spaces, indenting both header lines.
            this.SB.AppendLine("".PadRight(20, ' ') + this.FlurstückBeschrieb.FlurstückskennzeichenLesBar);
            // DateTime.Today has a midnight time part, so the line shows today's date plus
            // 00:00:00 in the current culture's format.
            this.SB.AppendLine("".PadRight(20, ' ') + DateTime.Today.ToString());
            // i is the running parcel number, the first parcel prints "Seite 1". PadLeft right-aligns
            // the page text in a 20-character field.
            this.SB.AppendLine("Flurstücks- / Eigentümernachweis" + (" Seite " + i).PadLeft(20));
            this.SB.AppendLine();
        }

        public override void SchreibeVerwaltungszuordnung()
        {
            this.SB.AppendLine("Bundesland".PadRight(30) + this.FlurstückBeschrieb.BundeslandNummer.PadRight(15) + this.FlurstückBeschrieb.BundeslandName);
            this.SB.AppendLine("Regierungsbezirk".PadRight(30) + this.FlurstückBeschrieb.RegierungsbezirkNummer.PadRight(15) + this.FlurstückBeschrieb.RegierungsbezirkName);
            // An exception while listing these district entries is caught, and its full text is
            // written into the report, so the rows after it are still written.
            try
            {
                if (this.FlurstückBeschrieb.GemarkungAmtsbezirke != null)
                {
                    // Writes one row per entry in the collection's Values, in enumeration order.
                    foreach (AX_Dienststelle_Schluessel schluessel in this.FlurstückBeschrieb.GemarkungAmtsbezirke.Values)
                    {
                        string str = "";
                        str = str + schluessel.Beschreibung.PadRight(30) + schluessel.GesamtSchlüssel.PadRight(15) + schluessel.Name;
                        this.SB.AppendLine(str);
                    }
                }
            }
            catch (Exception exception)
            {
                this.SB.AppendLine(exception.ToString());
            }
            this.SB.AppendLine("Gemarkung".PadRight(30) + this.FlurstückBeschrieb.GemarkungNummer.PadRight(15) + this.FlurstückBeschrieb.GemarkungName);
            this.SB.AppendLine("Gemeinde".PadRight(30) + this.FlurstückBeschrieb.GemeindeNummer.PadRight(15) + this.FlurstückBeschrieb.GemeindeName);
            this.SB.AppendLine("Kreis".PadRight(30) + this.FlurstückBeschrieb.KreisNummer.PadRight(15) + this.FlurstückBeschrieb.KreisName);
            this.SB.AppendLine("ALKIS id".PadRight(30) + this.FlurstückBeschrieb.id.PadRight(15));
            // The start of the parcel's lifetime goes into the 15-character key column via its
            // default ToString.
            this.SB.AppendLine("Lebenszeit beginnt".PadRight(30) + this.FlurstückBeschrieb.Flurstück.lebenszeitintervall.beginnt.ToString().PadRight(15));
            // The "Zuständige Stelle" heading and its rows appear only when the collection exists;
            // the heading row has no value column.
            if (this.FlurstückBeschrieb.ZuständigeStelle != null)
            {
                this.SB.AppendLine("Zuständige Stelle".PadRight(30));
                foreach (AX_Dienststelle_Schluessel schluessel2 in this.FlurstückBeschrieb.ZuständigeStelle.Values)
                {
                    this.SB.AppendLine(schluessel2.Beschreibung.PadRight(30) + schluessel2.GesamtSchlüssel.PadRight(15) + schluessel2.Name);
                }
            }
            // A line of 70 dashes closes the administrative section.
            this.SB.AppendLine("".PadRight(70, '-'));
            this.SB.AppendLine();
        }

        public override void SchreibeAllgemeineAngaben_FlächeEtc()
        {
            this.SB.AppendLine("GMKG   FLR FLURST-NR   P".PadRight(30) + "Entstehung".PadRight(15) + this.FlurstückBeschrieb.zeitpunktDerEntstehung);
            // For example, Flur "7" becomes "  7" through PadLeft(3), so flur numbers stay
            // right-aligned under the "FLR" heading of the previous row.
            this.SB.AppendLine((this.FlurstückBeschrieb.GemarkungNummer + " " + this.FlurstückBeschrieb.FlurNummer.PadLeft(3) + " " + this.FlurstückBeschrieb.Flurstücksnummer + " ").PadRight(30) + "Koordinaten".PadRight(15) + this.FlurstückBeschrieb.Koordinaten);
            this.SB.AppendLine();
            // Only the first location row carries the "Lage" label; each later row starts with 30
            // spaces so it aligns beneath.
            string str = "Lage".PadRight(30);
            foreach (PelroTro.GARTEVO_HelperClasses.Lage lage in this.FlurstückBeschrieb.Lage)
            {
                this.SB.AppendLine(str + lage.Schlüssel.PadRight(15) + lage.Lagebezeichnung);
                str = "".PadRight(30);
            }
            this.SB.AppendLine("------------------------");
            // The area is rounded with F0 and left-filled with '*' to 11 characters, e.g. 1234.6
            // becomes "1235" and then "*******1235".
            this.SB.AppendLine("Fläche   " + this.FlurstückBeschrieb.Fläche.ToString("F0").PadLeft(11, '*') + " m²");
            this.SB.AppendLine("========================");
            this.SB.AppendLine();
            // Each status flag adds its own warning line followed by a blank line; several can
            // appear together.
            if (this.FlurstückBeschrieb.AbwRechtszustand)
            {
                this.SB.AppendLine("ACHTUNG: Abweichender Rechtszustand, z.B. Bodenordnung");
                this.SB.AppendLine();
            }
            if (this.FlurstückBeschrieb.zweifelhafterFlurstuecksnachweis)
            {
                this.SB.AppendLine("ACHTUNG: Zweifelhafter Flurstuecksnachweis.");
                this.SB.AppendLine();
            }
            if (this.FlurstückBeschrieb.rechtsbehelfsverfahren)
            {
                this.SB.AppendLine("ACHTUNG: Rechtsbehelfsverfahren anhängig.");
                this.SB.AppendLine();
            }
            // Each further property is written with its own ToString, one per line.
            if (this.FlurstückBeschrieb.Flurstück.sonstigeEigenschaften != null)
            {
                this.SB.AppendLine("Sonstige Eigenschaft:");
                foreach (AX_SonstigeEigenschaften_Flurstueck sonstige in this.FlurstückBeschrieb.Flurstück.sonstigeEigenschaften)
                {
                    this.SB.AppendLine(sonstige.ToString());
                }
                this.SB.AppendLine();
            }
        }

        public override void SchreibeAllgemeineAngabenZumBuchungsblattLeer()
        {
        }

        public override void SchreibeEigentümerProBuchungsblattLeer()
        {
        }

        public override void SchreibeNutzungsarten()
        {
            // The whole land-use section, including the heading and sum, is skipped when no uses
            // are listed.
            if (this.FlurstückBeschrieb.Flurstück.möglicheNutzungsart.Count > 0)
            {
                this.SB.AppendLine("Nutzungen ");
                double num = 0.0;
                foreach (IAX_TatsaechlicheNutzung nutzung in this.FlurstückBeschrieb.Flurstück.möglicheNutzungsart.Objekte)
                {
                    if (nutzung != null)
                    {
                        // Every area entry whose key begins with the use's id is written, so one
                        // use can produce several rows, and each matched area is added to num.
                        foreach (var keyValuePair in this.FlurstückBeschrieb.Flurstück.NutzungsartFlächen)
                        {
                            if (keyValuePair.Key.StartsWith(nutzung.id))
                            {
                                // The area is rounded to whole square metres and right-aligned in
                                // a 10-character field.
                                this.SB.Append(keyValuePair.Value.ToString("F0").PadLeft(10) + "m²");
                                this.SB.Append(" (" + nutzung.NutzungsartNRWSchlüssel + ") ");
                                // The general name is added only when it differs from the NRW
                                // description, so the same text is not printed twice.
                                if (nutzung.NutzungsartAllgemein != nutzung.NutzungsartNRWBeschreibung)
                                {
                                    this.SB.Append(nutzung.NutzungsartAllgemein + "- ");
                                }
                                this.SB.Append(nutzung.NutzungsartNRWBeschreibung);
                                if (nutzung.NutzungsartZusatz != null)
                                {
                                    this.SB.Append(" - " + nutzung.NutzungsartZusatz);
                                }
                                this.SB.Append(" (" + nutzung.NutzungsartSNSchlüssel + ") ");
                                this.SB.AppendLine();
                                num += keyValuePair.Value;
                            }
                        }
                        continue;
                    }
                    // A null use adds no report row; only this console message notes it.
                    System.Console.WriteLine("PELROTRO.FENTENOR.EIGENTÜMERVERZEICHNISALSTEXT.SCHREIBENUTZUNGSARTEN Nutzung NULL");
                }
                // Shows the summed matched areas next to the official area, both rounded, e.g.
                // "Summe: 1180 1200", so a mismatch is visible.
                this.SB.AppendLine("Summe: " + num.ToString("F0") + " " + this.FlurstückBeschrieb.Flurstück.amtlicheFlaeche.ToString("F0"));
                this.SB.AppendLine();
            }
        }

        public override void SchreibeFachdatenanbindung()
        {
            string str = "Fachdaten";
            // When there are no external links, not even the blank line is written.
            if (this.FlurstückBeschrieb.Flurstück.zeigtAufExternes.Count > 0)
            {
                foreach (AA_Fachdatenverbindung fachdatenverbindung in this.FlurstückBeschrieb.Flurstück.zeigtAufExternes)
                {
                    this.SB.AppendLine(str.PadRight(30) + fachdatenverbindung.art + ":: " + fachdatenverbindung.fachdatenobjekt.name);
                    // After the first row, str is empty and PadRight(30) turns it into 30 spaces,
                    // so only the first link carries the "Fachdaten" label.
                    str = "";
                }
                this.SB.AppendLine();
            }
        }

        public override void SchreibeAllgemeineAngabenZumBuchungsblatt(PelroTro.GARTEVO_HelperClasses.Buchungsblatt buchungsBlatt)
        {
            this.SB.AppendLine("Gehört Zu ".PadRight(30) + buchungsBlatt.GehoertZuNummer.PadRight(15) + buchungsBlatt.GehoertZuName);
            this.SB.AppendLine("Grundbuchbezirk".PadRight(30) + buchungsBlatt.GrundbuchbezirkNummer.PadRight(15) + buchungsBlatt.GrundbuchbezirkName);
            // The Bestand value joins district number, sheet number and running number into one
            // string, e.g. "1234-567 BVNR 1 " followed by the booking type.
            this.SB.AppendLine("Bestand".PadRight(30) + buchungsBlatt.GrundbuchbezirkNummer + "-" + buchungsBlatt.BuchungsBlattNummer + " BVNR " + buchungsBlatt.BuchungLfdNummer + " " + buchungsBlatt.Buchungart);
            this.SB.AppendLine("Blattart".PadRight(30) + buchungsBlatt.Blattart);
            if (buchungsBlatt.Anteil != null)
            {
                // Anteil and Sondereigentum use a 45-character label, placing their values where
                // the third column starts in other rows.
                this.SB.AppendLine("Anteil".PadRight(45) + buchungsBlatt.Anteil);
            }
            if (buchungsBlatt.beschreibungDesSondereigentums != null)
            {
                this.SB.AppendLine("Sondereigentum".PadRight(45) + buchungsBlatt.beschreibungDesSondereigentums);
            }
            // Only a Blattart text containing "(5000)" triggers the extra row listing the sheet
            // numbers.
            if (buchungsBlatt.Blattart.Contains("(5000)"))
            {
                this.SB.Append("Besteht aus Blattnrn.".PadRight(45));
                this.SB.AppendLine(this.FlurstückBeschrieb.ListeDerBlattnummernAlsString);
            }
            this.SB.AppendLine("====");
            this.SB.AppendLine();
        }

        public override void SchreibeEigentümerAnteil(int anzahldereigentümer, PelroTro.GARTEVO_HelperClasses.Eigentümer akteigentümer)
        {
            // With a single owner, no share row is written at all. With more, an owner that has a
            // share gets name number, share and community type; otherwise only the community type
            // is written.
            if (anzahldereigentümer > 1)
            {
                if (akteigentümer.Anteil != null)
                {
                    this.SB.AppendLine(akteigentümer.NamensNummer.PadRight(30) + akteigentümer.Anteil + " " + akteigentümer.ArtDerRechtsgemeinschaft);
                }
                else
                {
                    this.SB.AppendLine(akteigentümer.ArtDerRechtsgemeinschaft);
                }
            }
        }

        public override void SchreibeEigentümerAnteilLeer()
        {
        }

        public override void SchreibeNameUndAdresse(PelroTro.GARTEVO_HelperClasses.Eigentümer akteigentümer)
        {
            // The name is indented 5 spaces, and the birth date, when present, continues on the
            // same line.
            this.SB.Append("".PadRight(5) + akteigentümer.Name);
            if (akteigentümer.Geburtsdatum != null)
            {
                this.SB.Append("".PadRight(5) + ", geb. am: " + akteigentümer.Geburtsdatum);
            }
            this.SB.AppendLine("");
            // Each address entry gets its own line with the same 5-space indent.
            foreach (string str in akteigentümer.Adresse)
            {
                this.SB.AppendLine("".PadRight(5) + str);
            }
            // The owner type starts a line that the final AppendLine ends; without a type, that
            // call writes an empty line instead.
            if (akteigentümer.Eigentümerart != null)
            {
                this.SB.Append("".PadRight(5) + akteigentümer.Eigentümerart);
            }
            this.SB.AppendLine();
        }

        public override void SchreibeNameUndAdresseLeer()
        {
        }

        public override void SchreibeSeitenvorschub()
        {
            this.SB.AppendLine();
            // char.ConvertFromUtf32(12) is the form-feed control character, which printers and
            // many text viewers treat as a page break.
            this.SB.AppendLine(char.ConvertFromUtf32(12));
        }
    }
}

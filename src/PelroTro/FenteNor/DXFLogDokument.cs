using System;
using System.Collections.Generic;
using System.Text;
using PelroTro.Html;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Diese Klasse ist die Protokollklasse. Sie protokolliert alle Fehler, die beim Druchlauf entstanden sind, sowie wichtige 
    /// Informationen wie zum Beispiel Blocknamen in LayoutTabs oder Punkte in der Modelspace. Diese Klasse beinhaltet die Datenstruktur
    /// sowie die interen Methoden. Für das Erstellen eine Protokolls (Erzeugen eines HtmlDokumens) wird die Klasse HtmlDokument aus der Datei HtmlBasis.cs genutzt.
    /// </summary>
    public sealed class DXFLogDokument : HtmlDokument
    {
        /// <summary>
        /// In diesem Element werden die Kopfzeilen des Dokuments aufeinander aufgestapelt.
        /// </summary>
        private HtmlElementInterface KopfZeilen;

        /// <summary>
        /// In diesem Element werden alle Elemente gespeicheret, die zu einer Zeichnung gehören.
        /// Dies sind 0..n-Layernamen, 0..n-Blocknamen und 0..n-Fehlermeldungen.
        /// Kommt daher, da CAD2009 eine zusätzliche Dateieigenschaft hat für die DWGZeichnung. DXF hat sie nicht, da daher
        /// alles in einer Datei ist, müssen wir es erstellen.
        /// </summary>
        private HtmlElementInterface ElementeEinerZeichnung;

        private SortedList<String, String> LayerNamenListe;
        private SortedList<String, String> BlockNamenListe;
        private SortedList<String, String> FehlerNamenListe;

        private HtmlElementInterface Blockliste;
        private HtmlElementInterface Layerliste;
        private HtmlElementInterface Fehlerliste;

        private int AnzahlFehler;

        public DXFLogDokument()
        {
            // Order matters here. The header area must exist before the first header line is
            // added, because the KopfZeile setter appends into KopfZeilen.
            ResetListen();
            ErzeugeCSSStyleSheets();
            ErzeugeBereichFürKopfzeilen();
            ErzeugeErsteKopfzeile();
        }

        private void ResetListen()
        {
            // Each drawing collects its own layers, blocks and errors. These lists are emptied
            // again after the drawing's data has been written.
            LayerNamenListe = new SortedList<string, string>();
            BlockNamenListe = new SortedList<string, string>();
            FehlerNamenListe = new SortedList<string, string>();
            AnzahlFehler = 0;
            // The section elements are created again for each drawing, and only when the matching
            // list is not empty.
            Fehlerliste = null;
            Layerliste = null;
            Blockliste = null;
        }

        /// <summary>
        /// Hier werden die Stylesheets für das HtmlDokument erzeugt.
        /// </summary>
        private void ErzeugeCSSStyleSheets()
        {
            Erzeuge_h1();
            Erzeuge_h2();
            CSS_Definition h4 = AddCSSDefinition("h4");
            // Every h4 element starts a new page when the log is printed.
            h4.AddFreiesFormat("page-break-before", "always");
            Erzeuge_p();
            Erzeuge_div();
        }

        private void Erzeuge_h1()
        {
            CSS_Definition Definition = AddCSSDefinition("h1");
            Definition.Schriftformat.Schriftfarbe = "black";
            Definition.Schriftformat.Schriftgröße = new CSS_Maßangaben("14", MaßeinheitAbsolut.pt);
            Definition.Schriftformat.Schriftart = "Helvetica,Arial,sans-serif";
            Definition.AußenrandAbstand.AbstandLinks = new CSS_Maßangaben("0", MaßeinheitAbsolut.pt);
            Definition.AußenrandAbstand.AbstandRechts = new CSS_Maßangaben("20", MaßeinheitAbsolut.pt);
            Definition.AußenrandAbstand.AbstandOben = new CSS_Maßangaben("0", MaßeinheitAbsolut.pt);
            Definition.AußenrandAbstand.AbstandUnten = new CSS_Maßangaben("10", MaßeinheitAbsolut.pt);
            Definition.Positionierung.Textumfluss = CSS_Textumfluss.left;
            Definition.Positionierung.FortsetzungTextumfluss = CSS_FortsetzungTextumfluss.none;
        }

        private void Erzeuge_h2()
        {
            CSS_Definition h2 = AddCSSDefinition("h2");
            h2.Schriftformat.Schriftfarbe = "black";
            h2.Schriftformat.Schriftgröße = new CSS_Maßangaben("12", MaßeinheitAbsolut.pt);
            h2.Schriftformat.Schriftart = "Helvetica,Arial,sans-serif";
            h2.AußenrandAbstand.AbstandUnten = new CSS_Maßangaben("5", MaßeinheitAbsolut.pt);
            h2.Positionierung.FortsetzungTextumfluss = CSS_FortsetzungTextumfluss.both;
        }

        private void Erzeuge_h3()
        {
            CSS_Definition h3 = AddCSSDefinition("h3");
            h3.Schriftformat.Schriftfarbe = "black";
            h3.Schriftformat.Schriftgröße = new CSS_Maßangaben("11", MaßeinheitAbsolut.pt);
            h3.AußenrandAbstand.AbstandUnten = new CSS_Maßangaben("3", MaßeinheitAbsolut.pt);
            h3.Positionierung.FortsetzungTextumfluss = CSS_FortsetzungTextumfluss.both;
        }

        private void Erzeuge_p()
        {
            CSS_Definition p = AddCSSDefinition("p");
            p.Schriftformat.Schriftfarbe = "black";
            p.Schriftformat.Schriftgröße = new CSS_Maßangaben("10", MaßeinheitAbsolut.pt);
            p.Schriftformat.Schriftart = "'Times New Roman',Times,serif";
            p.InnenAbstand.AbstandOben = new CSS_Maßangaben("0", MaßeinheitAbsolut.pt);
            p.InnenAbstand.AbstandUnten = new CSS_Maßangaben("0", MaßeinheitAbsolut.pt);
            p.AußenrandAbstand.AbstandOben = new CSS_Maßangaben("0", MaßeinheitAbsolut.pt);
            p.AußenrandAbstand.AbstandUnten = new CSS_Maßangaben("0", MaßeinheitAbsolut.pt);
        }

        private void Erzeuge_div()
        {
            CSS_Definition div = AddCSSDefinition("div");
            div.Schriftformat.Schriftfarbe = "black";
            div.Schriftformat.Schriftgröße = new CSS_Maßangaben("10", MaßeinheitAbsolut.pt);
            div.Schriftformat.Schriftart = "'Times New Roman',Times,serif";
        }

        /// <summary>
        /// Hier wird ein div-Element für die Kopfzeilen am Anfang des Protokolls erzeugt.
        /// </summary>
        private void ErzeugeBereichFürKopfzeilen()
        {
            KopfZeilen = Body.AddElement("div", "");
        }

        /// <summary>
        /// Hier wird der Startzeitpunkt als erste Kopfzeile erzeugt.
        /// </summary>
        private void ErzeugeErsteKopfzeile()
        {
            StringBuilder h_EineZeile = new StringBuilder();
            // Both the date and the time use the current culture's long formats.
            h_EineZeile.AppendFormat("Start der Logdatei am: {0} um: {1}<br>\r\n", DateTime.Now.ToLongDateString(), DateTime.Now.ToLongTimeString());
            KopfZeile = h_EineZeile.ToString();
        }

        /// <summary>
        /// Diese Eigenschaft dient dazu, den Dateinamen festzulegen und abzufragen.
        /// </summary>
        public String DateiName { get; set; }

        /// <summary>
        /// Diese Eigenschaft dient dazu die Kopfzeile zu setzen.
        /// </summary>
        public String KopfZeile
        {
            // This property is write-only. Each assignment adds another paragraph to the header
            // area, and lines are never replaced.
            set
            {
                // Null is rejected, but an empty string is accepted and produces an empty
                // paragraph.
                if (value is null)
                    throw new ArgumentNullException("Kopfzeile");

                KopfZeilen.AddElement("p", value);
            }
        }

        /// <summary>
        /// Diese Eigenschaft setzt den Layernamen, sofern der schon vorhanden ist macht diese Methode nichts, wird also doppelt vorgenommen.
        /// </summary>
        public String Layername
        {
            set
            {
                if (value is null)
                    throw new ArgumentNullException("Layername");
                // SortedList.Add throws on a duplicate key, so a name that is already present is
                // skipped. The list keeps its names sorted by the default string comparer.
                if (!LayerNamenListe.ContainsKey(value))
                {
                    LayerNamenListe.Add(value, value);
                }
            }
        }

        /// <summary>
        /// Diese Eigenschaft setzt den Blocknamen, sofern der schon vorhanden ist macht diese Methode nichts, wird also doppelt vorgenommen.
        /// </summary>
        public String Blockname
        {
            set
            {
                if (value is null)
                    throw new ArgumentNullException("Blockname");
                if (!BlockNamenListe.ContainsKey(value))
                {
                    BlockNamenListe.Add(value, value);
                }
            }
        }

        /// <summary>
        /// Diese Eigenschaft übernimmt die Fehlerbeschreibung.
        /// </summary>
        public String Fehlermeldung
        {
            set
            {
                if (value is null)
                    throw new ArgumentNullException("Fehlermeldung");
                // Duplicates are detected on the raw message text, before line breaks are
                // replaced. Two messages that differ only in their line breaks therefore both
                // stay.
                if (!FehlerNamenListe.ContainsKey(value))
                {
                    String N_W_UnifiedFehlerMeldung = value.Replace("\r\n", "&nabsp;");
                    // The format is F6 applied to an int. With AnzahlFehler = 0 and the message
                    // "X", the result is "0.000000: X", and the decimal separator depends on the
                    // current culture.
                    string F_W_Meldung = "{0:F6}: {1}";
                    String h_AufbereiteteFehlerMeldung = String.Format(F_W_Meldung, AnzahlFehler, N_W_UnifiedFehlerMeldung);
                    // The raw message is stored as the key and the formatted text as the value.
                    FehlerNamenListe.Add(value, h_AufbereiteteFehlerMeldung);
                }
            }
        }


        /// <summary>
        /// Diese Eigenschaft setzt die Kopfzeile einer neuen Zeichung, schreibt die alte Zeichnung protokolliert diese. Alle 
        /// Listen für Bloecke, Layer und Fehler werden zurückgesetzt.
        /// </summary>
        public String Zeichnungsname
        {
            // The previous drawing must be written before the new section is started. Otherwise
            // its collected layers, blocks and errors would be listed under the new drawing.
            set
            {
                if (value is null)
                    throw new ArgumentNullException("Zeichnungsname");

                // Erst die aktuelle Zeichnung abstatten.
                SchreibeAktuelleZeichnungsdaten();

                // Eine neue Zeichnung beginnt.
                ElementeEinerZeichnung = Body.AddElement("div", "");
                ElementeEinerZeichnung.AddElement("h1", "Zeichnung");
                ElementeEinerZeichnung.AddElement("h2", value);
            }
        }

        /// <summary>
        /// Diese Methode schreibt die aktuellen Daten der Zeichnung in das Protokoll, wenn eine Zeichnung vorhanden ist, 
        /// andernfalls, wenn gar keine Zeichnung vorhanden ist, menas you no do nothing!!
        /// </summary>
        private void SchreibeAktuelleZeichnungsdaten()
        {
            // If no drawing has been started yet, nothing is written and nothing is reset. Names
            // and errors collected before the first drawing name therefore appear under the first
            // drawing.
            if (this.EsGibtBereitsEineZeichnung)
            {
                FügeLayerBlockFehlerZuZeichnung();
            }
        }

        /// <summary>
        /// Diese Eigenschaft zeigt an, dass es bereits eine Zeichnung gibt, noch keine gibt.
        /// </summary>
        private Boolean EsGibtBereitsEineZeichnung { get => ElementeEinerZeichnung != null; }

        /// <summary>
        /// Hier werden Layernamen, Blocknamen aber vor allen Dingen die Fehlermeldungen eingefügt.
        /// </summary>
        private void FügeLayerBlockFehlerZuZeichnung()
        {
            // Errors come first so they sit directly below the drawing name. Layers and blocks
            // follow under smaller h3 headings.
            FügeFehlermeldungenEin();
            FügeLayerNamenEin();
            FügeBlockNamenEin();

            // Resetting only after writing keeps the entries of this drawing out of the next one.
            ResetListen();
        }

        /// <summary>
        /// Diese Methode fügt die Layer ein.
        /// </summary>
        private void FügeLayerNamenEin()
        {
            // An empty list produces neither a heading nor a section.
            if (LayerNamenListe.Count > 0)
            {
                ElementeEinerZeichnung.AddElement("h3", "Layerliste");
                Layerliste = ElementeEinerZeichnung.AddElement("div", "");
                ErzeugeZeilen(Layerliste, LayerNamenListe.Keys);

            }
        }

        /// <summary>
        /// Diese Methode fügt die Block ein.
        /// </summary>
        private void FügeBlockNamenEin()
        {
            if (BlockNamenListe.Count > 0)
            {
                ElementeEinerZeichnung.AddElement("h3", "Blockliste");
                Blockliste = ElementeEinerZeichnung.AddElement("div", "");
                ErzeugeZeilen(Blockliste, BlockNamenListe.Keys);
            }
        }

        /// <summary>
        /// Diese Methode fügt die Fehler ein.
        /// </summary>
        private void FügeFehlermeldungenEin()
        {
            if (FehlerNamenListe.Count > 0)
            {
                // Errors get an h2 heading, the same level as the drawing name, while layers and
                // blocks use h3.
                ElementeEinerZeichnung.AddElement("h2", "Fehlermeldungen und Hinweise");
                Fehlerliste = ElementeEinerZeichnung.AddElement("div", "");
                ErzeugeZeilen(Fehlerliste, FehlerNamenListe.Keys);
            }
        }

        /// <summary>
        /// Diese Methode erzeugt die Layer- und Blocks- und Fehlerzeilen.
        /// </summary>
        /// <param name="Liste">Die Liste, in der die Zeilen erzeugt werden sollen.</param>
        /// <param name="NamenListe">Die aufzunehmenden Namen der Zeilen, diese haben alle die gleichen Eigenschaften.</param>
        private void ErzeugeZeilen(HtmlElementInterface Liste, IList<string> NamenListe)
        {
            // SortedList.Keys is returned in sorted order, so the rows come out alphabetically.
            foreach (String eineZeile in NamenListe)
            {
                Liste.AddElement("p", eineZeile);
            }
        }

        /// <summary>
        /// Diese Methode Löscht die Zeichnung, sollte diese versehntlich doppelt behandelt worden sein.
        /// </summary>
        /// <param name="Zeichnungsname"></param>
        public void LöscheZeichnungsname(String Zeichnungsname)
        {
            if (Zeichnungsname is null)
                throw new ArgumentNullException("Zeichnungsname");

            // This removes the section of the most recently started drawing. The argument is only
            // checked for null.
            Body.Remove(ElementeEinerZeichnung);
        }

        /// <summary>
        /// Diese Methode erzeugt alle Elemente sowie den Text.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Erst die aktuelle Zeichnung abstatten.
            SchreibeAktuelleZeichnungsdaten();

            // Noch eine allerletzte Zeile schreiben.
            HtmlElementInterface LastLine = Body.AddElement("div", "");
            // Every call first writes the current drawing and resets the lists, then appends
            // another closing line to the body. Calling it twice therefore yields two closing
            // lines.
            String h_Text = String.Format("Schließen der Logdatei am: {0} um: {1}<br>\r\n", DateTime.Now.ToLongDateString(), DateTime.Now.ToLongTimeString());
            LastLine.AddElement(h_Text);
            return base.ToString();
        }
    }
}

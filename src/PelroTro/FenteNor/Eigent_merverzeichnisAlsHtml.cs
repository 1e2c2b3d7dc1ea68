/*
 * Builds an HTML parcel and owner report from the data prepared by the base class.
 * SchreibeGesamtKopf must run first: it creates the document, its style sheet and the shared Body,
 * resets NachNamenSortiert and writes a contents list grouped by Gemarkung and Flur. The
 * per-parcel overrides then append a page heading with an anchor, the administrative assignment,
 * general details, actual uses, external data links, land register sheets, owners and references,
 * all read from FlurstückBeschrieb. Owners without an ArtDerRechtsgemeinschaft are collected into
 * NachNamenSortiert while they are written. SchreibeFuß appends the name index built from that
 * list and puts the serialized HTML into SB for the base footer.
 */
using PelroTro.GARTEVO_HelperClasses;
using System.Collections.Generic;
using System.Windows.Forms;
using System;
using System.Text;
using System.Collections;
using PelroTro.Html;

namespace PelroTro.FenteNor
{
	public class EigentümerverzeichnisAlsHtml : EigentümerverzeichnisAlsTextBase
	{

		/// <summary>
		/// Keys are SortierbarerName + ";" + Flurstückskennzeichen and values are the parcel
		/// descriptions. SortedList keeps the keys in string order, so the name index comes out
		/// alphabetical. The list is null until SchreibeGesamtKopf has run.
		/// </summary>
		protected SortedList<string, FlurstücksBeschreibung> NachNamenSortiert;
		/// <summary>
		/// Html and Body are created in SchreibeEigentümerAlsHtmlHead. Every writer appends to
		/// Body, so the output order is the order of the calls.
		/// </summary>
		protected HtmlDokument Html;
		protected Body Body;

		public EigentümerverzeichnisAlsHtml(string dateiname, IAX_Bestandsdatenauszug bestand) : base(dateiname, bestand)
		{
		}


		/// <summary>
		/// Must precede every other writer, because they all append to Body and
		/// SchreibeNameUndAdresse fills NachNamenSortiert. Calling it again starts a new document
		/// and discards the earlier one.
		/// </summary>
		public override void SchreibeGesamtKopf()
		{

			base.SchreibeGesamtKopf();

			SchreibeEigentümerAlsHtmlHead();

			// The list is reset before any parcel is written. It is filled by
			// SchreibeNameUndAdresse and read back only in SchreibeInhaltNachName.
			NachNamenSortiert = new SortedList<string, FlurstücksBeschreibung>();
			SchreibeInhaltNachFlurFlurstück();

		}


		/// <summary>
		/// Creates the document, its CSS and the top headings. The empty anchor named
		/// "InhaltNachFlurstueck" is the target of the "Inhalt nach Flurstück" link written on
		/// every parcel page.
		/// </summary>
		protected void SchreibeEigentümerAlsHtmlHead()
		{

			Html = new HtmlDokument();
			Html.DocTypeVariante = DocTypes.Transional4;
			Html.Title = "Flurstücksliste";

			SchreibeEigentümerAlsHtmlStyleSheetes();
			// Body can only be taken after the HtmlDokument exists; later writers rely on this
			// field rather than on Html.Body.
			Body = Html.Body;
			Body.AddElement("h1", "Flurstücksliste");
			var h2 = Body.AddElement("h2", "");
			var a = h2.AddElement("a", "");
			a.AddAttribut("name", "InhaltNachFlurstueck");
			h2.AddElement("Inhaltsverzeichnis, sortiert nach Flurstückskennzeichen.");
		}


		/// <summary>
		/// Walks FlurstücksListe in its stored order and writes an h3 whenever the Gemarkung or the
		/// Flur changes, followed by one link per parcel. For example, entries (G1, Flur 1), (G1,
		/// Flur 1), (G1, Flur 2), (G2, Flur 2) give headings for G1 Flur 1, G1 Flur 2 and G2 Flur
		/// 2. With an empty list, only the closing link to the name index is written.
		/// </summary>
		protected void SchreibeInhaltNachFlurFlurstück()
		{

			var nf = FlurstücksListe.Values.Count;
			string gemnr = " ";
			string flurnr = " ";
			bool neu = false;


			for (int i = 0; i <= nf - 1; i++)
			{
				if (FlurstücksListe.Values[i].GemarkungNummer != gemnr)
				{
					gemnr = FlurstücksListe.Values[i].GemarkungNummer;
					// Clearing the Flur makes a new Gemarkung always get its own heading, even
					// when its first Flur number matches the last one seen. This is why G2 Flur 2
					// gets a heading in the example above.
					flurnr = " ";
					neu = true;
				}

				if (FlurstücksListe.Values[i].FlurNummer != flurnr)
				{
					flurnr = FlurstücksListe.Values[i].FlurNummer;
					neu = true;
				}

				if (neu)
				{
					Body.AddElement("h3", FlurstücksListe.Values[i].GemarkungName + ", Flur " + flurnr);
					neu = false;
				}

				string flstkennzeichen = FlurstücksListe.Values[i].Flurstückskennzeichen;
				SchreibeLinkIn_InhaltNachFlurstück(flstkennzeichen, FlurstücksListe.Values[i].Flurstücksnummer);

			}

			// The link points to the "InhaltNachName" anchor, which SchreibeInhaltNachName writes
			// at the end of the document.
			Body.AddElement("<br>");
			var h3 = Body.AddElement("h3", "");
			var a = h3.AddElement("a", "");
			a.AddAttribut("href", "#InhaltNachName");
			a.AddElement("Zum Inhaltsverzeichnis nach Namen.");

		}


		/// <summary>
		/// Returns inline HTML with the values in bold. The Flur part is left out when FlurNummer
		/// equals "___", and the Flurstücksfolge part when it equals "__". For example, Gemarkung
		/// "A", Flur "___", number "12" and folge "__" give "Gemarkung &lt;b&gt;A&lt;/b&gt;,
		/// Flurstück &lt;b&gt;12&lt;/b&gt;".
		/// </summary>
		public string ErzeugeÜberschrift()
		{
			var überschrift = new StringBuilder();
			überschrift.Append("Gemarkung <b>" + FlurstückBeschrieb.GemarkungName + "</b>");
			if (FlurstückBeschrieb.FlurNummer != "___")
			{
				überschrift.Append(", Flur <b>" + FlurstückBeschrieb.FlurNummer + "</b>");
			}
			überschrift.Append(", Flurstück <b>" + FlurstückBeschrieb.Flurstücksnummer + "</b>");
			if (FlurstückBeschrieb.Flurstücksfolge != "__")
			{
				überschrift.Append(", Flurstückfolge <b>" + FlurstückBeschrieb.Flurstücksfolge + "</b>");
			}
			return überschrift.ToString();
		}



		/// <summary>
		/// The href "#" + identifier matches the anchor name that SchreibeKopfFürFlurstück sets on
		/// each parcel page. Each link is followed by ", ", so the list also ends with a separator.
		/// </summary>
		public virtual void SchreibeLinkIn_InhaltNachFlurstück(string flurstückskennzeichen, string flurstücksnummer)
		{
			HtmlElementInterface a = Body.AddElement("a", flurstücksnummer);
			a.AddAttribut("href", "#" + flurstückskennzeichen);
			Body.AddElement(", ");
		}


		/// <summary>
		/// Defines the element and class rules used by the writers below. Each three-column block
		/// uses the Verwaltung classes: the left and middle columns are set to Textumfluss left
		/// with a width of 10 em, and the right column follows them. The two-column blocks use the
		/// Eigentümer classes.
		/// </summary>
		protected void SchreibeEigentümerAlsHtmlStyleSheetes()
		{
			CSS_Definition elem;

			elem = Html.AddCSSDefinition("h1");
			elem.Schriftformat.Schriftfarbe = "black";
			elem.Schriftformat.Schriftgröße = new CSS_Maßangaben("18",MaßeinheitAbsolut.pt);
			elem.Schriftformat.Schriftart = "Helvetica,Arial,sans-serif";
			elem.AußenrandAbstand.AbstandLinks = new CSS_Maßangaben("0", MaßeinheitAbsolut.pt);
			elem.AußenrandAbstand.AbstandRechts = new CSS_Maßangaben("20", MaßeinheitAbsolut.pt);
			elem.AußenrandAbstand.AbstandOben = new CSS_Maßangaben("0", MaßeinheitAbsolut.pt);
			elem.AußenrandAbstand.AbstandUnten = new CSS_Maßangaben("10", MaßeinheitAbsolut.pt);
			elem.Positionierung.Textumfluss = CSS_Textumfluss.left;
			elem.Positionierung.FortsetzungTextumfluss = CSS_FortsetzungTextumfluss.none;

			elem = Html.AddCSSDefinition("h2");
			elem.Schriftformat.Schriftfarbe = "black";
			elem.Schriftformat.Schriftgröße = new CSS_Maßangaben("14",MaßeinheitAbsolut.pt);
			elem.Schriftformat.Schriftart = "Helvetica,Arial,sans-serif";
			elem.AußenrandAbstand.AbstandUnten = new CSS_Maßangaben("5", MaßeinheitAbsolut.pt);
			elem.Positionierung.FortsetzungTextumfluss = CSS_FortsetzungTextumfluss.both;

			// Every parcel page and the name index begin with an h4, so this rule starts each of
			// them on a new printed page.
			elem = Html.AddCSSDefinition("h4");
			elem.AddFreiesFormat("page-break-before", "always");

			elem = Html.AddCSSDefinition("p");
			elem.InnenAbstand.AbstandOben = new CSS_Maßangaben("0",MaßeinheitAbsolut.pt);
			elem.InnenAbstand.AbstandUnten = new CSS_Maßangaben("0",MaßeinheitAbsolut.pt);
			elem.AußenrandAbstand.AbstandUnten = new CSS_Maßangaben("0",MaßeinheitAbsolut.pt);

			elem = Html.AddCSSDefinition("div");
			elem.Schriftformat.Schriftfarbe = "black";
			elem.Schriftformat.Schriftgröße = new CSS_Maßangaben("12",MaßeinheitAbsolut.pt);
			elem.Schriftformat.Schriftart = "'Times New Roman',Times,serif";

			elem = Html.AddCSSDefinition("div", "leftVerwaltung");
			elem.Positionierung.Textumfluss = CSS_Textumfluss.left;
			elem.Positionierung.Breite = new CSS_Maßangaben("10", MaßeinheitRelativ.em);
			elem.Positionierung.FortsetzungTextumfluss = CSS_FortsetzungTextumfluss.both;

			elem = Html.AddCSSDefinition("div", "middleVerwaltung");
			elem.Positionierung.Textumfluss = CSS_Textumfluss.left;
			elem.Positionierung.Breite = new CSS_Maßangaben("10", MaßeinheitRelativ.em);

			elem = Html.AddCSSDefinition("div", "rightVerwaltung");
			elem.AußenrandAbstand.AbstandUnten = new CSS_Maßangaben("10", MaßeinheitAbsolut.pt);

			elem = Html.AddCSSDefinition("div", "leftEigentümer");
			elem.Positionierung.Textumfluss = CSS_Textumfluss.left;
			elem.Positionierung.FortsetzungTextumfluss = CSS_FortsetzungTextumfluss.both;
			elem.Positionierung.Breite = new CSS_Maßangaben("5", MaßeinheitRelativ.em);
			elem.AußenrandAbstand.AbstandOben = new CSS_Maßangaben("5", MaßeinheitAbsolut.pt);
			elem.Absatzkontrolle.Vertikale_Ausrichtung = CSS_Vertikale_Ausrichtung.top;

			elem = Html.AddCSSDefinition("div", "rightEigentümer");
			elem.AußenrandAbstand.AbstandOben = new CSS_Maßangaben("5", MaßeinheitAbsolut.pt);
			elem.Absatzkontrolle.Vertikale_Ausrichtung = CSS_Vertikale_Ausrichtung.top;

			// These table and cell rules format the owner table created in
			// SchreibeEigentümerProBuchungsblatt.
			elem = Html.AddCSSDefinition("table");
			elem.Positionierung.Breite = new CSS_Maßangaben("100", MaßeinheitRelativ.proz);

			elem = Html.AddCSSDefinition("td");
			elem.Absatzkontrolle.Vertikale_Ausrichtung = CSS_Vertikale_Ausrichtung.top;

		}



		/// <summary>
		/// The h4 carries an anchor named after the parcel identifier. Links from both contents
		/// lists and from the Verweise section jump to this anchor. The page then gets a title, the
		/// heading line from ErzeugeÜberschrift, links back to both contents lists and a
		/// right-floated page number built from i.
		/// </summary>
		public override void SchreibeKopfFürFlurstück(int i)
		{
			HtmlElementInterface h4;
			HtmlElementInterface a;
			HtmlElementInterface div;

			h4 = Body.AddElement("h4", "");
			a = h4.AddElement("a", "");
			a.AddAttribut("name", FlurstückBeschrieb.Flurstückskennzeichen);
			h4.AddElement("<br>");

			Body.AddElement("h1", "Flurstücks-/Eigentümernachweis");

			Body.AddElement("p", ErzeugeÜberschrift());

			div = Body.AddElement("div", "");
			var a1 = div.AddElement("a", "Inhalt nach Flurstück");
			a1.AddAttribut("href", "#InhaltNachFlurstueck");
			var a2 = div.AddElement("a", "Inhalt nach Name");
			a2.AddAttribut("href", "#InhaltNachName");
			// i is the running parcel number, so the first parcel shows "Seite 1".
			div = Body.AddElement("div", " Seite " + i.ToString());
			div.AddAttribut("style", "float:right");
		}



		/// <summary>
		/// Writes label, key and name into three parallel columns. Each row adds exactly one entry
		/// ending in "&lt;br&gt;" to every column, so the columns stay aligned line by line.
		/// Amtsbezirke, Verwaltungsgemeinschaften and Zuständige Stelle are skipped when their
		/// collection is null. Flur and Flurstücksfolge are skipped when they hold the same values
		/// that ErzeugeÜberschrift leaves out.
		/// </summary>
		public override void SchreibeVerwaltungszuordnung()
		{

			Body.AddElement("h2", "Verwaltungszuordnung");

			HtmlElementInterface parentdiv = Body.AddElement("div", "");

			HtmlElementInterface div1 = parentdiv.AddElement("div", "", "leftVerwaltung");
			HtmlElementInterface div2 = parentdiv.AddElement("div", "", "middleVerwaltung");
			HtmlElementInterface div3 = parentdiv.AddElement("div", "", "rightVerwaltung");



			div1.AddElement("Bundesland<br>");
			div2.AddElement(FlurstückBeschrieb.BundeslandNummer + "<br>");
			div3.AddElement(FlurstückBeschrieb.BundeslandName + "<br>");


			div1.AddElement("Regierungsbezirk<br>");
			div2.AddElement(FlurstückBeschrieb.RegierungsbezirkNummer + "<br>");
			div3.AddElement(FlurstückBeschrieb.RegierungsbezirkName + "<br>");


			if (FlurstückBeschrieb.GemarkungAmtsbezirke != null)
			{
				foreach (AX_Dienststelle_Schluessel amtsbezirk in FlurstückBeschrieb.GemarkungAmtsbezirke.Values)
				{
					div1.AddElement(amtsbezirk.Beschreibung + "<br>");
					div2.AddElement(amtsbezirk.GesamtSchlüssel + "<br>");
					div3.AddElement(amtsbezirk.Name + "<br>");
				}
			}

			div1.AddElement("Kreis<br>");
			div2.AddElement(FlurstückBeschrieb.KreisNummer + "<br>");
			div3.AddElement(FlurstückBeschrieb.KreisName + "<br>");


			div1.AddElement("Gemeinde<br>");
			div2.AddElement(FlurstückBeschrieb.GemeindeNummer + "<br>");
			div3.AddElement(FlurstückBeschrieb.GemeindeName + "<br>");

			if (FlurstückBeschrieb.TeilVonVerwaltungsgemeinschaften != null)
			{
				if (FlurstückBeschrieb.TeilVonVerwaltungsgemeinschaften.Count > 0)
				{
					foreach (IAX_TeilVonVerwaltungsgemeinschaft vwg in FlurstückBeschrieb.TeilVonVerwaltungsgemeinschaften.Values)
					{
						div1.AddElement("Verwaltungsgem." + "<br>");
						div2.AddElement(vwg.GesamtSchlüssel + "<br>");
						div3.AddElement(vwg.Name + "<br>");

					}
				}
			}

			div1.AddElement("Gemarkung<br>");
			div2.AddElement(FlurstückBeschrieb.GemarkungNummer + "<br>");
			div3.AddElement(FlurstückBeschrieb.GemarkungName + "<br>");

			if (FlurstückBeschrieb.ZuständigeStelle != null)
			{
				// A header row with empty key and name columns comes first, then one row for each
				// office.
				div1.AddElement("Zuständige Stelle" + "<br>");
				div2.AddElement("<br>");
				div3.AddElement("<br>");
				foreach (AX_Dienststelle_Schluessel dst in FlurstückBeschrieb.ZuständigeStelle.Values)
				{
					div1.AddElement(dst.Beschreibung + "<br>");
					div2.AddElement(dst.GesamtSchlüssel + "<br>");
					div3.AddElement(dst.Name + "<br>");
				}
			}


			if (FlurstückBeschrieb.FlurNummer != "___")
			{
				div1.AddElement("Flur<br>");
				div2.AddElement(FlurstückBeschrieb.FlurNummer + "<br>");
				div3.AddElement("<br>");
			}

			div1.AddElement("Flurstück<br>");
			div2.AddElement(FlurstückBeschrieb.Flurstücksnummer + "<br>");
			div3.AddElement("<br>");


			if (FlurstückBeschrieb.Flurstücksfolge != "__")
			{
				div1.AddElement("Flurstücksfolge<br>");
				div2.AddElement(FlurstückBeschrieb.Flurstücksfolge + "<br>");
				div3.AddElement("<br>");
			}

			div1.AddElement("ALKIS id<br>");
			div2.AddElement(FlurstückBeschrieb.id + "<br>");
			div3.AddElement("<br>");

			div1.AddElement("Lebenszeit beginnt<br>");
			div2.AddElement(FlurstückBeschrieb.Flurstück.lebenszeitintervall.beginnt.ToString() + "<br>");
			div3.AddElement("<br>");


		}

		/// <summary>
		/// Uses the same three-column layout as SchreibeVerwaltungszuordnung. It writes the origin,
		/// the coordinates, one row per Lage entry, the area, warning rows for each flag that is
		/// set, and the other properties.
		/// </summary>
		public override void SchreibeAllgemeineAngaben_FlächeEtc()
		{

			Body.AddElement("h2", "Allgemeine Angaben");

			HtmlElementInterface parentdiv = Body.AddElement("div", "");

			HtmlElementInterface div1 = parentdiv.AddElement("div", "", "leftVerwaltung");
			HtmlElementInterface div2 = parentdiv.AddElement("div", "", "middleVerwaltung");
			HtmlElementInterface div3 = parentdiv.AddElement("div", "", "rightVerwaltung");



			div1.AddElement("Entstehung<br>");
			div2.AddElement("<br>");
			div3.AddElement(FlurstückBeschrieb.zeitpunktDerEntstehung + "<br>");

			div1.AddElement("Koordinaten<br>");
			div2.AddElement("<br>");
			div3.AddElement(FlurstückBeschrieb.Koordinaten + "<br>");

			// The Lage label gets no "<br>" of its own. The "<br>" added to the left column for
			// each location ends it, so the label shares a row with the first location.
			div1.AddElement("Lage");
			div2.AddElement("");
			foreach (Lage lagebezeichnung in FlurstückBeschrieb.Lage)
			{

				div1.AddElement("<br>");
				div2.AddElement(lagebezeichnung.Schlüssel + "<br>");
				div3.AddElement(lagebezeichnung.Lagebezeichnung + "<br>");

			}

			div1.AddElement("Fläche<br>");
			div2.AddElement("<br>");
			// "F0" rounds to whole square metres, so an area of 1234.6 is shown as 1235.
			div3.AddElement("<b>" + FlurstückBeschrieb.Fläche.ToString("F0") + "</b> m²" + "<br>");

			if (FlurstückBeschrieb.AbwRechtszustand)
			{
				div1.AddElement("ACHTUNG<br>");
				div2.AddElement("<br>");
				div3.AddElement("Abweichender Rechtszustand, z.B. Bodenordnung" + "<br>");
			}

			if (FlurstückBeschrieb.zweifelhafterFlurstuecksnachweis)
			{
				div1.AddElement("ACHTUNG<br>");
				div2.AddElement("<br>");
				div3.AddElement("Zweifelhafter Flurstuecksnachweis<br>");
			}

			if (FlurstückBeschrieb.rechtsbehelfsverfahren)
			{
				div1.AddElement("ACHTUNG<br>");
				div2.AddElement("<br>");
				div3.AddElement("ACHTUNG: Rechtsbehelfsverfahren anhängig<br>");
			}

			if (FlurstückBeschrieb.Flurstück.sonstigeEigenschaften != null)
			{
				div1.AddElement("Sonstige Eigenschaften<br>");
				div2.AddElement("<br>");
				div3.AddElement("<br>");
				// One row per property, with the first two columns left blank; only the right
				// column carries text.
				foreach (AX_SonstigeEigenschaften_Flurstueck see in FlurstückBeschrieb.Flurstück.sonstigeEigenschaften)
				{
					div1.AddElement("<br>");
					div2.AddElement("<br>");
					div3.AddElement(see.ToString() + "<br>");
				}
			}
		}

		/// <summary>
		/// The Fachdaten heading appears only when there is at least one external link. Each link
		/// gets its own two-column block with an empty left column and "art : name" on the right.
		/// </summary>
		public override void SchreibeFachdatenanbindung()
		{

			int n = FlurstückBeschrieb.Flurstück.zeigtAufExternes.Count;

			if (n > 0)
			{
				Body.AddElement("h2", "Fachdaten");

				for (int i = 0; i <= n - 1; ++i)
				{
					AA_Fachdatenverbindung zeigtAuf = FlurstückBeschrieb.Flurstück.zeigtAufExternes[i];

					HtmlElementInterface parentdiv = Body.AddElement("div", "");

					HtmlElementInterface div1 = parentdiv.AddElement("div", "", "leftEigentümer");
					HtmlElementInterface div2 = parentdiv.AddElement("div", "", "rightEigentümer");

					div1.AddElement("");
					div2.AddElement(zeigtAuf.art + " : " + zeigtAuf.fachdatenobjekt.name);
				}
			}
		}

		/// <summary>
		/// For each possible use, every NutzungsartFlächen entry whose key starts with that use's
		/// id writes one row and adds its area to the total. For example, id "A" with entries "A1"
		/// = 100.4 and "A2" = 50.2 gives rows of 100 and 50 m² and a total shown as 151.
		/// </summary>
		public override void SchreibeNutzungsarten()
		{
			if (FlurstückBeschrieb.Flurstück.möglicheNutzungsart.Objekte.Count > 0)
			{
				double gradSumme = 0;

				Body.AddElement("h2", "Tatsächliche Nutzungen");



				HtmlElementInterface parentdiv = Body.AddElement("div", "");
				HtmlElementInterface div1 = parentdiv.AddElement("div", "", "leftVerwaltung");
				HtmlElementInterface div2 = parentdiv.AddElement("div", "", "middleVerwaltung");
				HtmlElementInterface div3 = parentdiv.AddElement("div", "", "rightVerwaltung");



				foreach (IAX_TatsaechlicheNutzung tn in FlurstückBeschrieb.Flurstück.möglicheNutzungsart.Objekte)
				{
					foreach (KeyValuePair<string, double> kvp in FlurstückBeschrieb.Flurstück.NutzungsartFlächen)
					{
						if (kvp.Key.StartsWith(tn.id))
						{
							gradSumme += kvp.Value;
							div1.AddElement(kvp.Value.ToString("F0").PadLeft(10) + "m²" + "<br>");
							div2.AddElement("(" + tn.NutzungsartNRWSchlüssel + ")" + "<br>");
							// The general type is printed only when it differs from the
							// description, so the same text is not shown twice.
							if (tn.NutzungsartAllgemein != tn.NutzungsartNRWBeschreibung)
							{
								div3.AddElement(tn.NutzungsartAllgemein + " - ");
							}
							div3.AddElement(tn.NutzungsartNRWBeschreibung);
							if (tn.NutzungsartZusatz != null)
							{
								div3.AddElement(" - " + tn.NutzungsartZusatz);
							}
							div3.AddElement(" (" + tn.NutzungsartSNSchlüssel + ")" + "<br>");
						}
					}
				}
				// The total row fills only the first two columns; the right column gets no entry
				// for it.
				div1.AddElement("<b>" + gradSumme.ToString("F0").PadLeft(10) + "m²" + "<br>" + "</b>");
				div2.AddElement("(Summe)" + "<br>");
			}
		}



		/// <summary>
		/// After the base has written the sheets, a sum of shares is added only when there is more
		/// than one sheet. SummeAnteile is rounded to 10 decimals, then trailing zeros and a
		/// trailing comma are trimmed from its text.
		/// </summary>
		public override void SchreibeBuchungsstellen()
		{
			base.SchreibeBuchungsstellen();
			if (FlurstückBeschrieb.ListeDerBuchungsBlätter != null)
			{
				if (FlurstückBeschrieb.ListeDerBuchungsBlätter.Count > 1)
				{
					Body.AddElement("p", "Summe der Anteile: " + Math.Round(SummeAnteile, 10).ToString().TrimEnd('0').TrimEnd(','));
				}
			}
		}


		/// <summary>
		/// Writes the sheet rows in three aligned columns. Anteil and Sondereigentum rows appear
		/// only when their values are not null. A row listing the sheet numbers is added when the
		/// Blattart text contains "(5000)".
		/// </summary>
		public override void SchreibeAllgemeineAngabenZumBuchungsblatt(Buchungsblatt buchungsBlatt)
		{
			Body.AddElement("h2", "Grundbuchzuordnung");

			HtmlElementInterface parentdiv = Body.AddElement("div", "");

			HtmlElementInterface div1 = parentdiv.AddElement("div", "", "leftVerwaltung");
			HtmlElementInterface div2 = parentdiv.AddElement("div", "", "middleVerwaltung");
			HtmlElementInterface div3 = parentdiv.AddElement("div", "", "rightVerwaltung");

			div1.AddElement("Gehört Zu" + "<br>");
			div2.AddElement(buchungsBlatt.GehoertZuNummer + "<br>");
			div3.AddElement(buchungsBlatt.GehoertZuName + "<br>");

			div1.AddElement("Grundbuchbezirk" + "<br>");
			div2.AddElement(buchungsBlatt.GrundbuchbezirkNummer + "<br>");
			div3.AddElement(buchungsBlatt.GrundbuchbezirkName + "<br>");

			div1.AddElement("Bestand" + "<br>");
			// Shown as district number, a hyphen and the sheet number in bold.
			div2.AddElement(buchungsBlatt.GrundbuchbezirkNummer + "-<b>" + buchungsBlatt.BuchungsBlattNummer + "</b><br>");
			div3.AddElement("Lfd. Nr. <b>" + buchungsBlatt.BuchungLfdNummer + "</b><br>");

			div1.AddElement("Buchungsart" + "<br>");
			div2.AddElement("<br>");
			div3.AddElement(buchungsBlatt.Buchungart + "<br>");

			div1.AddElement("Blattart" + "<br>");
			div2.AddElement("<br>");
			div3.AddElement(buchungsBlatt.Blattart + "<br>");

			if (buchungsBlatt.Anteil != null)
			{
				div1.AddElement("Anteil" + "<br>");
				div2.AddElement("<br>");
				div3.AddElement(buchungsBlatt.Anteil + "<br>");
			}

			if (buchungsBlatt.beschreibungDesSondereigentums != null)
			{
				div1.AddElement("Sondereigentum" + "<br>");
				div2.AddElement("<br>");
				div3.AddElement(buchungsBlatt.beschreibungDesSondereigentums + "<br>");
			}

			if (buchungsBlatt.Blattart.Contains("(5000)"))
			{
				div1.AddElement("Besteht aus" + "<br>");
				div2.AddElement("Blattnrn." + "<br>");
				div3.AddElement(FlurstückBeschrieb.ListeDerBlattnummernAlsString + "<br>");
			}

		}

		/// <summary>
		/// Left empty, so the HTML report writes nothing for this case.
		/// </summary>
		public override void SchreibeAllgemeineAngabenZumBuchungsblattLeer()
		{
		}


		/// <summary>
		/// Builds a table with one row and two cells per owner. The owner count is passed on so
		/// that the share columns are filled only when there are several owners. SchreibeVerweise
		/// runs for every sheet, even when it has no owners.
		/// </summary>
		public override void SchreibeEigentümerProBuchungsblatt(Buchungsblatt buchungsBlatt)
		{
			int n = buchungsBlatt.ListeDerEigentümer.Count;

			if (n > 0)
			{
				Body.AddElement("h3", "Eigentümer");

				Table tabelle = Body.AddTable();

				foreach (Eigentümer akteigentümer in buchungsBlatt.ListeDerEigentümer)
				{
					Tabellenzeile tr = tabelle.AddZeile();
					Tabellenspalte div1 = tr.AddSpalte();
					Tabellenspalte div2 = tr.AddSpalte();
					SchreibeEigentümerAnteil(div1, div2, n, akteigentümer);
					SchreibeNameUndAdresse(div1, div2, akteigentümer);
				}
			}

			SchreibeVerweise();
		}



		/// <summary>
		/// Writes nothing for a single owner. With several owners, the name number and the share go
		/// to the left cell and the community type to the right cell. When the share is null, the
		/// left cell gets two empty entries instead.
		/// </summary>
		public void SchreibeEigentümerAnteil(Tabellenspalte div1, Tabellenspalte div2, int anzahldereigentümer, Eigentümer akteigentümer)
		{

			if (anzahldereigentümer > 1)
			{
				if (akteigentümer.Anteil != null)
				{
					div1.AddElement(akteigentümer.NamensNummer);
					div1.AddElement(akteigentümer.Anteil);
					div2.AddElement(akteigentümer.ArtDerRechtsgemeinschaft);
				}
				else
				{
					div1.AddElement("");
					div1.AddElement("");
					div2.AddElement(akteigentümer.ArtDerRechtsgemeinschaft);
				}
			}

		}


		/// <summary>
		/// Left empty; SchreibeEigentümerAnteil with table cells does this work in the HTML report.
		/// </summary>
		public override void SchreibeEigentümerAnteilLeer()
		{
		}


		/// <summary>
		/// Every "&lt;br&gt;" added to the right cell is matched by one in the left cell, so both
		/// cells keep the same number of lines. The Eigentümerart text "unbekannt" is suppressed.
		/// Only owners whose ArtDerRechtsgemeinschaft is exactly the empty string are added to the
		/// name index.
		/// </summary>
		public void SchreibeNameUndAdresse(Tabellenspalte div1, Tabellenspalte div2, Eigentümer akteigentümer)
		{

			div2.AddElement(akteigentümer.Name);
			if (akteigentümer.Geburtsdatum != null)
			{
				div2.AddElement(", geb. am: " + akteigentümer.Geburtsdatum);
			}
			foreach (string strZ in akteigentümer.Adresse)
			{
				div1.AddElement("<br>");
				div2.AddElement("<br>" + strZ);
			}
			div1.AddElement("<br>");
			div2.AddElement("<br>" + (akteigentümer.Eigentümerart == "unbekannt" ? "" : akteigentümer.Eigentümerart));
			if (akteigentümer.ArtDerRechtsgemeinschaft == "")
			{
				// The indexer overwrites an existing key instead of throwing. The same owner on
				// the same parcel therefore gives one entry, while the same owner on several
				// parcels gives one entry per parcel.
				NachNamenSortiert[akteigentümer.SortierbarerName + ";" + FlurstückBeschrieb.Flurstückskennzeichen] = FlurstückBeschrieb;
			}
			div1.AddElement("<br>");
			div2.AddElement("<br>");


		}


		/// <summary>
		/// Writes the "Verweise" h2 at most once for both reference lists; the flag records whether
		/// the first list already wrote it. Each referenced parcel becomes a link to its anchor.
		/// The entries are cast to AX_Flurstueck, so the lists must hold only that type.
		/// </summary>
		private void SchreibeVerweise()
		{

			bool Überschrift_Verweise_geschrieben = false;

			if (FlurstückBeschrieb.gehoertAnteiligZu != null)
			{
				int n = FlurstückBeschrieb.gehoertAnteiligZu.Count;

				if (n > 0)
				{
					Body.AddElement("h2", "Verweise");

					Überschrift_Verweise_geschrieben = true;

					Body.AddElement("h3", "Gehört anteilig zu");

					for (int i = 0; i <= n - 1; ++i)
					{
						AX_Flurstueck verweis = (AX_Flurstueck)FlurstückBeschrieb.gehoertAnteiligZu.Objekte[i];
						string flurstückKennzeichen = "#" + verweis.flurstueckskennzeichen.Text;
						SchreibeVerweiseRaus(flurstückKennzeichen, "Gem. " + verweis.gemarkung.GemarkungName + " Flur " + verweis.flurnummer.Text + " Flurst. " + verweis.flurstuecksnummer.ToString());
					}
				}
			}

			if (FlurstückBeschrieb.beziehtSichAufFlurstueck != null)
			{
				int n = FlurstückBeschrieb.beziehtSichAufFlurstueck.Count;

				if (n > 0)
				{
					if (!Überschrift_Verweise_geschrieben)
					{
						Body.AddElement("h2", "Verweise");
					}

					Body.AddElement("h3", "Bezieht sich auf Flurstück");

					for (int i = 0; i <= n - 1; ++i)
					{
						AX_Flurstueck verweis = (AX_Flurstueck)FlurstückBeschrieb.beziehtSichAufFlurstueck.Objekte[i];
						string flurstückKennzeichen = "#" + verweis.flurstueckskennzeichen.Text;
						SchreibeVerweiseRaus(flurstückKennzeichen, "Gem. " + verweis.gemarkung.GemarkungName + " Flur " + verweis.flurnummer.Text + " Flurst. " + verweis.flurstuecksnummer.ToString());
					}
				}
			}
		}


		/// <summary>
		/// The id passed in already starts with "#". The left column stays empty so the link lines
		/// up with the Fachdaten entries.
		/// </summary>
		private void SchreibeVerweiseRaus(string id, string überschrift)
		{
			HtmlElementInterface parentdiv = Body.AddElement("div", "");

			HtmlElementInterface div1 = parentdiv.AddElement("div", "", "leftEigentümer");
			HtmlElementInterface div2 = parentdiv.AddElement("div", "", "rightEigentümer");


			div1.AddElement("");
			HtmlElementInterface a = div2.AddElement("a", überschrift);
			a.AddAttribut("href", id);
			
		}



		/// <summary>
		/// The name index has to be written before the document is serialized. SB is replaced by a
		/// new builder that holds only the HTML text, and then the base footer runs.
		/// </summary>
		public override void SchreibeFuß()
		{

			SchreibeInhaltNachName();

			SB = new StringBuilder();

			SB.Append(Html.ToString());

			base.SchreibeFuß();
		}

		/// <summary>
		/// Splits each key at ";" and groups consecutive entries by the first two parts, inserting
		/// a line break whenever that group text changes; the variable gemarkung holds the previous
		/// group. A third part is appended after " - ", and trailing underscores are trimmed. For
		/// example, the key "A;B;K1__" gives the link text "A, B - K1". The second h2 shows the
		/// number of entries.
		/// </summary>
		public void SchreibeInhaltNachName()
		{

			HtmlElementInterface h4 = Body.AddElement("h4", "");
			HtmlElementInterface a = h4.AddElement("a", "");
			a.AddAttribut("name", "InhaltNachName");

			string gemarkung = " ";

			HtmlElementInterface h2 = Body.AddElement("h2", "Inhaltsverzeichnis, sortiert nach Namen.");
			Body.AddElement("h2", NachNamenSortiert.Count.ToString());

			for (int i = 0; i <= NachNamenSortiert.Count - 1; i++)
			{
				string flstkennzeichen = NachNamenSortiert.Values[i].Flurstückskennzeichen;
				string[] namenteile = NachNamenSortiert.Keys[i].Split(";".ToCharArray());
				string eintrag = "";
				if (namenteile.Length >= 1)
				{
					eintrag = eintrag + namenteile[0];
				}
				if (namenteile.Length > 1)
				{
					eintrag = eintrag + ", " + namenteile[1];
				}
				if (eintrag != gemarkung)
				{
					gemarkung = eintrag;
					Body.AddElement("<br>");
				}

				eintrag = gemarkung;

				if (namenteile.Length > 2)
				{
					eintrag = eintrag + " - " + namenteile[2];
				}

				SchreibeLinkIn_InhaltNachNachname(flstkennzeichen, eintrag.TrimEnd("_".ToCharArray()));
			}
		}


		/// <summary>
		/// Each entry starts on a new line. The parameter flurstücksnummer carries the full entry
		/// text here, and the link targets the parcel anchor.
		/// </summary>
		public virtual void SchreibeLinkIn_InhaltNachNachname(string flurstückskennzeichen, string flurstücksnummer)
		{
			Body.AddElement("br", "");
			var a = Body.AddElement("a", flurstücksnummer);
			a.AddAttribut("href", "#" + flurstückskennzeichen);
		}

		/// <summary>
		/// Left empty; page breaks in the HTML report come from the page-break-before rule on h4.
		/// </summary>
		public override void SchreibeSeitenvorschub()
		{
		}


		/// <summary>
		/// Left empty; the table-cell overload above is used by SchreibeEigentümerProBuchungsblatt.
		/// </summary>
		public override void SchreibeEigentümerAnteil(int i, Eigentümer e)
		{
		}

		/// <summary>
		/// Left empty; the table-cell overload above writes names and addresses.
		/// </summary>
		public override void SchreibeNameUndAdresse(Eigentümer e)
		{
		}


		/// <summary>
		/// Left empty, so no placeholder is written for a missing owner.
		/// </summary>
		public override void SchreibeNameUndAdresseLeer()
		{
		}

	}

}

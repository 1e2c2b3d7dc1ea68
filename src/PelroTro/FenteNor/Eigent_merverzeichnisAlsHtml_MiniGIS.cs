/*
 * Splits an owner register into a main contents page plus one HTML page per parcel. The base
 * header builds the main document, which is kept in Html_Zwi while each parcel header swaps in a
 * fresh HtmlDokument. Each page break writes the current parcel page to its own file beside the
 * main file. The footer then restores the kept document and points _DateiName at the main file
 * before the base class finishes it, so SchreibeGesamtKopf must run before SchreibeFuß, or the
 * restored Html is null and reading Body throws.
 */
using System;
using PelroTro.Html;
using System.IO;
using System.Text;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Merkt den Pfad, liefert das aktuelle Dokument bei SchreibeFuß wieder.
	/// </summary>
	public sealed class EigentümerverzeichnisAlsHtml_MiniGIS:EigentümerverzeichnisAlsHtml
	{
		/// <summary>
		/// Directory of the given file with a trailing backslash; for example "C:\out\index.html"
		/// gives "C:\out\" here and "index.html" in __DateiName.
		/// </summary>
		string __Zeichnungspfad;
		string __DateiName;
		
		HtmlDokument Html_Zwi;//Das Inhaltsverzeichnis
		
		public EigentümerverzeichnisAlsHtml_MiniGIS(string dateiname,IAX_Bestandsdatenauszug bestand):base(dateiname,bestand)
		{
			__Zeichnungspfad=Path.GetDirectoryName(dateiname)+"\\";
			__DateiName=Path.GetFileName(dateiname);
			Console.WriteLine("Const "+__Zeichnungspfad+" DN "+__DateiName);
		}
		public override void SchreibeGesamtKopf()
		{
			base.SchreibeGesamtKopf();
			// Keeps the contents document before the per-parcel headers replace Html.
			Html_Zwi=Html;
		}
		/// <summary>
		/// Egal ob INID oder FSKZ. Ist bei uns eine <a href........> </a>
		/// </summary>
		public override void SchreibeLinkIn_InhaltNachFlurstück(string flurstückskennzeichen, string flurstücksnummer)
		{
			HtmlElementInterface Link=Body.AddElement("a","");
			// The target file name is the parcel identifier plus ".html", the same name
			// SchreibeKopfFürFlurstück gives that parcel's page.
			Link.AddAttribut("href",flurstückskennzeichen+".html");
			Link.AddElement(flurstücksnummer);
			Body.AddElement(", ");
		}
		/// <summary>
		/// nur bei uns verwendet
		/// Egal ob INID oder FSKZ. Ist bei uns eine <a href........> </a>
		/// </summary>
		public override void SchreibeLinkIn_InhaltNachNachname(string flurstückskennzeichen, string flurstücksnummer)
		{
			Body.AddElement("a",flurstücksnummer).AddAttribut("href",flurstückskennzeichen+".html");
			Body.AddElement("<br>");
		}
		public override void SchreibeKopfFürFlurstück(int i)
		{
			// This name has no directory; SchreibeSeitenvorschub adds __Zeichnungspfad when
			// writing.
			_DateiName=FlurstückBeschrieb.Flurstückskennzeichen+".html";
			// A new document for each parcel keeps parcel content out of the contents page.
			Html= new HtmlDokument();
			Body=Html.Body;
			SchreibeFlurstückAlsHtmlHead();
			Body.AddElement("h1","Flurstücks-/Eigentümernachweis");
			Body.AddElement("p",ErzeugeÜberschrift());

			
			HtmlElementInterface NavLeiste=Body.AddElement("div","");
			HtmlElementInterface Link=NavLeiste.AddElement("a","");
			// Links back to named anchors in the main file by bare file name, so they work only
			// while both files sit in the same directory.
			Link.AddAttribut("href",__DateiName+"#InhaltNachFlurstueck");
			Link.AddElement("Inhalt nach Flurstück");
			NavLeiste.AddElement(" ");
			Link=NavLeiste.AddElement("a","");
			Link.AddAttribut("href",__DateiName+"#InhaltNachName");
			Link.AddElement("Inhalt nach Name");
		}
		private void SchreibeFlurstückAlsHtmlHead()
		{
			Html.DocTypeVariante=DocTypes.Transional4;
			Html.Title="Gemar "+FlurstückBeschrieb.GemarkungName+", Flur "+FlurstückBeschrieb.FlurNummer+", Flst "+FlurstückBeschrieb.Flurstücksnummer;
			SchreibeEigentümerAlsHtmlStyleSheetes();
		}
		public override void SchreibeSeitenvorschub()
		{
			// Passing false overwrites any existing file of the same name.
			sr =new StreamWriter(__Zeichnungspfad + _DateiName,false,Encoding.Default);
			Console.WriteLine("PELROTRO.FENTENOR.EIGENTÜMERVERZEICHNISALSHTML_MINIGIS.SCHREIBESEITENVORSCHUB " +__Zeichnungspfad +"!"+ _DateiName);
			sr.Write(Html.ToString());
			sr.Dispose();
		}
		
		public override void SchreibeFuß()
		{
			Html=Html_Zwi;
			Body=Html.Body;
			// Unlike the parcel names, this is the full path of the main file.
			_DateiName=__Zeichnungspfad+__DateiName;
			base.SchreibeFuß();
		}
	}
}

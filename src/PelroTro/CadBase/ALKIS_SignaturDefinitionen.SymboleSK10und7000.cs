/*
 * Fills the signature-definition collection with two groups of symbol signatures. Each group is
 * built by its own private method, and each symbol is built the same way. A new symbol is given a
 * display priority and the reference point "0 0". Drawing elements are created one at a time,
 * configured, and appended to the symbol. The finished symbol is then passed to the class's own
 * Add. The first method draws tower symbols from arcs, strokes and one polygon, all in coordinates
 * relative to the reference point. The second method creates text symbols and also registers each
 * one's font definition in the same collection.
 */
using System.Windows.Forms;
using PelroTro.FenteNor;
using PelroTro.CadBase;

namespace PelroTro.CadBase
{
    public sealed partial class ALKIS_SignaturDefinitionen : FM_AA_XmlBase, IALKIS_SignaturDefinitionen
    {
        #region Private Voids
        /// <summary>
        /// Builds the tower symbols. Most of them start from the same ring: an outer disc in the
        /// symbol colour with a white disc inside it. The variant is then added on top: a mast,
        /// rays, arcs, a crossbar, or nothing.
        /// </summary>
        private void ErzeugeSysmboleSK10()
        {
            // Both builder methods set this before adding anything, so the object carries the
            // symbol-signature type whichever one runs.
            SignaturTyp = ALKIS_SignaturTyp.SymbolSignatur;

            // These three locals are reused for every symbol and element in the method. Each one
            // is reassigned with new before it is configured, so no setting carries over from the
            // previous shape.
            ALKIS_Symbolsignatur M2480;
            ALKIS_Signatur_Flächenelement Flächenelement;
            ALKIS_Signatur_Linienzug Linienzug;
            // The numeric string is the key of the symbol and the second argument is its display
            // name. Every symbol key in this method is different.
            M2480 = new ALKIS_Symbolsignatur("24800", "Wasserturm");
            // All seven tower symbols use priority 52.
            M2480.Darstellungsprioritaet = 52;
            // All shape coordinates below are measured from this point. The ring shapes are
            // centred on it.
            M2480.Bezugspunkt = "0 0";
            Flächenelement = new ALKIS_Signatur_Flächenelement();
            // The four points are the corners of a square box from -80 to 80 on both axes. With
            // "style arc", this gives a full disc 160 units across, centred on the reference
            // point.
            Flächenelement.Flächenposition = "Arc -80 -80; -80 80; 80 80; 80 -80; style arc";
            Flächenelement.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_0;
            M2480.Add(Flächenelement);
            Flächenelement = new ALKIS_Signatur_Flächenelement();
            // This is a smaller box, -55 to 55, filled white and appended after the outer disc.
            // Together they leave a coloured band 25 units wide, between radius 55 and radius 80.
            Flächenelement.Flächenposition = "Arc -55 -55; -55 55; 55 55; 55 -55; style arc";
            Flächenelement.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            M2480.Add(Flächenelement);
            Linienzug = new ALKIS_Signatur_Linienzug();
            Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_0;
            Linienzug.Strichstärke = 40;
            Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            Linienzug.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // The mast starts at y = 70, which lies inside the 55 to 80 band. It therefore joins
            // the ring without reaching into the white centre, and it ends 150 units higher, at y
            // = 220.
            Linienzug.Linienposition = "0 70; 0 220";
            // Line strokes are appended straight to Darstellungselemente, while area elements go
            // through the symbol's Add.
            M2480.Darstellungselemente.Add(Linienzug);
            Flächenelement = new ALKIS_Signatur_Flächenelement();
            // This box (-70 to 70) lies between the inner and outer boxes. The start and end
            // values limit it to part of the arc; 111 and 289 are symmetric and sum to 400.
            Flächenelement.Flächenposition = "Arc -70 -70; -70 70; 70 70; 70 -70; start 111 end 289 style arc";
            Flächenelement.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_0;
            M2480.Add(Flächenelement);
            // The symbol is only added to the collection once all of its elements have been
            // appended.
            Add(M2480);

            // Uses the same ring as the previous symbol, but in black instead of blue.
            M2480 = new ALKIS_Symbolsignatur("25000", "Leuchtturm");
            M2480.Darstellungsprioritaet = 52;
            M2480.Bezugspunkt = "0 0";
            Flächenelement = new ALKIS_Signatur_Flächenelement();
            Flächenelement.Flächenposition = "Arc -80 -80; -80 80; 80 80; 80 -80; style arc";
            Flächenelement.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            M2480.Add(Flächenelement);
            Flächenelement = new ALKIS_Signatur_Flächenelement();
            Flächenelement.Flächenposition = "Arc -55 -55; -55 55; 55 55; 55 -55; style arc";
            Flächenelement.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            M2480.Add(Flächenelement);
            Linienzug = new ALKIS_Signatur_Linienzug();
            Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            Linienzug.Strichstärke = 40;
            Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            Linienzug.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // This mast is shorter than the previous one, ending at y = 180, so the rays below sit
            // beside its upper part.
            Linienzug.Linienposition = "0 70; 0 180";
            M2480.Darstellungselemente.Add(Linienzug);
            Linienzug = new ALKIS_Signatur_Linienzug();
            Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            Linienzug.Strichstärke = 15;
            Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            Linienzug.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // Four strokes 15 wide form two mirrored pairs. Each ray starts 36 units left or right
            // of the mast axis, at y = 210 or y = 168. From there it runs 110 units outward: the
            // upper rays rise to y = 273 and the lower ones drop to y = 104.
            Linienzug.Linienposition = "-36 210; -146 273";
            M2480.Darstellungselemente.Add(Linienzug);
            Linienzug = new ALKIS_Signatur_Linienzug();
            Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            Linienzug.Strichstärke = 15;
            Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            Linienzug.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            Linienzug.Linienposition = "36 168; 146 104";
            M2480.Darstellungselemente.Add(Linienzug);
            Linienzug = new ALKIS_Signatur_Linienzug();
            Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            Linienzug.Strichstärke = 15;
            Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            Linienzug.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            Linienzug.Linienposition = "36 210; 146 273";
            M2480.Darstellungselemente.Add(Linienzug);
            Linienzug = new ALKIS_Signatur_Linienzug();
            Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            Linienzug.Strichstärke = 15;
            Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            Linienzug.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            Linienzug.Linienposition = "-36 168; -146 104";
            M2480.Darstellungselemente.Add(Linienzug);
            Add(M2480);

            // Uses the black ring with a mast that ends at y = 200. Above it are two mirrored
            // pairs of outline-only arcs.
            M2480 = new ALKIS_Symbolsignatur("25200", "Funkturm");
            M2480.Darstellungsprioritaet = 52;
            M2480.Bezugspunkt = "0 0";
            Flächenelement = new ALKIS_Signatur_Flächenelement();
            Flächenelement.Flächenposition = "Arc -80 -80; -80 80; 80 80; 80 -80; style arc";
            Flächenelement.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            M2480.Add(Flächenelement);
            Flächenelement = new ALKIS_Signatur_Flächenelement();
            Flächenelement.Flächenposition = "Arc -55 -55; -55 55; 55 55; 55 -55; style arc";
            Flächenelement.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            M2480.Add(Flächenelement);
            Linienzug = new ALKIS_Signatur_Linienzug();
            Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            Linienzug.Strichstärke = 40;
            Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            Linienzug.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // The mast ends at y = 200, which is the vertical centre of every arc box below (110
            // to 290 and 150 to 250).
            Linienzug.Linienposition = "0 70; 0 200";
            M2480.Darstellungselemente.Add(Linienzug);
            Flächenelement = new ALKIS_Signatur_Flächenelement();
            // The fill is "Keine" and the border is 20 wide, so only the outline of the partial
            // arc is drawn. The box runs from -107 to 73 (180 wide), so its centre is at x = -17,
            // left of the mast.
            Flächenelement.Flächenposition = "Arc -107 110; -107 290; 73 290; 73 110; start 233 end 367 style arc";
            Flächenelement.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
            Flächenelement.RandlinieBreite = 20;
            Flächenelement.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            Flächenelement.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            Flächenelement.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            M2480.Add(Flächenelement);
            Flächenelement = new ALKIS_Signatur_Flächenelement();
            // This box is the mirror image of the previous one, from -73 to 107 with its centre at
            // x = 17. Each of the two arcs spans 134 between its start and end values (233 to 367
            // and 33 to 167).
            Flächenelement.Flächenposition = "Arc -73 110; -73 290; 107 290; 107 110; start 33 end 167 style arc";
            Flächenelement.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
            Flächenelement.RandlinieBreite = 20;
            Flächenelement.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            Flächenelement.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            Flächenelement.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            M2480.Add(Flächenelement);
            Flächenelement = new ALKIS_Signatur_Flächenelement();
            // This pair repeats the layout at a smaller size: 100-unit boxes from y = 150 to 250,
            // centred at x = -18 and x = 18, with the same start and end values as the larger
            // pair.
            Flächenelement.Flächenposition = "Arc -68 150; -68 250; 32 250; 32 150; start 233 end 367 style arc";
            Flächenelement.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
            Flächenelement.RandlinieBreite = 20;
            Flächenelement.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            Flächenelement.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            Flächenelement.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            M2480.Add(Flächenelement);
            Flächenelement = new ALKIS_Signatur_Flächenelement();
            Flächenelement.Flächenposition = "Arc -32 150; -32 250; 68 250; 68 150; start 33 end 167 style arc";
            Flächenelement.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
            Flächenelement.RandlinieBreite = 20;
            Flächenelement.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            Flächenelement.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            Flächenelement.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            M2480.Add(Flächenelement);
            Add(M2480);

            // This symbol is only the black ring, with no mast or extra element.
            M2480 = new ALKIS_Symbolsignatur("25400", "Glockenturm");
            M2480.Darstellungsprioritaet = 52;
            M2480.Bezugspunkt = "0 0";
            Flächenelement = new ALKIS_Signatur_Flächenelement();
            Flächenelement.Flächenposition = "Arc -80 -80; -80 80; 80 80; 80 -80; style arc";
            Flächenelement.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            M2480.Add(Flächenelement);
            Flächenelement = new ALKIS_Signatur_Flächenelement();
            Flächenelement.Flächenposition = "Arc -55 -55; -55 55; 55 55; 55 -55; style arc";
            Flächenelement.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            M2480.Add(Flächenelement);
            Add(M2480);

            // This symbol is the black ring with a 40-wide mast from y = 70 to y = 220, the same
            // geometry as the first symbol's mast.
            M2480 = new ALKIS_Symbolsignatur("25500", "Aussichtsturm");
            M2480.Darstellungsprioritaet = 52;
            M2480.Bezugspunkt = "0 0";
            Flächenelement = new ALKIS_Signatur_Flächenelement();
            Flächenelement.Flächenposition = "Arc -80 -80; -80 80; 80 80; 80 -80; style arc";
            Flächenelement.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            M2480.Add(Flächenelement);
            Flächenelement = new ALKIS_Signatur_Flächenelement();
            Flächenelement.Flächenposition = "Arc -55 -55; -55 55; 55 55; 55 -55; style arc";
            Flächenelement.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            M2480.Add(Flächenelement);
            Linienzug = new ALKIS_Signatur_Linienzug();
            Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            Linienzug.Strichstärke = 40;
            Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            Linienzug.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            Linienzug.Linienposition = "0 70; 0 220";
            M2480.Darstellungselemente.Add(Linienzug);
            Add(M2480);

            // This symbol uses a thinner mast (25 wide) ending at y = 190, with a horizontal
            // crossbar near its top.
            M2480 = new ALKIS_Symbolsignatur("25510", "Feuerwachtturm");
            M2480.Darstellungsprioritaet = 52;
            M2480.Bezugspunkt = "0 0";
            Flächenelement = new ALKIS_Signatur_Flächenelement();
            Flächenelement.Flächenposition = "Arc -80 -80; -80 80; 80 80; 80 -80; style arc";
            Flächenelement.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            M2480.Add(Flächenelement);
            Flächenelement = new ALKIS_Signatur_Flächenelement();
            Flächenelement.Flächenposition = "Arc -55 -55; -55 55; 55 55; 55 -55; style arc";
            Flächenelement.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            M2480.Add(Flächenelement);
            Linienzug = new ALKIS_Signatur_Linienzug();
            Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            Linienzug.Strichstärke = 25;
            Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            Linienzug.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            Linienzug.Linienposition = "0 70; 0 190";
            M2480.Darstellungselemente.Add(Linienzug);
            Linienzug = new ALKIS_Signatur_Linienzug();
            Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            Linienzug.Strichstärke = 25;
            Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            Linienzug.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // The crossbar runs 150 units wide at y = 193. With a stroke width of 25, it covers
            // about y = 180.5 to 205.5, so it overlaps the mast end at y = 190.
            Linienzug.Linienposition = "-75 193; 75 193";
            M2480.Darstellungselemente.Add(Linienzug);
            Add(M2480);

            // This is the only tower symbol here that is not built on the ring.
            M2480 = new ALKIS_Symbolsignatur("25700", "Kühlturm");
            M2480.Darstellungsprioritaet = 52;
            M2480.Bezugspunkt = "0 0";
            Flächenelement = new ALKIS_Signatur_Flächenelement();
            // This trapezoid is 156 wide at y = 0 (from -78 to 78) and 92 wide at y = 270. Its
            // base lies on the reference point, so the shape stands above that point instead of
            // being centred on it. It has a white fill and a black border 30 wide.
            Flächenelement.Flächenposition = "Polygon -46 270; 46 270; 78 0; -78 0";
            Flächenelement.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            Flächenelement.RandlinieBreite = 30;
            Flächenelement.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            Flächenelement.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            Flächenelement.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            M2480.Add(Flächenelement);
            Add(M2480);
        }
        /// <summary>
        /// Builds the text symbols. Each one is a symbol signature holding a single text element,
        /// anchored at "0 0". The text element refers to a font signature built from a key, a
        /// priority, a font name, a style, a size and a colour.
        /// </summary>
        private void ErzeugeSysmbole7000()
        {
            SignaturTyp = ALKIS_SignaturTyp.SymbolSignatur;

            // As in the tower method, both locals are reused. Each one gets a new instance before
            // it is configured.
            ALKIS_Symbolsignatur M7000;
            ALKIS_Signatur_Schriftelement Schriftelement;
            M7000 = new ALKIS_Symbolsignatur("7800", "Gebäudefunktion");
            M7000.Darstellungsprioritaet = 350;
            M7000.Bezugspunkt = "0 0";
            // The text element takes its own reference point, separate from the symbol's. Here
            // both are "0 0", so the text sits on the symbol's anchor.
            Schriftelement = new ALKIS_Signatur_Schriftelement();
            Schriftelement.Bezugspunkt = "0 0";
            // The font key is formed by putting "S" in front of the symbol key, for example "7800"
            // gives "S7800". This font has priority 350, style "Normal" and size 7.
            Schriftelement.SchriftDef = new ALKIS_SchriftSignatur("S7800", 350, 
                "Arial", "Normal", 7, ALKIS_FarbNamen.LinienfarbeSchwarz);
            // Text is the literal string this element carries. For these symbols it is a short
            // code or a label word.
            Schriftelement.Text = "GbF";
            // The font definition is added to the collection on its own, in addition to being
            // referenced by the text element. The collection therefore holds the fonts alongside
            // the symbols. The font keys used in this method are all different, so no font is
            // added twice here.
            Add(Schriftelement.SchriftDef);
            M7000.Add(Schriftelement);
            // The text element is appended to the symbol before the symbol itself is added to the
            // collection, the same order as in the tower method.
            Add(M7000);

            M7000 = new ALKIS_Symbolsignatur("7801", "Stadt - Gemeindename");
            M7000.Darstellungsprioritaet = 350;
            M7000.Bezugspunkt = "0 0";
            Schriftelement = new ALKIS_Signatur_Schriftelement();
            Schriftelement.Bezugspunkt = "0 0";
            // This font is larger and uses a different style: "FettNormal" at size 28, with font
            // priority 380, while the symbol's own priority is 350.
            Schriftelement.SchriftDef = new ALKIS_SchriftSignatur("S7801", 380, "Arial", 
                "FettNormal", 28, ALKIS_FarbNamen.LinienfarbeSchwarz);
            Schriftelement.Text = "FETT";
            Add(Schriftelement.SchriftDef);
            M7000.Add(Schriftelement);
            Add(M7000);

            // This symbol and the next two share the same blue colour, the style "FettKursiv" and
            // size 14.
            M7000 = new ALKIS_Symbolsignatur("7852", "Bundeswasserstraße");
            // The symbol's priority is 350 while its font's priority is 380; the two values are
            // set independently.
            M7000.Darstellungsprioritaet = 350;
            M7000.Bezugspunkt = "0 0";
            Schriftelement = new ALKIS_Signatur_Schriftelement();
            Schriftelement.Bezugspunkt = "0 0";
            Schriftelement.SchriftDef = new ALKIS_SchriftSignatur("S7852", 380, "Arial", 
                "FettKursiv", 14, ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20);
            Schriftelement.Text = "BWa";
            Add(Schriftelement.SchriftDef);
            M7000.Add(Schriftelement);
            Add(M7000);

            M7000 = new ALKIS_Symbolsignatur("7854", "Gewässer I. Ordnung - nach Landesrecht");
            M7000.Darstellungsprioritaet = 350;
            M7000.Bezugspunkt = "0 0";
            Schriftelement = new ALKIS_Signatur_Schriftelement();
            Schriftelement.Bezugspunkt = "0 0";
            Schriftelement.SchriftDef = new ALKIS_SchriftSignatur("S7854", 380, "Arial", 
                "FettKursiv", 14, ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20);
            Schriftelement.Text = "Wa 1";
            Add(Schriftelement.SchriftDef);
            M7000.Add(Schriftelement);
            Add(M7000);

            M7000 = new ALKIS_Symbolsignatur("7856", "Gewässer II. Ordnung");
            // From this symbol onward, both the symbol priority and the font priority are 380.
            M7000.Darstellungsprioritaet = 380;
            M7000.Bezugspunkt = "0 0";
            Schriftelement = new ALKIS_Signatur_Schriftelement();
            Schriftelement.Bezugspunkt = "0 0";
            Schriftelement.SchriftDef = new ALKIS_SchriftSignatur("S7856", 380, "Arial", 
                "FettKursiv", 14, ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20);
            Schriftelement.Text = "Wa 2";
            Add(Schriftelement.SchriftDef);
            M7000.Add(Schriftelement);
            Add(M7000);

            M7000 = new ALKIS_Symbolsignatur("7858", "Gemeindeverbindungsstraße");
            M7000.Darstellungsprioritaet = 380;
            M7000.Bezugspunkt = "0 0";
            Schriftelement = new ALKIS_Signatur_Schriftelement();
            Schriftelement.Bezugspunkt = "0 0";
            // Black, style "Normal", size 14: the same size as its neighbours but without the bold
            // style.
            Schriftelement.SchriftDef = new ALKIS_SchriftSignatur("S7858", 380,
                "Arial", "Normal", 14, ALKIS_FarbNamen.LinienfarbeSchwarz);
            Schriftelement.Text = "GV";
            Add(Schriftelement.SchriftDef);
            M7000.Add(Schriftelement);
            Add(M7000);

            M7000 = new ALKIS_Symbolsignatur("7859", "Festgesetztes Überschwemmungsgebiet");
            M7000.Darstellungsprioritaet = 380;
            M7000.Bezugspunkt = "0 0";
            Schriftelement = new ALKIS_Signatur_Schriftelement();
            Schriftelement.Bezugspunkt = "0 0";
            // From here on, every font uses style "Fett" at size 14. Only the colour changes: a
            // light blue, a red and a green are used in runs.
            Schriftelement.SchriftDef = new ALKIS_SchriftSignatur("S7859", 380,
                "Arial", "Fett", 14, ALKIS_FarbNamen.LinienfarbeBlau_30_0_0_0);
            // The text is a full label word, not a short code like the ones above.
            Schriftelement.Text = "Überschwemmungsgebiet";
            Add(Schriftelement.SchriftDef);
            M7000.Add(Schriftelement);
            Add(M7000);

            M7000 = new ALKIS_Symbolsignatur("7861", "Wasserschutzgebiet");
            M7000.Darstellungsprioritaet = 380;
            M7000.Bezugspunkt = "0 0";
            Schriftelement = new ALKIS_Signatur_Schriftelement();
            Schriftelement.Bezugspunkt = "0 0";
            Schriftelement.SchriftDef = new ALKIS_SchriftSignatur("S7861", 380,
                "Arial", "Fett", 14, ALKIS_FarbNamen.LinienfarbeBlau_30_0_0_0);
            Schriftelement.Text = "Wasserschutzgebiet";
            Add(Schriftelement.SchriftDef);
            M7000.Add(Schriftelement);
            Add(M7000);

            M7000 = new ALKIS_Symbolsignatur("7863", "Veränderungssperre nach Baugesetzbuch");
            M7000.Darstellungsprioritaet = 380;
            M7000.Bezugspunkt = "0 0";
            Schriftelement = new ALKIS_Signatur_Schriftelement();
            Schriftelement.Bezugspunkt = "0 0";
            // This is the first of the red-coloured fonts; the remaining text symbols alternate
            // between this red and the green.
            Schriftelement.SchriftDef = new ALKIS_SchriftSignatur("S7863", 380,
                "Arial", "Fett", 14, ALKIS_FarbNamen.LinienfarbeRot_0_50_50_0);
            Schriftelement.Text = "Veränderungssperre";
            Add(Schriftelement.SchriftDef);
            M7000.Add(Schriftelement);
            Add(M7000);

            M7000 = new ALKIS_Symbolsignatur("7865", "Baulast");
            M7000.Darstellungsprioritaet = 380;
            M7000.Bezugspunkt = "0 0";
            Schriftelement = new ALKIS_Signatur_Schriftelement();
            Schriftelement.Bezugspunkt = "0 0";
            Schriftelement.SchriftDef = new ALKIS_SchriftSignatur("S7865", 380,
                "Arial", "Fett", 14, ALKIS_FarbNamen.LinienfarbeRot_0_50_50_0);
            Schriftelement.Text = "Baulast";
            Add(Schriftelement.SchriftDef);
            M7000.Add(Schriftelement);
            Add(M7000);

            M7000 = new ALKIS_Symbolsignatur("7867", "Landschaftsschutzgebiet");
            M7000.Darstellungsprioritaet = 380;
            M7000.Bezugspunkt = "0 0";
            Schriftelement = new ALKIS_Signatur_Schriftelement();
            Schriftelement.Bezugspunkt = "0 0";
            Schriftelement.SchriftDef = new ALKIS_SchriftSignatur("S7867", 380,
                "Arial", "Fett", 14, ALKIS_FarbNamen.LinienfarbeGrün_50_0_50_0);
            Schriftelement.Text = "Landschaftsschutzgebiet";
            Add(Schriftelement.SchriftDef);
            M7000.Add(Schriftelement);
            Add(M7000);

            M7000 = new ALKIS_Symbolsignatur("7869", "Naturpark");
            M7000.Darstellungsprioritaet = 380;
            M7000.Bezugspunkt = "0 0";
            Schriftelement = new ALKIS_Signatur_Schriftelement();
            Schriftelement.Bezugspunkt = "0 0";
            Schriftelement.SchriftDef = new ALKIS_SchriftSignatur("S7869", 380,
                "Arial", "Fett", 14, ALKIS_FarbNamen.LinienfarbeGrün_50_0_50_0);
            Schriftelement.Text = "Naturpark";
            Add(Schriftelement.SchriftDef);
            M7000.Add(Schriftelement);
            Add(M7000);

            M7000 = new ALKIS_Symbolsignatur("7871", "Naturdenkmal");
            M7000.Darstellungsprioritaet = 380;
            M7000.Bezugspunkt = "0 0";
            Schriftelement = new ALKIS_Signatur_Schriftelement();
            Schriftelement.Bezugspunkt = "0 0";
            Schriftelement.SchriftDef = new ALKIS_SchriftSignatur("S7871", 380,
                "Arial", "Fett", 14, ALKIS_FarbNamen.LinienfarbeGrün_50_0_50_0);
            Schriftelement.Text = "Naturdenkmal";
            Add(Schriftelement.SchriftDef);
            M7000.Add(Schriftelement);
            Add(M7000);

            M7000 = new ALKIS_Symbolsignatur("7873", "Belastungsgebiet");
            M7000.Darstellungsprioritaet = 380;
            M7000.Bezugspunkt = "0 0";
            Schriftelement = new ALKIS_Signatur_Schriftelement();
            Schriftelement.Bezugspunkt = "0 0";
            Schriftelement.SchriftDef = new ALKIS_SchriftSignatur("S7873", 380, 
                "Arial", "Fett", 14, ALKIS_FarbNamen.LinienfarbeGrün_50_0_50_0);
            Schriftelement.Text = "Belastungsgebiet";
            Add(Schriftelement.SchriftDef);
            M7000.Add(Schriftelement);
            Add(M7000);

            M7000 = new ALKIS_Symbolsignatur("7875", "Lärmschutz");
            M7000.Darstellungsprioritaet = 380;
            M7000.Bezugspunkt = "0 0";
            Schriftelement = new ALKIS_Signatur_Schriftelement();
            Schriftelement.Bezugspunkt = "0 0";
            Schriftelement.SchriftDef = new ALKIS_SchriftSignatur("S7875", 380,
                "Arial", "Fett", 14, ALKIS_FarbNamen.LinienfarbeGrün_50_0_50_0);
            Schriftelement.Text = "Lärmschutz";
            Add(Schriftelement.SchriftDef);
            M7000.Add(Schriftelement);
            Add(M7000);

            M7000 = new ALKIS_Symbolsignatur("7877", "Übergabebescheidverfahren");
            M7000.Darstellungsprioritaet = 380;
            M7000.Bezugspunkt = "0 0";
            Schriftelement = new ALKIS_Signatur_Schriftelement();
            Schriftelement.Bezugspunkt = "0 0";
            // The last three text symbols go back to the red colour.
            Schriftelement.SchriftDef = new ALKIS_SchriftSignatur("S7877", 380,
                "Arial", "Fett", 14, ALKIS_FarbNamen.LinienfarbeRot_0_50_50_0);
            Schriftelement.Text = "Übergabebescheid";
            Add(Schriftelement.SchriftDef);
            M7000.Add(Schriftelement);
            Add(M7000);

            M7000 = new ALKIS_Symbolsignatur("7879", "Jagdkataster");
            M7000.Darstellungsprioritaet = 380;
            M7000.Bezugspunkt = "0 0";
            Schriftelement = new ALKIS_Signatur_Schriftelement();
            Schriftelement.Bezugspunkt = "0 0";
            Schriftelement.SchriftDef = new ALKIS_SchriftSignatur("S879", 380,
                "Arial", "Fett", 14, ALKIS_FarbNamen.LinienfarbeRot_0_50_50_0);
            Schriftelement.Text = "Jagdbezirk";
            Add(Schriftelement.SchriftDef);
            M7000.Add(Schriftelement);
            Add(M7000);

            M7000 = new ALKIS_Symbolsignatur("7881", "Truppenübungsplatz,");
            M7000.Darstellungsprioritaet = 380;
            M7000.Bezugspunkt = "0 0";
            Schriftelement = new ALKIS_Signatur_Schriftelement();
            Schriftelement.Bezugspunkt = "0 0";
            Schriftelement.SchriftDef = new ALKIS_SchriftSignatur("S7881", 380,
                "Arial", "Fett", 14, ALKIS_FarbNamen.LinienfarbeRot_0_50_50_0);
            Schriftelement.Text = "Truppenübungsplatz";
            Add(Schriftelement.SchriftDef);
            M7000.Add(Schriftelement);
            Add(M7000);

            // This symbol combines a filled disc with text. The key is a word instead of a number,
            // and its priority of 700 is the highest value in this file.
            M7000 = new ALKIS_Symbolsignatur("TopogrEinmessung", "Gebäude ist topogr eingemessen");
            M7000.Darstellungsprioritaet = 700;
            M7000.Bezugspunkt = "0 0";
            ALKIS_Signatur_Flächenelement Fläche =
                new ALKIS_Signatur_Flächenelement();
            // The box runs from -400 to 400, giving a disc 800 across, five times the 160-unit
            // tower rings. It is filled black.
            Fläche.Flächenposition =
                "Arc -400 -400; -400 400; 400 400; 400 -400; style arc";
            Fläche.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            M7000.Add(Fläche);

            Schriftelement = new ALKIS_Signatur_Schriftelement();
            // The font key names the style rather than following the "S" + code pattern. The font
            // priority is 0, and the white colour makes the text visible on the black disc behind
            // it.
            Schriftelement.Bezugspunkt = "0 0"; Schriftelement.SchriftDef = new ALKIS_SchriftSignatur("ArialFett10weiß", 0,
                "Arial", "Fett", 10, ALKIS_FarbNamen.LinienfarbeWeiß);
            // Both the text and the disc are anchored at "0 0", so the text is centred on the
            // disc.
            Schriftelement.Text = "ToE";
            // As with the other text symbols, the font is registered in the collection before the
            // finished symbol is added.
            Add(Schriftelement.SchriftDef);
            M7000.Add(Schriftelement);
            Add(M7000);
        }
        #endregion
    }
}

/*
 * Fills this signature catalogue with 27 point symbols, KS_1001 to KS_1027, by building each
 * symbol object by hand and passing it to the catalogue's own Add. Each symbol is made of area
 * elements, line elements and, in one case, a text element with its own font definition. Area
 * elements are circles or arcs given by their "Arc" bounding square, four-corner "Rechteck" shapes
 * and "Polygon" outlines. Line elements are semicolon-separated point lists. Coordinates use a
 * comma as decimal mark and are offsets from the symbol's reference point. The catalogue-wide
 * SignaturTyp is set once at the start, and the same local variables are then reused for every
 * symbol.
 */
using PelroTro.CadBase;
using PelroTro.FenteNor;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace PelroTro.CadBase
{
    /// <summary>
    /// Liste von Signaturen
    /// </summary>
    public sealed partial class ALKIS_SignaturDefinitionen : FM_AA_XmlBase, IALKIS_SignaturDefinitionen
    {
        /// <summary>
        /// Builds the point symbols KS_1001 to KS_1027 and adds each one to this catalogue. Every
        /// symbol is drawn around reference point "0 0", uses black only and has display priority
        /// 350. Each one is finished with Add(d) before the next identifier is created.
        /// </summary>
        private void ErzeugeSysmboleKOM_OK()
        {
            // SignaturTyp belongs to the catalogue as a whole, not to one symbol, so it is set
            // once before any symbol is built. No later step in this method assigns it again, so
            // it is SymbolSignatur for all 27 symbols added below.
            SignaturTyp = ALKIS_SignaturTyp.SymbolSignatur;
            // Each element variable is given a fresh instance before it is filled, so an element
            // that has already been added to a symbol is never changed afterwards.
            ALKIS_Symbolsignatur d = null;
            // All four element variables start as null. f1 and l1 are given new instances many
            // times over. s1 and sd1 are assigned only once, inside KS_1018, which is the only
            // symbol here with a text element.
            ALKIS_Signatur_Flächenelement f1 = null;
            ALKIS_Signatur_Linienzug l1 = null;
            ALKIS_Signatur_Schriftelement s1 = null;
            ALKIS_SchriftSignatur sd1 = null;
            // The constructor takes the KS identifier and the label text. Every other property of
            // the symbol is set afterwards on d, and d is filled completely before it goes into
            // the catalogue.
            d = new ALKIS_Symbolsignatur("KS_1001", "Symbol (Voreinstellung)");
            d.Darstellungsprioritaet = 350;
            // With Bezugspunkt "0 0", every position string in this symbol is measured from the
            // point at which the symbol is placed. Shifting a whole symbol therefore means
            // changing every coordinate inside it, not only this value.
            d.Bezugspunkt = "0 0";
            f1 = new ALKIS_Signatur_Flächenelement();
            // An "Arc" position gives the four corners of its bounding square. Corners at ±75 make
            // a circle of radius 75 around the reference point. Many symbols below hang a stem
            // from its top at y = 75, so a change of this radius has to be matched there.
            f1.Flächenposition = "Arc -75 -75; -75 75; 75 75; 75 -75; style arc";
            // A border width of 18 is the standard stroke in this method. Heavier widths of 25 and
            // 35 appear only on the few parts that are meant to stand out, and every plain outline
            // and line uses 18.
            f1.RandlinieBreite = 18;
            // Cut line ends paired with pointed joins are the default throughout. Only the lamp
            // rays of KS_1019 and the posts of KS_1020 switch both settings to Rund.
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // The diagonals end at ±35.4, which is 50·0.7071. They form an X of half-length 50 at
            // 45° inside the radius-75 circle, so they do not touch its border.
            l1.Linienposition = "-35,4 -35,4;35,4 35,4";
            // Line elements are appended directly to the Darstellungselemente list, while area and
            // text elements go through d.Add. Both routes are used within the same symbol, so the
            // choice depends on the element kind, not on the symbol.
            d.Darstellungselemente.Add(l1);
            // The second diagonal mirrors the first across the y axis. Flipping the sign of x
            // turns (−35.4, −35.4)–(35.4, 35.4) into (35.4, −35.4)–(−35.4, 35.4), so the two
            // strokes cross exactly at the reference point.
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            l1.Linienposition = "35,4 -35,4;-35,4 35,4";
            d.Darstellungselemente.Add(l1);
            // Add(d) places the finished symbol in the catalogue. On the next line d points to a
            // new object, so the symbol just added is not modified by any later step in this
            // method.
            Add(d);
            d = new ALKIS_Symbolsignatur("KS_1002", "Spielgerät");
            d.Darstellungsprioritaet = 350;
            d.Bezugspunkt = "0 0";
            f1 = new ALKIS_Signatur_Flächenelement();
            f1.Flächenposition = "Arc -75 -75; -75 75; 75 75; 75 -75; style arc";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // The stem starts at y = 75, the top of the radius-75 circle, and ends at y = 150.
            // That end is where the slanted bar below crosses the axis.
            l1.Linienposition = "0 75;0 150";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // The bar passes through the top of the stem. At x = 0 its height is 100 + 100 · (150
            // / 300) = 150, which is exactly the stem's upper end, so the stem and the bar meet in
            // one point.
            l1.Linienposition = "-150 100;150 200";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // 116.7 and 166.7 are one third of the way along the bar from (−150, 100) to (150,
            // 200), whose slope is 1/3. 183.3 is two thirds of the way along. The two short ticks
            // therefore sit on the bar, and they have to move with it.
            l1.Linienposition = "-100 116,7;-116,7 166,7";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // The second tick starts at (100, 183.3) on the bar and ends at (83.3, 233.3). That is
            // an offset of −16.7 in x and +50 in y, the same offset as the first tick from (−100,
            // 116.7), so both ticks stay parallel.
            l1.Linienposition = "100 183,3;83,3 233,3";
            d.Darstellungselemente.Add(l1);
            Add(d);
            d = new ALKIS_Symbolsignatur("KS_1003", "Fahrradständer");
            d.Darstellungsprioritaet = 350;
            d.Bezugspunkt = "0 0";
            f1 = new ALKIS_Signatur_Flächenelement();
            // The start/end part limits the circle to a partial arc. Its 35-unit border is heavier
            // than the usual 18.
            f1.Flächenposition = "Arc -75 -75; -75 75; 75 75; 75 -75;" + "start 300 end 100 style arc";
            f1.RandlinieBreite = 35;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // The horizontal bar reaches from x = −125 to x = 125. That is 50 units beyond the ±75
            // bounding square of the arc on each side, so it sticks out past the arc at both ends.
            l1.Linienposition = "-125 0;125 0";
            d.Darstellungselemente.Add(l1);
            Add(d);
            d = new ALKIS_Symbolsignatur("KS_1004", "Abfalleimer");
            d.Darstellungsprioritaet = 350;
            d.Bezugspunkt = "0 0";
            f1 = new ALKIS_Signatur_Flächenelement();
            f1.Flächenposition = "Arc -75 -75; -75 75; 75 75; 75 -75; style arc";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            l1.Linienposition = "0 75;0 150";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // The bin is an open polyline. It runs from (−75, 300) to (−75, 150), across to (75,
            // 150) and back to (75, 300), so the side at y = 300 is left open. Its bottom edge at
            // y = 150 contains the stem's end (0, 150).
            l1.Linienposition = "-75 300;-75 150;75 150;75 300";
            d.Darstellungselemente.Add(l1);
            Add(d);
            d = new ALKIS_Symbolsignatur("KS_1005", "Postdepot");
            d.Darstellungsprioritaet = 350;
            d.Bezugspunkt = "0 0";
            f1 = new ALKIS_Signatur_Flächenelement();
            // KS_1005 draws two concentric squares, 300 and 200 units wide, both centred on the
            // reference point. A V-shaped polyline is drawn inside the inner one.
            f1.Flächenposition = "Rechteck -150 -150; -150 150; 150 150; 150 -150";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            f1 = new ALKIS_Signatur_Flächenelement();
            f1.Flächenposition = "Rechteck -100 -100; -100 100; 100 100; 100 -100";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // The V starts at the inner square's corner (−100, 100), dips to the reference point
            // and rises to the opposite corner (100, 100). Its arms therefore end exactly on the
            // corners of the 200-unit square.
            l1.Linienposition = "-100 100;0 0;100 100";
            d.Darstellungselemente.Add(l1);
            Add(d);
            d = new ALKIS_Symbolsignatur("KS_1006", "Blumenkübel");
            d.Darstellungsprioritaet = 350;
            d.Bezugspunkt = "0 0";
            f1 = new ALKIS_Signatur_Flächenelement();
            // The outer square has a side of 250, and the inner one, two elements below, has a
            // side of 150. That leaves an even gap of 125 − 75 = 50 units on every side.
            f1.Flächenposition = "Rechteck -125 -125; -125 125; 125 125; 125 -125";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            f1 = new ALKIS_Signatur_Flächenelement();
            f1.Flächenposition = "Rechteck -75 -75; -75 75; 75 75; 75 -75";
            // The inner square uses a 25-unit border, heavier than the 18-unit outer one.
            f1.RandlinieBreite = 25;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            // KS_1006 has no line elements at all. Its whole drawing consists of the two square
            // borders.
            Add(d);
            d = new ALKIS_Symbolsignatur("KS_1007", "Peilrohr");
            d.Darstellungsprioritaet = 350;
            d.Bezugspunkt = "0 0";
            f1 = new ALKIS_Signatur_Flächenelement();
            // The outer circle has radius 125 and the inner circle radius 75. The cross that
            // follows spans only the inner circle, from −75 to 75 on each axis, so its ends lie on
            // the inner circle.
            f1.Flächenposition = "Arc -125 -125; -125 125; 125 125; 125 -125; style arc";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            f1 = new ALKIS_Signatur_Flächenelement();
            f1.Flächenposition = "Arc -75 -75; -75 75; 75 75; 75 -75; style arc";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            l1.Linienposition = "-75 0;75 0";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            l1.Linienposition = "0 -75;0 75";
            d.Darstellungselemente.Add(l1);
            Add(d);
            d = new ALKIS_Symbolsignatur("KS_1008", "Wasserhahn");
            d.Darstellungsprioritaet = 350;
            d.Bezugspunkt = "0 0";
            f1 = new ALKIS_Signatur_Flächenelement();
            f1.Flächenposition = "Arc -75 -75; -75 75; 75 75; 75 -75; style arc";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // This position holds three numbers before the first separator, unlike the matching
            // stem "0 75; 0 200" used in the other symbols.
            l1.Linienposition = "0 75 0;0 300";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // The spout starts on the stem at (0, 250), 50 units below the stem's far end at y =
            // 300. It branches off the side of the stem rather than continuing from its tip.
            l1.Linienposition = "0 250;100 250;100 200";
            d.Darstellungselemente.Add(l1);
            Add(d);
            d = new ALKIS_Symbolsignatur("KS_1009", "Wasserschieber");
            d.Darstellungsprioritaet = 350;
            d.Bezugspunkt = "0 0";
            f1 = new ALKIS_Signatur_Flächenelement();
            f1.Flächenposition = "Arc -75 -75; -75 75; 75 75; 75 -75; style arc";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // KS_1009 has only a horizontal bar through the centre, ending on the circle at x =
            // ±75. It has no stem, unlike most circle-based symbols here.
            l1.Linienposition = "-75 0;75 0";
            d.Darstellungselemente.Add(l1);
            Add(d);
            d = new ALKIS_Symbolsignatur("KS_1010", "Kanaldeckel");
            d.Darstellungsprioritaet = 350;
            d.Bezugspunkt = "0 0";
            f1 = new ALKIS_Signatur_Flächenelement();
            // The 250-unit square and the radius-125 circle that follows share the same bounding
            // box, so the circle touches the middle of each side of the square.
            f1.Flächenposition = "Rechteck -125 -125; -125 125; 125 125; 125 -125";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            f1 = new ALKIS_Signatur_Flächenelement();
            // This position string is built from two joined literals. The resulting text has the
            // same form as the single-literal circle positions, ending in "style arc".
            f1.Flächenposition = "Arc -125 -125; -125 125; 125 125; 125 -125; " + "style arc";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // 88.4 is 125·0.7071. The X therefore runs corner to corner of the circle of radius
            // 125 that is inscribed in the 250 × 250 square, and ends on that circle.
            l1.Linienposition = "-88,4 -88,4;88,4 88,4";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            l1.Linienposition = "88,4 -88,4;-88,4 88,4";
            d.Darstellungselemente.Add(l1);
            Add(d);
            d = new ALKIS_Symbolsignatur("KS_1011", "Stahlgittermast");
            d.Darstellungsprioritaet = 350;
            d.Bezugspunkt = "0 0";
            f1 = new ALKIS_Signatur_Flächenelement();
            // These are the same two squares as in KS_1006, 250 and 150 wide, with the inner one
            // drawn at 25 units. Here an X inside the inner square is added.
            f1.Flächenposition = "Rechteck -125 -125; -125 125; 125 125; 125 -125";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            f1 = new ALKIS_Signatur_Flächenelement();
            f1.Flächenposition = "Rechteck -75 -75; -75 75; 75 75; 75 -75";
            f1.RandlinieBreite = 25;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // These diagonals run from corner to corner of the inner square at ±75. In KS_1001 the
            // diagonals stop short of the circle instead.
            l1.Linienposition = "75 -75;-75 75";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            l1.Linienposition = "-75 -75;75 75";
            d.Darstellungselemente.Add(l1);
            Add(d);
            d = new ALKIS_Symbolsignatur("KS_1012", "Schwengelpumpe");
            d.Darstellungsprioritaet = 350;
            d.Bezugspunkt = "0 0";
            f1 = new ALKIS_Signatur_Flächenelement();
            f1.Flächenposition = "Arc -75 -75; -75 75; 75 75; 75 -75; style arc";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // The polyline goes from the circle top (0, 75) up to 300 and then back down to (−100,
            // 150), drawing the pump handle as one stroke.
            l1.Linienposition = "0 75; 0 300; -100 150";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // This arm uses the same three points as the spout of KS_1008: it leaves the stem at y
            // = 250, runs 100 units out and ends 50 lower at y = 200. Only the spacing after the
            // semicolons differs.
            l1.Linienposition = "0 250; 100 250; 100 200";
            d.Darstellungselemente.Add(l1);
            Add(d);
            d = new ALKIS_Symbolsignatur("KS_1013", "Radarkontrollgerät");
            d.Darstellungsprioritaet = 350;
            d.Bezugspunkt = "0 0";
            f1 = new ALKIS_Signatur_Flächenelement();
            f1.Flächenposition = "Arc -75 -75; -75 75; 75 75; 75 -75; style arc";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // The stem runs from the circle top at 75 up to 200. KS_1015, KS_1018 and KS_1019 use
            // the same stem and attach their upper shapes at y = 200, so a change to this length
            // has to be repeated in all four symbols.
            l1.Linienposition = "0 75; 0 200";
            d.Darstellungselemente.Add(l1);
            f1 = new ALKIS_Signatur_Flächenelement();
            // The box starts at y = 200, exactly where the stem from the circle ends, so the stem
            // and the box stay joined.
            f1.Flächenposition = "Rechteck -75 200; -75 400; 75 400; 75 200";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            f1 = new ALKIS_Signatur_Flächenelement();
            // This small square is centred at (0, 325), inside the upper part of the 200-unit-high
            // box.
            f1.Flächenposition = "Rechteck -25 300; -25 350; 25 350; 25 300";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            Add(d);
            d = new ALKIS_Symbolsignatur("KS_1014", "Bank");
            d.Darstellungsprioritaet = 350;
            d.Bezugspunkt = "0 0";
            f1 = new ALKIS_Signatur_Flächenelement();
            // The bench is a 250 × 150 rectangle centred on the reference point. The next element
            // fills only its lower half.
            f1.Flächenposition = "Rechteck -125 -75; -125 75; 125 75; 125 -75";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            f1 = new ALKIS_Signatur_Flächenelement();
            // Only the lower half of the bench outline (y from −75 to 0) is filled. This element
            // sets only a fill colour and no border values.
            f1.Flächenposition = "Rechteck -125 -75; -125 0; 125 0; 125 -75";
            f1.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            Add(d);
            d = new ALKIS_Symbolsignatur("KS_1015", "Gefahrenzeichen");
            d.Darstellungsprioritaet = 350;
            d.Bezugspunkt = "0 0";
            f1 = new ALKIS_Signatur_Flächenelement();
            f1.Flächenposition = "Arc -75 -75; -75 75; 75 75; 75 -75; style arc";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            l1.Linienposition = "0 75; 0 200";
            d.Darstellungselemente.Add(l1);
            f1 = new ALKIS_Signatur_Flächenelement();
            // The four points form a diamond centred at (0, 300) rather than an axis-parallel
            // rectangle. Its lower tip (0, 200) meets the end of the stem.
            f1.Flächenposition = "Rechteck -100 300; 0 400; 100 300; 0 200";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            f1 = new ALKIS_Signatur_Flächenelement();
            // The inner diamond is the outer one scaled by 0.6 about (0, 300): 100 becomes 60, so
            // the tips lie at 240 and 360.
            f1.Flächenposition = "Rechteck -60 300; 0 360; 60 300; 0 240";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            Add(d);
            d = new ALKIS_Symbolsignatur("KS_1016", "Leitpfosten");
            d.Darstellungsprioritaet = 350;
            d.Bezugspunkt = "0 0";
            f1 = new ALKIS_Signatur_Flächenelement();
            // The top edge slopes from (−50, 250) up to (50, 300). The filled band below repeats
            // this 50-unit rise.
            f1.Flächenposition = "Polygon -50 0; -50 250; 50 300; 50 0";
            // The post outline is 100 units wide and stands on the reference point. It rises from
            // y = 0 to its slanted top edge.
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            f1 = new ALKIS_Signatur_Flächenelement();
            // This is a filled band that also has a border.
            f1.Flächenposition = "Polygon -50 100; -50 150; 50 200; 50 150";
            // This band sets a black fill and also the standard black border, unlike the filled
            // half in KS_1014, which has only a fill colour.
            f1.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            Add(d);
            d = new ALKIS_Symbolsignatur("KS_1017", "Sperrpfahl, Poller");
            d.Darstellungsprioritaet = 350;
            d.Bezugspunkt = "0 0";
            f1 = new ALKIS_Signatur_Flächenelement();
            // The partial arc's box runs from y 200 to 300, and the post rectangle ends at 250, so
            // the cap sits centred on the top of the post.
            f1.Flächenposition = "Arc -50 200; -50 300; 50 300; 50 200; " + "start 300 end 100 style arc";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            f1 = new ALKIS_Signatur_Flächenelement();
            // The post is 100 × 250 and stands on the reference point. Its top edge at y = 250 is
            // the horizontal centre line of the arc's box above, which spans 200 to 300.
            f1.Flächenposition = "Rechteck -50 0; -50 250; 50 250; 50 0";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            Add(d);
            d = new ALKIS_Symbolsignatur("KS_1018", "Parkscheinautomat, Parkuhr");
            d.Darstellungsprioritaet = 350;
            d.Bezugspunkt = "0 0";
            f1 = new ALKIS_Signatur_Flächenelement();
            f1.Flächenposition = "Arc -75 -75; -75 75; 75 75; 75 -75; style arc";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            l1.Linienposition = "0 75; 0 200";
            d.Darstellungselemente.Add(l1);
            f1 = new ALKIS_Signatur_Flächenelement();
            // This box is 200 units wide, wider than the 150-unit box of KS_1013, and spans y 200
            // to 400 above the stem.
            f1.Flächenposition = "Rechteck -100 200; -100 400; 100 400; 100 200";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            // The text element has its own Bezugspunkt, which is separate from the symbol's "0 0".
            // The letter is therefore placed by this value within the symbol's coordinate frame.
            s1 = new ALKIS_Signatur_Schriftelement();
            // The text anchor (0, 300) is the centre of the 200-unit box that starts at y = 200.
            s1.Bezugspunkt = "0 300";
            // The font definition is registered in the catalogue with Add(sd1) as well as being
            // referenced by the text element. The same name is used here, so it must match
            // wherever else this font is defined.
            sd1 = new ALKIS_SchriftSignatur("ArialFett7schwarz", 0, "Arial", "Fett", 7, ALKIS_FarbNamen.LinienfarbeSchwarz, "");
            s1.SchriftDef = sd1;
            // The single letter "P" is the only text drawn by any symbol in this method.
            s1.Text = "P";
            // The font definition goes into the catalogue, and the text element goes into the
            // symbol. The text element also keeps a reference to this same sd1 object.
            Add(sd1);
            d.Add(s1);
            Add(d);
            d = new ALKIS_Symbolsignatur("KS_1019", "Warnleuchte");
            d.Darstellungsprioritaet = 350;
            d.Bezugspunkt = "0 0";
            f1 = new ALKIS_Signatur_Flächenelement();
            f1.Flächenposition = "Arc -75 -75; -75 75; 75 75; 75 -75; style arc";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            l1.Linienposition = "0 75; 0 200";
            d.Darstellungselemente.Add(l1);
            f1 = new ALKIS_Signatur_Flächenelement();
            // Outer circle of radius 100 around (0, 300), whose bottom at y = 200 meets the stem.
            // The inner circle has radius 50.
            f1.Flächenposition = "Arc -100 200; -100 400; 100 400; 100 200; style arc";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            f1 = new ALKIS_Signatur_Flächenelement();
            f1.Flächenposition = "Arc -50 250; -50 350; 50 350; 50 250; style arc";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Rund;
            l1.Linienscheitel = ALKIS_Linienscheitel.Rund;
            // The rays use round caps and joins, unlike the cut caps used everywhere else. Their
            // ends stop 30 units outside the radius-100 circle.
            l1.Linienposition = "0 400; 0 430";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Rund;
            l1.Linienscheitel = ALKIS_Linienscheitel.Rund;
            // This ray runs from radius 100 to radius 130 around the lamp centre (0, 300), at 45°:
            // 100·0.7071 = 70.71 and 130·0.7071 = 91.92, giving 300 + 70.71 = 370.71 and 300 +
            // 91.92 = 391.92. The six other rays use the same radii, so keep all of them in step
            // if the lamp circle changes.
            l1.Linienposition = "70,71 370,71; 91,92 391,92";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Rund;
            l1.Linienscheitel = ALKIS_Linienscheitel.Rund;
            // The right ray lies on the centre line y = 300. It runs from the circle edge at x =
            // 100 out to 130, the same 30-unit length as the 45° rays.
            l1.Linienposition = "100 300; 130 300";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Rund;
            l1.Linienscheitel = ALKIS_Linienscheitel.Rund;
            // This is the same 45° ray pointing downward: 300 − 70.71 = 229.29 and 300 − 91.92 =
            // 208.08.
            l1.Linienposition = "70,71 229,29; 91,92 208,08";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Rund;
            l1.Linienscheitel = ALKIS_Linienscheitel.Rund;
            // This ray is the lower-right one mirrored across x = 0, so only the sign of x
            // changes.
            l1.Linienposition = "-70,71 229,29; -91,92 208,08";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Rund;
            l1.Linienscheitel = ALKIS_Linienscheitel.Rund;
            // The left ray mirrors the right one. No ray points straight down, because the stem
            // meets the circle at (0, 200) there, which leaves seven rays in all.
            l1.Linienposition = "-100 300; -130 300";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Rund;
            l1.Linienscheitel = ALKIS_Linienscheitel.Rund;
            // The upper-left ray mirrors the upper-right ray at (70.71, 370.71)–(91.92, 391.92)
            // across x = 0.
            l1.Linienposition = "-70,71 370,71; -91,92 391,92";
            d.Darstellungselemente.Add(l1);
            Add(d);
            d = new ALKIS_Symbolsignatur("KS_1020", "Gleisende, Prellbock");
            d.Darstellungsprioritaet = 350;
            d.Bezugspunkt = "0 0";
            f1 = new ALKIS_Signatur_Flächenelement();
            // The frame is 300 units wide and 100 tall, spanning y 100 to 200. It sits above the
            // reference point, carried by the two posts below.
            f1.Flächenposition = "Rechteck -150 100; -150 200; 150 200; 150 100";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            // The buffer bar is drawn at 35 units, twice as heavy as the frame, and it lies on the
            // frame's middle line y = 150.
            l1.Strichstärke = 35;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            l1.Linienposition = "-100 150; 100 150";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Rund;
            l1.Linienscheitel = ALKIS_Linienscheitel.Rund;
            // The posts at x = ±100 rise from the ground at y = 0 to the frame's lower edge at y =
            // 100. That places them within the frame's x range of ±150. They use round ends and
            // joins, unlike the frame and the bar.
            l1.Linienposition = "-100 0; -100 100";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Rund;
            l1.Linienscheitel = ALKIS_Linienscheitel.Rund;
            l1.Linienposition = "100 0; 100 100";
            d.Darstellungselemente.Add(l1);
            Add(d);
            d = new ALKIS_Symbolsignatur("KS_1021", "Bahn-Kilometerstein");
            d.Darstellungsprioritaet = 350;
            d.Bezugspunkt = "0 0";
            f1 = new ALKIS_Signatur_Flächenelement();
            // The four points form a diamond with tips at ±100 on both axes, centred on the
            // reference point.
            f1.Flächenposition = "Rechteck -100 0; 0 100; 100 0; 0 -100";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            // This diamond is the whole symbol. It has no stem, fill or line element.
            Add(d);
            d = new ALKIS_Symbolsignatur("KS_1022", "Einlass/Auslass");
            d.Darstellungsprioritaet = 350;
            d.Bezugspunkt = "0 0";
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            // The 35-unit stroke is the heaviest width in this method. It is shared only with the
            // bar of KS_1020 and the arc border of KS_1003.
            l1.Strichstärke = 35;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // This is an open chevron with its point at the reference point, opening toward +x. It
            // has no area element.
            l1.Linienposition = "200 200; 0 0; 200 -200";
            d.Darstellungselemente.Add(l1);
            Add(d);
            d = new ALKIS_Symbolsignatur("KS_1023", "Solitärstrauch");
            d.Darstellungsprioritaet = 350;
            d.Bezugspunkt = "0 0";
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // The ground line and the stem meet at the reference point. The four slanted strokes
            // fan out symmetrically about x = 0.
            l1.Linienposition = "-100 0; 100 0";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            l1.Linienposition = "0 0; 0 200";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // The inner strokes start 35 units from the centre on the ground line and end at (±70,
            // 150). The outer strokes start at ±70 and end at (±100, 60). The outer pair rises 60
            // over 30 units, which is flatter than the inner pair's 150 over 35.
            l1.Linienposition = "35 0; 70 150";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // This stroke mirrors the one from (35, 0) to (70, 150) across x = 0. The remaining
            // pair of strokes is mirrored the same way.
            l1.Linienposition = "-35 0; -70 150";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            l1.Linienposition = "70 0; 100 60";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            l1.Linienposition = "-70 0; -100 60";
            d.Darstellungselemente.Add(l1);
            Add(d);
            d = new ALKIS_Symbolsignatur("KS_1024", "Erhw. Laubbaum");
            d.Darstellungsprioritaet = 350;
            d.Bezugspunkt = "0 0";
            f1 = new ALKIS_Signatur_Flächenelement();
            // The two arcs share x ±75 and meet at y = 250. Their start/end values are swapped, so
            // together they form the crown outline, and the vertical lines at x = ±75 close its
            // sides.
            f1.Flächenposition = "Arc -75 100; -75 250; 75 250; 75 100; start 100 end 300 style arc";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            f1 = new ALKIS_Signatur_Flächenelement();
            f1.Flächenposition = "Arc -75 250; -75 400; 75 400; 75 250; start 300 end 100 style arc";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // The crown's side lines run from 175 to 325. These are the vertical centres of the
            // two arc boxes, which span 100 to 250 and 250 to 400.
            l1.Linienposition = "-75 175; -75 325";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            l1.Linienposition = "75 175; 75 325";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // This inner line at x = 30 runs from 150 to 350 inside the crown. It has no
            // counterpart at x = −30.
            l1.Linienposition = "30 150; 30 350";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // The trunk runs from the ground line up to y = 100, where the lower arc box of the
            // crown begins.
            l1.Linienposition = "0 0;0 100";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // The ground line runs from −100 to 100, the same as in KS_1023 and KS_1025.
            l1.Linienposition = "-100 0; 100 0";
            d.Darstellungselemente.Add(l1);
            Add(d);
            d = new ALKIS_Symbolsignatur("KS_1025", "Erhw. Nadelbaum");
            d.Darstellungsprioritaet = 350;
            d.Bezugspunkt = "0 0";
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // The last point repeats the first, which closes the triangle as a polyline rather
            // than as an area.
            l1.Linienposition = "-100 100; 0 400; 100 100;-100 100";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            l1.Linienposition = "30 130; 0 220";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // The trunk runs from the reference point up to y = 100, the height of the triangle's
            // base, so it ends on that base.
            l1.Linienposition = "0 0; 0 100";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            l1.Linienposition = "-100 0; 100 0";
            d.Darstellungselemente.Add(l1);
            Add(d);
            d = new ALKIS_Symbolsignatur("KS_1026", "Zaun");
            d.Darstellungsprioritaet = 350;
            d.Bezugspunkt = "0 0";
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 18;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // This is a single 60-unit tick upward from the reference point.
            l1.Linienposition = "0 0; 0 60";
            d.Darstellungselemente.Add(l1);
            Add(d);
            d = new ALKIS_Symbolsignatur("KS_1027", "Tisch");
            d.Darstellungsprioritaet = 350;
            d.Bezugspunkt = "0 0";
            f1 = new ALKIS_Signatur_Flächenelement();
            // This is the same 250-unit outer square as in KS_1010 and KS_1011. Here it has no
            // inner shape, only the two bars that follow.
            f1.Flächenposition = "Rechteck -125 -125; -125 125; 125 125; 125 -125";
            f1.RandlinieBreite = 18;
            f1.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            f1.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            f1.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            d.Add(f1);    // in Signatur einordnen
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 25;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // The two 25-unit bars lie inside the 250-unit square at x = ±75.
            l1.Linienposition = "-75 75; -75 -75";
            d.Darstellungselemente.Add(l1);
            l1 = new ALKIS_Signatur_Linienzug();
            l1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            l1.Strichstärke = 25;
            l1.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            l1.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // The right bar mirrors the left one. Both span y −75 to 75, which is 50 units short
            // of the square's edges at ±125.
            l1.Linienposition = "75 75; 75 -75";
            d.Darstellungselemente.Add(l1);
            Add(d);
        }
    }
}

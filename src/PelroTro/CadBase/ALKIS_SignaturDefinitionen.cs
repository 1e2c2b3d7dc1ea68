/*
 * Fills the signature catalogue with hard-coded area signatures. A single private method sets
 * SignaturTyp to FlächenSignatur and then builds one ALKIS_Flächensignatur after another. Each
 * signature gets a key string, a description string, a Darstellungsprioritaet and exactly one
 * ALKIS_Signatur_Flächenelement. That element carries a fill colour and, for most entries, border
 * width, end cap, corner style, border colour and sometimes an ALKIS_Strichart dash definition.
 * The two locals a and b are reused for every entry: each gets a fresh instance, is configured, is
 * attached to its parent, and the signature is then passed to this.Add in source order.
 */
using System.Windows.Forms;

using System.Xml.Serialization;

using PelroTro;
using PelroTro.FenteNor;
using PelroTro.CadBase;

namespace PelroTro.CadBase
{
  public sealed partial class ALKIS_SignaturDefinitionen : FM_AA_XmlBase, IALKIS_SignaturDefinitionen
  {
    /// <summary>
    /// Runs as one straight sequence with no branches, loops or parameters. Every value is a
    /// literal or a member of ALKIS_FarbNamen, ALKIS_Linienabschluss or ALKIS_Linienscheitel. Being
    /// private, it can only be called from inside ALKIS_SignaturDefinitionen. Calling it a second
    /// time would run every this.Add again with new objects carrying the same keys. What happens to
    /// such repeats is decided by the collection's Add, not by this method.
    /// </summary>
    private void ErzeugeFlächensignaturen()
    {
      // Set before any signature is added, so the type already reads FlächenSignatur when the
      // first this.Add runs. Every entry below is an area signature matching this type.
      SignaturTyp = ALKIS_SignaturTyp.FlächenSignatur;

      // The fallback entry passes the same string as both constructor arguments and is the first
      // object added, at priority 360. Like the other fill-only blocks, it sets only Flächenfarbe
      // and leaves every border property at the element's own default.
      ALKIS_Flächensignatur a = new ALKIS_Flächensignatur("DefaultFläche", "DefaultFläche");
      a.Darstellungsprioritaet = 360;
      // a and b are declared once here and reassigned with new in every later block. Reassigning a
      // local does not change the objects already passed to a.Add or this.Add. The setters that
      // follow only affect the object created by the latest new.
      ALKIS_Signatur_Flächenelement b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
      a.Add(b);
      // This pattern repeats in every block: configure b fully, attach it with a.Add(b), then
      // attach a with this.Add(a). Every setter runs before the Add calls, so no block relies on
      // later changes reaching an element that is already stored.
      this.Add(a);

      // Same fill as the fallback entry but with priority 110 instead of 360, so the key and the
      // priority are what tell the two apart.
      a = new ALKIS_Flächensignatur("1003", "Flurstück, abweichender Rechtszustand");                               
      a.Darstellungsprioritaet = 110;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
      a.Add(b);
      this.Add(a);

      // First entry with a border: fill LinienfarbeKeine and a black width-18 border with
      // Abgeschnitten ends and Spitz corners. Nearly every bordered entry below reuses this
      // Abgeschnitten/Spitz pair and varies only width and colour.
      a = new ALKIS_Flächensignatur("BE1005", "Sonstiges Recht nach Bundeskleingartengesetz");                               
      a.Darstellungsprioritaet = 105;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieBreite = 18;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      a.Add(b);
      this.Add(a);     
      
      // 1301, 1304 and 1309 share priority 290 and differ only by fill colour. None of them sets
      // any border property.
      a = new ALKIS_Flächensignatur("1301", "Wohngebäude");                               
      a.Darstellungsprioritaet = 290;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40;
      a.Add(b);
      this.Add(a);

      a = new ALKIS_Flächensignatur("1304", "Carport, Überdachung, Gebäude, nach Quellenlage nicht zu spezifizieren, Gebäude für Wirtschaft oder Gewerbe");                               
      a.Darstellungsprioritaet = 290;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_20;
      a.Add(b);
      this.Add(a);

      // 1305 combines the grey fill of 1304 with the black width-18 border of BE1005, at priority
      // 300, ten above 1304.
      a = new ALKIS_Flächensignatur("1305", "Antenne etc.");                               
      a.Darstellungsprioritaet = 300;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_20;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieBreite = 18;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      a.Add(b);
      this.Add(a);

      // The setters appear in a different order from BE1005 but assign the same four border
      // values. The order of independent property assignments does not change the result. Priority
      // 365 is the highest so far, five above the fallback entry.
      a = new ALKIS_Flächensignatur("1306", "Mast");
      a.Darstellungsprioritaet = 365;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
      a.Add(b);
      this.Add(a);

      // 1308 is 1306's border with a Grau_0_0_0_20 fill at priority 130. The blank lines inside
      // this block have no effect.
      a = new ALKIS_Flächensignatur("1308", "Hafendamm, Mole");                               
      a.Darstellungsprioritaet = 130;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_20;

      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

      a.Add(b);
      this.Add(a);

      // 1309 shares priority 290 with 1301 and 1304 but uses the Rot_0_50_50_0 member, which 1519
      // uses as a fill and 1704 as a border colour.
      a = new ALKIS_Flächensignatur("1309", "Gebäude für öffentliche Zwecke");                               
      a.Darstellungsprioritaet = 290;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeRot_0_50_50_0;

      a.Add(b);
      this.Add(a);

      // First entry with a dash definition. ALKIS_Strichart is built from the three integers 50,
      // 200 and 100 and then given the signature's Name, so this dash definition carries the name
      // of the signature that owns it. The border colour is grey rather than black.
      a = new ALKIS_Flächensignatur("1317", "Burg, Lager, Schanze");                               
      a.Darstellungsprioritaet = 250;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40;
      b.Strichart = new ALKIS_Strichart(50, 200, 100);
      // Strichart is read back through b right after it is assigned, so this line must follow the
      // line above. Swapped, it would set the Name on whatever Strichart the element held before,
      // if any.
      b.Strichart.Name = a.Name;

      a.Add(b);
      this.Add(a);

      // 1320 and 1321 both use Strichart(0, 35, 35). They differ only in border colour (grey
      // versus black) and priority (250 versus 280).
      a = new ALKIS_Flächensignatur("1320", "Furt");                               
      a.Darstellungsprioritaet = 250;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40;
      b.Strichart = new ALKIS_Strichart(0, 35, 35);
      b.Strichart.Name = a.Name;
      a.Add(b);
      this.Add(a);

      a = new ALKIS_Flächensignatur("1321", "Vorratsbehälter, Speicherbauwerk, unter der Erdoberfläche");                               
      a.Darstellungsprioritaet = 280;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
      b.Strichart = new ALKIS_Strichart(0, 35, 35);
      b.Strichart.Name = a.Name;

      a.Add(b);
      this.Add(a);

      // 1330 matches 1320 except that it sets no Strichart, so its border is defined by width,
      // cap, corner and colour alone.
      a = new ALKIS_Flächensignatur("1330", "Aquädukt, Grab, etc.");                               
      a.Darstellungsprioritaet = 250;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40;

      a.Add(b);
      this.Add(a);

      // 1401 through 1414 form a run of fill-only entries, all at priority 100, the lowest value
      // in this method. Only the ALKIS_FarbNamen member changes from block to block.
      a = new ALKIS_Flächensignatur("1401", "Wohnbaufläche");                               
      a.Darstellungsprioritaet = 100;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeRot_0_8_4_0;

      a.Add(b);
      this.Add(a);

      a = new ALKIS_Flächensignatur("1403", "Abfallbehandlungsanlage etc.");                               
      a.Darstellungsprioritaet = 100;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_7;

      a.Add(b);
      this.Add(a);

      // 1404 and 1510 share the Braun_5_8_9_0 fill. Only 1510 adds a border.
      a = new ALKIS_Flächensignatur("1404", "Brachland");                               
      a.Darstellungsprioritaet = 100;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBraun_5_8_9_0;

      a.Add(b);
      this.Add(a);

      // The description is passed exactly as written, trailing comma included. Nothing in this
      // method trims or checks description text.
      a = new ALKIS_Flächensignatur("1405", "Autokino,");                               
      a.Darstellungsprioritaet = 100;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_12_0_15_0;

      a.Add(b);
      this.Add(a);

      a = new ALKIS_Flächensignatur("1406", "Baumschule, Flughafen");                               
      a.Darstellungsprioritaet = 100;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_8_0_17_0;

      a.Add(b);
      this.Add(a);

      a = new ALKIS_Flächensignatur("1409", "Ackerland");                               
      a.Darstellungsprioritaet = 100;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeOcker_0_3_25_0;

      a.Add(b);
      this.Add(a);

      // The Blau_11_0_0_0 fill used here returns in 1523, 1525, 1526 and 1572, which add a blue
      // border.
      a = new ALKIS_Flächensignatur("1410", "Fließgewässer");                               
      a.Darstellungsprioritaet = 100;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBlau_11_0_0_0;

      a.Add(b);
      this.Add(a);

      a = new ALKIS_Flächensignatur("1414", "Fußgängerzone");                               
      a.Darstellungsprioritaet = 100;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_15_0_15_0;

      a.Add(b);
      this.Add(a);

      // 1501 is the first entry with border width 35 instead of 18.
      a = new ALKIS_Flächensignatur("1501", "Aussichtsturm");                               
      a.Darstellungsprioritaet = 300;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_20;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieBreite = 35;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;

      a.Add(b);
      this.Add(a);

      // 1502 mirrors 1501 with three changes: fill LinienfarbeKeine, priority 301 instead of 300,
      // and the Strichart(50, 200, 100) already used by 1317.
      a = new ALKIS_Flächensignatur("1502", "Aussichtsturm etc., verfallen, zerstört");                               
      a.Darstellungsprioritaet = 301;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieBreite = 35;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Strichart = new ALKIS_Strichart(50, 200, 100);
      b.Strichart.Name = a.Name;

      a.Add(b);
      this.Add(a);

      // 1510 pairs its brown fill with a blue width-18 border at priority 132.
      a = new ALKIS_Flächensignatur("1510", "Klärbecken");                               
      a.Darstellungsprioritaet = 132;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBraun_5_8_9_0;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20;

      a.Add(b);
      this.Add(a);

      // 1519 has the only dash triple whose first value is 100: (100, 200, 100). Its border is the
      // brown Braun_60_100_100_20, shared by many entries below.
      a = new ALKIS_Flächensignatur("1519", "Zuschauertribüne überdacht");                               
      a.Darstellungsprioritaet = 132;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeRot_0_50_50_0;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBraun_60_100_100_20;
      b.Strichart = new ALKIS_Strichart(100, 200, 100);
      b.Strichart.Name = a.Name;

      a.Add(b);
      this.Add(a);

      // 1520 and 1521 both take the brown width-18 border. 1520 fills green at priority 131; 1521
      // uses the 1401 fill at priority 200.
      a = new ALKIS_Flächensignatur("1520", "Hartplatz, Rasenplatz, Spielfeld");                               
      a.Darstellungsprioritaet = 131;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_15_0_15_0;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBraun_60_100_100_20;

      a.Add(b);
      this.Add(a);

      a = new ALKIS_Flächensignatur("1521", "Rennbahn, Laufbahn, Geläuf");                               
      a.Darstellungsprioritaet = 200;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeRot_0_8_4_0;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBraun_60_100_100_20;

      a.Add(b);
      this.Add(a);

      // 1522 widens the border to 50 and keeps a white fill. 1530, 1533 and 1535 below also use
      // width 50.
      a = new ALKIS_Flächensignatur("1522", "Stadion");                               
      a.Darstellungsprioritaet = 130;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
      b.RandlinieBreite = 50;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBraun_60_100_100_20;

      a.Add(b);
      this.Add(a);

      // 1523, 1525 and 1526 share fill Blau_11_0_0_0 and border Blau_100_0_0_20. They differ only
      // in priority: 245, 130 and 132.
      a = new ALKIS_Flächensignatur("1523", "Bach etc.");                               
      a.Darstellungsprioritaet = 245;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBlau_11_0_0_0;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20;

      a.Add(b);
      this.Add(a);

      // 1524 is the unfilled form of the brown width-18 border, at priority 130.
      a = new ALKIS_Flächensignatur("1524", "Gradierwerk etc.");                               
      a.Darstellungsprioritaet = 130;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBraun_60_100_100_20;

      a.Add(b);
      this.Add(a);

      a = new ALKIS_Flächensignatur("1525", "Brunnen");                               
      a.Darstellungsprioritaet = 130;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBlau_11_0_0_0;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20;

      a.Add(b);
      this.Add(a);

      a = new ALKIS_Flächensignatur("1526", "Schwimmbecken");                               
      a.Darstellungsprioritaet = 132;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBlau_11_0_0_0;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20;

      a.Add(b);
      this.Add(a);

      // 1530 sits at priority 336 with a white fill, a width-50 Grau_0_0_0_50 border and the (50,
      // 200, 100) dash.
      a = new ALKIS_Flächensignatur("1530", "Brücke, Landebrücke, Hochbahn, Hochstraße");                               
      a.Darstellungsprioritaet = 336;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
      b.RandlinieBreite = 50;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_50;
      b.Strichart = new ALKIS_Strichart(50, 200, 100);
      b.Strichart.Name = a.Name;

      a.Add(b);
      this.Add(a);

      // 1531 at priority 410 is above every earlier entry. Its Strichart(50, 100, 50) appears
      // nowhere else in this method.
      a = new ALKIS_Flächensignatur("1531", "Brückenpfeiler");                               
      a.Darstellungsprioritaet = 410;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_50;
      b.Strichart = new ALKIS_Strichart(50, 100, 50);
      b.Strichart.Name = a.Name;

      a.Add(b);
      this.Add(a);

      // 1532 and 1534 both fill Grau_0_0_0_20. 1534 switches to a black border, adds the (50, 200,
      // 100) dash and raises priority from 300 to 350.
      a = new ALKIS_Flächensignatur("1532", "Brückenjoch");                               
      a.Darstellungsprioritaet = 300;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_20;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_50;

      a.Add(b);
      this.Add(a);

      // 1533 at priority 500 is the second-highest value in the method, below only the 600 of 1740
      // and RP1740. Strichart(0, 50, 150) appears only here.
      a = new ALKIS_Flächensignatur("1533", "Tunnel, Unterführung");                               
      a.Darstellungsprioritaet = 500;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 50;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_50;
      b.Strichart = new ALKIS_Strichart(0, 50, 150);
      b.Strichart.Name = a.Name;

      a.Add(b);
      this.Add(a);

      a = new ALKIS_Flächensignatur("1534", "Schutzgalerie");                               
      a.Darstellungsprioritaet = 350;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_20;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
      b.Strichart = new ALKIS_Strichart(50, 200, 100);
      b.Strichart.Name = a.Name;
  
      a.Add(b);
      this.Add(a);

      // 1535 and 1536 share priority 250 and an unfilled Grau_0_0_0_50 border. 1535 is 50 wide,
      // 1536 is 18.
      a = new ALKIS_Flächensignatur("1535", "Schleusenkammer");                               
      a.Darstellungsprioritaet = 250;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 50;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_50;

      a.Add(b);
      this.Add(a);

      a = new ALKIS_Flächensignatur("1536", "Sonstiges Bauwerk im Verkehrsbereich");                               
      a.Darstellungsprioritaet = 250;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_50;

      a.Add(b);
      this.Add(a);

      // 1540, 1542, 1543 and 1808 share the Grau_0_0_3_3 fill. 1540 differs from the others by
      // priority 200 and a grey rather than brown border.
      a = new ALKIS_Flächensignatur("1540", "Fahrbahn");                               
      a.Darstellungsprioritaet = 200;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_3_3;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40;

      a.Add(b);
      this.Add(a);

      // 1541 is an unfilled black width-18 border at priority 130.
      a = new ALKIS_Flächensignatur("1541", "Bahnhof, Haltestelle");                               
      a.Darstellungsprioritaet = 130;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

      a.Add(b);
      this.Add(a);

      a = new ALKIS_Flächensignatur("1542", "Fußweg");                               
      a.Darstellungsprioritaet = 130;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_3_3;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBraun_60_100_100_20;

      a.Add(b);
      this.Add(a);

      // 1543 has every setting of 1542 plus a Strichart(50, 300, 100).
      a = new ALKIS_Flächensignatur("1543", "Wattenweg");                               
      a.Darstellungsprioritaet = 130;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_3_3;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBraun_60_100_100_20;
      b.Strichart = new ALKIS_Strichart(50, 300, 100);
      b.Strichart.Name = a.Name;

      a.Add(b);
      this.Add(a);

      // 1544 fills white with a grey border; 1548 below keeps the same border and drops the fill.
      a = new ALKIS_Flächensignatur("1544", "Anleger");                               
      a.Darstellungsprioritaet = 130;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40;

      a.Add(b);
      this.Add(a);

      a = new ALKIS_Flächensignatur("1548", "Fischtreppe");                               
      a.Darstellungsprioritaet = 130;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40;

      a.Add(b);
      this.Add(a);

      // 1550 reuses the (0, 35, 35) dash with a blue border and priority 245, the same as 1523,
      // 1572 and 1573.
      a = new ALKIS_Flächensignatur("1550", "Bach, verdolt");                               
      a.Darstellungsprioritaet = 245;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20;
      b.Strichart = new ALKIS_Strichart(0, 35, 35);
      b.Strichart.Name = a.Name;

      a.Add(b);
      this.Add(a);

      // 8515 is the first entry whose Strichart also gets ACAD_Muster entries. After construction
      // with (0, 35, 35), a Strich of 35 and then a Lücke of 35 are added, stroke first. The
      // description string is passed as written.
      a = new ALKIS_Flächensignatur("8515", "8515 ???");                               
      a.Darstellungsprioritaet = 250;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20;
      b.Strichart = new ALKIS_Strichart(0, 35, 35);
      b.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(35));
      b.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(35));
      // Here Name is set after the pattern entries instead of directly after construction. Both
      // are assignments on the same object, so the position among these calls does not change the
      // resulting name.
      b.Strichart.Name = a.Name;

      a.Add(b);
      this.Add(a);

      // 1551 and 8207 share priority 103 and an unfilled width-18 border. They differ only in
      // border colour, brown versus blue.
      a = new ALKIS_Flächensignatur("1551", "Damm, Wall, Deich");                               
      a.Darstellungsprioritaet = 103;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBraun_60_100_100_20;

      a.Add(b);
      this.Add(a);

      a = new ALKIS_Flächensignatur("8207", "8207, ???");                               
      a.Darstellungsprioritaet = 103;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20;

      a.Add(b);
      this.Add(a);

      // 1552 uses the largest middle value of any dash triple, (50, 700, 100), with a
      // Grau_0_0_0_30 border at priority 140.
      a = new ALKIS_Flächensignatur("1552", "Staudamm, im Bau");                               
      a.Darstellungsprioritaet = 140;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_30;
      b.Strichart = new ALKIS_Strichart(50, 700, 100);
      b.Strichart.Name = a.Name;

      a.Add(b);
      this.Add(a);

      // 1560 and 1561 share priority 104 and the Grün_100_0_100_50 border. 1561 adds a green fill
      // where 1560 has none.
      a = new ALKIS_Flächensignatur("1560", "Baumbestand, Laub- und Nadelholz");                               
      a.Darstellungsprioritaet = 104;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;

      a.Add(b);
      this.Add(a);

      a = new ALKIS_Flächensignatur("1561", "Rain");                               
      a.Darstellungsprioritaet = 104;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_8_0_17_0;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;

      a.Add(b);
      this.Add(a);

      // 1562 and 1563 are unfilled blue width-18 borders. Only their priorities, 130 and 105,
      // differ.
      a = new ALKIS_Flächensignatur("1562", "Quelle");                               
      a.Darstellungsprioritaet = 130;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20;

      a.Add(b);
      this.Add(a);

      a = new ALKIS_Flächensignatur("1563", "Vegetationsmerkmal, Zustand nass");                               
      a.Darstellungsprioritaet = 105;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20;

      a.Add(b);
      this.Add(a);

      // 1570 uses the 1409 ochre fill with the brown width-18 border at priority 103.
      a = new ALKIS_Flächensignatur("1570", "Düne, Sandbank");                               
      a.Darstellungsprioritaet = 103;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeOcker_0_3_25_0;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBraun_60_100_100_20;

      a.Add(b);
      this.Add(a);

      // 1571 is the only fill-only block after the 1400 run: no border settings, priority 120.
      a = new ALKIS_Flächensignatur("1571", "Watt");                               
      a.Darstellungsprioritaet = 120;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBraun_8_6_6_0;

      a.Add(b);
      this.Add(a);

      // 1572 and 1573 share a border colour and priority 245. 1572 is filled and dashed (50, 400,
      // 200); 1573 is unfilled and dashed (50, 100, 200).
      a = new ALKIS_Flächensignatur("1572", "Untergeordnetes Gewässer, nicht ständig Wasser führend");                               
      a.Darstellungsprioritaet = 245;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBlau_11_0_0_0;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20;
      b.Strichart = new ALKIS_Strichart(50, 400, 200);
      b.Strichart.Name = a.Name;

      a.Add(b);
      this.Add(a);

      a = new ALKIS_Flächensignatur("1573", "Untergeordnetes Gewässer, trocken, versiegt");                               
      a.Darstellungsprioritaet = 245;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20;
      b.Strichart = new ALKIS_Strichart(50, 100, 200);
      b.Strichart.Name = a.Name;

      a.Add(b);
      this.Add(a);

      // 1701 and 1702 differ only in fill colour. Both sit at priority 210 with a grey width-18
      // border.
      a = new ALKIS_Flächensignatur("1701", "Bundesautobahn, Bundesstraße");
      a.Darstellungsprioritaet = 210;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeOrange_0_10_50_0;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40;

      a.Add(b);
      this.Add(a); 

      a = new ALKIS_Flächensignatur("1702", "Landes- oder Staatsstraße");
      a.Darstellungsprioritaet = 210;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGelb_0_0_30_0;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40;

      a.Add(b);
      this.Add(a); 

      // The next group uses border width 100 with the (50, 400, 100) dash. Each key also appears
      // with an RP prefix and the same drawing properties. For 1703 the RP copy has priority 340
      // instead of 241.
      a = new ALKIS_Flächensignatur("1703", "Natur-, Umwelt- oder Bodenschutzrecht");
      a.Darstellungsprioritaet = 241;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 100;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_50_0_50_0;
      b.Strichart = new ALKIS_Strichart(50,400,100);
      b.Strichart.Name = a.Name;

      a.Add(b);
      this.Add(a); 

      a = new ALKIS_Flächensignatur("RP1703", "Natur-, Umwelt- oder Bodenschutzrecht");
      a.Darstellungsprioritaet = 340;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 100;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_50_0_50_0;
      b.Strichart = new ALKIS_Strichart(50,400,100);
      b.Strichart.Name = a.Name;

      a.Add(b);
      this.Add(a); 

      // 1704 and RP1704 differ only in priority, 241 against 430.
      a = new ALKIS_Flächensignatur("1704", "Bau-, Raum- oder Bodenordnungsrecht");
      a.Darstellungsprioritaet = 241;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 100;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeRot_0_50_50_0;
      b.Strichart = new ALKIS_Strichart(50,400,100);
      b.Strichart.Name = a.Name;

      a.Add(b);
      this.Add(a); 

      a = new ALKIS_Flächensignatur("RP1704", "Bau-, Raum- oder Bodenordnungsrecht");
      a.Darstellungsprioritaet = 430;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 100;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeRot_0_50_50_0;
      b.Strichart = new ALKIS_Strichart(50,400,100);
      b.Strichart.Name = a.Name;

      a.Add(b);
      this.Add(a); 

      // 1705 and RP1705 are identical apart from the key. Both sit at priority 340.
      a = new ALKIS_Flächensignatur("1705", "Andere Festlegung nach Wasserrecht");
      a.Darstellungsprioritaet = 340;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 100;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBlau_30_0_0_0;
      b.Strichart = new ALKIS_Strichart(50,400,100);
      b.Strichart.Name = a.Name;

      a.Add(b);
      this.Add(a); 

      a = new ALKIS_Flächensignatur("RP1705", "Andere Festlegung nach Wasserrecht");
      a.Darstellungsprioritaet = 340;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 100;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBlau_30_0_0_0;
      b.Strichart = new ALKIS_Strichart(50,400,100);
      b.Strichart.Name = a.Name;

      a.Add(b);
      this.Add(a); 

      // 1740 and RP1740 set no Strichart and share the highest priority in the method, 600. Their
      // red width-100 border matches 1704 without the dash.
      a = new ALKIS_Flächensignatur("1740", "Musterstück");
      a.Darstellungsprioritaet = 600;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 100;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeRot_0_50_50_0;

      a.Add(b);
      this.Add(a); 

      a = new ALKIS_Flächensignatur("RP1740", "Musterstück");
      a.Darstellungsprioritaet = 600;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieBreite = 100;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeRot_0_50_50_0;

      a.Add(b);
      this.Add(a);

      // 1808 repeats every setting of 1542: Grau_0_0_3_3 fill, brown width-18 border, priority
      // 130.
      a = new ALKIS_Flächensignatur("1808", "Startbahn, Landebahn");                               
      a.Darstellungsprioritaet = 130;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_3_3;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBraun_60_100_100_20;

      a.Add(b);
      this.Add(a);

      // 8206 builds the longest pattern. After Strichart(0, 100, 100), four ACAD_Muster entries
      // are added: a 100 stroke, a 41 gap, the shape CIRC1 from ltypeshp.shx with 9 as its third
      // argument, and a 59 gap. The file and shape names are plain strings, so a misspelling is
      // not caught at compile time.
      a = new ALKIS_Flächensignatur("8206", "8206, ???");                               
      a.Darstellungsprioritaet = 130;
      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_20;
      b.RandlinieBreite = 18;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

      b.Strichart = new ALKIS_Strichart(0, 100, 100);
      b.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(100));
      b.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(41));
      b.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Symbol("ltypeshp.shx", "CIRC1", 9));
      b.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(59));

      b.Strichart.Name = a.Name;
      a.Add(b);
      this.Add(a);

      // The KS_ keys start here. KS_3001 has the same fill, border and priority 300 as 1305; only
      // its key and description differ.
      a = new ALKIS_Flächensignatur("KS_3001", "Fläche (Voreinstellung)");                               
      a.Darstellungsprioritaet = 300;

      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_20;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieBreite = 18;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;

      a.Add(b);
      this.Add(a); 

      // KS_3002 and KS_3003 are unfilled black width-100 borders at priority 400. They are told
      // apart only by their dash triples, (50, 300, 300) and (50, 150, 150).
      a = new ALKIS_Flächensignatur("KS_3002", "KS_BauRaumOderBauordnungsrecht");                               
      a.Darstellungsprioritaet = 400;

      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieBreite = 100;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Strichart = new ALKIS_Strichart(50, 300, 300);

      a.Add(b);
      this.Add(a); 

      // The description passed here is an identifier-style string, like KS_3002's, rather than
      // prose.
      a = new ALKIS_Flächensignatur("KS_3003", "KS_KommunalerBesitz");                               
      a.Darstellungsprioritaet = 400;

      b = new ALKIS_Signatur_Flächenelement();
      b.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
      b.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
      b.RandlinieBreite = 100;
      b.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
      b.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
      b.Strichart = new ALKIS_Strichart(50, 150, 150);

      a.Add(b);
      // This is the last this.Add call. Once the method returns, every signature above has been
      // passed to the collection, ending with KS_3003.
      this.Add(a); 
    }
  }
}

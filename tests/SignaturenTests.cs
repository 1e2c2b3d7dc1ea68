/*
 * Queries the ALKIS signature catalogue for symbol, line, area, text and hatch signatures and
 * checks their values. It also turns symbols into DXF blocks with BlockAusSignaturErzeuger,
 * checking names, entities and extents, and reads hatch definitions from XML. Katalog is one
 * static instance shared by the query tests. The tests that compare extents build their own
 * catalogue, so they do not depend on other tests' use of the shared one.
 */
using System.IO;
using System.Text;
using System.Xml;
using NUnit.Framework;
using PelroTro.CadBase;
using PelroTro.FenteNor;

namespace Tests
{
    /// <summary>
    /// The ALKIS signature catalogue built in code and the symbol blocks made from it.
    /// </summary>
    [TestFixture]
    public class SignaturenTests
    {
        static readonly ALKIS_SignaturDefinitionen Katalog = new ALKIS_SignaturDefinitionen();

        [Test]
        public void Katalog_Symbol()
        {
            IALKIS_Symbolsignatur s = Katalog.GetSymbolSignatur("3601");
            Assert.That(s.SignaturTyp, Is.EqualTo(ALKIS_SignaturTyp.SymbolSignatur));
            Assert.That(s.BlockName, Is.EqualTo("3601_Gebüsch_Graben_Hecke_Knick"));
            Assert.That(s.Darstellungselemente.Count, Is.EqualTo(1));
        }

        [Test]
        public void Katalog_Liniensignatur_mit_Strichart()
        {
            // Landkreisgrenze: second element is the violet dotted band, two dots 450 apart, then 1450.
            IALKIS_Liniensignatur l = Katalog.GetLinienSignatur("2010");
            Assert.That(l.Darstellungselemente[0].Strichart.Name, Is.EqualTo("ALKIS_2010"));
            IALKIS_Strichart band = l.Darstellungselemente[1].Strichart;
            // The casts also check the element types: Strich and Lücke alternate, and the dashes
            // have length 0.
            Assert.That(band.ACAD_Muster.Count, Is.EqualTo(4));
            Assert.That(((ALKIS_Strichart_Strich)band.ACAD_Muster[0]).Abstand, Is.EqualTo(0));
            Assert.That(((ALKIS_Strichart_Lücke)band.ACAD_Muster[1]).Abstand, Is.EqualTo(450));
            Assert.That(((ALKIS_Strichart_Strich)band.ACAD_Muster[2]).Abstand, Is.EqualTo(0));
            Assert.That(((ALKIS_Strichart_Lücke)band.ACAD_Muster[3]).Abstand, Is.EqualTo(1450));
        }

        [Test]
        public void Katalog_Linienpositionierung_2124_wie_2125()
        {
            // The pair for symbol 3632 on either side of the line: the same indent and spacing.
            ALKIS_LinienPositionierungAnordnung links = ((ALKIS_Linienpositionierung)Katalog.GetPositionierung("2124")).Anordnung;
            ALKIS_LinienPositionierungAnordnung rechts = ((ALKIS_Linienpositionierung)Katalog.GetPositionierung("2125")).Anordnung;
            // Einzug and Abstand must be equal. Versatz must have the same size but the opposite
            // sign, as 2 on one side and -2 on the other.
            Assert.That(new[] { links.Einzug, links.Abstand, links.Versatz }, Is.EqualTo(new[] { rechts.Einzug, rechts.Abstand, -rechts.Versatz }));
        }

        [Test]
        public void Katalog_Flaechensignatur()
        {
            IALKIS_Flächensignatur f = Katalog.GetFlächenSignatur("1301");
            Assert.That(f.Darstellungsprioritaet, Is.EqualTo(290));
            Assert.That(f.Flächenelement.Flächenfarbe, Is.EqualTo(ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40));
        }

        [Test]
        public void Katalog_Schriftsignatur_ueber_Ersatznamen()
        {
            // 4077 is not in the catalogue: the name falls back to 4070 (Arial normal, grade 7).
            IALKIS_SchriftSignatur s = Katalog.GetSchriftSignatur(Katalog.KorrigiereSchriftsignaturName("4077"));
            // KorrigiereSchriftsignaturName must run before GetSchriftSignatur, and the returned
            // signature carries the corrected name.
            Assert.That(s.Name, Is.EqualTo("4070"));
            Assert.That(s.Schriftart, Is.EqualTo("Arial"));
            Assert.That(s.Schrifthöhe, Is.EqualTo(1.75));
        }

        [Test]
        public void Katalog_Schraffur()
        {
            IALKIS_Schraffur h = Katalog.GetSchraffur("H_3413_1100");
            Assert.That(h.IsSchraffur, Is.True);
            Assert.That(h.DefinitionLines.Count, Is.EqualTo(2));
        }

        [Test]
        public void Symbol_wird_Block()
        {
            dalbetec_Zeichnung zeichnung = new dalbetec_Zeichnung(2010);
            BlockAusSignaturErzeuger erzeuger = new BlockAusSignaturErzeuger(zeichnung, new ALKIS_SignaturDefinitionen());
            Ifm_ac_Block block = erzeuger.Erzeuge("3020");
            // A resolved symbol sets BlockNameOK and a name made from number and catalogue name.
            // After Erzeuge, the block's DXF text contains a HATCH entity and RMax holds 0.75.
            Assert.That(erzeuger.BlockNameOK, Is.True);
            Assert.That(erzeuger.BlockName, Is.EqualTo("3020_GrenzpunktmitAbmarkung(Marke)"));
            StringAssert.Contains("HATCH", block.DXF_String());
            Assert.That(erzeuger.RMax, Is.EqualTo(0.75));
        }

        [Test]
        public void Unbekanntes_Symbol_wird_Ersatzblock()
        {
            BlockAusSignaturErzeuger erzeuger = new BlockAusSignaturErzeuger(new dalbetec_Zeichnung(2010), Katalog);
            Ifm_ac_Block block = erzeuger.Erzeuge("3579");
            // For 3579 the generator reports BlockNameOK false but still returns a block, named
            // with _dummy, whose DXF text contains a CIRCLE.
            Assert.That(erzeuger.BlockNameOK, Is.False);
            Assert.That(erzeuger.BlockName, Is.EqualTo("3579_dummy"));
            StringAssert.Contains("CIRCLE", block.DXF_String());
        }

        [Test]
        public void Ein_Katalog_fuer_zwei_Zeichnungen_gibt_gleiche_Boegen()
        {
            ALKIS_SignaturDefinitionen katalog = new ALKIS_SignaturDefinitionen();
            BlockAusSignaturErzeuger erster = new BlockAusSignaturErzeuger(new dalbetec_Zeichnung(2010), katalog);
            erster.Erzeuge("3020");
            BlockAusSignaturErzeuger zweiter = new BlockAusSignaturErzeuger(new dalbetec_Zeichnung(2010), katalog);
            zweiter.Erzeuge("3020");
            // Two drawings share one catalogue, and the second generation of 3020 must give the
            // same extents as the first.
            Assert.That(zweiter.RMax, Is.EqualTo(erster.RMax));
            Assert.That(zweiter.HMax, Is.EqualTo(erster.HMax));
        }

        [Test]
        public void Ein_Erzeuger_fuer_zwei_Symbole_gibt_jedem_seine_Ausdehnung()
        {
            ALKIS_SignaturDefinitionen katalog = new ALKIS_SignaturDefinitionen();
            BlockAusSignaturErzeuger erzeuger = new BlockAusSignaturErzeuger(new dalbetec_Zeichnung(2010), katalog);
            erzeuger.Erzeuge("3308");

            // The generator is reused here. After 3460 its extents must be 3460's alone, not
            // widened by 3308 before it, and must equal the values the signature itself holds.
            erzeuger.Erzeuge("3460");

            IALKIS_Symbolsignatur signatur = katalog.GetSymbolSignatur("3460");
            Assert.That(new[] { erzeuger.RMin, erzeuger.HMin, erzeuger.RMax, erzeuger.HMax }, Is.EqualTo(new[] { -1.65, -2.0, 1.65, 2.0 }));
            Assert.That(new[] { signatur.RMin, signatur.HMin, signatur.RMax, signatur.HMax }, Is.EqualTo(new[] { -1.65, -2.0, 1.65, 2.0 }));
        }

        [Test]
        public void Gelb_hat_Rotanteil_255()
        {
            dalbetec_TrueColor c = ALKIS_Signatur.GetTrueColorFromFarbName(ALKIS_FarbNamen.LinienfarbeGelb_0_10_100_0);
            Assert.That(new[] { c.R, c.G, c.B }, Is.EqualTo(new[] { 255, 229, 0 }));
        }

        [Test]
        public void Schraffuren_aus_XML_lesen_alle()
        {
            string xml = "<Schraffuren><Signatur><Name>A</Name></Signatur><Signatur><Name>B</Name></Signatur></Schraffuren>";
            // Both Signatur elements must come back from GetXml, which shows the reader goes on
            // past the first element.
            ALKIS_Schraffuren schraffuren = new ALKIS_Schraffuren(XmlReader.Create(new StringReader(xml)));
            StringBuilder sb = new StringBuilder();
            schraffuren.GetXml(sb);
            StringAssert.Contains("<Name>A</Name>", sb.ToString());
            StringAssert.Contains("<Name>B</Name>", sb.ToString());
        }
    }
}

/*
 * Parses a position string into scaled coordinate pairs, and reads and writes the element as a
 * FlaechenElement XML fragment; NUnit tests are nested in the class. Assigning Flächenposition
 * runs a fixed chain. Commas become dots, and the text is split on semicolons into
 * SemikolonAbschnitte. The first section gives the type word and the first pair, and the remaining
 * sections give further pairs divided by 100. The Arc and Oval types then collapse the points into
 * a centre plus size data. AnalyseXML maps each child tag to a property and passes unknown tags to
 * the base class, while GetXml writes the same tags back.
 */
using NUnit.Framework;
using System.Text;
using System.Xml;
using PelroTro;
using PelroTro.CadBase;
using PelroTro.FenteNor;
using System;
using System.Collections.Generic;

/// <summary>
/// Klasse ALKIS Signatur Flächenelement
/// </summary>
public sealed class ALKIS_Signatur_Flächenelement : ALKIS_Signatur_ElementBase, SignaturToXMLInterface, IALKIS_Signatur_Flächenelement
{
    /// <summary>
    /// Filled only by the Flächenposition setter and recreated on each assignment, so pairs never
    /// pile up across assignments. After Arc or Oval processing it holds the derived centre entries
    /// instead of the parsed points.
    /// </summary>
    private List<ALKIS_Signatur_Koordinatenpaar> _Koordinatenpaare;
    /// <summary>
    /// Holds the position text after comma replacement, so the getter and GetXml return dots where
    /// the input had commas.
    /// </summary>
    private string _Flächenposition;
    /// <summary>
    /// Working state shared by the setter's parsing steps; it reflects only the latest assignment.
    /// </summary>
    private String[] SemikolonAbschnitte;
    public string Flächenfarbe{ get; set; }
    /// <summary>
    /// The first token of the first section, e.g. Polygon, Arc or Oval. Only Arc and Oval trigger
    /// extra processing; any other word keeps the raw pairs.
    /// </summary>
    internal string FlächenTyp { get; set; }
    /// <summary>
    /// Set only for Arc: first the raw last section, then replaced by arc or circle. A later
    /// non-Arc assignment leaves the previous value in place.
    /// </summary>
    internal string ArcStyle { get; set; }

    /// <summary>
    /// Defaults are width 18, round ends and joins, no fill and no outline colour, and a two-point
    /// Polygon from (-0.5, 0) to (0.5, 0) after scaling. The empty-construction test expects
    /// exactly these values in GetXml output.
    /// </summary>
    internal ALKIS_Signatur_Flächenelement()
    {
        this.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
        this.RandlinieBreite = 18;
        this.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
        this.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
        this.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeKeine;
        this.Flächenposition = "Polygon -50 0; 50 0";
        
    }

    /// <summary>
    /// Reads the element through the base helper under the FlaechenElement tag. Unlike the
    /// parameterless constructor, it applies none of those defaults itself.
    /// </summary>
    internal ALKIS_Signatur_Flächenelement(XmlReader xmlN)
    {
        ReadXmlNodes("FlaechenElement", xmlN);
    }

    /// <summary>
    /// Called once per child element name. Each branch consumes the element content with a
    /// ReadElementContentAs call, which advances the reader.
    /// </summary>
    public override void AnalyseXML(XmlReader xmlNN)
    {
        switch (xmlNN.Name)
        {

            case "flaechenPosition":
                {
                    // Goes through the property setter, so the coordinate pairs are parsed as soon
                    // as this tag is read.
                    Flächenposition = xmlNN.ReadElementContentAsString();
                    break;
                }

            case "flaechenFarbe":
                {
                    Flächenfarbe = xmlNN.ReadElementContentAsString();
                    break;
                }
            case "randlinieBreite":
                {
                    // Writes the inherited stroke field directly, with the same effect as the
                    // RandlinieBreite setter; content that is not an integer makes
                    // ReadElementContentAsInt throw.
                    _Strichstärke = xmlNN.ReadElementContentAsInt();
                    break;
                }
            case "randlinieAbschluss":
                {
                    // Only Abgeschnitten and Rund are recognised; any other text is consumed and
                    // leaves the end style unchanged. The round-trip test shows GetXml writing
                    // Rund back through ToString.
                    switch (xmlNN.ReadElementContentAsString())
                    {
                        case "Abgeschnitten":
                            this.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
                            break;

                        case "Rund":
                            this.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
                            break;
                    }
                    break;
                }
            case "randlinieScheitel":
                {
                    // Same pattern as the end style: Spitz and Rund set the join style, and any
                    // other text is ignored.
                    switch (xmlNN.ReadElementContentAsString())
                    {
                        case "Spitz":
                            this.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
                            break;

                        case "Rund":
                            this.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
                            break;
                    }
                    break;
                }
            case "randlinieFarbe":
                {
                    Randliniefarbe = xmlNN.ReadElementContentAsString();
                    break;
                }
            default:
                {
                    // Tags not handled here fall through to the base class.
                    base.AnalyseXML(xmlNN);
                    break;
                }
        }
    }

    internal override ALKIS_Signatur_ElementTyp Elementyp
    {
        get { return ALKIS_Signatur_ElementTyp.ALKIS_Signatur_Flächenelement; }
    }

    /// <summary>
    /// The Randlinie properties are write-only and store into inherited fields, which GetXml reads
    /// to produce the randlinie tags.
    /// </summary>
    internal int RandlinieBreite
    {
        set { this._Strichstärke = value; }
    }

    internal ALKIS_Linienabschluss RandlinieAbschluss
    {
        set { this._Linienabschluss = value; }
    }

    public ALKIS_Linienscheitel RandlinieScheitel
    {
        set { this._Linienscheitel = value; }
    }

    public string Randliniefarbe
    {
        set { this._Linienfarbe = value; }
    }

    /// <summary>
    /// The value must not be null, and its first section needs a type word and two numbers,
    /// otherwise the parsing steps throw. The setter steps run in a fixed order: normalise before
    /// splitting, split before reading the first pair and type, and take ArcStyle from the last
    /// section before the Arc step uses it.
    /// </summary>
    public string Flächenposition
    {
        get
        {
            return _Flächenposition;
        }

        set
        {
            ErsetzeKommaDurchPunkt(value);
            ErmittleDieSemikolonAbschnitte();
            HoleErstesKoordinatenpaarUndFlächentyp();
            var anzahlkoordinatenpaare = ErmittleAnzahlKoordinatenPaare();
            HoleRestlicheKoordinatenPaare(anzahlkoordinatenpaare);

            // Arc example: "Arc -60 -60; -60 60; 60 60; 60 -60; start 227,5 end 172,5 style arc"
            // gives four pairs at ±0.6 plus a style section. The Arc step turns these into centre
            // (0, 0) with Hoehe 0.6, followed by an entry holding the angles 227.5 and 172.5.
            switch (FlächenTyp)
            {
                case "Arc":
                    {
                        BearbeiteFlächentypArc();
                        break;
                    }

                case "Oval":
                    {
                        BearbeiteFlächentypOval();
                        break;
                    }
            }

        }
    }

    /// <summary>
    /// Every comma becomes a dot, so a decimal comma such as 227,5 is stored and parsed as 227.5;
    /// commas therefore never act as separators.
    /// </summary>
    private void ErsetzeKommaDurchPunkt(string value)
    {
        _Flächenposition = value.Replace(',', '.');
    }

    private void ErmittleDieSemikolonAbschnitte()
    {
        // Empty entries are dropped, so a trailing semicolon, as in the Oval test, adds no
        // section. A value that leaves no section makes the next step throw on index 0.
        SemikolonAbschnitte = _Flächenposition.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
    }

    private void HoleErstesKoordinatenpaarUndFlächentyp()
    {
        // The first section carries three space-separated tokens: the type word, then the first x
        // and y.
        var AbschnittTemp = SemikolonAbschnitte[0].Trim();
        var AbschnittTemp2 = AbschnittTemp.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        var Koordinatenpaar = new ALKIS_Signatur_Koordinatenpaar();
        FlächenTyp = AbschnittTemp2[0];

        // Both coordinates are divided by 100, so -60 becomes -0.6.
        Koordinatenpaar.Rechts = CalreRio.rVal(AbschnittTemp2[1]) / 100;
        Koordinatenpaar.Hoch = CalreRio.rVal(AbschnittTemp2[2]) / 100;
        _Koordinatenpaare = new List<ALKIS_Signatur_Koordinatenpaar>();
        _Koordinatenpaare.Add(Koordinatenpaar);
    }

    private int ErmittleAnzahlKoordinatenPaare()
    {
        // For Arc, the last section holds the style rather than a point, so the count drops by one
        // and that section goes into ArcStyle. With the five sections in the Arc test, the count
        // is 4 and ArcStyle is the fifth section.
        int anzahlkoordinatenpaare = SemikolonAbschnitte.Length;

        switch (FlächenTyp)
        {
            case "Arc":
                {
                    anzahlkoordinatenpaare--;
                    ArcStyle = SemikolonAbschnitte[anzahlkoordinatenpaare].Trim();
                    break;                                            
                }
        }

        return anzahlkoordinatenpaare;
    }

    private void HoleRestlicheKoordinatenPaare(int anzahlkoordinatenpaare)
    {
        // Starts at 1 because section 0 was read together with the type word, and stops before
        // index anzahlkoordinatenpaare, so an Arc style section is never parsed as a point. Each
        // section read here needs at least two numbers.
        for (var i = 1; i <= anzahlkoordinatenpaare - 1; i++)
        {
            var AbschnittTemp = SemikolonAbschnitte[i].Trim();
            var AbschnittTemp2 = AbschnittTemp.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            var Koordinatenpaar = new ALKIS_Signatur_Koordinatenpaar();
            Koordinatenpaar.Rechts = CalreRio.rVal(AbschnittTemp2[0]) / 100;
            Koordinatenpaar.Hoch = CalreRio.rVal(AbschnittTemp2[1]) / 100;
            _Koordinatenpaare.Add(Koordinatenpaar);

        }
    }

    /// <summary>
    /// A style beginning with start marks a partial arc, anything else a full circle; both first
    /// collapse the four points into a centre entry.
    /// </summary>
    private void BearbeiteFlächentypArc()
    {
        if (ArcStyle.StartsWith("start"))
        {
            ErmittleCenterPointArc();

            // The style is expected as start A end B and so on; tokens 1 and 3 are the angles,
            // kept unscaled, e.g. 227.5 and 172.5.
            var AbschnittTemp2 = ArcStyle.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            var WinkelStart = CalreRio.rVal(AbschnittTemp2[1]);
            var WinkelEnde = CalreRio.rVal(AbschnittTemp2[3]);

            var Koordinatenpaar = new ALKIS_Signatur_Koordinatenpaar();
            // The angles reuse a coordinate pair as the second list entry after the centre: Rechts
            // holds the start angle and Hoch the end angle.
            Koordinatenpaar.Rechts = WinkelStart;
            Koordinatenpaar.Hoch = WinkelEnde;
            _Koordinatenpaare.Add(Koordinatenpaar);

            ArcStyle = "arc";
        }
        else
        {
            ErmittleCenterPointArc();
            // Circle example: "Arc -50 -50; -50 250; 250 250; 250 -50; style arc" has no start
            // token. It yields centre (1, 1) with Hoehe 1.5 as the only entry.
            ArcStyle = "circle";
        }

    }

    private void BearbeiteFlächentypOval()
    {
        ErmittleCenterPointOval();

    }

    /// <summary>
    /// Needs at least four pairs. The centre is the mean of the first four, and Hoehe is half the x
    /// distance between the first and third point, e.g. |0.6 - (-0.6)| / 2 = 0.6. The list is then
    /// replaced by the centre alone.
    /// </summary>
    private void ErmittleCenterPointArc()
    {
        var Koordinatenpaar = new ALKIS_Signatur_Koordinatenpaar();
        Koordinatenpaar.Rechts = (_Koordinatenpaare[0].Rechts + _Koordinatenpaare[1].Rechts + _Koordinatenpaare[2].Rechts + _Koordinatenpaare[3].Rechts) / 4;
        Koordinatenpaar.Hoch = (_Koordinatenpaare[0].Hoch + _Koordinatenpaare[1].Hoch + _Koordinatenpaare[2].Hoch + _Koordinatenpaare[3].Hoch) / 4;

        var Delta = Math.Abs(_Koordinatenpaare[2].Rechts - _Koordinatenpaare[0].Rechts) / 2;

        Koordinatenpaar.Hoehe = Delta; 
        _Koordinatenpaare.Clear();
        _Koordinatenpaare.Add(Koordinatenpaar);

    }

    /// <summary>
    /// Needs at least four pairs. It replaces them with the centre, plus a vector to the midpoint
    /// of whichever edge, p0–p1 or p1–p2, lies farther from the centre. That vector's Hoehe is the
    /// shorter distance divided by the longer.
    /// </summary>
    private void ErmittleCenterPointOval()
    {
        var Koordinatenpaar = new ALKIS_Signatur_Koordinatenpaar();
        Koordinatenpaar.Rechts = (_Koordinatenpaare[0].Rechts + _Koordinatenpaare[1].Rechts + _Koordinatenpaare[2].Rechts + _Koordinatenpaare[3].Rechts) / 4;
        Koordinatenpaar.Hoch = (_Koordinatenpaare[0].Hoch + _Koordinatenpaare[1].Hoch + _Koordinatenpaare[2].Hoch + _Koordinatenpaare[3].Hoch) / 4;

        var KoordinatenpaarV = new ALKIS_Signatur_Koordinatenpaar();
        var Xp = (_Koordinatenpaare[0].Rechts + _Koordinatenpaare[1].Rechts) / 2;
        var Yp = (_Koordinatenpaare[0].Hoch + _Koordinatenpaare[1].Hoch) / 2;
        var Xv = (_Koordinatenpaare[1].Rechts + _Koordinatenpaare[2].Rechts) / 2;
        var Yv = (_Koordinatenpaare[1].Hoch + _Koordinatenpaare[2].Hoch) / 2;

        // Oval test trace: centre (-1.07, 1.2525). Midpoint p (-1.435, 1.135) gives delta (-0.365,
        // -0.1175) and Lp about 0.3835; midpoint v (-1.125, 1.42) gives Lv about 0.1763.
        var DeltaXp = Xp - Koordinatenpaar.Rechts;
        var DeltaYp = Yp - Koordinatenpaar.Hoch;

        var Lp = Math.Sqrt(Math.Pow(DeltaXp, 2) + Math.Pow(DeltaYp, 2));

        var DeltaXv = Xv - Koordinatenpaar.Rechts;
        var DeltaYv = Yv - Koordinatenpaar.Hoch;

        var Lv = Math.Sqrt(Math.Pow(DeltaXv, 2) + Math.Pow(DeltaYv, 2));

        _Koordinatenpaare.Clear();
        _Koordinatenpaare.Add(Koordinatenpaar);

        KoordinatenpaarV = new ALKIS_Signatur_Koordinatenpaar();
        var FactorV = Lv / Lp;

        // In the test, Lv / Lp is about 0.4598, so this branch is taken and the vector is (-0.365,
        // -0.1175).
        if (FactorV <= 1)
        {
            KoordinatenpaarV.Rechts = DeltaXp;
            KoordinatenpaarV.Hoch = DeltaYp;
            KoordinatenpaarV.Hoehe = FactorV;
        }
        else
        {
            KoordinatenpaarV.Rechts = DeltaXv;
            KoordinatenpaarV.Hoch = DeltaYv;
            // When v is farther, the ratio is inverted so Hoehe stays at most 1; if Lp is 0 and Lv
            // is not, FactorV is infinite and Hoehe becomes 0.
            KoordinatenpaarV.Hoehe = Lp / Lv;
        }

        _Koordinatenpaare.Add(KoordinatenpaarV);

    }

    /// <summary>
    /// Returns the live list, not a copy: changes made by callers alter the element, and the next
    /// Flächenposition assignment replaces the list.
    /// </summary>
    public List<ALKIS_Signatur_Koordinatenpaar> Koordinatenpaare
    {
        get { return _Koordinatenpaare; }
    }
        
    /// <summary>
    /// Writes the stored values between tags in a fixed order. The position is the normalised
    /// string, and the enums go through ToString, giving the same texts AnalyseXML accepts.
    /// </summary>
    public override void GetXml(StringBuilder sb)
    {
        sb.AppendLine("<FlaechenElement>");
        sb.AppendLine("<flaechenPosition>" + this._Flächenposition + "</flaechenPosition>");
        sb.AppendLine("<flaechenFarbe>" + this.Flächenfarbe + "</flaechenFarbe>");
        sb.AppendLine("<randlinieBreite>" + this._Strichstärke.ToString() + "</randlinieBreite>");
        sb.AppendLine("<randlinieAbschluss>" + this._Linienabschluss.ToString() + "</randlinieAbschluss>");
        sb.AppendLine("<randlinieScheitel>" + this._Linienscheitel.ToString() + "</randlinieScheitel>");
        sb.AppendLine("<randlinieFarbe>" + this._Linienfarbe + "</randlinieFarbe>");
        sb.AppendLine("</FlaechenElement>");
    }

    /// <summary>
    /// Reads from an XML string; the round-trip test feeds GetXml-style text in and expects
    /// identical output.
    /// </summary>
    public ALKIS_Signatur_Flächenelement(string xml)
    {
        ReadXmlNodes("FlaechenElement", xml);
    }


    #region Tests

    /// <summary>
    /// Nested in the element class, which gives the tests access to its non-public members such as
    /// FlächenTyp and ArcStyle.
    /// </summary>
    [TestFixture()]
    public class ALKIS_Signatur_FlächenelementTests
    {
        protected string OUTs;
        protected double Toleranz;

        public ALKIS_Signatur_FlächenelementTests()
        {
            // Tolerance for the two oval vector tests, whose values come from summed and halved
            // doubles.
            Toleranz = 0.000000001;
        }

        [Test()]
        public void ALKIS_Signatur_Flächenelement_ConstructionEmpty()
        {
            ALKIS_Signatur_Flächenelement Signatur_Fläche= new ALKIS_Signatur_Flächenelement();

            StringBuilder sb = new StringBuilder();
            Signatur_Fläche.GetXml(sb);

            // The expected output matches the parameterless defaults; both colour tags expect the
            // text Keine Flächenfüllung for the default colour name.
            CreateOut();

            Assert.AreEqual(OUTs, sb.ToString());
        }

        [Test()]
        public void ALKIS_Signatur_Flächenelement_Construction_XmlS()
        {
            // OUTs is shared, so it is built once as input and rebuilt afterwards as the
            // expectation.
            CreateOut2();
            ALKIS_Signatur_Flächenelement Signatur_Fläche = new ALKIS_Signatur_Flächenelement(OUTs);

            StringBuilder sb = new StringBuilder();
            Signatur_Fläche.GetXml(sb);

            CreateOut2();

            Assert.AreEqual(OUTs, sb.ToString());
        }

        public void CreateOut()
        {
            OUTs = "";
            OUTs += "<FlaechenElement>\r\n";
            OUTs += "<flaechenPosition>" + "Polygon -50 0; 50 0" + "</flaechenPosition>\r\n";
            OUTs += "<flaechenFarbe>" + "Keine Flächenfüllung" + "</flaechenFarbe>\r\n";
            OUTs += "<randlinieBreite>" + "18" + "</randlinieBreite>\r\n";
            OUTs += "<randlinieAbschluss>" + "Rund" + "</randlinieAbschluss>\r\n";
            OUTs += "<randlinieScheitel>" + "Rund" + "</randlinieScheitel>\r\n";
            OUTs += "<randlinieFarbe>" + "Keine Flächenfüllung" + "</randlinieFarbe>\r\n";
            OUTs += "</FlaechenElement>\r\n";
        }


        public void CreateOut2()
        {
            OUTs = "";
            OUTs += "<FlaechenElement>\r\n";
            // Differs from the defaults in the first point's y and in the join style Spitz, so the
            // round trip checks that both are read.
            OUTs += "<flaechenPosition>" + "Polygon -50 1; 50 0" + "</flaechenPosition>\r\n";
            OUTs += "<flaechenFarbe>" + "Keine Flächenfüllung" + "</flaechenFarbe>\r\n";
            OUTs += "<randlinieBreite>" + "18" + "</randlinieBreite>\r\n";
            OUTs += "<randlinieAbschluss>" + "Rund" + "</randlinieAbschluss>\r\n";
            OUTs += "<randlinieScheitel>" + "Spitz" + "</randlinieScheitel>\r\n";
            OUTs += "<randlinieFarbe>" + "Keine Flächenfüllung" + "</randlinieFarbe>\r\n";
            OUTs += "</FlaechenElement>\r\n";
        }

        private string CreateArcString()
        {
            return "Arc -60 -60; -60 60; 60 60; 60 -60; start 227,5 end 172,5 style arc";
        }

        [Test()]
        public void ALKIS_Signatur_Flächenelement_Flächenposition_Arc()
        {
            ALKIS_Signatur_Flächenelement SignatureFläche = new ALKIS_Signatur_Flächenelement();
            SignatureFläche.Flächenposition = CreateArcString();
            // Expects the getter to return the text with dots in place of commas.
            Assert.That(SignatureFläche.Flächenposition, Is.EqualTo("Arc -60 -60; -60 60; 60 60; 60 -60; start 227.5 end 172.5 style arc"));
        }


        [Test()]
        public void ALKIS_Signatur_Flächenelement_FlächenTyp_Arc()
        {
            ALKIS_Signatur_Flächenelement SignatureFläche = new ALKIS_Signatur_Flächenelement();
            SignatureFläche.Flächenposition = CreateArcString();
            Assert.That(SignatureFläche.FlächenTyp, Is.EqualTo("Arc"));

        }

        [Test()]
        public void ALKIS_Signatur_Flächenelement_ArcStyle_Arc()
        {
            ALKIS_Signatur_Flächenelement SignatureFläche = new ALKIS_Signatur_Flächenelement();
            SignatureFläche.Flächenposition = CreateArcString();
            // After processing, a style beginning with start is replaced by arc.
            Assert.That(SignatureFläche.ArcStyle, Is.EqualTo("arc"));

        }

        [Test()]
        public void ALKIS_Signatur_Flächenelement_Zentrum_Arc_R()
        {
            ALKIS_Signatur_Flächenelement SignatureFläche = new ALKIS_Signatur_Flächenelement();
            SignatureFläche.Flächenposition = CreateArcString();
            Assert.That(SignatureFläche.Koordinatenpaare[0].Rechts, Is.EqualTo(0));

        }

        [Test()]
        public void ALKIS_Signatur_Flächenelement_Zentrum_Arc_H()
        {
            ALKIS_Signatur_Flächenelement SignatureFläche = new ALKIS_Signatur_Flächenelement();
            SignatureFläche.Flächenposition = CreateArcString();
            Assert.That(SignatureFläche.Koordinatenpaare[0].Hoch, Is.EqualTo(0));

        }

        [Test()]
        public void ALKIS_Signatur_Flächenelement_Zentrum_Arc_Radius()
        {
            ALKIS_Signatur_Flächenelement SignatureFläche = new ALKIS_Signatur_Flächenelement();
            SignatureFläche.Flächenposition = CreateArcString();
            Assert.That(SignatureFläche.Koordinatenpaare[0].Hoehe, Is.EqualTo(0.6));

        }

        [Test()]
        public void ALKIS_Signatur_Flächenelement_Zentrum_Arc_StartWinkel()
        {
            ALKIS_Signatur_Flächenelement SignatureFläche = new ALKIS_Signatur_Flächenelement();
            SignatureFläche.Flächenposition = CreateArcString();
            Assert.That(SignatureFläche.Koordinatenpaare[1].Rechts, Is.EqualTo(227.5));

        }

        [Test()]
        public void ALKIS_Signatur_Flächenelement_Zentrum_Arc_EndWinkel()
        {
            ALKIS_Signatur_Flächenelement SignatureFläche = new ALKIS_Signatur_Flächenelement();
            SignatureFläche.Flächenposition = CreateArcString();
            Assert.That(SignatureFläche.Koordinatenpaare[1].Hoch, Is.EqualTo(172.5));
        }

        private string CreateCircleString()
        {
            return "Arc -50 -50; -50 250; 250 250; 250 -50; style arc";
        }

        [Test()]
        public void ALKIS_Signatur_Flächenelement_FlächenTyp_Circle()
        {
            ALKIS_Signatur_Flächenelement SignatureFläche = new ALKIS_Signatur_Flächenelement();
            SignatureFläche.Flächenposition = CreateCircleString();
            Assert.That(SignatureFläche.FlächenTyp, Is.EqualTo("Arc"));

        }

        [Test()]
        public void ALKIS_Signatur_Flächenelement_ArcStyle_Circle()
        {
            ALKIS_Signatur_Flächenelement SignatureFläche = new ALKIS_Signatur_Flächenelement();
            SignatureFläche.Flächenposition = CreateCircleString();
            Assert.That(SignatureFläche.ArcStyle, Is.EqualTo("circle"));

        }

        [Test()]
        public void ALKIS_Signatur_Flächenelement_Zentrum_Circle_R()
        {
            ALKIS_Signatur_Flächenelement SignatureFläche = new ALKIS_Signatur_Flächenelement();
            SignatureFläche.Flächenposition = CreateCircleString();
            Assert.That(SignatureFläche.Koordinatenpaare[0].Rechts, Is.EqualTo(1));

        }

        [Test()]
        public void ALKIS_Signatur_Flächenelement_Zentrum_Circle_H()
        {
            ALKIS_Signatur_Flächenelement SignatureFläche = new ALKIS_Signatur_Flächenelement();
            SignatureFläche.Flächenposition = CreateCircleString();
            Assert.That(SignatureFläche.Koordinatenpaare[0].Hoch, Is.EqualTo(1));

        }

        [Test()]
        public void ALKIS_Signatur_Flächenelement_Zentrum_Circle_Radius()
        {
            ALKIS_Signatur_Flächenelement SignatureFläche = new ALKIS_Signatur_Flächenelement();
            SignatureFläche.Flächenposition = CreateCircleString();
            Assert.That(SignatureFläche.Koordinatenpaare[0].Hoehe, Is.EqualTo(1.5));

        }

        private string CreateOvalString()
        {
            // The trailing semicolon checks that an empty last section is dropped, leaving exactly
            // four points.
            return "Oval -138 97; -149 130; -76 154; -65 120;";
        }

        [Test()]
        public void ALKIS_Signatur_Flächenelement_FlächenTyp_Oval()
        {
            ALKIS_Signatur_Flächenelement SignatureFläche = new ALKIS_Signatur_Flächenelement();
            SignatureFläche.Flächenposition = CreateOvalString();
            Assert.That(SignatureFläche.FlächenTyp, Is.EqualTo("Oval"));

        }

        [Test()]
        public void ALKIS_Signatur_Flächenelement_Flächenposition_Oval()
        {
            ALKIS_Signatur_Flächenelement SignatureFläche = new ALKIS_Signatur_Flächenelement();
            SignatureFläche.Flächenposition = CreateOvalString();
            Assert.That(SignatureFläche.Flächenposition, Is.EqualTo("Oval -138 97; -149 130; -76 154; -65 120;"));

        }

        [Test()]
        public void ALKIS_Signatur_Flächenelement_Zentrum_Oval_R()
        {
            ALKIS_Signatur_Flächenelement SignatureFläche = new ALKIS_Signatur_Flächenelement();
            SignatureFläche.Flächenposition = CreateOvalString();
            Assert.That(SignatureFläche.Koordinatenpaare[0].Rechts, Is.EqualTo(-1.07));

        }

        [Test()]
        public void ALKIS_Signatur_Flächenelement_Zentrum_Oval_H()
        {
            ALKIS_Signatur_Flächenelement SignatureFläche = new ALKIS_Signatur_Flächenelement();
            SignatureFläche.Flächenposition = CreateOvalString();
            Assert.That(SignatureFläche.Koordinatenpaare[0].Hoch, Is.EqualTo(1.2525));

        }

        [Test()]
        public void ALKIS_Signatur_Flächenelement_Zweit_Oval_R()
        {
            ALKIS_Signatur_Flächenelement SignatureFläche = new ALKIS_Signatur_Flächenelement();
            SignatureFläche.Flächenposition = CreateOvalString();
            // Subtracting the expected value and checking a range around zero allows for rounding
            // error.
            Assert.That(SignatureFläche.Koordinatenpaare[1].Rechts - -0.365, Is.InRange(-Toleranz, Toleranz));

        }

        [Test()]
        public void ALKIS_Signatur_Flächenelement_Zweit_Oval_H()
        {
            ALKIS_Signatur_Flächenelement SignatureFläche = new ALKIS_Signatur_Flächenelement();
            SignatureFläche.Flächenposition = CreateOvalString();
            Assert.That(SignatureFläche.Koordinatenpaare[1].Hoch - -0.1175, Is.InRange(-Toleranz, Toleranz));

        }

        [Test()]
        public void ALKIS_Signatur_Flächenelement_Ratio_Oval_H()
        {
            ALKIS_Signatur_Flächenelement SignatureFläche = new ALKIS_Signatur_Flächenelement();
            SignatureFläche.Flächenposition = CreateOvalString();
            // The traced ratio Lv / Lp, compared exactly.
            Assert.That(SignatureFläche.Koordinatenpaare[1].Hoehe, Is.EqualTo(0.4597740053825409));

        }

        #endregion
    }
}

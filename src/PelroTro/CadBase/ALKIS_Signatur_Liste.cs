/*
 * Holds map signature definitions and converts them to and from XML. FlächenSignaturen keeps area
 * signatures in a dictionary and writes them back inside one FlächenSignaturen element.
 * ALKIS_Symbolsignatur gathers area, line and text elements and derives a block name with the
 * forbidden characters removed or replaced. The two positioning classes describe how symbols are
 * laid out in an area or along a line. Each XML constructor first runs the parameterless
 * constructor for defaults and then calls ReadXmlNodes, which reaches the AnalyseXML overrides.
 * GetXml writes the base fields before the class's own ones, and the nested NUnit fixtures check
 * this output against fixed strings.
 */
using System.Collections.Generic;
using System.Xml;
using PelroTro;
using NUnit.Framework;
using PelroTro.FenteNor;

namespace PelroTro.CadBase
{
    public sealed class FlächenSignaturen : FM_AA_XmlBase
    {
        /// <summary>
        /// Area signatures by key; signatures read from XML are stored under their Name.
        /// </summary>
        Dictionary<string, ALKIS_Flächensignatur> Signaturen;

        /// <summary>
        /// The parameterless constructor only creates the dictionary, so the XML constructor chains
        /// to it before reading any node.
        /// </summary>
        internal FlächenSignaturen()
        {
            Signaturen = new Dictionary<string, ALKIS_Flächensignatur>();
        }

        /// <summary>
        /// Gruppe der Flächen-Signaturen aus dem Xml-Reader.
        /// </summary>
        internal FlächenSignaturen(XmlReader xmlR) : this()
        {
            ReadXmlNodes("FlächenSignaturen", xmlR);
        }

        internal void Add(string key, ALKIS_Flächensignatur value)
        {
            // Dictionary.Add throws on a duplicate key, so two signatures with the same key in one
            // input stop the read with an exception.
            Signaturen.Add(key, value);
        }

        /// <summary>
        /// Handles one node, chosen by the reader's current element name; any name other than
        /// Signatur goes to the base class.
        /// </summary>
        public override void  AnalyseXML (XmlReader xmlR)
        {
            switch (xmlR.Name) 
            {
                case "Signatur":

                    // The signature reads its own element, and the result is stored under fS.Name.
                    ALKIS_Flächensignatur fS = new ALKIS_Flächensignatur(xmlR);
                       this.Add(fS.Name, fS);
                    // Moves the reader past the signature's end element so that the next node is
                    // not read as part of it.
                    xmlR.Read();
                    break;

                default:

                    base.AnalyseXML(xmlR);

                    break;
            }

        }

        /// <summary>
        /// Writes the opening tag on a new line, then each stored signature through its own GetXml,
        /// then the closing tag; an empty dictionary gives just the two tags.
        /// </summary>
        public void GetXml(  System.Text.StringBuilder sb)
        {
            sb.AppendLine("\r\n<FlächenSignaturen>");

            foreach (ALKIS_Flächensignatur fs in this.Signaturen.Values)
            {
                fs.GetXml(sb);
            }

            sb.AppendLine("</FlächenSignaturen>");
        }


        /// <summary>
        /// Zugriff auf einzelne Flächensignaturen
        /// </summary>
        /// <param name="key">key wird aus Name und Beschreibung gebildet</param>
        /// <returns></returns>
        internal ALKIS_Flächensignatur this[string key]
        {
            get
            {
                // A missing key makes the dictionary throw KeyNotFoundException instead of
                // returning null.
                return this.Signaturen[key];
            }
        }
    }

    /// <summary>
    /// ALKIS-Symbol
    /// </summary>
    public sealed class ALKIS_Symbolsignatur : ALKIS_Signatur, IALKIS_Symbolsignatur
    {

        /// <summary>
        /// Neue Symbol-Signatur anlegen
        /// </summary>
        /// <param name="name">Name und Nummer der Signatur</param>
        /// <param name="beschreibung">Symbolbeschreibung für den ZN</param>
        public ALKIS_Symbolsignatur(string name, string beschreibung)
            : base(name, beschreibung)
        {
            // A blank description is allowed, and only a console message is written; BlockName
            // then uses the name alone.
            if (string.IsNullOrWhiteSpace(beschreibung))
                System.Console.WriteLine("Symbol " + name + " hat keine Beschreibung. ");
        }

        /// <summary>
        /// Symbol-Signatur aus Xml lesen
        /// </summary>
        /// <param name="xmlR">XML-Reader</param>
        public ALKIS_Symbolsignatur(XmlReader xmlR) : base(xmlR) { }

        #region Einzelne Elemente hinzufügen

        /// <summary>
        /// Flächenelement hinzufügen
        /// </summary>
        /// <param name="element"></param>
        public void Add(ALKIS_Signatur_Flächenelement element)
        {
            // All three Add overloads append to the same element list from the base class, so
            // elements keep the order in which they were added, whatever their kind.
            _Darstellungselemente.Add(element);
        }

        /// <summary>
        /// Linienelement hinzufügen
        /// </summary>
        /// <param name="element"></param>
        public void Add(ALKIS_Signatur_Linienzug element)
        {
            _Darstellungselemente.Add(element);
        }

        /// <summary>
        /// Textelement hinzufügen.
        /// </summary>
        /// <param name="element"></param>
        public void Add(ALKIS_Signatur_Schriftelement element)
        {
            _Darstellungselemente.Add(element);
        }

        #endregion

        /// <summary>
        /// Signaturtyp der Symbolsignatur.
        /// </summary>
        public override ALKIS_SignaturTyp SignaturTyp
        {
            get
            {
                return ALKIS_SignaturTyp.SymbolSignatur;
            }
        }


        /// <summary>
        /// Der Darstellungs-Blockname für diese Signatur
        /// </summary>
        public string BlockName
        {
            get
            {
                // For example, a name "3316" and a description "Turm" give "3316_Turm" before the
                // characters are filtered.
                if (!string.IsNullOrWhiteSpace(Beschreibung))
                    return MacheGültigenBlockNamen(_Name + "_" + Beschreibung);
                else
                    return MacheGültigenBlockNamen(_Name);
            }
        }

        /// <summary>
        /// Filtert ungültige Zeichen für Auto-Cad-Blocknamen aus dem String.
        /// </summary>
        /// <param name="Input"></param>
        /// <returns></returns>
        static internal string MacheGültigenBlockNamen(string Input)
        {
            // Builds the result one character at a time, so the output is never longer than the
            // input; a null input throws when the foreach starts.
            System.Text.StringBuilder b = new System.Text.StringBuilder();

            foreach (char cc in Input)
            {
                // Starts as the replacement character, so any case that only breaks writes an
                // underscore instead of the input character.
                char c = '_';
                bool NichtSchreiben = false;
                switch (cc)
                {
                    // Comma, period and slash fall through to the default underscore; only the
                    // space also sets NichtSchreiben and is dropped. For example, "3316 a.b/c"
                    // becomes "3316a_b_c".
                    case ',':    // geht nicht
                        break;
                    case '.':    // geht nicht
                        break;
                    case '/':    // geht nicht
                        break;
                    case ' ':    // geht nicht
                        NichtSchreiben = true;
                        break;


                    default:
                        // Every other character, umlauts included, is copied unchanged.
                        c = cc;
                        break;
                }


                if (!NichtSchreiben)
                    b.Append(c);
            }

            return b.ToString();

        }
    }

    /// <summary>
    /// Anordnung der Flächensymbole/Schraffuren in der Fläche.
    /// </summary>
    public sealed class ALKIS_Flächenpositionierung : ALKIS_SignaturAbstract
    {
        /// <summary>
        /// Art der Positionierung
        /// </summary>
        public ALKIS_PositionierungUntertyp Untertyp { get; set; }

        /// <summary>
        /// Anordnung der Symbole in der Fläche
        /// </summary>
        public ALKIS_FlächenPositionierungAnordnung Anordnung { get; set; }

        /// <summary>
        /// Für FIS-Anzeige
        /// </summary>
        public string Beschreibung { get; set; }

        /// <summary>
        /// Ganzzahlige Priorität (Für FIS-Anzeige), muss angegeben werden 
        /// </summary>
        public int darstellungsprioritaet { get; set; }


        /// <summary>
        /// Private, and reached only by chaining from the XML constructors, so elements missing
        /// from the input keep the defaults from Initialize.
        /// </summary>
        ALKIS_Flächenpositionierung()
        {
            Initialize();
        }

        /// <summary>
        /// Auf Flächenbildung angepasster Konstruktor.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="untertyp"></param>
        /// <param name="anordnung"></param>
        public ALKIS_Flächenpositionierung(string name, ALKIS_PositionierungUntertyp untertyp, ALKIS_FlächenPositionierungAnordnung anordnung)
        {
            // This constructor does not call Initialize, so Beschreibung stays null and
            // darstellungsprioritaet stays 0 unless they are set later.
            this.Untertyp = untertyp;
            this.Anordnung = anordnung;
            this._Name = name;
        }

        /// <summary>
        /// Initialisierung
        /// </summary>
        void Initialize()
        {
            Untertyp = ALKIS_PositionierungUntertyp.Einzeln;
            // The default layout uses the three-argument Anordnung constructor with 700, 350 and
            // 350.
            Anordnung = new ALKIS_FlächenPositionierungAnordnung(700, 350, 350);
            this._Name = "";
        }

        /// <summary>
        /// XML-Lesekonstruktor
        /// </summary>
        /// <param name="xmlR"></param>
        public ALKIS_Flächenpositionierung(XmlReader xmlR)
            : this()
        {
            // Reads the child elements of Flächenpositionierung from the reader; AnalyseXML below
            // handles each one.
            this.ReadXmlNodes("Flächenpositionierung", xmlR);
        }

        /// <summary>
        /// Xml-Daten auslesen.
        /// </summary>
        /// <param name="xmlR"></param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            // Any exception while a node is handled is written to the console and not passed on,
            // so a bad node leaves the earlier values in place.
            try
            {
                switch (xmlR.Name)
                {
                    case "FlächenPositionierungAnordnung":
                        Anordnung = new ALKIS_FlächenPositionierungAnordnung(xmlR);
                        xmlR.Read();  // Ende Element einlesen.
                        break;

                    case "Untertyp":
                        // ReadElementContentAsString reads the text and moves past the end
                        // element, so no extra Read call is needed here, unlike the Anordnung
                        // case.
                        switch (xmlR.ReadElementContentAsString())
                        {
                            case "regelmäßig":
                                Untertyp = ALKIS_PositionierungUntertyp.regelmäßig;
                                break;

                            case "zufällig":
                                Untertyp = ALKIS_PositionierungUntertyp.zufällig;
                                break;
                            case "Einzeln":
                                Untertyp = ALKIS_PositionierungUntertyp.Einzeln;
                                break;
                            default:
                                // An unknown Untertyp value leaves Untertyp as it was, which after
                                // the XML constructors is Einzeln.
                                System.Console.WriteLine("ALKIS_FLÄCHENPOSITIONIERUNG.ANALYSEXML unbekannter Untertyp: " + xmlR.Name);
                                break;
                        }

                        break;

                    default:
                        base.AnalyseXML(xmlR);
                        break;
                }
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// XML String bilden
        /// </summary>
        /// <param name="sb"></param>
        public override void GetXml(System.Text.StringBuilder sb)
        {
            // The leading line break and the element order here must match CreateOut exactly for
            // the tests to pass.
            sb.AppendLine("\r\n<Flächenpositionierung>");
            // Going by the expected test output, the base writes Name and then SignaturTyp before
            // Untertyp.
            base.GetXml(sb);
            // The enum name is written as it stands, which is the same spelling that AnalyseXML
            // accepts when reading it back.
            sb.AppendLine("<Untertyp>" + Untertyp.ToString() + "</Untertyp>");
            // Anordnung is not checked for null here; the constructors shown set it, either from
            // the argument or the default from Initialize.
            this.Anordnung.GetXml(sb);
            sb.AppendLine("</Flächenpositionierung>");
        }

        /// <summary>
        /// Signaturtyp.
        /// </summary>
        public override ALKIS_SignaturTyp SignaturTyp
        {
            get { return ALKIS_SignaturTyp.FlächenPosition; } 
        }

        /// <summary>
        /// Xml-String Konstruktor.
        /// </summary>
        /// <param name="xml"></param>
        public ALKIS_Flächenpositionierung(string xml) : this()
        {
            // Same as the reader constructor, but it reads from an XML string.
            this.ReadXmlNodes("Flächenpositionierung", xml);
        }

        #region TESTS
        /// <summary>
        /// Tests
        /// </summary>
        [TestFixture]
        public sealed class ALKIS_FlächenpositionierungTest
        {
            string OUTs;

            [Test]
            public void ALKIS_FlächenPositionierung_Construction_XmlS()
            {
                // Round trip: the expected string is parsed, written again and compared with the
                // same string.
                CreateOut();
                ALKIS_Flächenpositionierung fp = new ALKIS_Flächenpositionierung(OUTs);
                System.Text.StringBuilder outs = new System.Text.StringBuilder();
                fp.GetXml(outs);
                CreateOut();
                Assert.AreEqual(OUTs, outs.ToString());
            }

            [Test]
            public void ALKIS_FlächenPositionierung_Construction_Komplett()
            {
                // In the expected text the four constructor values appear as Abstand 1,
                // Zeilenabstand 2, Versatz 3 and Dichte 4.
                ALKIS_Flächenpositionierung fp =
                    new ALKIS_Flächenpositionierung("1101", ALKIS_PositionierungUntertyp.regelmäßig,
                        new ALKIS_FlächenPositionierungAnordnung(1, 2, 3, 4));
                System.Text.StringBuilder outs = new System.Text.StringBuilder();
                fp.GetXml(outs);
                CreateOut();
                Assert.AreEqual(OUTs, outs.ToString());
            }

            public void CreateOut()
            {
                // Builds the exact expected serialization with CRLF line endings; both tests in
                // this fixture compare against it.
                OUTs = "";
                OUTs += "\r\n<Flächenpositionierung>\r\n";
                OUTs += "<Name>1101</Name>\r\n";
                OUTs += "<SignaturTyp>FlächenPosition</SignaturTyp>\r\n";
                OUTs += "<Untertyp>regelmäßig</Untertyp>\r\n";
                OUTs += "<FlächenPositionierungAnordnung>\r\n";
                OUTs += "<Abstand>1</Abstand>\r\n";
                OUTs += "<Zeilenabstand>2</Zeilenabstand>\r\n";
                OUTs += "<Versatz>3</Versatz>\r\n";
                OUTs += "<Dichte>4</Dichte>\r\n";
                OUTs += "</FlächenPositionierungAnordnung>\r\n";
                OUTs += "</Flächenpositionierung>\r\n";
            }

        }
        #endregion

    }

    /// <summary>
    /// Linienpositionierung
    /// </summary>
    public sealed class ALKIS_Linienpositionierung : ALKIS_SignaturAbstract
    {
        /// <summary>
        /// Nummer der zu positionierenden Signatur
        /// </summary>
        public string Einzelsignaturnummer { get; set; }

        /// <summary>
        /// Anordnung in der Linie.
        /// </summary>
        public ALKIS_LinienPositionierungAnordnung Anordnung { get; set; }

        /// <summary>
        /// Für FIS-Anzeige
        /// </summary>
        public string Beschreibung { get; set; }

        /// <summary>
        /// Ausrichtung der Symbole an der Linie
        /// </summary>
        public ALKIS_LinienSymbolausrichtung Symbolausrichtung { get; set; }

        /// <summary>
        /// Private defaults for the XML constructors; only Name is set, so Anordnung stays null
        /// until an element supplies it.
        /// </summary>
        ALKIS_Linienpositionierung()
        {
            Initialize();
        }

        /// <summary>
        /// Initialisierung
        /// </summary>
        private void Initialize()
        {
            this.Name = "";
        }

        /// <summary>
        /// Linienpositionierung mit einer Signaturnummer und der Anordnung im Element
        /// </summary>
        /// <param name="name"></param>
        /// <param name="signatur"></param>
        /// <param name="anordnung"></param>
        public ALKIS_Linienpositionierung(string name, string signatur, ALKIS_LinienPositionierungAnordnung anordnung)
            : this(name, signatur, anordnung, false)
        {
        }

        /// <summary>
        /// Linienpositionierung mit einer Signaturnummer und der Anordnung im Element
        /// </summary>
        /// <param name="name"></param>
        /// <param name="signatur"></param>
        /// <param name="anordnung"></param>
        /// <param name="ausrichtung">true: symbolausrichtung=EntlangdesLinienverlaufs</param>
        public ALKIS_Linienpositionierung(string name, string signatur, ALKIS_LinienPositionierungAnordnung anordnung, bool ausrichtung )
        {
            this.Name = name;
            this.Einzelsignaturnummer = signatur;
            this.Anordnung = anordnung;
            // If false, Symbolausrichtung keeps its enum default; neither GetXml nor AnalyseXML in
            // this class handles it.
            if (ausrichtung == true)
                Symbolausrichtung = ALKIS_LinienSymbolausrichtung.EntlangdesLinienverlaufs;
        }
        


        /// <summary>
        /// Xml-Lesekonstruktor
        /// </summary>
        /// <param name="xmlR"></param>
        public ALKIS_Linienpositionierung(XmlReader xmlR)
            : this()
        {
            // Reads the child elements of Linienpositionierung; AnalyseXML below handles each one.
            this.ReadXmlNodes("Linienpositionierung", xmlR);
        }

        /// <summary>
        /// Xml-Daten auslesen.
        /// </summary>
        /// <param name="xmlR"></param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            try
            {
                switch (xmlR.Name)
                {
                    case "LinienPositionierungAnordnung":
                        // The Anordnung object reads its own element, and the Read that follows
                        // moves past the end element.
                        Anordnung = new ALKIS_LinienPositionierungAnordnung(xmlR);
                        xmlR.Read();  // Ende Element einlesen.
                        break;

                    case "Einzelsignaturnummer":
                        // The value is read as plain text; its content is not checked against any
                        // known signature.
                        Einzelsignaturnummer = xmlR.ReadElementContentAsString();
                        break;

                    default:
                        base.AnalyseXML(xmlR);
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // As in Flächenpositionierung, errors are only written to the console, so a failed
                // node leaves the earlier values in place.
                System.Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// XML String bilden
        /// </summary>
        /// <param name="sb"></param>
        public override void GetXml(System.Text.StringBuilder sb)
        {
            sb.AppendLine("\r\n<Linienpositionierung>");
            base.GetXml(sb);
            // A null Einzelsignaturnummer gives an empty element, because string concatenation
            // treats null as empty.
            sb.AppendLine("<Einzelsignaturnummer>" + Einzelsignaturnummer + "</Einzelsignaturnummer>");
            // Needed because the XML constructors leave Anordnung null when the input has no
            // LinienPositionierungAnordnung element; then no Anordnung element is written.
            if (Anordnung != null)
                this.Anordnung.GetXml(sb);
            sb.AppendLine("</Linienpositionierung>");

        }

        /// <summary>
        /// Signaturtyp.
        /// </summary>
        public override ALKIS_SignaturTyp SignaturTyp
        {
            get { return ALKIS_SignaturTyp.LinienPosition; }
        }


        /// <summary>
        /// Xml-String Konstruktor.
        /// </summary>
        /// <param name="xml"></param>
        public ALKIS_Linienpositionierung(string xml) : this() 
        {
            // String-based counterpart of the reader constructor, used by the round-trip test.
            this.ReadXmlNodes("Linienpositionierung", xml);
        }

        #region TESTS
        /// <summary>
        /// Tests
        /// </summary>
        [TestFixture]
        public sealed class ALKIS_LinienpositionierungTest
        {
            string OUTs;

            [Test]
            public void ALKIS_LinienPositionierung_Construction_XmlS()
            {
                CreateOut();
                // Parses the expected text, writes it again, and checks that nothing was lost or
                // reordered.
                ALKIS_Linienpositionierung lp = new ALKIS_Linienpositionierung(OUTs);
                System.Text.StringBuilder outs = new System.Text.StringBuilder();
                lp.GetXml(outs);
                CreateOut();
                Assert.AreEqual(OUTs, outs.ToString());
            }

            [Test]
            public void ALKIS_LinienPositionierung_Construction_Komplett()
            {
                // The three-argument constructor, so Symbolausrichtung is not set; its values
                // appear as Einzug 3000, Abstand 3001, Versatz -1 and Versatz2 61.
                ALKIS_Linienpositionierung lp =
                    new ALKIS_Linienpositionierung("2001", "3579", new ALKIS_LinienPositionierungAnordnung(3000, 3001, -1, 61));
                System.Text.StringBuilder outs = new System.Text.StringBuilder();
                lp.GetXml(outs);
                CreateOut();
                Assert.AreEqual(OUTs, outs.ToString());
            }

            public void CreateOut()
            {
                OUTs = "";
                OUTs += "\r\n<Linienpositionierung>\r\n";
                OUTs += "<Name>2001</Name>\r\n";
                OUTs += "<SignaturTyp>LinienPosition</SignaturTyp>\r\n";
                OUTs += "<Einzelsignaturnummer>3579</Einzelsignaturnummer>\r\n";
                OUTs += "<LinienPositionierungAnordnung>\r\n";
                OUTs += "<Einzug>3000</Einzug>\r\n";
                OUTs += "<Abstand>3001</Abstand>\r\n";
                OUTs += "<Versatz>-1</Versatz>\r\n";
                OUTs += "<Versatz2>61</Versatz2>\r\n";
                // Alternierend is not a constructor argument, yet the test expects it to be true
                // for the values given.
                OUTs += "<Alternierend>true</Alternierend>\r\n";
                OUTs += "</LinienPositionierungAnordnung>\r\n";
                OUTs += "</Linienpositionierung>\r\n";
            }

        }
        #endregion

    }
}

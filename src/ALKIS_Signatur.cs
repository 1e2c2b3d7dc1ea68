/*
 * Holds a signature definition: the name and type from the base, a description, a display
 * priority, a reference point and a list of drawing elements, all read from and written to XML.
 * Static helpers turn signature attributes into drawing settings: colour names become integer
 * colour codes or RGB values, stroke widths snap to fixed line-weight steps, and font signatures
 * configure text styles in a drawing. GetXml writes the same tags that AnalyseXML recognises, so
 * its output can be read again. A nested NUnit fixture checks the exact XML text and how block
 * names are cleaned up.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using PelroTro.FenteNor;
using PelroTro;
using PelroTro.CadBase;
using NUnit.Framework;

public abstract class ALKIS_Signatur : ALKIS_SignaturAbstract, SignaturToXMLInterface, IALKIS_Signatur
    {
        #region DEF: FELDER
        /// <summary>
        /// Shared by every call and instance: each colour name is parsed into RGB once, and later
        /// calls get the stored value.
        /// </summary>
        private static Dictionary<string, dalbetec_TrueColor> TrueColorDictionary = new Dictionary<string, dalbetec_TrueColor>();
        /// <summary>
        /// AnalyseXML writes this field directly instead of going through the property; Initialize
        /// sets it to 700.
        /// </summary>
        protected int _darstellungsprioritaet;
        /// <summary>
        /// Stays null unless Initialize runs, and only the two-argument constructor calls it, so an
        /// instance built with the parameterless constructor has no list.
        /// </summary>
        protected List<IALKIS_Signatur_ElementBase> _Darstellungselemente;
        #endregion

        #region DEF:AKTIONEN

        public string Beschreibung { get; set; }
        public double RMin { get; set; }
        public double HMin { get; set; }
        public double RMax { get; set; }
        public double HMax { get; set; }


        public int Darstellungsprioritaet
        {
            get
            {
                return _darstellungsprioritaet;
            }
            set
            {
                if (!(value == _darstellungsprioritaet))
                {
                    _darstellungsprioritaet = value;
                }
            }
        }
        public string Bezugspunkt { get; set; }
        public List<IALKIS_Signatur_ElementBase> Darstellungselemente
        {
            get
            {
                return _Darstellungselemente;
            }
        }


        /// <summary>
        /// Picks the code by prefix, testing prefixes in this order with case-sensitive StartsWith,
        /// so 'Rot_C0_...' gives 1. 'Schwarz' and 'Keine' both give 7. Any other name is written to
        /// the console and gives 1, the same code as 'Rot'. A null name throws
        /// NullReferenceException.
        /// </summary>
        public static int GetColorFromFarbName(string farbname)
        {
            int iColor;
            if (farbname.StartsWith("Braun"))
            {
                iColor = 64;
            }
            else if (farbname.StartsWith("Rot"))
            {
                iColor = 1;
            }
            else if (farbname.StartsWith("Gelb"))
            {
                iColor = 2;
            }
            else if (farbname.StartsWith("Grün"))
            {
                iColor = 3;
            }
            else if (farbname.StartsWith("Blau"))
            {
                iColor = 5;
            }
            else if (farbname.StartsWith("Violett"))
            {
                iColor = 6;
            }
            else if (farbname.StartsWith("Schwarz"))
            {
                iColor = 7;
            }
            else if (farbname.StartsWith("Weiß"))
            {
                iColor = 254;
            }
            else if (farbname.StartsWith("Ocker"))
            {
                iColor = 61;
            }
            else if (farbname.StartsWith("Orange"))
            {
                iColor = 30;
            }
            else if (farbname.StartsWith("Grau"))
            {
                iColor = 253;
            }
            else if (farbname.StartsWith("Keine"))
            {
                iColor = 7;
            }
            else
            {
                Console.WriteLine("ALKIS_SIGNATUR.GETCOLORFROMFARBNAME " + farbname);
                iColor = 1;
            }
            return iColor;
        }

        /// <summary>
        /// Reads the three characters after the first '_R', '_G' and '_B' in the name. For example,
        /// 'Schwarz_C0_M0_Y0_K100_R000_G000_B100' gives R 0, G 0, B 100. A field that is not an
        /// integer becomes 0, because TryParse sets its out value to 0 on failure and its result is
        /// not checked.
        /// </summary>
        public static dalbetec_TrueColor GetTrueColorFromFarbName(string farbname)
        {
            // Parsing happens only on the first request for a given name; the full name string is
            // the cache key.
            if (!(TrueColorDictionary.ContainsKey(farbname)))
            {
                int iUmfang = 0;
                string sPointData = null;
                int iPointData = 0;
                dalbetec_TrueColor oVal = new dalbetec_TrueColor(0,0,0);
                try
                {
                    // Rotanteil
                    iUmfang = farbname.IndexOf("_R");
                    // The +2 skips the two-character marker. If fewer than three characters follow
                    // it, Substring throws and the catch below takes over.
                    sPointData = farbname.Substring(iUmfang + 2, 3);
                    int.TryParse(sPointData, out iPointData);
                    oVal.R = iPointData;

                    // Grünanteil
                    iUmfang = farbname.IndexOf("_G");
                    sPointData = farbname.Substring(iUmfang + 2, 3);
                    int.TryParse(sPointData, out iPointData);
                    oVal.G = iPointData;

                    // Blauanteil
                    iUmfang = farbname.IndexOf("_B");
                    sPointData = farbname.Substring(iUmfang + 2, 3);
                    int.TryParse(sPointData, out iPointData);
                    oVal.B = iPointData;
                    // The entry is added only after all three parts are read without an exception,
                    // so a failed parse caches nothing.
                    TrueColorDictionary.Add(farbname, oVal);
                }
                catch
                {
                    // Reports the unreadable name under code BT1029; no entry is stored for it.
                    NAS_Utility.ReportErrorMessages("BT1029", "Der ALKIS-Farbname " + farbname + " ist nicht auswertbar.");
                }
            }
            dalbetec_TrueColor rrColor = TrueColorDictionary[farbname];
            return rrColor;
        }
        /// <summary>
        /// Checks thresholds from the top down and returns the step of the first one the width
        /// exceeds. For example, 18 is not &gt; 18 but is &gt; 16, so it gives 18; 19 gives 20; 50
        /// gives 50; 250 gives 211. Widths 0 to 2 give 0, and a negative width is written to the
        /// console and also gives 0.
        /// </summary>
        public static int GetLineWeightFromStrichstärke(int strichstärke)
        {
            int iReturn;
            if (strichstärke > 205)
            {
                iReturn = 211;
            }
            else if (strichstärke > 180)
            {
                iReturn = 200;
            }
            else if (strichstärke > 150)
            {
                iReturn = 158;
            }
            else if (strichstärke > 130)
            {
                iReturn = 140;
            }
            else if (strichstärke > 113)
            {
                iReturn = 120;
            }
            else if (strichstärke > 103)
            {
                iReturn = 106;
            }
            else if (strichstärke > 95)
            {
                iReturn = 100;
            }
            else if (strichstärke > 85)
            {
                iReturn = 90;
            }
            else if (strichstärke > 75)
            {
                iReturn = 80;
            }
            else if (strichstärke > 65)
            {
                iReturn = 70;
            }
            else if (strichstärke > 57)
            {
                iReturn = 60;
            }
            else if (strichstärke > 51)
            {
                iReturn = 53;
            }
            else if (strichstärke > 45)
            {
                iReturn = 50;
            }
            else if (strichstärke > 37)
            {
                iReturn = 40;
            }
            else if (strichstärke > 32)
            {
                iReturn = 35;
            }
            else if (strichstärke > 27)
            {
                iReturn = 30;
            }
            else if (strichstärke > 22)
            {
                iReturn = 25;
            }
            else if (strichstärke > 18)
            {
                iReturn = 20;
            }
            else if (strichstärke > 16)
            {
                iReturn = 18;
            }
            else if (strichstärke > 13)
            {
                iReturn = 15;
            }
            else if (strichstärke > 10)
            {
                iReturn = 13;
            }
            else if (strichstärke > 7)
            {
                iReturn = 9;
            }
            else if (strichstärke > 2)
            {
                iReturn = 5;
            }
            else if (strichstärke > -1)
            {
                iReturn = 0;
            }
            else
            {
                Console.WriteLine("ALKIS_SIGNATUR.GETLINEWEIGHTFROMSTRICHSTÄRKE " + strichstärke.ToString());
                iReturn = 0;
            }
            return iReturn;
        }

        /// <summary>
        /// Fetches the text style named after the font signature from Zeichnung.TextStyles. Its
        /// properties are set only when the collection's Neu flag is true after that fetch;
        /// otherwise the style is left as it is.
        /// </summary>
        public static void ErzeugeTextStyleAusSignaturen(IALKIS_SchriftSignatur schriftsignatur, Ifm_ac_Zeichnung Zeichnung)
        {
            Ifm_ac_TextStyle TextStyle = Zeichnung.TextStyles.Item(schriftsignatur.Name);
            if (Zeichnung.TextStyles.Neu)
            {
                string DateiName = "";
                // Arial and Times New Roman get a Windows font and a TrueType file chosen by bold
                // and italic; for example, bold and not italic Arial gives 'Arialbd.ttf'. 'BLISS 2
                // regular' gets a Windows font but keeps an empty file name. Any other font gets
                // no Windows font, only 'romans.shx'. Every branch ends in break because C# does
                // not let one case fall into the next.
                switch (schriftsignatur.Schriftart)
                {
                    case "Arial":
                        TextStyle.SetWindowsFont(schriftsignatur.Schriftart, FontFamily.Swiss);
                        if (schriftsignatur.Fett)
                        {
                            if (schriftsignatur.Kursiv)
                            {
                                DateiName = "Arialbi.ttf";
                                break;
                            }
                            else
                            {
                                DateiName = "Arialbd.ttf";
                                break;
                            }
                        }
                        else if (schriftsignatur.Kursiv)
                        {
                            DateiName = "Ariali.ttf";
                            break;
                        }
                        else
                        {
                            DateiName = "Arial.ttf";
                            break;
                        }
                    case "Times New Roman":
                        TextStyle.SetWindowsFont(schriftsignatur.Schriftart, FontFamily.Roman);
                        if (schriftsignatur.Fett)
                        {
                            if (schriftsignatur.Kursiv)
                            {
                                DateiName = "timesbi.ttf";
                                break;
                            }
                            else
                            {
                                DateiName = "timesbd.ttf";
                                break;
                            }
                        }
                        else if (schriftsignatur.Kursiv)
                        {
                            DateiName = "timesi.ttf";
                            break;
                        }
                        else
                        {
                            DateiName = "times.ttf";
                            break;
                        }
                    case "BLISS 2 regular":
                        TextStyle.SetWindowsFont(schriftsignatur.Schriftart, FontFamily.Roman);
                        break;
                    default:
                        DateiName = "romans.shx";
                        break;
                }
                // Height, file name, bold and italic are set for every font after the switch.
                TextStyle.Height = schriftsignatur.Schrifthöhe;

                TextStyle.DateiName = DateiName;
                TextStyle.Emphasized = schriftsignatur.Fett;
                TextStyle.Italic = schriftsignatur.Kursiv;
            }

        }
        #endregion
        #region DEF:KONSTRUKTOREN
        /// <summary>
        /// Does not call Initialize, so the priority stays 0 and the reference point and element
        /// list stay null.
        /// </summary>
        public ALKIS_Signatur() : base()
        {
        }

        public ALKIS_Signatur(string name, string beschreibung) : base()
        {
            _Name = name;
            Beschreibung = beschreibung;
            Initialize();
        }

        #endregion
        #region DEF:METHODEN

        /// <summary>
        /// These are the values GetXml writes when nothing overrides them, as the fixture's
        /// expected XML shows; the element list starts empty.
        /// </summary>
        private void Initialize()
        {
            Darstellungsprioritaet = 700;
            Bezugspunkt = "0 0";
            _Darstellungselemente = new ALKIS_Darstellungselemente();
        }
        #endregion
        #region DEF:DARSTELLUNGSELEMENTE
        /// <summary>
        /// Chaining sets the defaults and creates the element list before ReadXmlNodes runs, so the
        /// elements AnalyseXML adds have a list to go into.
        /// </summary>
        public ALKIS_Signatur(XmlReader xmlN) : this("", "")
        {
            // <Signatur>
            ReadXmlNodes("Signatur",xmlN);
        }


        /// <summary>
        /// Handles the element at the reader's position, chosen by its name, which must match the
        /// tags GetXml writes, including case. ReadElementContentAs* reads a value and moves the
        /// reader past its element. Child elements are built by their own XmlReader constructors
        /// and appended in document order, and the reader then moves one node further. Other names
        /// go to the base class, which handles Name and SignaturTyp.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.Name)
            {
                case "Beschreibung":
                    Beschreibung = xmlR.ReadElementContentAsString();
                    break;
                case "darstellungsPrioritaet":
                    _darstellungsprioritaet = xmlR.ReadElementContentAsInt();
                    break;
                case "BezugsPunkt":
                    Bezugspunkt = xmlR.ReadElementContentAsString();
                    break;
                case "LinienZug":
                    Darstellungselemente.Add(new ALKIS_Signatur_Linienzug(xmlR));
                    xmlR.Read();
                    break;
                case "FlaechenElement":
                    Darstellungselemente.Add(new ALKIS_Signatur_Flächenelement(xmlR));
                    xmlR.Read();
                    break;
                case "Schriftelement":
                    Darstellungselemente.Add(new ALKIS_Signatur_Schriftelement(xmlR));
                    xmlR.Read();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Writes the opening tag (preceded by a line break), then Name and SignaturTyp from the
        /// base, the description, priority and reference point, then each element's own XML. Only
        /// Name and Beschreibung pass through SecurityElement.Escape. AppendLine uses
        /// Environment.NewLine, and the fixture expects '\r\n'.
        /// </summary>
        public override void GetXml(StringBuilder SB)
        {
            SB.AppendLine("\r\n<Signatur>");
            base.GetXml(SB);
            SB.AppendLine("<Beschreibung>" + System.Security.SecurityElement.Escape(Beschreibung) + "</Beschreibung>");
            SB.AppendLine("<darstellungsPrioritaet>" + Darstellungsprioritaet.ToString() + "</darstellungsPrioritaet>");
            SB.AppendLine("<BezugsPunkt>" + Bezugspunkt + "</BezugsPunkt>");
            // Each entry is cast to ALKIS_Signatur_ElementBase, so an entry that only implements
            // the interface throws InvalidCastException here.
            foreach (ALKIS_Signatur_ElementBase and_Signatur_ElementBase in Darstellungselemente)
            {
                and_Signatur_ElementBase.GetXml(SB);
            }
            SB.AppendLine("</Signatur>");
        }

        /// <summary>
        /// The tests compare exact strings, so any change to the tags, their order or the line
        /// endings in GetXml must also be made in CreateOut.
        /// </summary>
        [TestFixture]

        public class ALKIS_SignaturTests
        {
            protected string OUTs;
            [Test]
            public void Construction()
            {
                // ALKIS_Signatur is abstract, so the test uses the concrete subclass. That
                // subclass does not override SignaturTyp, so NotDefined is written, and with no
                // elements nothing appears between BezugsPunkt and the closing tag.
                ALKIS_Signatur One = new ALKIS_Signatur_Test("0001", "Hallo");
                StringBuilder SB = new StringBuilder();
                One.GetXml(SB);
                CreateOut();
                Assert.AreEqual(OUTs, SB.ToString());
            }
            public void CreateOut()
            {
                OUTs = ("");
                OUTs += "\r\n<Signatur>\r\n";
                OUTs += "<Name>0001</Name>\r\n";
                OUTs += "<SignaturTyp>NotDefined</SignaturTyp>\r\n";
                OUTs += "<Beschreibung>Hallo</Beschreibung>\r\n";
                OUTs += "<darstellungsPrioritaet>700</darstellungsPrioritaet>\r\n";
                OUTs += "<BezugsPunkt>0 0</BezugsPunkt>\r\n";
                OUTs += "</Signatur>\r\n";
            }
            /// <summary>
            /// These cases pin MacheGültigenBlockNamen: underscores are kept, while ',' and '/'
            /// each become '_'.
            /// </summary>
            [Test]
            public void MacheGültigenBlockNamen_1()
            {
                Assert.That(ALKIS_Symbolsignatur.MacheGültigenBlockNamen("Hallo"), Is.EqualTo("Hallo"));

            }
            [Test]
            public void MacheGültigenBlockNamen_2()
            {
                Assert.That(ALKIS_Symbolsignatur.MacheGültigenBlockNamen("Hallo___"), Is.EqualTo("Hallo___"));
            }
            [Test]
            public void MacheGültigenBlockNamen_3()
            {
                Assert.That(ALKIS_Symbolsignatur.MacheGültigenBlockNamen("Hallo,__"), Is.EqualTo("Hallo___"));
            }
            [Test]
            public void MacheGültigenBlockNamen_4()
            {
                Assert.That(ALKIS_Symbolsignatur.MacheGültigenBlockNamen("Hallo_/_"), Is.EqualTo("Hallo___"));
            }
        }
        #endregion

    }

/*
 * A line element of a signature: a polyline given as text of coordinate pairs, plus the colour,
 * width, cap and join from the element base. Setting Linienposition parses the text into
 * Koordinatenpaare scaled by 1/100 and keeps the raw text for writing back. The line can be built
 * with defaults, from an XmlReader on a LinienZug element, or from an XML string. AnalyseXML and
 * GetXml share tag names, and the nested fixture checks that text written by GetXml reads back to
 * identical output.
 */
using System;
using System.Text;
using System.Xml;
using NUnit.Framework;
using PelroTro;
using PelroTro.CadBase;
using PelroTro.FenteNor;

public sealed class ALKIS_Signatur_Linienzug : ALKIS_Signatur_ElementBase, SignaturToXMLInterface, IALKIS_Signatur_Linienzug
    {
        /// <summary>
        /// The raw text as last set; GetXml writes this, not the parsed pairs.
        /// </summary>
        string _Linienposition;
        ALKIS_Signatur_Koordinatenpaar[] _Koordinatenpaare;

        public string Konturfarbe { get; set; }
        public int KonturStrichstärke { get; set; }
        public ALKIS_Strichart KonturStrichart { get; set; }
        /// <summary>
        /// These defaults match the fixture's CreateOut text: black, width 18, round cap and join,
        /// and a line from -50 0 to 50 0.
        /// </summary>
        public ALKIS_Signatur_Linienzug()
        {
            Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            Strichstärke = 18;
            Linienabschluss = ALKIS_Linienabschluss.Rund;
            Linienscheitel = ALKIS_Linienscheitel.Rund;
            Linienposition = "-50 0; 50 0";
        }
        /// <summary>
        /// Sets no line defaults first, so anything missing from the XML keeps the base colour,
        /// width 0 and no position.
        /// </summary>
        public ALKIS_Signatur_Linienzug(XmlReader xmlN)
        {
            // <LinienZug>
            ReadXmlNodes("LinienZug",xmlN);
        }

        
        /// <summary>
        /// Only the listed names are handled; any other name is ignored, with no fallback to a base
        /// implementation. Cap or join text other than the listed words leaves the current value
        /// unchanged. The locals named like the fields hold only the text just read.
        /// </summary>
        public override void  AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.Name)
            {
                case "linienFarbe":
                    Linienfarbe = xmlR.ReadElementContentAsString();
                    break;
                case "strichStaerke":
                    _Strichstärke = xmlR.ReadElementContentAsInt();
                    break;
                case "linienAbschluss":
                    string _Linienabschluss = xmlR.ReadElementContentAsString();
                    switch (_Linienabschluss)
                    {
                        case "Abgeschnitten":
                            Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
                            break;
                        case "Rund":
                            Linienabschluss = ALKIS_Linienabschluss.Rund;
                            break;
                    }
                    break;
                case "linienScheitel":
                    string _Linienscheitel = xmlR.ReadElementContentAsString();
                    switch (_Linienscheitel)
                    {
                        case "Spitz":
                            Linienscheitel = ALKIS_Linienscheitel.Spitz;
                            break;
                        case "Rund":
                            Linienscheitel = ALKIS_Linienscheitel.Rund;
                            break;
                    }




                    break;
                case "linienPosition":
                    Linienposition = xmlR.ReadElementContentAsString();
                    break;
            }

        }


        internal override ALKIS_Signatur_ElementTyp Elementyp
        {
            get { return ALKIS_Signatur_ElementTyp.ALKIS_Signatur_Linienzug; }
        }
        /// <summary>
        /// Setting a different text stores it and rebuilds Koordinatenpaare; setting the same text
        /// does nothing.
        /// </summary>
        public string Linienposition
        {
            get
            {
                return _Linienposition;
            }
            set
            {
                if (_Linienposition != value)
                {
                    _Linienposition = value;
                    // Aufbau der Koordinatenpaare aus dem Test 50.00 2.00; 3.00 4.00
                    try
                    {
                        char[] trennerA = { ';' };
                        // Commas become points, then the text is split on ';' with empty entries
                        // dropped. So '-50 0; 50 0' gives two items, and an empty string gives an
                        // empty array.
                        string[] linienpos = _Linienposition.Replace(',','.').Split(trennerA, StringSplitOptions.RemoveEmptyEntries);
                        int größe = linienpos.Length;
                        char[] trennerB = { ' ' };
                        _Koordinatenpaare = new ALKIS_Signatur_Koordinatenpaar[größe];
                        int i = 0;
                        while (i <= größe - 1)
                        {
                            string ss = linienpos[i].Trim();
                            string[] pos = ss.Split(trennerB, StringSplitOptions.RemoveEmptyEntries);
                            ALKIS_Signatur_Koordinatenpaar kor = new ALKIS_Signatur_Koordinatenpaar();
                            // The first number gives Rechts and the second gives Hoch, each
                            // divided by 100, so '-50 0' gives -0.5 and 0. Any further numbers in
                            // an item are ignored.
                            kor.Rechts = CalreRio.rVal(pos[0].Replace(',','.')) / 100.0;
                            kor.Hoch = CalreRio.rVal(pos[1].Replace(',','.')) / 100.0;
                            _Koordinatenpaare[i] = kor;
                            i += 1;
                        }
                    }

                    catch
                    {
                        // An item with fewer than two numbers lands here after the array was
                        // created, so earlier slots are filled and later ones stay null. The new
                        // text stays stored.
                        Console.WriteLine("TRYALKIS_SIGNATUR_LINIENZUG.ALKIS_SIGNATUR_LINIENZUG.LINIENPOSITION.SET" + Linienposition);
                    }

                }
            }
        }
        /// <summary>
        /// Returns the internal array itself, so changing its entries changes this line.
        /// </summary>
        public ALKIS_Signatur_Koordinatenpaar[] Koordinatenpaare
        {
            get
            {
                return _Koordinatenpaare;
            }
        }

        /// <summary>
        /// Tag names and order match AnalyseXML, so the output can be read back, and the fixture
        /// depends on this exact text. Colour and position are written without escaping.
        /// </summary>
        public override void GetXml(StringBuilder sb)
        {
            sb.AppendLine("<LinienZug>");
            sb.AppendLine("<linienFarbe>" + Linienfarbe + "</linienFarbe>");
            sb.AppendLine("<strichStaerke>" + _Strichstärke.ToString() + "</strichStaerke>");
            sb.AppendLine("<linienAbschluss>" + Linienabschluss.ToString() + "</linienAbschluss>");
            sb.AppendLine("<linienScheitel>" + _Linienscheitel.ToString() + "</linienScheitel>");
            sb.AppendLine("<linienPosition>" + Linienposition + "</linienPosition>");
            sb.AppendLine("</LinienZug>");
        }


        public ALKIS_Signatur_Linienzug(string xml)
        {
            ReadXmlNodes("LinienZug",xml);
        }
        [TestFixture]
        public class ALKIS_Signatur_LinienzugTests
        {
            protected string OUTs;

            [Test]
            public void ALKIS_Signatur_Linienzug_ConstructionEmpty()
            {
                ALKIS_Signatur_Linienzug One = new ALKIS_Signatur_Linienzug();
                StringBuilder SB = new StringBuilder();
                One.GetXml(SB);
                CreateOut();
                Assert.AreEqual(OUTs, SB.ToString());
            }

            [Test]
            public void ALKIS_Signatur_Linienzug_Construction_XmlS()
            {
                // OUTs is used first as the input and then, rebuilt, as the expected output, so
                // reading and writing must round-trip exactly, including width 20 and join Spitz.
                CreateOut2();
                ALKIS_Signatur_Linienzug One = new ALKIS_Signatur_Linienzug(OUTs);
                StringBuilder SB = new StringBuilder();
                One.GetXml(SB);
                CreateOut2();
                Assert.AreEqual(OUTs, SB.ToString());
            }
            
            public void CreateOut()
            {
                OUTs = "";
                OUTs += "<LinienZug>\r\n";
                OUTs += "<linienFarbe>Schwarz_C0_M0_Y0_K100_R000_G000_B000</linienFarbe>\r\n";
                OUTs += "<strichStaerke>18</strichStaerke>\r\n";
                OUTs += "<linienAbschluss>Rund</linienAbschluss>\r\n";
                OUTs += "<linienScheitel>Rund</linienScheitel>\r\n";
                OUTs += "<linienPosition>-50 0; 50 0</linienPosition>\r\n";
                OUTs += "</LinienZug>\r\n";
            }

            public void CreateOut2()
            {
                OUTs = "";
                OUTs += "<LinienZug>\r\n";
                OUTs += "<linienFarbe>Schwarz_C0_M0_Y0_K100_R000_G000_B100</linienFarbe>\r\n";
                OUTs += "<strichStaerke>20</strichStaerke>\r\n";
                OUTs += "<linienAbschluss>Rund</linienAbschluss>\r\n";
                OUTs += "<linienScheitel>Spitz</linienScheitel>\r\n";
                OUTs += "<linienPosition>50 0; 150 0</linienPosition>\r\n";
                OUTs += "</LinienZug>\r\n";
            }

        }

    }

/*
 * Parses an XML export of survey calculations into typed records, hands them to a visitor, and
 * converts numeric point numbers into structured identifiers. Each XML_Berechnung element is read
 * in turn: its Berechnung child picks the record type, the new record joins the matching list and
 * becomes ActualBerechnung, and the sibling elements that follow feed that record. PRJ points from
 * an optional second reader are loaded after the main document into the same point collection.
 * Accept replays the start record, each list in a fixed order and the PRJ points, then calls
 * Finish. The static point-number conversion keeps the WarPnr8 flag across all calls and
 * instances.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using NUnit;
using NUnit.Framework;

namespace PelroTro.SYBEVANFileFormats
{
    /// <summary>
    /// Einlesen einer XML-Berechnungsdatei
    /// </summary>
    public sealed class ArrayOfXML_Berechnung : DateiLeserBase
    {
        /// <summary>
        /// Referenz auf den letzten berSchritt
        /// wird nicht getestet
        /// </summary>
        private BerechnungAbstract ActualBerechnung;

        /// <summary>
        /// Records grouped by type, each in document order. Initialize_Vars creates them empty
        /// before parsing, so they are non-null after construction and Accept can iterate them even
        /// when the input holds none of a type.
        /// </summary>
        private List<GPS_erfassen> GPS_Erfassungen;
        private List<Ziele_erfassen> Ziele_Erfassungen;
        private List<RiWi> RiWis;
        private List<Fotoaustausch> Fotoaustausche;
        private List<Linienaustausch> Linienaustausche;
        private List<orthogonale_Kleinpunktberechnung> OrthoMessungen;
        /// <summary>
        /// ErmittleAlphaPNR sets this to true once it converts a six-digit number starting with 8
        /// and never clears it. From then on, four-digit numbers in any later call, on any
        /// instance, skip the prefix rules and pass through unchanged.
        /// </summary>
        public static bool WarPnr8;


        /// <summary>
        /// Einlesen der Berechnungsdatei und der PRJ-Punkte
        /// </summary>
        public ArrayOfXML_Berechnung(TextReader textReaderStaple, TextReader textReaderPRJ) : this(textReaderStaple)
        {
            // Runs after the chained constructor, which has already created XmlPunkte and parsed
            // the main document. The PRJ points are added to that same collection, so Accept
            // visits them after all records.
            LesePRJ(textReaderPRJ);
        }

        /// <summary>
        /// Each of these holds the first record of its type that ReadBerechnung sees; later records
        /// of the same type only go into the lists. Initialize_Vars replaces XmlPunkte with a new
        /// collection during construction.
        /// </summary>
        private XmlPunkte XmlPunkte = null;
        private GPS_erfassen GPS_erfassen = null;
        private Ziele_erfassen Ziele_erfassen = null;
        private orthogonale_Kleinpunktberechnung Ortho = null;
        private RiWi RiWi = null;
        private Linienaustausch Linienaustausch = null;

        /// <summary>
        /// Initialize_Vars must run before Initialize, because parsing appends to the lists.
        /// Initialize reads through _StreamReader, which this class does not declare and so comes
        /// from DateiLeserBase.
        /// </summary>
        public ArrayOfXML_Berechnung(TextReader textReaderStaple) : base(textReaderStaple)
        {
            Initialize_Vars();
            Initialize();
        }

        #region IVisitor
        /// <summary>
        /// Sets the point collection on the visitor before any visit, so record visits can look
        /// points up. For each record, the visitor's Visit method for that type is called before
        /// the record's own Accept, so the visitor sees the record before anything its Accept
        /// passes on. The order is: start record, GPS, targets, line exchanges, RiWi, photo
        /// exchanges, orthogonal calculations, PRJ points, Finish. Dateibeginn is passed even when
        /// it is null, which happens if the input had no start record.
        /// </summary>
        public void Accept(IxriTraXmlVisitorAbstract visitor)
        {
            
            visitor.XmlPunkte = XmlPunkte;
            visitor.VisitDateibeginn(Dateibeginn);
            foreach (var item in GPS_Erfassungen)
            {
                visitor.VisitGPS_Messung(item);
                item.Accept(visitor);
            }
            foreach (var item in Ziele_Erfassungen)
            {
                visitor.VisitZiele_Messung(item);
                item.Accept(visitor);
            }
            foreach (var item in Linienaustausche)
            {
                visitor.VisitLinienaustausch(item);
                item.Accept(visitor);
            }
            foreach (var item in RiWis)
            {
                visitor.VisitRiWi(item);
                item.Accept(visitor);
            }
            foreach (var item in Fotoaustausche)
            {
                visitor.VisitFotoaustausch(item);
                item.Accept(visitor);
            }
            foreach (var item in OrthoMessungen)
            {
                visitor.VisitOrtho_Messung(item);
                item.Accept(visitor);
            }
            // die Liste der PRJ-Punkte wird auch geprüft!
            foreach (var item in XmlPunkte.Values)
            {
                visitor.VisitPRJPunkte(item);
            }
            // Finish is called once per Accept, after every record and point has been visited.
            visitor.Finish();
        }

        /// <summary>
        /// Initialisierung der Listen
        /// </summary>
        private void Initialize_Vars()
        {
            XmlPunkte = new XmlPunkte();
            GPS_Erfassungen = new List<GPS_erfassen>();
            Ziele_Erfassungen = new List<Ziele_erfassen>();
            RiWis = new List<RiWi>();
            Fotoaustausche = new List<Fotoaustausch>();
            Linienaustausche = new List<Linienaustausch>();
            OrthoMessungen = new List<orthogonale_Kleinpunktberechnung>();
        }

        /// <summary>
        /// Einlesen der PRJ-Punkte
        /// </summary>
        private void LesePRJ(TextReader textReaderPRJ)
        {
            // Loads the PRJ document completely into memory. Children of the root named PL become
            // points; any other child is only written to the console.
            XmlDocument doc = new XmlDocument();
            // With no resolver, external entities or DTDs referenced by the document are not
            // fetched during Load.
            doc.XmlResolver = null;
            doc.Load(textReaderPRJ);

            XmlNode docNodes = doc.FirstChild;
            // Index 1 skips the first child node, so the document is expected to begin with an XML
            // declaration followed by the root element. Without a second child node, docNodes is
            // null and the loop throws.
            docNodes = doc.ChildNodes[1];
            foreach (XmlNode child in docNodes.ChildNodes)
            {
                switch (child.Name)
                {
                    case "PL":
                        var prjPunkt = new XmlPunkt("PL", child);
                        // nur wirkliche Lage-Punkte aufnehmen
                        if (prjPunkt.IstLinie == false)
                        {
                            // Points are added under their PNR. Entries whose IstLinie is true are
                            // dropped without any console message.
                            this.XmlPunkte.Add(prjPunkt.PNR, prjPunkt);
                        }
                        break;
                    default:
                        // Any root child other than PL is reported on the console and otherwise
                        // ignored.
                        Console.WriteLine("? Initialize: " + child.Name);
                        break;
                }
            }
            doc = null;
        }

        private void Initialize()
        {

            // Uses the same layout as the PRJ reader: no resolver, and the root element expected
            // as the document's second child node.
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;

            doc.Load(_StreamReader);

            XmlNode docNodes = doc.FirstChild;
            docNodes = doc.ChildNodes[1];
            foreach (XmlNode child in docNodes.ChildNodes)
            {
                switch (child.Name)
                {
                    // Each XML_Berechnung element is one record. Reductions and Environment
                    // sections are skipped without a message; other names are logged and ignored.
                    case "XML_Berechnung":
                        ReadXML_Berechnung(child);
                        break;
                    case "Reductions":
                        // wird q&d nicht ausgewertet
                        break;
                    case "Environment":
                        // wird q&d nicht ausgewertet
                        break;
                    default:
                        Console.WriteLine("Initialize: " + child.Name);
                        break;
                }

            }

            doc = null;


        }

        /// <summary>
        /// Einlesen einer Berechnung
        /// </summary>
        private void ReadXML_Berechnung(XmlNode node)
        {
            // Relies on child order: the Berechnung child must come first, because it sets
            // ActualBerechnung, which the following type-code and step elements write to.
            // ActualBerechnung is not reset between XML_Berechnung elements, so an element without
            // its own Berechnung child adds to the previous record. After an unknown type,
            // ActualBerechnung is null and the following elements are skipped.
            foreach (XmlNode child in node.ChildNodes)
            {
                switch (child.Name)
                {
                    case "Berechnung":
                        ReadBerechnung(child);
                        break;
                    case "Berechnung_Typ_Kennzeichnung":
                        // The type code is stored as raw text on the current record; without a
                        // current record it is dropped silently.
                        if (ActualBerechnung != null)
                            ActualBerechnung.Berechnung_Typ_Kennzeichnung = child.InnerText;
                        break;
                    case "Berechnungsschritte":
                        if (ActualBerechnung != null)
                            ActualBerechnung.ReadBerechnungsSchritte(child);
                        break;
                    // A Fotoaustausch element goes to the same step reader as Berechnungsschritte.
                    case "Fotoaustausch":
                        if (ActualBerechnung != null)
                            ActualBerechnung.ReadBerechnungsSchritte(child);
                        break;
                    default:
                        Console.WriteLine("ReadXML_Berechnung: " + child.Name);
                        break;
                }
            }
        }

        /// <summary>
        /// Der Dateibeginn
        /// </summary>
        public Dateibeginn Dateibeginn { get; set; }

        /// <summary>
        /// Gibt es Fotos in der Datei?
        /// </summary>
        public bool HasFotos
        {
            get
            {
                // Returns false for a missing list as well as an empty one. It returns true once
                // ReadBerechnung has added at least one photo-exchange record.
                if (Fotoaustausche == null)
                    return (false);
                return (Fotoaustausche.Count > 0);
            }
        }

        /// <summary>
        /// Gibt es GPS-Messungen in der Datei?
        /// </summary>
        public bool HasGPS
        {
            get
            {
                // Same rule as HasFotos, applied to GPS_Erfassungen.
                if (GPS_Erfassungen == null)
                    return (false);
                return (GPS_Erfassungen.Count > 0);
            }
        }

        /// <summary>
        /// Einlesen einer Berechnung
        /// </summary>
        private void ReadBerechnung(XmlNode node)
        {
            // id keeps the last ID text seen before Typ, so ID must precede Typ; if Typ comes
            // first, the record is created with an empty ID. vorhanden stops the scan after the
            // first Typ, so children after it are not logged here. Each record constructor
            // receives the whole Berechnung node.
            string id = "";
            bool vorhanden = false;
            foreach (XmlNode child in node.ChildNodes)
            {
                switch (child.Name)
                {
                    case "ID":
                        id = child.InnerText;
                        break;
                    case "Typ":
                        string typ = child.InnerText;
                        switch (typ)
                        {
                            case "Dateibeginn":
                                // A second start record replaces the first, so Dateibeginn holds
                                // the last one read.
                                Dateibeginn = new Dateibeginn(id, node);
                                ActualBerechnung = Dateibeginn;
                                vorhanden = true;
                                break;
                            case "GPS_erfassen":
                                // AddGPSerfassen returns a GPS_erfassen, so the cast below
                                // succeeds. Only the first GPS record is kept in the field.
                                ActualBerechnung = AddGPSerfassen(id, node);
                                if (GPS_erfassen == null)
                                {
                                    GPS_erfassen = (GPS_erfassen)ActualBerechnung;
                                }
                                vorhanden = true;
                                break;
                            case "Ziele_erfassen":
                                ActualBerechnung = AddZieleErfassen(id, node);
                                if (Ziele_erfassen == null)
                                {
                                    Ziele_erfassen = (Ziele_erfassen)ActualBerechnung;
                                }
                                vorhanden = true;
                                break;
                            case "Fotoaustausch":
                                // Unlike the other types, a photo exchange is built without a
                                // reference to this reader and is added to its list here instead
                                // of through a helper.
                                var _Fotoaustausch = new Fotoaustausch(id, node);
                                ActualBerechnung = _Fotoaustausch;
                                Fotoaustausche.Add(_Fotoaustausch);
                                vorhanden = true;
                                break;
                            case "orthogonale_Kleinpunktberechnung":
                                ActualBerechnung = AddOrtho(id, node);
                                if (Ortho == null)
                                {
                                    Ortho = (orthogonale_Kleinpunktberechnung)ActualBerechnung;
                                }
                                vorhanden = true;
                                break;
                            case "Richtungswinkel_und_Entfernung":
                                ActualBerechnung = AddRiWi(id, node);
                                if (RiWi == null)
                                {
                                    RiWi = (RiWi)ActualBerechnung;
                                }
                                vorhanden = true;
                                break;
                            case "Linienaustausch":
                                ActualBerechnung = AddLinienaustausch(id, node);
                                if (Linienaustausch == null)
                                {
                                    Linienaustausch = (Linienaustausch)ActualBerechnung;
                                }
                                vorhanden = true;
                                break;
                            default:
                                Console.WriteLine("? ReadTyp: " + child.Name + " " + typ);
                                // An unknown type clears ActualBerechnung, so ReadXML_Berechnung
                                // drops that record's type code and steps. vorhanden is still set,
                                // so the scan stops.
                                ActualBerechnung = null;
                                vorhanden = true;
                                break;
                        }
                        break;
                    default:
                        // Children other than ID and Typ that come before Typ are only logged. The
                        // message joins the element name and its text with no separator.
                        Console.WriteLine("? ReadBerechnung: " + child.Name + child.InnerText);
                        break;
                }
                // This break is outside the switch, so it ends the foreach loop rather than a
                // case.
                if (vorhanden)
                    break;
            }
        }

        /// <summary>
        /// Each Add helper builds the record with this reader as owner, appends it to its list in
        /// document order, and returns it so ReadBerechnung can make it the current record.
        /// </summary>
        private GPS_erfassen AddGPSerfassen(string iD, XmlNode node)
        {
            var result = new GPS_erfassen(this, iD, node);
            this.GPS_Erfassungen.Add(result);
            return result;
        }

        private Ziele_erfassen AddZieleErfassen(string iD, XmlNode node)
        {
            var result = new Ziele_erfassen(this, iD, node);
            this.Ziele_Erfassungen.Add(result);
            return result;
        }

        private orthogonale_Kleinpunktberechnung AddOrtho(string iD, XmlNode node)
        {
            var result = new orthogonale_Kleinpunktberechnung(this, iD, node);
            OrthoMessungen.Add(result);
            return result;
        }

        private RiWi AddRiWi(string iD, XmlNode node)
        {
            var result = new RiWi(this, iD, node);
            RiWis.Add(result);
            return result;
        }

        private Linienaustausch AddLinienaustausch(string iD, XmlNode node)
        {
            var result = new Linienaustausch(this, iD, node);
            Linienaustausche.Add(result);
            return result;
        }

        #endregion

        /// <summary>
        /// Ermittle die alphanumerische PNR aus 
        /// der numerischen PNR, lat und long (uts)
        /// </summary>
        /// <param name="pnr"></param>
        /// <param name="y"></param>
        /// <param name="x"></param>
        public static PKZ ErmittleAlphaPNR(string pnr, string y, string x)
        {
            // Splits or builds a 15-character point identifier: a five-character NB1, a
            // four-character NB2 and a six-character PNR. TKM, NUM and PNRGK are then derived from
            // these parts. A 15-character input is split as it stands: 123451234000042 gives NB1
            // 12345, NB2 1234 and PNR 000042. x and y are read only in the other branch, where
            // they must be non-null.
            PKZ result = new PKZ();
            if (pnr.Length == 15)
            {
                result.NB1 = pnr.Substring(0, 5);
                result.NB2 = pnr.Substring(5, 4);
                result.PNR = pnr.Substring(9, 6);
                result.PNRUtm = pnr;
            }
            else
            {
                string _pnr = pnr;
                // The integer part of x is taken up to the first dot or comma; with no separator,
                // or one at index 0, the whole string is kept. Left-padding to 7 digits guarantees
                // that the four-character substring below exists.
                int ip = x.Replace('.', ',').IndexOf(',');
                string lon;
                if (ip > 0)
                    lon = x.Substring(0, ip);
                else
                    lon = x;
                lon = lon.PadLeft(7, '0');
                // y gets the same treatment but is padded to 8 digits, so its first five
                // characters always exist.
                ip = y.Replace('.', ',').IndexOf(',');
                string lat;
                if (ip > 0)
                    lat = y.Substring(0, ip);
                else
                    lat = y;
                lat = lat.PadLeft(8, '0');

                // Example: for y 32309549,064 and x 5699175,283, lat is 32309549 and lon is
                // 5699175. That gives NB1 32309, NB2 5699 and pnr10 323095699.
                string pnr10 = lat.Substring(0, 5) + lon.Substring(0, 4);
                result.NB1 = lat.Substring(0, 5);
                result.NB2 = lon.Substring(0, 4);
                switch (pnr.Length)
                {
                    // Rules for four-digit numbers while WarPnr8 is false. 1000, and any number
                    // not starting with 10, becomes pnr10 + 00 + pnr, e.g. 2345 gives
                    // 323095699002345. 1005 gives A5 and 1023 gives A23. Once WarPnr8 is true,
                    // _pnr stays the plain four digits.
                    case 4:
                        if (WarPnr8 == false) // Datentyp =/= 9
                        {
                            if (pnr == "1000")
                            {
                                _pnr = pnr10 + "00" + pnr;
                            }
                            else if (pnr.StartsWith("100"))
                            {
                                _pnr = "A" + pnr.Substring(3);
                            }
                            else if (pnr.StartsWith("10"))
                            {
                                _pnr = "A" + pnr.Substring(2);
                            }
                            else
                            {
                                _pnr = pnr10 + "00" + pnr;
                            }
                        }
                        break;
                    case 6:
                        // 800123 drops the leading 8 and the zeros after it to give A123, and
                        // switches WarPnr8 on for all later calls; 800000 gives just A. Other
                        // six-digit numbers, e.g. 123456, become pnr10 + pnr.
                        if (pnr.StartsWith("8"))
                        {
                            //nun mit der PLU4
                            string sub = (pnr.Substring(1).TrimStart('0'));
                            _pnr = "A" + sub;
                            WarPnr8 = true;
                        }
                        else
                        {
                            _pnr = pnr10 + pnr;
                        }
                        break;
                    default:
                        // Numbers of any other length are kept unchanged and only pass through the
                        // padding below.
                        _pnr = pnr;
                        break;
                }
                // Numbers with the A prefix carry no location part, so both NB fields become zeros
                // and PNRUtm keeps the short form.
                if (_pnr.StartsWith("A"))
                {
                    result.NB1 = "00000";
                    result.NB2 = "0000";
                }
                result.PNRUtm = _pnr;


                // Left-padding to 15 characters makes positions 9 to 14 the last six characters
                // for inputs up to 15 long. A123 becomes 00000000000A123, so PNR is 00A123;
                // 323095699002345 gives 002345. A longer _pnr is not shortened, so PNR then comes
                // from its middle.
                string pnr_ =
                    _pnr.PadLeft(15, '0');
                result.PNR = pnr_.Substring(9, 6);

                if (_pnr.StartsWith("A") == false)
                {
                    // Non-A numbers get PNRUtm rebuilt from NB1, NB2 and PNR. This way an unpadded
                    // four-digit number (when WarPnr8 is true) still yields a 15-character form,
                    // e.g. 32309 + 5699 + 002345.
                    result.PNRUtm = result.NB1 + result.NB2 + result.PNR;
                }
            }
            // TKM takes characters 1–2 of NB1 and 0–1 of NB2; NUM takes characters 3–4 of NB1 and
            // 2–3 of NB2. NB1 32309 and NB2 5699 give TKM 2356, NUM 0999 and PNRGK 23560999002345.
            // A-prefixed numbers give 0000, 0000 and 00000000 followed by the PNR.
            result.TKM = result.NB1.Substring(1, 2) + result.NB2.Substring(0, 2);
            result.NUM = result.NB1.Substring(3, 2) + result.NB2.Substring(2, 2);
            result.PNRGK = result.TKM + result.NUM + result.PNR;
            return result;
        }

        /// <summary>
        /// The fixture constructor parses one export from a fixed local path. It caches the first
        /// GPS record, the first target record and the first photo exchange, each with its first
        /// step. If the file is missing or lacks any of these, construction throws and no test
        /// runs. Being nested, the fixture can read the reader's private lists.
        /// </summary>
        [TestFixture]
        public class ArrayOfXML_BerechnungTests
        {
            private ArrayOfXML_Berechnung Berechnung;
            private GPS_erfassen GPS_erfassen;
            private BerechnungsschrittGPS GPS_Berschritt;
            private Ziele_erfassen Ziele_erfassen;
            private BerechnungsschrittZiele Ziele_Berschritt;
            private Fotoaustausch Fotoaustausch;
            private BerechnungsschrittFotoAustausch BerechnungsschrittFotoAustausch;

            /// <summary>
            /// The first step of each record is cast to its concrete step type, so a different step
            /// type in that position throws InvalidCastException.
            /// </summary>
            public ArrayOfXML_BerechnungTests()
            {
                string fileName = @"D:\ALKIS-Daten\Kunden\Beispielkunde\20190820_GeoMobile\GM_Meßdatenexport_aus_GEOmobile.xml";
                TextReader textReader = new StreamReader(new FileStream(fileName, FileMode.Open, FileAccess.Read));
                Berechnung = new ArrayOfXML_Berechnung(textReader);
                GPS_erfassen = Berechnung.GPS_Erfassungen[0];
                GPS_Berschritt = (BerechnungsschrittGPS)GPS_erfassen.BerechnungsSchritte[0];
                Ziele_erfassen = Berechnung.Ziele_Erfassungen[0];
                Ziele_Berschritt = (BerechnungsschrittZiele)Ziele_erfassen.BerechnungsSchritte[0];
                this.Fotoaustausch = Berechnung.Fotoaustausche[0];
                BerechnungsschrittFotoAustausch = (BerechnungsschrittFotoAustausch)Fotoaustausch.BerechnungsSchritte[0];
            }

            [Test]
            public void T001_LeereInitialisierung()
            {
                // Passes unconditionally, so it only shows that the fixture could be constructed.
                Assert.AreEqual(0, 0);
            }
            //Dateibeginn
            [Test]
            public void T011_Dateibeginn_NotNull()
            {
                Assert.IsNotNull(Berechnung.Dateibeginn);
            }
            [Test]
            public void T012_Dateibeginn_ID_1()
            {
                // IDs are compared as the raw strings read from the input, not as numbers.
                Assert.AreEqual("1", Berechnung.Dateibeginn.ID);
            }
            [Test]
            public void T013_Dateibeginn_ID_Typ()
            {
                Assert.AreEqual("Dateibeginn", Berechnung.Dateibeginn.Typ);
            }
            [Test]
            public void T014_Dateibeginn_ID_Datum()
            {
                Assert.AreEqual(new DateTime(2016, 1, 4, 12, 7, 57), Berechnung.Dateibeginn.Datum);
            }
            [Test]
            public void T015_Dateibeginn_ID_Aktiv()
            {
                Assert.AreEqual(true, Berechnung.Dateibeginn.Aktiv);
            }
            [Test]
            public void T016_Dateibeginn_ID_Typ_Kenn()
            {
                // The type code is compared as the raw element text, not as a parsed number.
                Assert.AreEqual("-2147483648", Berechnung.Dateibeginn.Berechnung_Typ_Kennzeichnung);
            }
            [Test]
            public void T017_Dateibeginn_ID_berSchr_Count()
            {
                Assert.AreEqual(0, Berechnung.Dateibeginn.BerechnungsSchritte.Count);
            }

            //GPS_erfassen
            [Test]
            public void T021_GPS_Erfassungen_Count_1()
            {
                Assert.AreEqual(1, Berechnung.GPS_Erfassungen.Count);
            }
            [Test]
            public void T022_GPS_erfassen_NotNull()
            {
                Assert.IsNotNull(GPS_erfassen);
            }
            [Test]
            public void T023_GPS_erfassenn_ID_2()
            {
                Assert.AreEqual("2", GPS_erfassen.ID);
            }
            [Test]
            public void T024_GPS_erfassen_Typ_GPS_erfassen()
            {
                Assert.AreEqual("GPS_erfassen", GPS_erfassen.Typ);
            }
            [Test]
            public void T025_GPS_erfassen_ID_Datum()
            {
                Assert.AreEqual(new DateTime(2019, 1, 2, 12, 30, 27), GPS_erfassen.Datum);
            }
            [Test]
            public void T026_GPS_erfassen_ID_Aktiv()
            {
                Assert.AreEqual(true, GPS_erfassen.Aktiv);
            }
            [Test]
            public void T027_GPS_erfassen_ID_Typ_Kenn()
            {
                Assert.AreEqual("104", GPS_erfassen.Berechnung_Typ_Kennzeichnung);
            }
            [Test]
            public void T028_GPS_erfassen_ID_berSchr_Count()
            {
                // The GPS record holds 14 steps; only the first is checked field by field below.
                Assert.AreEqual(14, GPS_erfassen.BerechnungsSchritte.Count);
            }
            [Test]
            public void T029_GPS_BereSchritt_Typ_GPS_erfassen()
            {
                Assert.AreEqual("GPS_erfassen", GPS_Berschritt.Typ_Bezeichnung);
            }
            [Test]
            public void T030_GPS_BereSchritt_TypKenn_104()
            {
                Assert.AreEqual("104", GPS_Berschritt.Typ_Kennzeichnung);
            }
            [Test]
            public void T031_GPS_BereSchritt_DAT_()
            {
                Assert.AreEqual("05.01.2016 11:08:46", GPS_Berschritt.DAT);
            }
            [Test]
            public void T032_GPS_BereSchritt_P1_()
            {
                Assert.AreEqual("1", GPS_Berschritt.P1);
            }
            [Test]
            public void T033_GPS_BereSchritt_PCODE_()
            {
                Assert.AreEqual("0", GPS_Berschritt.PCODE);
            }
            [Test]
            public void T034_GPS_BereSchritt_GPS_Z_SOLL_()
            {
                Assert.AreEqual("0", GPS_Berschritt.GPS_Z_SOLL);
            }
            [Test]
            public void T035_GPS_BereSchritt_X_()
            {
                // Coordinates and other step values stay strings with a comma decimal separator,
                // exactly as they appear in the input.
                Assert.AreEqual("5699175,283", GPS_Berschritt.X);
            }
            [Test]
            public void T036_GPS_BereSchritt_Y_()
            {
                Assert.AreEqual("32309549,064", GPS_Berschritt.Y);
            }
            [Test]
            public void T037_GPS_BereSchritt_Z_()
            {
                Assert.AreEqual("93,475", GPS_Berschritt.Z);
            }
            [Test]
            public void T038_GPS_BereSchritt_GPS_AH_()
            {
                Assert.AreEqual("2", GPS_Berschritt.GPS_AH);
            }
            [Test]
            public void T039_GPS_BereSchritt_GPS_ANZEP_()
            {
                Assert.AreEqual("15", GPS_Berschritt.GPS_ANZEP);
            }
            [Test]
            public void T040_GPS_BereSchritt_GPS_DAT_()
            {
                Assert.AreEqual("05.01.2016 11:08:46", GPS_Berschritt.GPS_DAT);
            }
            [Test]
            public void T041_GPS_BereSchritt_GPS_HGENAU_()
            {
                Assert.AreEqual("0,016", GPS_Berschritt.GPS_HGENAU);
            }
            [Test]
            public void T042_GPS_BereSchritt_GPS_SV_()
            {
                Assert.AreEqual("15", GPS_Berschritt.GPS_SV);
            }
            [Test]
            public void T043_GPS_BereSchritt_GPS_SV_GPS_()
            {
                Assert.AreEqual("10", GPS_Berschritt.GPS_SV_GPS);
            }
            [Test]
            public void T044_GPS_BereSchritt_GPS_VRS_()
            {
                Assert.AreEqual("0926", GPS_Berschritt.GPS_VRS);
            }
            [Test]
            public void T045_GPS_BereSchritt_GPS_X_()
            {
                Assert.AreEqual("5699175,283", GPS_Berschritt.GPS_X);
            }
            [Test]
            public void T046_GPS_BereSchritt_GPS_Y_()
            {
                Assert.AreEqual("32309549,064", GPS_Berschritt.GPS_Y);
            }
            [Test]
            public void T047_GPS_BereSchritt_GPS_Z_()
            {
                Assert.AreEqual("95,475", GPS_Berschritt.GPS_Z);
            }
            [Test]
            public void T048_GPS_BereSchritt_GPS_GEOID_()
            {
                Assert.AreEqual("0", GPS_Berschritt.GPS_GEOID);
            }
            [Test]
            public void T049_GPS_BereSchritt_GPS_HDOP_()
            {
                Assert.AreEqual("0,7", GPS_Berschritt.GPS_HDOP);
            }
            [Test]
            public void T050_GPS_BereSchritt_GPS_VDOP_()
            {
                Assert.AreEqual("0", GPS_Berschritt.GPS_VDOP);
            }
            [Test]
            public void T051_GPS_BereSchritt_GPS_PDOP_()
            {
                Assert.AreEqual("1,4", GPS_Berschritt.GPS_PDOP);
            }
            [Test]
            public void T052_GPS_BereSchritt_GPS_KQ2D_()
            {
                Assert.AreEqual("0,009", GPS_Berschritt.GPS_KQ2D);
            }
            [Test]
            public void T053_GPS_BereSchritt_GPS_KQ3D_()
            {
                Assert.AreEqual("0,018", GPS_Berschritt.GPS_KQ3D);
            }
            [Test]
            public void T054_GPS_BereSchritt_GPS_SCHRAEG_()
            {
                Assert.AreEqual("False", GPS_Berschritt.SCHRAEG);
            }
            [Test]
            public void T055_GPS_BereSchritt_GPS_GPS_ANTENNE_()
            {
                Assert.AreEqual("ALTUS APS-NR3", GPS_Berschritt.GPS_ANTENNE);
            }
            [Test]
            public void T056_GPS_BereSchritt_GPS_GPS_SERIENNR_()
            {
                Assert.AreEqual("00:80:25:41:0A:2A", GPS_Berschritt.GPS_SERIENNR);
            }
            [Test]
            public void T057_GPS_BereSchritt_GPS_DOP_()
            {
                Assert.AreEqual("PDOP", GPS_Berschritt.GPS_DOP);
            }
            [Test]
            public void T058_GPS_BereSchritt_HST_()
            {
                Assert.AreEqual("100", GPS_Berschritt.HST);
            }
            [Test]
            public void T059_GPS_BereSchritt_UNDULATIONSTABELLE_()
            {
                Assert.AreEqual("NW_NHN2016", GPS_Berschritt.UNDULATIONSTABELLE);
            }
            [Test]
            public void T060_GPS_BereSchritt_GPS_HOEHENOFFSET_()
            {
                Assert.AreEqual("0", GPS_Berschritt.GPS_HOEHENOFFSET);
            }
            [Test]
            public void T061_GPS_BereSchritt_FOTO_()
            {
                Assert.AreEqual("M-173007-988_20190914_114029.jpg", GPS_Berschritt.FOTO);
            }

            //Fotoaustausch
            [Test]
            public void T071_Fotoaustausch_Count_1()
            {
                Assert.AreEqual(1, Berechnung.Fotoaustausche.Count);
            }
            [Test]
            public void T072_Fotoaustausch_NotNull()
            {
                Assert.IsNotNull(Fotoaustausch);
            }
            [Test]
            public void T073_Fotoaustausch_ID_m1()
            {
                Assert.AreEqual("-1", Fotoaustausch.ID);
            }
            [Test]
            public void T074_Fotoaustausch_Typ_Fotoaustausch()
            {
                Assert.AreEqual("Fotoaustausch", Fotoaustausch.Typ);
            }
            [Test]
            public void T075_Fotoaustausch_ID_Datum()
            {
                // Date and time are compared as separate long strings in the current culture, so
                // the milliseconds of the expected value do not take part.
                Assert.AreEqual(new DateTime(2019, 9, 14, 13, 28, 7, 883).ToLongDateString(), Fotoaustausch.Datum.ToLongDateString());
            }
            [Test]
            public void T075_Fotoaustausch_ID_DatumT()
            {
                Assert.AreEqual(new DateTime(2019, 9, 14, 13, 28, 7, 883).ToLongTimeString(), Fotoaustausch.Datum.ToLongTimeString());
            }
            [Test]
            public void T076_Fotoaustausch_ID_Aktiv()
            {
                Assert.AreEqual(true, Fotoaustausch.Aktiv);
            }
            [Test]
            public void T077_Fotoaustausch_ID_Typ_Kenn()
            {
                Assert.AreEqual("106", Fotoaustausch.Berechnung_Typ_Kennzeichnung);
            }
            [Test]
            public void T078_Fotoaustausch_ID_berSchr_Count()
            {
                Assert.AreEqual(7, Fotoaustausch.BerechnungsSchritte.Count);
            }
            [Test]
            public void T079_Fotoaustausch_Typ_GPS_erfassen()
            {
                Assert.AreEqual("Fotoaustausch", BerechnungsschrittFotoAustausch.Typ_Bezeichnung);
            }
            [Test]
            public void T080_Fotoaustausch_TypKenn_104()
            {
                Assert.AreEqual("106", BerechnungsschrittFotoAustausch.Typ_Kennzeichnung);
            }
            [Test]
            public void T081_Fotoaustausch_FOTO_()
            {
                Assert.AreEqual("M-173007-988_20190914_114029.jpg", BerechnungsschrittFotoAustausch.FOTO);
            }
            [Test]
            public void T082_Fotoaustausch_ByteData()
            {
                // Only the start of ByteData is compared, not its full content.
                Assert.AreEqual(true, BerechnungsschrittFotoAustausch.ByteData.StartsWith("/9j/4AAQSkZJRgABAQEAAAAAAAD"));
            }

            //Ziele_erfassen
            [Test]
            public void T121_Ziele_Erfassungen_Count_1()
            {
                Assert.AreEqual(3, Berechnung.Ziele_Erfassungen.Count);
            }
            [Test]
            public void T122_Ziele_erfassen_NotNull()
            {
                Assert.IsNotNull(Ziele_erfassen);
            }
            [Test]
            public void T123_Ziele_erfassen_ID_3()
            {
                Assert.AreEqual("3", Ziele_erfassen.ID);
            }
            [Test]
            public void T124_Ziele_erfassen_Typ_Ziele_erfassen()
            {
                Assert.AreEqual("Ziele_erfassen", Ziele_erfassen.Typ);
            }
            [Test]
            public void T125_Ziele_erfassen_ID_Datum()
            {
                Assert.AreEqual(new DateTime(2016, 1, 5, 11, 29, 18), Ziele_erfassen.Datum);
            }
            [Test]
            public void T126_Ziele_erfassen_ID_Aktiv()
            {
                Assert.AreEqual(true, Ziele_erfassen.Aktiv);
            }
            [Test]
            public void T127_Ziele_erfassen_ID_Typ_Kenn()
            {
                Assert.AreEqual("103", Ziele_erfassen.Berechnung_Typ_Kennzeichnung);
            }
            [Test]
            public void T128_Ziele_erfassen_ID_berSchr_Count()
            {
                Assert.AreEqual(14, Ziele_erfassen.BerechnungsSchritte.Count);
            }
            [Test]
            public void T129_Ziele_BereSchritt_Typ_Ziele_erfassen()
            {
                Assert.AreEqual("Ziele_erfassen", Ziele_Berschritt.Typ_Bezeichnung);
            }
            [Test]
            public void T130_Ziele_BereSchritt_TypKenn_103()
            {
                Assert.AreEqual("103", Ziele_Berschritt.Typ_Kennzeichnung);
            }
            [Test]
            public void T131_Ziele_BereSchritt_DAT_()
            {
                Assert.AreEqual("05.01.2016 11:29:50", Ziele_Berschritt.DAT);
            }
            [Test]
            public void T132_Ziele_BereSchritt_P1_()
            {
                Assert.AreEqual("1", Ziele_Berschritt.P1);
            }
            [Test]
            public void T133_Ziele_BereSchritt_PCODE_4()
            {
                Assert.AreEqual("4", Ziele_Berschritt.PCODE);
            }

            [Test]
            public void T135_Ziele_BereSchritt_X_()
            {
                Assert.AreEqual("4956,743", Ziele_Berschritt.X);
            }
            [Test]
            public void T136_Ziele_BereSchritt_Y_()
            {
                Assert.AreEqual("1008,263", Ziele_Berschritt.Y);
            }
            [Test]
            public void T137_Ziele_BereSchritt_Z_()
            {
                Assert.AreEqual("0", Ziele_Berschritt.Z);
            }

            [Test]
            public void T200_Ziele_Datei203913()
            {
                // Parses a second export from a fixed path; the test fails if that file cannot be
                // opened.
                string fileName = @"X:\Pro\2020\09\203913\203913_M01.xml";
                TextReader textReader = new StreamReader(new FileStream(fileName, FileMode.Open, FileAccess.Read));
                Berechnung = new ArrayOfXML_Berechnung(textReader);
                Assert.AreEqual("0", Ziele_Berschritt.Z);
            }

            //Eingabedatei als String des GM_Export
            private string GetEingabe()
            {
                // Builds a sample export as a string with CRLF line endings: one start record with
                // an empty step list and one GPS record with a single step whose values are
                // NAME=value strings. It begins with an XML declaration, so the root is the
                // document's second child node, as the readers expect.
                string result = "";
                result += "<?xml version=\"1.0\"?>\r\n";
                result += "<ArrayOfXML_Berechnung xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">\r\n";
                result += "  <XML_Berechnung>\r\n";
                result += "    <Berechnung>\r\n";
                result += "      <ID>1</ID>\r\n";
                result += "      <Typ>Dateibeginn</Typ>\r\n";
                result += "      <Datei>1</Datei>\r\n";
                result += "      <Datum>2016-01-04T12:07:57</Datum>\r\n";
                result += "      <Aktiv>TRUE</Aktiv>\r\n";
                result += "      <Bemerkung />\r\n";
                result += "      <Info_Ausgeben>TRUE</Info_Ausgeben>\r\n";
                result += "    </Berechnung>\r\n";
                // The type code and the step list follow Berechnung as siblings, which is the
                // order ReadXML_Berechnung relies on.
                result += "    <Berechnung_Typ_Kennzeichnung>-2147483648</Berechnung_Typ_Kennzeichnung>\r\n";
                result += "    <Berechnungsschritte />\r\n";
                result += "  </XML_Berechnung>\r\n";
                result += "  <XML_Berechnung>\r\n";
                result += "    <Berechnung>\r\n";
                result += "      <ID>2</ID>\r\n";
                result += "      <Typ>GPS_erfassen</Typ>\r\n";
                result += "      <Datei>1</Datei>\r\n";
                result += "      <Datum>2019-01-02T12:30:27</Datum>\r\n";
                result += "      <Aktiv>TRUE</Aktiv>\r\n";
                result += "      <Bemerkung />\r\n";
                result += "      <Info_Ausgeben>TRUE</Info_Ausgeben>\r\n";
                result += "    </Berechnung>\r\n";
                result += "    <Berechnung_Typ_Kennzeichnung>104</Berechnung_Typ_Kennzeichnung>\r\n";
                result += "    <Berechnungsschritte>\r\n";
                result += "      <XML_Berechnungsschritt>\r\n";
                result += "        <Typ_Bezeichnung>GPS_erfassen</Typ_Bezeichnung>\r\n";
                result += "        <Typ_Kennzeichnung>104</Typ_Kennzeichnung>\r\n";
                result += "        <Werte>\r\n";
                result += "          <STRING>DAT=05.01.2016 11:08:46</STRING>\r\n";
                result += "          <STRING>P1=1</STRING>\r\n";
                result += "          <STRING>PCODE=0</STRING>\r\n";
                result += "          <STRING>GPS_Z_SOLL=0</STRING>\r\n";
                result += "          <STRING>X=5699175,283</STRING>\r\n";
                result += "          <STRING>Y=32309549,064</STRING>\r\n";
                result += "          <STRING>Z=93,475</STRING>\r\n";
                result += "          <STRING>GPS_AH=2</STRING>\r\n";
                result += "          <STRING>GPS_ANZEP=15</STRING>\r\n";
                result += "          <STRING>GPS_DAT=05.01.2016 11:08:46</STRING>\r\n";
                result += "          <STRING>GPS_HGENAU=0,016</STRING>\r\n";
                result += "          <STRING>GPS_SV=15</STRING>\r\n";
                result += "          <STRING>GPS_SV_GPS=10</STRING>\r\n";
                result += "          <STRING>GPS_VRS=0926</STRING>\r\n";
                result += "          <STRING>GPS_X=5699175,283</STRING>\r\n";
                result += "          <STRING>GPS_Y=32309549,064</STRING>\r\n";
                result += "          <STRING>GPS_Z=95,475</STRING>\r\n";
                result += "          <STRING>GPS_GEOID=0</STRING>\r\n";
                result += "          <STRING>GPS_HDOP=0,7</STRING>\r\n";
                result += "          <STRING>GPS_VDOP=0</STRING>\r\n";
                result += "          <STRING>GPS_PDOP=1,4</STRING>\r\n";
                result += "          <STRING>GPS_KQ2D=0,009</STRING>\r\n";
                result += "          <STRING>GPS_KQ3D=0,018</STRING>\r\n";
                result += "          <STRING>SCHRAEG=FALSE</STRING>\r\n";
                result += "          <STRING>GPS_ANTENNE=ALTUS APS-NR3</STRING>\r\n";
                result += "          <STRING>GPS_SERIENNR=00:80:25:41:0A:2A</STRING>\r\n";
                result += "          <STRING>GPS_DOP=PDOP</STRING>\r\n";
                result += "          <STRING>HST=100</STRING>\r\n";
                result += "          <STRING>UNDULATIONSTABELLE=</STRING>\r\n";
                result += "          <STRING>GPS_HOEHENOFFSET=0</STRING>\r\n";
                result += "        </Werte>\r\n";
                result += "      </XML_Berechnungsschritt>\r\n";
                result += "    </Berechnungsschritte>\r\n";
                result += "  </XML_Berechnung>\r\n";
                result += "</ArrayOfXML_Berechnung>\r\n";

                return result;
            }
        }
    }
}

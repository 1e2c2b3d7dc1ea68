/*
 * Builds a RiWi calculation from XML: the constructor hands every child except ID to AnalyseXML,
 * and ReadBerechnungsSchritt adds a BerechnungsschrittRiWi for each node typed
 * Richtungswinkel_und_Entfernung. Accept passes the steps to the visitor in the order added. Each
 * step keeps P2 and P2_IST_ALT as raw text and parses S itself.
 */
using PelroTro.FenteNor;
using System;
using System.Globalization;
using System.Xml;

namespace PelroTro.SYBEVANFileFormats {
    public sealed class RiWi : BerechnungAbstract {
        ArrayOfXML_Berechnung Owner;

        public RiWi(ArrayOfXML_Berechnung owner,
            string iD,
            XmlNode node)
            : base(iD) {
            Owner = owner;
            foreach (XmlNode nodeChild in node.ChildNodes) {
                switch (nodeChild.Name) {
                    case "ID":
                        break;
                    default:
                        AnalyseXML(nodeChild);
                        break;
                }
            }
        }

        public override void Accept(IxriTraXmlVisitorAbstract visitor) {
            // The foreach casts every item to BerechnungsschrittRiWi; ReadBerechnungsSchritt here
            // adds only that type.
            foreach (BerechnungsschrittRiWi item in BerechnungsSchritte) {
                visitor.VisitRiWi(item);
            }
        }

        public string Typ_Bezeichnung { get; set; }

        /// <summary>
        /// Children before the first Typ_Bezeichnung are only logged; that element ends the scan
        /// whether its type matches or not, and an unknown type is logged and adds no step. The
        /// step is built from the whole node, so it also reads the Typ_Bezeichnung element itself.
        /// </summary>
        public override void ReadBerechnungsSchritt(XmlNode node) {
            bool found = false;
            foreach (XmlNode child in node.ChildNodes) {
                switch (child.Name) {
                    case "Typ_Bezeichnung":
                        Typ_Bezeichnung = child.InnerText;
                        switch (Typ_Bezeichnung) {
                            case "Richtungswinkel_und_Entfernung":
                                BerechnungsschrittRiWi berechnungsschrittRiWi = new BerechnungsschrittRiWi(Typ_Bezeichnung, node);
                                BerechnungsSchritte.Add(berechnungsschrittRiWi);
                                found = true;
                                break;
                            default:
                                Console.WriteLine("ReadBerechnungsSchritt Ziele: " + child.Name + " Typ " + Typ_Bezeichnung);
                                found = true;
                                break;
                        }
                        break;
                    default:
                        Console.WriteLine("ReadBerechnungsSchritt RiWi: " + child.Name);
                        break;
                }
                if (found)
                    break;
            }
        }
    }

    public sealed class BerechnungsschrittRiWi : XML_BerechnungsschrittAbstract {
        /// <summary>
        /// Every child, ID included, goes to AnalyseXML.
        /// </summary>
        public BerechnungsschrittRiWi(string typ_Bezeichnung, XmlNode node)
            : base(typ_Bezeichnung) {
            foreach (XmlNode nodeChild in node.ChildNodes) {
                AnalyseXML(nodeChild);
            }
        }

        public string P2 {
            get {
                if (Werte.ContainsKey("P2"))
                    return Werte["P2"];
                return null;
            }
        }

        public string P2_IST_ALT {
            get {
                if (Werte.ContainsKey("P2_IST_ALT"))
                    return Werte["P2_IST_ALT"];
                return null;
            }
        }

        /// <summary>
        /// Parsed with a point or a comma as decimal separator and not through GetDouble. Text that fails to parse, and
        /// a missing key, both give 0.
        /// </summary>
        public double S {
            get {
                if (Werte.ContainsKey("S") == true) {
                    string s_raw = Werte["S"];
                    double S = 0;
                    // The comma swap lets "12,345" parse as 12.345, but Float style allows no
                    // group separators, so "1.234,5" becomes "1.234.5", fails, and S stays 0.
                    Double.TryParse(s_raw.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out S);
                    return S;
                }
                return 0;
            }
        }
    }
}

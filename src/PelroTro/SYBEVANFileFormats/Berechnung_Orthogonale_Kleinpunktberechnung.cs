/*
 * Builds an orthogonale_Kleinpunktberechnung from XML: ReadBerechnungsSchritt sorts each step node
 * by its Typ_Bezeichnung into one optional BerechnungsschrittOrtho_Ausgangswerte or a list of
 * BerechnungsschrittOrtho. Both step classes read the node's children through the base AnalyseXML
 * and expose values from Werte by key. Accept visits the Ausgangswerte first, if present, then
 * each listed step in the order read, and IsTopo reports the TOPO flag of the Ausgangswerte.
 */
using PelroTro.FenteNor;
using System;
using System.Xml;

namespace PelroTro.SYBEVANFileFormats {
    public sealed class orthogonale_Kleinpunktberechnung : BerechnungAbstract {
        BerechnungsschrittOrtho_Ausgangswerte Ausgangswerte;
        ArrayOfXML_Berechnung Owner;

        public orthogonale_Kleinpunktberechnung(ArrayOfXML_Berechnung owner,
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
            // Ausgangswerte goes first so a visitor sees it before any measurement step; it stays
            // null when no orthogonale_Ausgangswerte node was read.
            if (Ausgangswerte != null)
                visitor.VisitOrtho_Ausgangswerte(Ausgangswerte);
            foreach (BerechnungsschrittOrtho item in BerechnungsSchritte) {
                visitor.VisitOrtho_MessungsSchritt(item);
            }
        }

        /// <summary>
        /// False unless Ausgangswerte exists and its TOPO holds a value; a missing TOPO key or a
        /// missing Ausgangswerte both give false.
        /// </summary>
        public bool IsTopo {
            get {
                bool IsOri = false;
                if (Ausgangswerte != null) {
                    if (Ausgangswerte.TOPO.HasValue) {
                        IsOri = Ausgangswerte.TOPO.Value;
                    }
                }
                return IsOri;
            }
        }

        public string Typ_Bezeichnung { get; set; }

        /// <summary>
        /// Stops at the first Typ_Bezeichnung child for a known or unknown type, but
        /// orthogonale_Absteckung leaves found false, so the scan goes on and a later
        /// Typ_Bezeichnung child may still be handled. A second Ausgangswerte node replaces the
        /// first.
        /// </summary>
        public override void ReadBerechnungsSchritt(XmlNode node) {
            bool found = false;
            foreach (XmlNode child in node.ChildNodes) {
                switch (child.Name) {
                    case "Typ_Bezeichnung":
                        Typ_Bezeichnung = child.InnerText;
                        switch (Typ_Bezeichnung) {
                            case "orthogonale_Kleinpunktberechnung":
                                BerechnungsschrittOrtho berechnungsschrittOrtho = new BerechnungsschrittOrtho(Typ_Bezeichnung, node);
                                BerechnungsSchritte.Add(berechnungsschrittOrtho);
                                found = true;
                                break;
                            case "orthogonale_Ausgangswerte":
                                Ausgangswerte = new BerechnungsschrittOrtho_Ausgangswerte(Typ_Bezeichnung, node);
                                found = true;
                                break;
                            case "orthogonale_Absteckung":
                                break;
                            default:
                                Console.WriteLine("ReadBerechnungsSchritt Ortho: " + child.Name + " Typ " + Typ_Bezeichnung);
                                found = true;
                                break;
                        }
                        break;
                    default:
                        Console.WriteLine("ReadBerechnungsSchritt Ziele: " + child.Name);
                        break;
                }
                if (found)
                    break;
            }
        }
    }

    /// <summary>
    /// Skips any ID child and hands every other child to AnalyseXML.
    /// </summary>
    public sealed class BerechnungsschrittOrtho_Ausgangswerte : XML_BerechnungsschrittAbstract {
        public BerechnungsschrittOrtho_Ausgangswerte(string typ_Bezeichnung,
            XmlNode node)
            : base(typ_Bezeichnung) {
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

        /// <summary>
        /// Compares case-sensitively with "True": "True" gives true, "true" or "1" give false, and
        /// a missing key gives null, unlike FORT, which gives false when missing.
        /// </summary>
        public Nullable<bool> TOPO {
            get {
                if (Werte.ContainsKey("TOPO")) {
                    return Werte["TOPO"] == "True";
                }
                return null;
            }
        }

        public string P2 {
            get {
                if (Werte.ContainsKey("P2"))
                    return Werte["P2"];
                return null;
            }
        }

        /// <summary>
        /// P2 and P2_IST_ALT are returned as raw text, null when the key is missing.
        /// </summary>
        public string P2_IST_ALT {
            get {
                if (Werte.ContainsKey("P2_IST_ALT"))
                    return Werte["P2_IST_ALT"];
                return null;
            }
        }

        public bool FORT {
            get {
                if (Werte.ContainsKey("FORT")) {
                    return Werte["FORT"] == "True";
                }
                return false;
            }
        }

        /// <summary>
        /// AM, AMS, EM and EMS come from the base GetDouble, so missing-key handling is whatever
        /// that method does.
        /// </summary>
        public double AM {
            get {
                return GetDouble("AM");
            }
        }

        public double AMS {
            get {
                return GetDouble("AMS");
            }
        }

        public double EM {
            get {
                return GetDouble("EM");
            }
        }

        public double EMS {
            get {
                return GetDouble("EMS");
            }
        }
    }

    /// <summary>
    /// Unlike BerechnungsschrittOrtho_Ausgangswerte, passes ID children to AnalyseXML too.
    /// </summary>
    public sealed class BerechnungsschrittOrtho : XML_BerechnungsschrittAbstract {
        public BerechnungsschrittOrtho(string typ_Bezeichnung, XmlNode node)
            : base(typ_Bezeichnung) {
            foreach (XmlNode nodeChild in node.ChildNodes) {
                AnalyseXML(nodeChild);
            }
        }

        public double LIN {
            get {
                return GetDouble("LIN");
            }
        }

        public double SEIT {
            get {
                return GetDouble("SEIT");
            }
        }
    }
}

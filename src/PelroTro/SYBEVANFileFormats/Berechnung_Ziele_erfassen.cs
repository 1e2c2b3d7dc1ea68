/*
 * Builds a Ziele_erfassen calculation from XML, kept as one optional
 * BerechnungsschrittZiele_Ausgangswerte plus a list of BerechnungsschrittZiele steps.
 * ReadBerechnungsSchritt picks the step class from each node's Typ_Bezeichnung, and each step
 * class reads the node's children through the base AnalyseXML, then serves them by key from Werte
 * as raw text, as numbers via GetDouble, or as flags compared against "True". Accept hands the
 * Ausgangswerte to the visitor first and then every step in the order read.
 */
using PelroTro.FenteNor;
using System;
using System.Xml;

namespace PelroTro.SYBEVANFileFormats {
    public sealed class BerechnungsschrittZiele : XML_BerechnungsschrittAbstract {
        /// <summary>
        /// Hands every child, ID and Typ_Bezeichnung included, to AnalyseXML; the getters below
        /// only read Werte afterwards and never change it.
        /// </summary>
        public BerechnungsschrittZiele(string typ_Bezeichnung, XmlNode node)
            : base(typ_Bezeichnung) {
            foreach (XmlNode nodeChild in node.ChildNodes) {
                AnalyseXML(nodeChild);
            }
        }

        public string LST {
            get {
                if (Werte.ContainsKey("LST"))
                    return Werte["LST"];
                return null;
            }
        }

        /// <summary>
        /// RH and RH_Real read the same key: RH gives the raw text or null, RH_Real the number from
        /// GetDouble.
        /// </summary>
        public string RH {
            get {
                if (Werte.ContainsKey("RH"))
                    return Werte["RH"];
                return null;
            }
        }

        public double RH_Real {
            get {
                return GetDouble("RH");
            }
        }

        public double S {
            get {
                return GetDouble("S");
            }
        }

        /// <summary>
        /// Multiplies S by the absolute sine of ZE after CalreRio.T_GrRad converts it, so a
        /// negative sine still gives a non-negative factor; if the converted angle is π/2 the
        /// result equals S, and at 0 it is 0. S and ZE are each read afresh from Werte on every
        /// call.
        /// </summary>
        public double SHor {
            get {
                return Math.Abs(Math.Sin(CalreRio.T_GrRad(ZE))) * S;
            }
        }

        public double R {
            get {
                return GetDouble("R");
            }
        }

        public double ZE {
            get {
                return GetDouble("ZE");
            }
        }

        /// <summary>
        /// S_2, R_2 and ZE_2 stay raw text, unlike S, R and ZE, which are parsed; each is null when
        /// its key is missing.
        /// </summary>
        public string S_2 {
            get {
                if (Werte.ContainsKey("S_2"))
                    return Werte["S_2"];
                return null;
            }
        }

        public string R_2 {
            get {
                if (Werte.ContainsKey("R_2"))
                    return Werte["R_2"];
                return null;
            }
        }

        public string ZE_2 {
            get {
                if (Werte.ContainsKey("ZE_2"))
                    return Werte["ZE_2"];
                return null;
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

        public string OA {
            get {
                if (Werte.ContainsKey("OA"))
                    return Werte["OA"];
                return null;
            }
        }

        /// <summary>
        /// Defaults to "LASER" when PRIBEZ is missing, whereas the other text getters in this class
        /// default to null.
        /// </summary>
        public string PRIBEZ {
            get {
                if (Werte.ContainsKey("PRIBEZ"))
                    return Werte["PRIBEZ"];
                return "LASER";
            }
        }

        public string PRIKON {
            get {
                if (Werte.ContainsKey("PRIKON"))
                    return Werte["PRIKON"];
                return null;
            }
        }

        /// <summary>
        /// PPM and S_ADD_PPM are returned as text and not parsed here.
        /// </summary>
        public string PPM {
            get {
                if (Werte.ContainsKey("PPM"))
                    return Werte["PPM"];
                return null;
            }
        }

        public string S_ADD_PPM {
            get {
                if (Werte.ContainsKey("S_ADD_PPM"))
                    return Werte["S_ADD_PPM"];
                return null;
            }
        }
    }

    public sealed class BerechnungsschrittZiele_Ausgangswerte : XML_BerechnungsschrittAbstract {
        /// <summary>
        /// Skips ID children, unlike BerechnungsschrittZiele, and passes the rest to AnalyseXML.
        /// </summary>
        public BerechnungsschrittZiele_Ausgangswerte(string typ_Bezeichnung, XmlNode node)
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
        /// TOPO, FST and MH are three-state: null when the key is missing, true only for the exact
        /// text "True", false for any other text such as "true".
        /// </summary>
        public Nullable<bool> TOPO {
            get {
                if (Werte.ContainsKey("TOPO")) {
                    return Werte["TOPO"] == "True";
                }
                return null;
            }
        }

        /// <summary>
        /// FORT is two-state: a missing key gives false, the same as any text other than "True".
        /// </summary>
        public bool FORT {
            get {
                if (Werte.ContainsKey("FORT")) {
                    return Werte["FORT"] == "True";
                }
                return false;
            }
        }

        public Nullable<bool> FST {
            get {
                if (Werte.ContainsKey("FST")) {
                    return Werte["FST"] == "True";
                }
                return null;
            }
        }

        /// <summary>
        /// A missing BEO gives the text "4", not null.
        /// </summary>
        public string BEO {
            get {
                if (Werte.ContainsKey("BEO")) {
                    return Werte["BEO"];
                }
                return "4";
            }
        }

        public Nullable<bool> MH {
            get {
                if (Werte.ContainsKey("MH")) {
                    return Werte["MH"] == "True";
                }
                return null;
            }
        }

        /// <summary>
        /// IH and SPH come from GetDouble; the other values here are kept as raw text.
        /// </summary>
        public double IH {
            get {
                return GetDouble("IH");
            }
        }

        public double SPH {
            get {
                return GetDouble("SPH");
            }
        }

        public string AA_P1 {
            get {
                if (Werte.ContainsKey("AA_P1"))
                    return Werte["AA_P1"];
                return null;
            }
        }

        public string AA_P1_IST_ALT {
            get {
                if (Werte.ContainsKey("AA_P1_IST_ALT"))
                    return Werte["AA_P1_IST_ALT"];
                return null;
            }
        }

        public string AA_P2_IST_ALT {
            get {
                if (Werte.ContainsKey("AA_P2_IST_ALT"))
                    return Werte["AA_P2_IST_ALT"];
                return null;
            }
        }

        public string AA_SY {
            get {
                if (Werte.ContainsKey("AA_SY"))
                    return Werte["AA_SY"];
                return null;
            }
        }

        public string AA_SX {
            get {
                if (Werte.ContainsKey("AA_SX"))
                    return Werte["AA_SX"];
                return null;
            }
        }

        public string AA_SZ {
            get {
                if (Werte.ContainsKey("AA_SZ"))
                    return Werte["AA_SZ"];
                return null;
            }
        }

        public string RESTKLAFFEN {
            get {
                if (Werte.ContainsKey("RESTKLAFFEN"))
                    return Werte["RESTKLAFFEN"];
                return null;
            }
        }

        public string MASS {
            get {
                if (Werte.ContainsKey("MASS"))
                    return Werte["MASS"];
                return null;
            }
        }

        public string P_LST_UR {
            get {
                if (Werte.ContainsKey("P_LST_UR"))
                    return Werte["P_LST_UR"];
                return null;
            }
        }

        public string P_LST_ZIEL {
            get {
                if (Werte.ContainsKey("P_LST_ZIEL"))
                    return Werte["P_LST_ZIEL"];
                return null;
            }
        }

        public string P_LST_AKTIV {
            get {
                if (Werte.ContainsKey("P_LST_AKTIV"))
                    return Werte["P_LST_AKTIV"];
                return null;
            }
        }

        public string AA_P2 {
            get {
                if (Werte.ContainsKey("AA_P2"))
                    return Werte["AA_P2"];
                return null;
            }
        }

        public string LINEXZART {
            get {
                if (Werte.ContainsKey("LINEXZART"))
                    return Werte["LINEXZART"];
                return null;
            }
        }
    }

    public sealed class Ziele_erfassen : BerechnungAbstract {
        /// <summary>
        /// Set by ReadBerechnungsSchritt from a Ziele_erfassen_Ausgangswerte node; stays null until
        /// then, and a later such node replaces it.
        /// </summary>
        BerechnungsschrittZiele_Ausgangswerte Ausgangswerte;

        ArrayOfXML_Berechnung Owner;

        public Ziele_erfassen(ArrayOfXML_Berechnung owner,
            string iD,
            XmlNode node)
            : base(iD) {
            Owner = owner;
            // The ID child is skipped, as the id arrives through iD; every other child goes to
            // AnalyseXML.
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
            // Ausgangswerte is visited before any step, and only when it was read; the foreach
            // casts each item to BerechnungsschrittZiele, the only type ReadBerechnungsSchritt
            // here adds.
            if (Ausgangswerte != null)
                visitor.VisitZiele_Ausgangswerte(Ausgangswerte);
            foreach (BerechnungsschrittZiele item in BerechnungsSchritte) {
                visitor.VisitZiele_MessungsSchritt(item);
            }
        }

        /// <summary>
        /// Example: TOPO text "True" gives true; "true", no TOPO key, or no Ausgangswerte all give
        /// false.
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
        /// Children ahead of the first Typ_Bezeichnung are only logged. That element always ends
        /// the scan: Ziele_erfassen adds one step, Ziele_erfassen_Ausgangswerte sets Ausgangswerte,
        /// and any other type is logged and adds nothing. The step gets the whole node, not the
        /// child, so it reads all sibling values. Typ_Bezeichnung keeps the last type read across
        /// calls.
        /// </summary>
        public override void ReadBerechnungsSchritt(XmlNode node) {
            bool found = false;
            foreach (XmlNode child in node.ChildNodes) {
                switch (child.Name) {
                    case "Typ_Bezeichnung":
                        Typ_Bezeichnung = child.InnerText;
                        switch (Typ_Bezeichnung) {
                            case "Ziele_erfassen":
                                BerechnungsschrittZiele berechnungsschrittZiele = new BerechnungsschrittZiele(Typ_Bezeichnung, node);
                                BerechnungsSchritte.Add(berechnungsschrittZiele);
                                found = true;
                                break;
                            case "Ziele_erfassen_Ausgangswerte":
                                Ausgangswerte = new BerechnungsschrittZiele_Ausgangswerte(Typ_Bezeichnung, node);
                                found = true;
                                break;

                            default:
                                Console.WriteLine("ReadBerechnungsSchritt Ziele: " + child.Name + " Typ " + Typ_Bezeichnung);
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
}

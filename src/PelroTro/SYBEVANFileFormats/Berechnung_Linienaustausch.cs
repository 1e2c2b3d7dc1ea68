/*
 * Builds a Linienaustausch calculation from XML: the constructor hands each child except ID to
 * AnalyseXML, and ReadBerechnungsSchritt turns a node whose Typ_Bezeichnung is Linienaustausch
 * into a BerechnungsschrittLinienaustausch kept in BerechnungsSchritte. Accept then passes each
 * kept step to the visitor in the order it was added.
 */
using PelroTro.FenteNor;
using System;
using System.Xml;

namespace PelroTro.SYBEVANFileFormats {
    public sealed class BerechnungsschrittLinienaustausch : XML_BerechnungsschrittAbstract {
        /// <summary>
        /// Passes every child of the node, the Typ_Bezeichnung element included, to AnalyseXML; P2
        /// is read back from Werte, and is null when the key is absent.
        /// </summary>
        public BerechnungsschrittLinienaustausch(string typ_Bezeichnung, XmlNode node) : base(typ_Bezeichnung) {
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
    }

    public sealed class Linienaustausch : BerechnungAbstract {
        ArrayOfXML_Berechnung Owner;

        public Linienaustausch(ArrayOfXML_Berechnung owner, string iD, XmlNode node) : base(iD) {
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
            foreach (BerechnungsschrittLinienaustausch item in BerechnungsSchritte) {
                visitor.VisitLinienaustausch(item);
            }
        }

        public string Typ_Bezeichnung { get; set; }

        /// <summary>
        /// Scans children until the first Typ_Bezeichnung; children before it are only logged. A
        /// matching type adds one step built from the whole node; any other type adds nothing, yet
        /// the scan still stops. Typ_Bezeichnung keeps the last value read across calls.
        /// </summary>
        public override void ReadBerechnungsSchritt(XmlNode node) {
            bool found = false;
            foreach (XmlNode child in node.ChildNodes) {
                switch (child.Name) {
                    case "Typ_Bezeichnung":
                        Typ_Bezeichnung = child.InnerText;
                        switch (Typ_Bezeichnung) {
                            case "Linienaustausch":
                                BerechnungsschrittLinienaustausch berechnungsschrittLinienaustausch = new BerechnungsschrittLinienaustausch(Typ_Bezeichnung, node);
                                BerechnungsSchritte.Add(berechnungsschrittLinienaustausch);
                                found = true;
                                break;
                            default:
                                found = true;
                                break;
                        }
                        break;
                    default:
                        Console.WriteLine("ReadBerechnungsSchritt Linienaustausch: " + child.Name);
                        break;
                }
                if (found)
                    break;
            }
        }
    }
}

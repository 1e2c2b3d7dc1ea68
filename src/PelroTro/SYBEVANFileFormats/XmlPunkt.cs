/*
 * Reads one point from XML into flat properties: the constructor walks the point node's children,
 * and AnalyseXML copies plain elements directly and descends into Lagen/Lage and Höhen/Höhe for
 * the nested values. Coordinates are converted with CalreRio.rVal, while X and Y also keep their
 * raw text. XmlPunkte is a dictionary of such points keyed by string.
 */
using PelroTro.FenteNor;
using System;
using System.Collections.Generic;
using System.Xml;

namespace PelroTro.SYBEVANFileFormats {
    /// <summary>
    /// Dictionary keyed by string holding XmlPunkt values; adds no members beyond the base
    /// constructor.
    /// </summary>
    public class XmlPunkte : Dictionary<string, XmlPunkt> {
        public XmlPunkte()
            : base() {

        }
    }

    public sealed class XmlPunkt {
        /// <summary>
        /// Each child goes to AnalyseXML in document order, so later elements overwrite values set
        /// by earlier ones with the same name.
        /// </summary>
        public XmlPunkt(string typ_Bezeichnung, XmlNode node) {
            foreach (XmlNode nodeChild in node.ChildNodes) {
                AnalyseXML(nodeChild);
            }
        }

        /// <summary>
        /// Unknown element names at each level are logged and ignored. Several Lage or Höhe entries
        /// are all read, so the last one wins for each field.
        /// </summary>
        internal void AnalyseXML(XmlNode node) {
            switch (node.Name) {
                case "ABM":
                    Abmarkung = node.InnerText;
                    break;
                case "OA":
                    ObjektArt = node.InnerText;
                    break;
                case "PNR":
                    PNR = node.InnerText;
                    break;
                case "SY":
                    SY = node.InnerText;
                    break;
                case "Lagen":
                    foreach (XmlNode lage in node.ChildNodes) {
                        switch (lage.Name) {
                            case "Lage":
                                foreach (XmlNode nodeLage in lage.ChildNodes) {
                                    switch (nodeLage.Name) {
                                        case "LST":
                                            LST = nodeLage.InnerText;
                                            break;
                                        case "alt":
                                            // Exact lowercase "true" sets IstAlt; "True" or any
                                            // other text gives false, the opposite casing from the
                                            // "True" checks in the step classes.
                                            IstAlt = nodeLage.InnerText == "true";
                                            break;
                                        case "Y":
                                            // The LST check sees only an LST read earlier in this
                                            // point, so LST must come before Y inside Lage; with
                                            // LST "489", "12345.6" loses its first two characters
                                            // and "345.6" is converted. Text shorter than two
                                            // characters makes Substring throw.
                                            if (LST == "489") {
                                                // Y-Koordinate vergessen 489+junk
                                                Y = CalreRio.rVal(nodeLage.InnerText.Substring(2));
                                            } else {
                                                Y = CalreRio.rVal(nodeLage.InnerText);
                                            }
                                            Ys = nodeLage.InnerText; // Unveränderter Wert, wird für Ziele Kleinpunktberechnung benötigt
                                            break;
                                        case "X":
                                            X = CalreRio.rVal(nodeLage.InnerText);
                                            Xs = nodeLage.InnerText; // Unveränderter Wert, wird für Ziele Kleinpunktberechnung benötigt
                                            break;
                                        case "GST":
                                            GST = nodeLage.InnerText;
                                            break;
                                        case "KST":
                                            KST = nodeLage.InnerText;
                                            break;
                                        case "DES":
                                            DES = nodeLage.InnerText;
                                            break;
                                        default:
                                            Console.WriteLine("XmlPunkt Lage: " + nodeLage.Name + " ! " + nodeLage.InnerText);
                                            break;
                                    }
                                }
                                break;
                            default:
                                Console.WriteLine("XmlPunkt Lagen: " + lage.Name + " ! " + lage.InnerText);
                                break;
                        }
                    }
                    break;
                case "Höhen":
                    foreach (XmlNode höhen in node.ChildNodes) {
                        switch (höhen.Name) {
                            case "Höhe":
                                foreach (XmlNode nodeHöhe in höhen.ChildNodes) {
                                    switch (nodeHöhe.Name) {
                                        case "HST":
                                            HST = nodeHöhe.InnerText;
                                            break;
                                        case "alt":
                                            // The height flag uses the same lowercase "true" test
                                            // as IstAlt.
                                            IstAltHoch = nodeHöhe.InnerText == "true";
                                            break;
                                        case "Z":
                                            Z = CalreRio.rVal(nodeHöhe.InnerText);
                                            break;
                                        default:
                                            Console.WriteLine("XmlPunkt Höhe: " + nodeHöhe.Name + " ! " + nodeHöhe.InnerText);
                                            break;
                                    }
                                }
                                break;
                            default:
                                Console.WriteLine("XmlPunkt Lagen: " + höhen.Name + " ! " + höhen.InnerText);
                                break;
                        }
                    }
                    break;
                // L_PNR1 only marks the point as a line; its text and the L_PNR2 and L_Art values
                // are not kept.
                case "L_PNR1":
                    IstLinie = true;
                    break;
                case "L_PNR2":
                    break;
                case "L_Art":
                    break;
                default:
                    Console.WriteLine("XmlPunkt: " + node.Name + " " + node.InnerText);
                    break;
            }
        }

        public string Abmarkung { get; set; }

        public string ObjektArt { get; set; }
        public string SY { get; set; }
        public string PNR { get; set; }

        /// <summary>
        /// LST, GST, KST and DES come from the most recent Lage; X and Y keep both converted and
        /// raw forms.
        /// </summary>
        public string LST { get; set; }
        public double Y { get; set; }
        public double X { get; set; }
        public string Ys { get; set; }
        public string Xs { get; set; }

        public string HST { get; set; }
        /// <summary>
        /// Y, X and Z stay 0 when their elements are missing, since they are plain double
        /// properties.
        /// </summary>
        public double Z { get; set; }

        public string GST { get; set; }
        public string KST { get; set; }
        public string DES { get; set; }

        public bool IstAlt { get; set; }
        public bool IstAltHoch { get; set; }

        public bool IstLinie { get; set; }

        /// <summary>
        /// Derived, not stored: any point not marked alt, including one with no alt element, counts
        /// as new.
        /// </summary>
        public bool IstNeu { get { return !IstAlt; } }

        public bool IstStandpunkt { get; set; }

        public bool MitSpannmaß { get; set; }
    }
}

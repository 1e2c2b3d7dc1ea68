/*
 * Converts between one fixed-width measurement word of text and an object that holds a kind, a
 * unit, a sign and an unsigned digit string. The string constructor splits a word by position: the
 * first two characters pick the kind, character 5 the unit, character 6 the sign and the tail the
 * digits. RealInfo turns those digits into a number by a power of ten chosen from the unit, and
 * its setter splits a number back into a sign and rounded, scaled digits. ToString rebuilds a word
 * from a fixed prefix for each kind, the unit digit, the sign and the digits zero-padded to
 * sixteen, then a trailing space.
 */
using System;

namespace PelroTro.GCRFileFormats
    {
    /// <summary>
    /// Kind of a word. The string constructor yields only PNR, Richtung, Zenitdistanz,
    /// Schrägstrecke, Symbol, NotProcessed, Rechts, Hoch, Höhe or None. Code and Info1 to Info5
    /// arise only through the other constructors or the Typ setter, and ToString gives each of them
    /// its own prefix.
    /// </summary>
    public enum GsiMessWortInfo { None, PNR, Richtung, Zenitdistanz, Schrägstrecke, Rechts, Hoch, Höhe, Symbol, NotProcessed, Code, Info1, Info2, Info3, Info4, Info5 };
    /// <summary>
    /// ToString writes the digits 0 to 8 in the order MilliMeter, MilliFeet, Gon, GradDezimal,
    /// GradSexagesimal, Mil6400, ZehntelMilliMeter, ZehntelMilliFeet, HundertstelMilliMeter, which
    /// is not the declaration order. None writes no digit and so makes the word one character
    /// shorter.
    /// </summary>
    public enum GsiMessWortMassEinheit { None, MilliMeter, Gon, GradDezimal, GradSexagesimal, Mil6400, ZehntelMilliMeter, MilliFeet, ZehntelMilliFeet, HundertstelMilliMeter };

    public sealed class GsiMessWort
        {
        /// <summary>
        /// Sign written right after the unit digit. It holds "+" or "-" from the RealInfo setter,
        /// whatever character index 6 held when parsed, or "" once ToString has run for a Code,
        /// Info or unmatched kind.
        /// </summary>
        private string _Sign;
        private GsiMessWortInfo _Typ;
        private GsiMessWortMassEinheit _Einheit;
        /// <summary>
        /// Digits without sign or leading zeros. The two-argument constructor starts it at "0", so
        /// ToString pads it to sixteen zeros.
        /// </summary>
        private string _Info;

        /// <summary>
        /// Builds a zero word with sign "+", e.g. Richtung with Gon is written as
        /// "21.322+0000000000000000 ".
        /// </summary>
        public GsiMessWort(GsiMessWortInfo typ, GsiMessWortMassEinheit einheit)
            {
            this._Typ = typ;
            this._Einheit = einheit;
            this._Info = "0";
            this._Sign = "+";
            }
        /// <summary>
        /// The chained constructor runs first, so Einheit is already set when the RealInfo setter
        /// picks its scale factor from it.
        /// </summary>
        public GsiMessWort(GsiMessWortInfo typ, GsiMessWortMassEinheit einheit, double wert)
            : this(typ, einheit)
            {
            this.RealInfo = wert;
            }
        /// <summary>
        /// Stores the string as given, with no trimming or digit check; RealInfo's getter reads a
        /// non-numeric string as 0.
        /// </summary>
        public GsiMessWort(GsiMessWortInfo typ, GsiMessWortMassEinheit einheit, string wert)
            : this(typ, einheit)
            {
            this._Info = wert;
            }
        /// <summary>
        /// Reads a word of fixed layout. Characters 0-1 hold the word index, 5 the unit digit, 6
        /// the sign and the rest the value digits. Input shorter than 15 characters throws, because
        /// of the fixed Substring offsets.
        /// </summary>
        public GsiMessWort(string input)
            {
            // Two-character kind code; any code not listed below, 41 to 46 included, falls back to
            // None.
            string typ = input.Substring(0, 2);

            // Copied unchecked, so whatever character stands at index 6 becomes the sign that
            // ToString writes back.
            this._Sign = input.Substring(6, 1);

            switch (typ)
                {
                case "11":
                    this._Typ = GsiMessWortInfo.PNR;
                    break;
                case "21":
                    this._Typ = GsiMessWortInfo.Richtung;
                    break;
                case "22":
                    this._Typ = GsiMessWortInfo.Zenitdistanz;
                    break;
                case "31":
                    this._Typ = GsiMessWortInfo.Schrägstrecke;
                    break;
                case "51":
                case "71":
                    this._Typ = GsiMessWortInfo.Symbol;
                    break;
                case "18":
                case "19":
                case "87":
                    this._Typ = GsiMessWortInfo.NotProcessed;
                    break;
                case "81":
                    this._Typ = GsiMessWortInfo.Rechts;
                    break;
                case "82":
                    this._Typ = GsiMessWortInfo.Hoch;
                    break;
                case "83":
                    this._Typ = GsiMessWortInfo.Höhe;
                    break;
                default:
                    this._Typ = GsiMessWortInfo.None;
                    break;
                }

            string einheit = input.Substring(5, 1);

            // A PNR word skips the unit, so Einheit stays at its default None and ToString writes
            // no unit digit. For example, "110008+..." comes back as "110000+..." with the 8
            // dropped.
            if (this.Typ != GsiMessWortInfo.PNR)
                {
                switch (einheit)
                    {
                    case "0":
                        this._Einheit = GsiMessWortMassEinheit.MilliMeter;
                        break;
                    case "1":
                        this._Einheit = GsiMessWortMassEinheit.MilliFeet;
                        break;
                    case "2":
                        this._Einheit = GsiMessWortMassEinheit.Gon;
                        break;
                    case "3":
                        this._Einheit = GsiMessWortMassEinheit.GradDezimal;
                        break;
                    case "4":
                        this._Einheit = GsiMessWortMassEinheit.GradSexagesimal;
                        break;
                    case "5":
                        this._Einheit = GsiMessWortMassEinheit.Mil6400;
                        break;
                    case "6":
                        this._Einheit = GsiMessWortMassEinheit.ZehntelMilliMeter;
                        break;
                    case "7":
                        this._Einheit = GsiMessWortMassEinheit.ZehntelMilliFeet;
                        break;
                    case "8":
                        this._Einheit = GsiMessWortMassEinheit.HundertstelMilliMeter;
                        break;
                    default:
                        this._Einheit = GsiMessWortMassEinheit.None;
                        break;
                    }
                }
           // A 24-character word carries 16 value digits at 7..22, and any other length is read as
           // 8 digits at 7..14. Only the leading digits are trimmed of zeros,
           // and the last digit is appended untrimmed, so an all-zero field gives "0" and never an
           // empty string. Example: "0000000000000001" gives "1".
           if (input.Length == 24)
               this._Info = input.Substring(7, 15).TrimStart(new char[] { '0' }) + input.Substring(22, 1);
           else
               this._Info = input.Substring(7, 7).TrimStart(new char[] { '0' }) + input.Substring(14, 1);
            }

        public GsiMessWortInfo Typ
            {
            get { return this._Typ; }
            set { this._Typ = value; }
            }
        public GsiMessWortMassEinheit Einheit
            {
            get { return this._Einheit; }
            set { this._Einheit = value; }
            }

        public string Info
            {
            get { return this._Info; }
            set { this._Info = value; }
            }

        /// <summary>
        /// Scale factors by unit: 1e3 for MilliMeter and MilliFeet, 1e4 for the two tenth units,
        /// and 1e5 for Gon, the two degree units, Mil6400 and HundertstelMilliMeter. The getter
        /// multiplies by the inverse and the setter by the factor itself.
        /// </summary>
        public double RealInfo
            {
            get 
                {
                double v = 0;

                // A failed parse leaves v at 0. Parsing follows the current culture's number
                // format.
                double.TryParse(this._Info, out v);

                // Example: Info "10012345" with Gon gives 10012345 × 1e-5 = 100.12345. With None
                // the parsed number is returned unscaled.
                if (this.Einheit == GsiMessWortMassEinheit.MilliMeter)
                    v *= 1e-3;
                else if (this.Einheit == GsiMessWortMassEinheit.MilliFeet)
                    v *= 1e-3;
                else if (this.Einheit == GsiMessWortMassEinheit.Gon)
                    v *= 1e-5;
                else if (this.Einheit == GsiMessWortMassEinheit.GradDezimal)
                    v *= 1e-5;
                else if (this.Einheit == GsiMessWortMassEinheit.GradSexagesimal)
                    v *= 1e-5;
                else if (this.Einheit == GsiMessWortMassEinheit.Mil6400)
                    v *= 1e-5;
                else if (this.Einheit == GsiMessWortMassEinheit.ZehntelMilliMeter)
                    v *= 1e-4;
                else if (this.Einheit == GsiMessWortMassEinheit.ZehntelMilliFeet)
                    v *= 1e-4;
                else if (this.Einheit == GsiMessWortMassEinheit.HundertstelMilliMeter)
                    v *= 1e-5;

                return v;
                }
            set
                {
                double betrag;

                // Sign and magnitude are split, so Info receives unsigned digits and the sign goes
                // to _Sign.
                if (value < 0)
                    {
                    this._Sign = "-";
                    betrag = -value;
                    }
                else
                    {
                    this._Sign = "+";
                    betrag = value;
                    }

                // The magnitude is scaled to whole units and formatted with F0, which rounds to an
                // integer. E.g. 100.12345 with MilliMeter gives 100123.45, stored as "100123".
                switch (this.Einheit)
                    {
                    case GsiMessWortMassEinheit.MilliMeter:
                        this._Info = (betrag * 1e3).ToString("F0");
                        break;
                    case GsiMessWortMassEinheit.MilliFeet:
                        this._Info = (betrag * 1e3).ToString("F0");
                        break;
                    case GsiMessWortMassEinheit.Gon:
                        this._Info = (betrag * 1e5).ToString("F0");
                        break;
                    case GsiMessWortMassEinheit.GradDezimal:
                        this._Info = (betrag * 1e5).ToString("F0");
                        break;
                    case GsiMessWortMassEinheit.GradSexagesimal:
                        this._Info = (betrag * 1e5).ToString("F0");
                        break;
                    case GsiMessWortMassEinheit.Mil6400:
                        this._Info = (betrag * 1e5).ToString("F0");
                        break;
                    case GsiMessWortMassEinheit.ZehntelMilliMeter:
                        this._Info = (betrag * 1e4).ToString("F0");
                        break;
                    case GsiMessWortMassEinheit.ZehntelMilliFeet:
                        this._Info = (betrag * 1e4).ToString("F0");
                        break;
                    case GsiMessWortMassEinheit.HundertstelMilliMeter:
                        this._Info = (betrag * 1e5).ToString("F0");
                        break;
                    // With None, as for a PNR word, the magnitude is truncated instead of rounded:
                    // 5.9 gives "5".
                    default:
                        this._Info = ((long) betrag).ToString();
                        break;
                    }
                }
            }

        /// <summary>
        /// Read only by ToString, as a four-digit number after "11" for PNR and after the sign of a
        /// Code word. The string constructor leaves it at 0, and a value above 9999 makes the word
        /// longer.
        /// </summary>
        public int Zeilennummer { get; set; }

        /// <summary>
        /// Builds the word from four parts: a fixed prefix chosen by Typ, the unit digit, the sign,
        /// and Info left-padded with zeros to sixteen characters, followed by a space. A
        /// five-character prefix with one unit digit puts the sign at index 6 and yields 24
        /// characters, the layout the string constructor reads.
        /// </summary>
        public override string ToString()
            {
            string output;

            // The prefix is fixed for each kind, so characters 2 to 4 of a parsed word are not
            // kept: "21...2" is written as "21.322".
            switch (this.Typ)
                {
                case GsiMessWortInfo.PNR:
                    output = "11" + this.Zeilennummer.ToString("0000");
                    break;
                case GsiMessWortInfo.Richtung:
                    output = "21.32";
                    break;
                case GsiMessWortInfo.Zenitdistanz:
                    output = "22.32";
                    break;
                case GsiMessWortInfo.Schrägstrecke:
                    output = "31..0";
                    break;
                case GsiMessWortInfo.Symbol:
                    output = "71....";
                    break;
                case GsiMessWortInfo.Rechts:
                    output = "81..1";
                    break;
                case GsiMessWortInfo.Hoch:
                    output = "82..1";
                    break;
                case GsiMessWortInfo.Höhe:
                    output = "83..1";
                    break;
                // The Code and Info kinds and the default clear _Sign on the object itself. Later
                // calls therefore also write no sign until the RealInfo setter sets one again.
                case GsiMessWortInfo.Code:
                    output = "41";
                    this._Sign = "";
                    break;
                case GsiMessWortInfo.Info1:
                    output = "42....+";
                    this._Sign = "";
                    break;
                case GsiMessWortInfo.Info2:
                    output = "43....+";
                    this._Sign = "";
                    break;
                case GsiMessWortInfo.Info3:
                    output = "44....+";
                    this._Sign = "";
                    break;
                case GsiMessWortInfo.Info4:
                    output = "45....+";
                    this._Sign = "";
                    break;
                case GsiMessWortInfo.Info5:
                    output = "46....+";
                    this._Sign = "";
                    break;
                default:
                    // Kinds with no case here, such as None and NotProcessed, get this prefix.
                    output = "11000X";
                    this._Sign = "";
                    break;
                }

            switch (this.Einheit)
                {
                case GsiMessWortMassEinheit.MilliMeter:
                    output += "0";
                    break;
                case GsiMessWortMassEinheit.MilliFeet:
                    output += "1";
                    break;
                case GsiMessWortMassEinheit.Gon:
                    output += "2";
                    break;
                case GsiMessWortMassEinheit.GradDezimal:
                    output += "3";
                    break;
                case GsiMessWortMassEinheit.GradSexagesimal:
                    output += "4";
                    break;
                case GsiMessWortMassEinheit.Mil6400:
                    output += "5";
                    break;
                case GsiMessWortMassEinheit.ZehntelMilliMeter:
                    output += "6";
                    break;
                case GsiMessWortMassEinheit.ZehntelMilliFeet:
                    output += "7";
                    break;
                case GsiMessWortMassEinheit.HundertstelMilliMeter:
                    output += "8";
                    break;
                }

            output += this._Sign;

            // A Code word puts Zeilennummer and "+" before the digits. E.g. Code with unit None,
            // number 7 and Info "5" gives "410007+0000000000000005 ". PadLeft only pads, so an
            // Info longer than sixteen characters makes the word longer.
            if (this.Typ == GsiMessWortInfo.Code)
                return output + this.Zeilennummer.ToString("0000") +  "+" + this.Info.PadLeft(16,'0') + " " ;
            else
                return output + this.Info.PadLeft(16,'0') + " ";
            }
        }
    }

/*
 * Parses a Fortran-style record format string such as "(I2,1X,2I3,I4,F5.0,2F12.3,F5.1,F8.3)" into
 * start columns and widths for the fields of a fixed-width control point line. The constructor
 * strips the outer parentheses, splits on commas and walks the tokens from left to right.
 * AktuellePosition is a running column counter and NextToken is the index of the next unread
 * token, and the two analysis methods share both, so the identifier token must be read before the
 * others. Each field starts at the counter value left by the field before it. A width that fails
 * to parse is replaced by a marker value instead of throwing.
 */
using System;
using System.Globalization;

namespace PelroTro.GCRFileFormats
{
    public class FestpunktFormat
    {
        #region Felder

        /// <summary>
        /// Holds the format string without its enclosing parentheses; it is only used to produce
        /// Tokens.
        /// </summary>
        internal string TempString;
        protected string[] Tokens;
        /// <summary>
        /// Zero-based column just after the last field measured; each parsed width is added to it.
        /// </summary>
        protected int AktuellePosition;
        /// <summary>
        /// Starts at 1 because token 0 is always treated as the identifier field.
        /// </summary>
        protected int NextToken = 1;
        /// <summary>
        /// Not assigned anywhere in this class, so Kennung_Von reads 0 unless a derived class sets
        /// it, and the identifier is taken from the start of the line.
        /// </summary>
        protected int _Kennung_Von;
        #endregion


        #region Constructors
        public string FormatString { get; set; }

        /// <summary>
        /// Every _Von is a zero-based start column for Substring and every _Länge a width in
        /// characters; fields the format never reaches keep 0.
        /// </summary>
        public int Kennung_Länge { get; set; }

        public int PKZ_Von { get; set; }

        public int PKZ_Länge { get; set; }

        public int Rechts_Von { get; set; }

        public int Rechts_Länge { get; set; }

        public int Hoch_Von { get; set; }

        public int Hoch_Länge { get; set; }

        public int MittlererPunktFehler_Von { get; set; }

        public int MittlererPunktFehler_Länge { get; set; }

        public int Höhe_Von { get; set; }

        public int Höhe_Länge { get; set; }

        public int Kommentar_Von { get; set; }


        /// <summary>
        /// Constructor für Eingabezeile 1
        /// </summary>
        public FestpunktFormat(string formatstring)
        {
            FormatString = formatstring;
            TempString = FormatString;

            // Only one parenthesis is removed from each end, and each end is checked separately.
            if (TempString.StartsWith("(")) TempString = TempString.Substring(1);
            if (TempString.EndsWith(")")) TempString = TempString.Substring(0, TempString.Length - 1);
            Tokens = TempString.Split(new char[] { ',' });
            AnalyseToken1_Kennung();
            // A format made of the identifier token alone leaves every other start and width at 0.
            if (Tokens.Length > 1) AnalyseToken2_4_PKZ();


        }
        #endregion

        #region Properties

        public virtual int Kennung_Von
        {
            get { return _Kennung_Von; }
        }
        #endregion

        #region Analysemethoden

        private void AnalyseToken1_Kennung()
        {
            if (Tokens[0].StartsWith("I"))  //{ Kennungsfeld }
            {
                string Temp = Tokens[0].Substring(1);
                int AktuellerFormatWert = 0;
                if (int.TryParse(Temp, out AktuellerFormatWert))
                {
                    Kennung_Länge = AktuellerFormatWert;
                    AktuellePosition += AktuellerFormatWert;
                    PKZ_Von = AktuellePosition;
                }
                else
                {
                    Kennung_Länge = 99;
                }
            }                
        }

        /// <summary>
        /// For the example tokens after "I2": "1X" gives PKZ_Von 3, "2I3,I4,F5.0" gives PKZ_Länge
        /// 6+4+5 = 15 and Rechts_Von 18, "2F12.3" gives Rechts 18..29 and Hoch 30..41, "F5.1" gives
        /// MittlererPunktFehler 42..46, and "F8.3" gives Höhe 47..54 and Kommentar_Von 55.
        /// </summary>
        internal virtual void AnalyseToken2_4_PKZ()
        {
             // A leading "1X" skips one blank column, so both the counter and the point number
             // start move by one.
             if (Tokens[NextToken] == "1X")
            {
                NextToken += 1;
                AktuellePosition += 1;
                PKZ_Von += 1;
            }

            string Temp;
            // The three-token form needs Tokens[NextToken+1] and Tokens[NextToken+2] to exist;
            // otherwise the array access throws.
            if (Tokens[NextToken].StartsWith("2"))
            {
                Temp = Tokens[NextToken].Substring(1);
                if (Temp.StartsWith("I"))
                {
                    Temp = Temp.Substring(1);
                    int AktuellerFormatWert = 0;
                    if (int.TryParse(Temp, out AktuellerFormatWert))
                    {
                        PKZ_Länge = 2 * AktuellerFormatWert;
                        AktuellePosition += 2 * AktuellerFormatWert;
                    }
                    else
                    {
                        PKZ_Länge = 97;
                    }
                }
                if (Tokens[NextToken + 1].StartsWith("I"))
                {
                    Temp = Tokens[NextToken + 1].Substring(1);
                    int AktuellerFormatWert = 0;
                    if (int.TryParse(Temp, out AktuellerFormatWert))
                    {
                        PKZ_Länge += AktuellerFormatWert;
                        AktuellePosition += AktuellerFormatWert;
                    }
                    else
                    {
                        PKZ_Länge = 98;
                    }
                }
                if (Tokens[NextToken + 2].StartsWith("F"))
                {
                    // The point is swapped for the current culture's separator so that
                    // double.TryParse with the current culture reads "5.0" in any locale; the int
                    // cast then drops the fraction.
                    Temp = Tokens[NextToken + 2].Substring(1).Replace(@".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                    double AktuellerFormatWert = 0.0;
                    if (double.TryParse(Temp, out AktuellerFormatWert))
                    {
                        PKZ_Länge += ((int)AktuellerFormatWert);
                        AktuellePosition += ((int)AktuellerFormatWert);
                    }
                    else
                    {
                        PKZ_Länge = 99;
                    }
                }
                NextToken += 3;
                Rechts_Von = AktuellePosition;
            }
            else if (Tokens[NextToken].StartsWith("A"))
            {
                // Single-token form such as "A8": the width 8 is added to the still-zero PKZ_Länge
                // and the east field starts right after it.
                Temp = Tokens[NextToken].Substring(1);
                int AktuellerFormatWert = 0;
                if (int.TryParse(Temp, out AktuellerFormatWert))
                {
                    PKZ_Länge += AktuellerFormatWert;
                    AktuellePosition += AktuellerFormatWert;
                    Rechts_Von = AktuellePosition;
                }
                else
                {
                    PKZ_Länge = 98;
                }
                NextToken++;
            }

            // Both Rechts and Hoch get the same width and lie back to back.
            if (Tokens[NextToken].StartsWith("2"))
            {
                Temp = Tokens[NextToken].Substring(1);
                if (Temp.StartsWith("F"))
                {
                    // Exactly two characters after the F are read, so "F12.3" gives 12, while a
                    // one-digit width such as "F9.3" gives "9.", which fails to parse.
                    Temp = Temp.Substring(1, 2);
                    int AktuellerFormatWert = 0;
                    if (int.TryParse(Temp, out AktuellerFormatWert))
                    {
                        Rechts_Länge = AktuellerFormatWert;
                        AktuellePosition += AktuellerFormatWert;
                        Hoch_Von = AktuellePosition;
                        Hoch_Länge = AktuellerFormatWert;
                        AktuellePosition += AktuellerFormatWert;
                        MittlererPunktFehler_Von = AktuellePosition;
                    }
                    else
                    {
                        Rechts_Länge = 99;
                    }
                }
                NextToken++;
            }

            // The first single F token is always the mean point error and the next one the height;
            // their order in the format is fixed.
            if (Tokens[NextToken].StartsWith("F"))
            {
                Temp = Tokens[NextToken].Substring(1).Replace(@".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                double AktuellerFormatWert = 0.0;
                if (double.TryParse(Temp, out AktuellerFormatWert))
                {
                    MittlererPunktFehler_Länge = ((int)AktuellerFormatWert);
                    AktuellePosition += ((int)AktuellerFormatWert);
                    Höhe_Von = AktuellePosition;
                }
                else
                {
                    MittlererPunktFehler_Länge = 99;
                }
                NextToken++;
            }

            if (Tokens[NextToken].StartsWith("F"))
            {
                Temp = Tokens[NextToken].Substring(1).Replace(@".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                double AktuellerFormatWert = 0.0;
                if (double.TryParse(Temp, out AktuellerFormatWert))
                {
                    Höhe_Länge = ((int)AktuellerFormatWert);
                    AktuellePosition += ((int)AktuellerFormatWert);
                    // Everything from this column to the end of the line counts as comment.
                    Kommentar_Von = AktuellePosition;
                }
                else
                {
                    Höhe_Länge = 99;
                }
                NextToken++;
            }
        }

        /// <summary>
        /// Indexes past the end return "" instead of throwing; a negative index still throws.
        /// </summary>
        internal string GetToken(int i)
        {
            if (i < Tokens.Length)
            {
                return Tokens[i];
            }
            else
            {
                return "";
            }
        }

        #endregion
    }
}

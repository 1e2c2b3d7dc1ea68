/*
 * Parses a measurement line format string such as "(I2,2(1X,2I3,I4,F5.0),2F10.4,4F8.1)" into start
 * columns and widths for an identifier, two point numbers laid out by the same group, and up to
 * six measured values. After the outer parentheses are stripped and the text is split on commas,
 * ErmittleFormatFürPKZ rejoins the parenthesised group into FormatFürPKZ. AnalyseTokenPKZ1 and
 * AnalyseTokenPKZ2 each lay out that group once, and AnalyseTokenMesswerte reads the tokens that
 * follow it. All steps advance one shared counter, AktuellePosition, and NextToken carries the
 * index of the first value token from the point number step to the value step, so the
 * constructor's call order is required.
 */
using System;
using System.Globalization;

namespace PelroTro.GCRFileFormats
{
    public class MesswertFormat
    {
        #region Fields

        /// <summary>
        /// The format string with one outer parenthesis removed from each end.
        /// </summary>
        public string TempString;
       
        public string[] Tokens;
       
        /// <summary>
        /// The tokens of the point number group without its parentheses and repeat count, e.g.
        /// "1X,2I3,I4,F5.0".
        /// </summary>
        public string FormatFürPKZ;
       
        /// <summary>
        /// Index of the token after the group; it is set here, but the value analysis reads
        /// NextToken instead.
        /// </summary>
        public int NächstesToken;
        
        protected int AktuellePosition;
        
        /// <summary>
        /// Set to the fixed value 5 or 3 by the point number analysis, which matches the group
        /// "1X,2I3,I4,F5.0" (tokens 1 to 4) or "1X,A8" (tokens 1 and 2) placed right after the
        /// identifier.
        /// </summary>
        protected int NextToken;
        
        protected int _Kennung_Von;
        #endregion

        #region Constructors

        public string FormatString { get; set; }
        
        public int Kennung_Länge { get; set; }
        
        public int PKZ1_Von { get; set; }
        
        public int PKZ1_Länge { get; set; }
        
        public int PKZ2_Von { get; set; }
        
        public int PKZ2_Länge { get; set; }
        
        public int Mess1_Von { get; set; }
        
        public int Mess1_Länge { get; set; }
        
        public int Mess2_Von { get; set; }
        
        public int Mess2_Länge { get; set; }
        
        public int Mess3_Von { get; set; }
        
        public int Mess3_Länge { get; set; }
        
        public int Mess4_Von { get; set; }
        
        public int Mess4_Länge { get; set; }
        
        public int Mess5_Von { get; set; }
        
        public int Mess5_Länge { get; set; }
        
        public int Mess6_Von { get; set; }
        
        public int Mess6_Länge { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="formatstring"></param>
        public MesswertFormat(string formatstring)
        {
            FormatFürPKZ = "";
            FormatString = formatstring;
            
            TempString = FormatString;

            if (TempString.StartsWith("(")) TempString = TempString.Substring(1);
            if (TempString.EndsWith(")")) TempString = TempString.Substring(0, TempString.Length - 1);
            Tokens = TempString.Split(new char[] { ',' });
            AnalyseToken1_Kennung();
            // With only an identifier token, FormatFürPKZ stays "" and every other start and width
            // stays 0.
            if (Tokens.Length > 1)
            {
                ErmittleFormatFürPKZ();
                AnalyseTokenPKZ1();
                AnalyseTokenPKZ2();
                AnalyseTokenMesswerte();
            }
        }
        #endregion

        #region Properties
        public virtual int Kennung_Von
        {
            get { return _Kennung_Von; }
        }
        #endregion

        #region Analysetoken

        private void AnalyseToken1_Kennung()
        {
            if (Tokens[0].StartsWith("I"))  //'{ Kennungsfeld }
            {
                string Temp = Tokens[0].Substring(1);
                int AktuellerFormatWert = 0;
                if (int.TryParse(Temp, out AktuellerFormatWert))
                {
                    Kennung_Länge = AktuellerFormatWert;
                    AktuellePosition += AktuellerFormatWert;
                    PKZ1_Von = AktuellePosition;
                }
                else
                {
                    Kennung_Länge = 99;
                }
            } // if         
        }

        /// <summary>
        /// For "I2,2(1X,2I3,I4,F5.0),2F10.4,4F8.1" the tokens are "2(1X", "2I3", "I4", "F5.0)" and
        /// so on; joining them gives "1X,2I3,I4,F5.0" and NächstesToken 5. If no token contains
        /// ")", every remaining token is appended and NächstesToken stays 0.
        /// </summary>
        private void ErmittleFormatFürPKZ()
        {
            int IndexBisGröser = 0;
            IndexBisGröser = Tokens[1].IndexOf("(");
            // Dropping everything up to "(" also drops the repeat count; if there is no "(",
            // IndexOf gives -1 and the whole token is kept.
            FormatFürPKZ = Tokens[1].Substring(IndexBisGröser + 1);
            for (int i = 2; i <= Tokens.Length - 1; ++i)
            {
                IndexBisGröser = Tokens[i].IndexOf(")");
                if (IndexBisGröser > -1)
                {
                    FormatFürPKZ += "," + Tokens[i].Substring(0, IndexBisGröser);
                    NächstesToken = i + 1;
                    return;
                } // if
                else
                {
                    FormatFürPKZ += "," + Tokens[i];
                }
            } // for
        }


        /// <summary>
        /// Traced with "1X,2I3,I4,F5.0" after "I2": "1X" moves PKZ1_Von to 3, then 2I3, I4 and F5.0
        /// give PKZ1_Länge 6+4+5 = 15 and leave the counter and PKZ2_Von at 18. At least two group
        /// tokens are needed, and four for the "2I" form.
        /// </summary>
        private void AnalyseTokenPKZ1()
        {
            string[] FormatFürPKZ_Token = FormatFürPKZ.Split(new char[] { ',' });
            // Only the first group token is checked for a skipped column.
            if (FormatFürPKZ_Token[0] == "1X")
            {
                AktuellePosition += 1;
                PKZ1_Von = AktuellePosition;
            } // if X-Position

            string Temp;
            if (FormatFürPKZ_Token[1].StartsWith("2"))
            {
                Temp = FormatFürPKZ_Token[1].Substring(1);
                if (Temp.StartsWith("I"))
                {
                    Temp = Temp.Substring(1);
                    int AktuellerFormatWert = 0;
                    if (int.TryParse(Temp, out AktuellerFormatWert))
                    {
                        PKZ1_Länge = 2 * AktuellerFormatWert;
                        AktuellePosition += 2 * AktuellerFormatWert;
                        // PKZ2_Von is refreshed after every piece, so it always equals the counter
                        // after the last piece that parsed.
                        PKZ2_Von = AktuellePosition;
                    }
                    else
                    {
                        PKZ1_Länge = 97;
                    }

                    if (FormatFürPKZ_Token[2].StartsWith("I"))
                    {
                        Temp = FormatFürPKZ_Token[2].Substring(1);
                        if (int.TryParse(Temp, out AktuellerFormatWert))
                        {
                            PKZ1_Länge += AktuellerFormatWert;
                            AktuellePosition += AktuellerFormatWert;
                            PKZ2_Von = AktuellePosition;
                        }
                        else
                        {
                            PKZ1_Länge = 98;
                        }
                    }

                    if (FormatFürPKZ_Token[3].StartsWith("F"))
                    {
                        Temp = FormatFürPKZ_Token[3].Substring(1).Replace(@".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                        double AktuellerFormatWertF = 0.0;
                        if (double.TryParse(Temp, out AktuellerFormatWertF))
                        {
                            PKZ1_Länge += ((int)AktuellerFormatWertF);
                            AktuellePosition += ((int)AktuellerFormatWertF);
                            PKZ2_Von = AktuellePosition;
                        }
                        else
                        {
                            PKZ1_Länge = 99;
                        }
                    }
                    // Points into Tokens just past the identifier and the four group tokens.
                    NextToken = 5;
                }
            }
            else if (FormatFürPKZ_Token[1].StartsWith("A"))
            {
                Temp = FormatFürPKZ_Token[1].Substring(1);
                int AktuellerFormatWert = 0;
                if(int.TryParse(Temp,out AktuellerFormatWert))
                {
                    PKZ1_Länge = AktuellerFormatWert;
                    AktuellePosition += AktuellerFormatWert;
                    PKZ2_Von = AktuellePosition;
                }
                else
                {
                    PKZ1_Länge = 98;
                }
                // Points past the identifier, "1X" and the "A" token.
                NextToken = 3;
            }
        }

        /// <summary>
        /// Lays the same group out a second time from the current counter: for the example, "1X"
        /// gives PKZ2_Von 19, and the pieces give PKZ2_Länge 15 and Mess1_Von 34.
        /// </summary>
        private void AnalyseTokenPKZ2()
        {
            string[] FormatFürPKZ_Token = FormatFürPKZ.Split(new char[] { ',' });
            if (FormatFürPKZ_Token[0] == "1X")
            {
                AktuellePosition += 1;
                PKZ2_Von = AktuellePosition;
            }

            string Temp;
            if (FormatFürPKZ_Token[1].StartsWith("2"))
            {
                Temp = FormatFürPKZ_Token[1].Substring(1);
                if (Temp.StartsWith("I"))
                {
                    Temp = Temp.Substring(1);
                    int AktuellerFormatWert = 0;
                    if (int.TryParse(Temp, out AktuellerFormatWert))
                    {
                        PKZ2_Länge = 2 * AktuellerFormatWert;
                        AktuellePosition += 2 * AktuellerFormatWert;
                        Mess1_Von = AktuellePosition;
                    }
                    else
                    {
                        PKZ2_Länge = 97;
                    }
                }
                if (FormatFürPKZ_Token[2].StartsWith("I"))
                {
                    Temp = FormatFürPKZ_Token[2].Substring(1);
                    int AktuellerFormatWert = 0;
                    if (int.TryParse(Temp, out AktuellerFormatWert))
                    {
                        PKZ2_Länge += AktuellerFormatWert;
                        AktuellePosition += AktuellerFormatWert;
                        Mess1_Von = AktuellePosition;
                    }
                    else
                    {
                        PKZ2_Länge = 98;
                    }
                }
                    
                if (FormatFürPKZ_Token[3].StartsWith("F"))
                {
                    Temp = FormatFürPKZ_Token[3].Substring(1).Replace(@".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                    double AktuellerFormatWert = 0.0;
                    if (double.TryParse(Temp, out AktuellerFormatWert))
                    {
                        PKZ2_Länge += ((int)AktuellerFormatWert);
                        AktuellePosition += ((int)AktuellerFormatWert);
                        Mess1_Von = AktuellePosition;
                    }
                    else
                    {
                        PKZ2_Länge = 99;
                    }
                }
                NextToken = 5;
            }
            else if (FormatFürPKZ_Token[1].StartsWith("A"))
            {
                Temp = FormatFürPKZ_Token[1].Substring(1);
                int AktuellerFormatWert = 0;
                if(int.TryParse(Temp,out AktuellerFormatWert))
                {
                    PKZ2_Länge = AktuellerFormatWert;
                    AktuellePosition += AktuellerFormatWert;
                    Mess1_Von = AktuellePosition;
                }
                else
                {
                    PKZ2_Länge = 98;
                }
                NextToken = 3;
            }
        }


        /// <summary>
        /// For "2F10.4,4F8.1" with the counter at 34: Mess1 covers 34..43 and Mess2 44..53, and
        /// Mess3 to Mess6 each get width 8, starting at 54, 62, 70 and 78, which leaves the counter
        /// at 86.
        /// </summary>
        private void AnalyseTokenMesswerte()
        {
            string Temp;
            // This token is read without a length check, so it must exist at index NextToken.
            if (Tokens[NextToken].StartsWith("2"))
            {
                Temp = Tokens[NextToken].Substring(1);
                if (Temp.StartsWith("F"))
                {
                    // The width after "2F", up to the decimal point, is read. For "2F10.4" both Mess1 and Mess2
                    // get width 10; Mess1_Von itself is set by the point number analysis.
                    Temp = Temp.Substring(1).Split('.')[0];
                    int ABC = 0;
                    if (int.TryParse(Temp, out ABC))
                    {
                        Mess1_Länge = ABC;
                        AktuellePosition += ABC;
                        Mess2_Von = AktuellePosition;
                        Mess2_Länge = ABC;
                        AktuellePosition += ABC;
                        Mess3_Von = AktuellePosition;
                    }
                    else
                    {
                        // On a failed width Mess1_Länge stays 0 and the counter does not move.
                        Mess2_Länge = 99;
                    }
                }
            }

            // The four-value token must come directly after the two-value token.
            if (Tokens.Length > NextToken + 1 && Tokens[NextToken + 1].StartsWith("4"))
            {
                Temp = Tokens[NextToken + 1].Substring(1);
                if (Temp.StartsWith("F"))
                {
                    Temp = Temp.Substring(1).Replace(@".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                    double ABC = 0.0;
                    if (double.TryParse(Temp, out ABC))
                    {
                        // All four values share one width, truncated from the F value, and follow
                        // each other with no gap.
                        Mess3_Länge = ((int)ABC);
                        AktuellePosition += ((int)ABC);
                        Mess4_Von = AktuellePosition;
                        Mess4_Länge = ((int)ABC);
                        AktuellePosition += ((int)ABC);
                        Mess5_Von = AktuellePosition;
                        Mess5_Länge = ((int)ABC);
                        AktuellePosition += ((int)ABC);
                        Mess6_Von = AktuellePosition;
                        Mess6_Länge = ((int)ABC);
                        AktuellePosition += ((int)ABC);
                    }
                    else
                    {
                        Mess3_Länge = 99;
                    }
                }
                else
                {
                    // A token that starts with "4" but is not followed by F gives 98 and lays
                    // nothing out.
                    Mess3_Länge = 98;
                }
            }
            else
            {
                // Without a four-value token, Mess3 gets width 7 at the column left by the
                // two-value step, and Mess4 to Mess6 stay 0.
                Mess3_Länge = 7;
            }
        }

        /// <summary>
        /// Returns "" for an index past the end; a negative index still throws.
        /// </summary>
        public virtual string GetToken(int i)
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
    } // class MesswertFormat
} // ns

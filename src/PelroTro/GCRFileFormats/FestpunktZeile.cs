/*
 * Splits one fixed-width control point line into identifier, point number, Rechts, Hoch, mean
 * point error, height and comment, using the columns computed by FestpunktFormat. The four numeric
 * fields are carried from line to line in static fields. Once a line with Hoch above 99999.999 has
 * been read, blanks in later lines are filled with the characters at the same positions of the
 * previous line's field. Because this state is static and shared by every instance, ResetVorgaben
 * has to be called before a new sequence of lines is read.
 */
using System;
using GCR60;

namespace PelroTro.GCRFileFormats
{
    public class FestpunktZeile
    {
        #region Fields

        /// <summary>
        /// False means the defaults are replaced by each line's own fields; true turns blank
        /// filling on, and only ResetVorgaben sets it back to false.
        /// </summary>
        protected static bool Folgezeile;

        /// <summary>
        /// Stores the field text of the previous line after filling, not the parsed number.
        /// </summary>
        protected static string Rechtsfeld;

        protected static string Hochfeld;

        protected static string Mittlfeld;

        protected static string Höhefeld;

        public int Kennung;

        private string _PKZ;

        public double Rechts;

        public double Hoch;

        public double MittlererPunktFehler;

        public double Höhe;

        public string Kommentar;

        private KAFKASteuerdatei _Owner;
        #endregion

        #region Konstruktoren

        /// <summary>
        /// PKZ
        /// </summary>
        public string PKZ
        {
            get { return GCR60Util.JustierePKZ(_PKZ) ; }
            set { _PKZ = value; }
        }

        internal FestpunktZeile() { }
        public FestpunktZeile(string eingabezeile, FestpunktFormat format, KAFKASteuerdatei owner)
        {
            _Owner = owner;
            // While filling is off, the defaults are first overwritten with this line's raw
            // fields, so the fill below merges each field with itself and changes nothing.
            if (!Folgezeile)
            {
                Rechtsfeld = eingabezeile.Substring(format.Rechts_Von, format.Rechts_Länge);
                Hochfeld   = eingabezeile.Substring(format.Hoch_Von,   format.Hoch_Länge);
                Höhefeld   = eingabezeile.Substring(format.Höhe_Von,   format.Höhe_Länge);
                Mittlfeld  = eingabezeile.Substring(format.MittlererPunktFehler_Von, format.MittlererPunktFehler_Länge);
            }

            // Substring throws ArgumentOutOfRangeException when the line ends before a field does;
            // a failed parse leaves Kennung at 0.
            int.TryParse(eingabezeile.Substring(format.Kennung_Von, format.Kennung_Länge), out Kennung);
            PKZ = eingabezeile.Substring(format.PKZ_Von, format.PKZ_Länge);
            string RechtsfeldTemp = eingabezeile.Substring(format.Rechts_Von, format.Rechts_Länge);
            string Rechtsfeld1    = FülleMitVorgabenAuf(Rechtsfeld, RechtsfeldTemp);
            // The filled text becomes the default for the next line, so a blank position keeps
            // inheriting the last non-blank character seen there.
            Rechtsfeld            = Rechtsfeld1;

            string HochfeldTemp   = eingabezeile.Substring(format.Hoch_Von, format.Hoch_Länge);
            string Hochfeld1      = FülleMitVorgabenAuf(Hochfeld, HochfeldTemp);
            Hochfeld              = Hochfeld1;

            string HöhefeldTemp = eingabezeile.Substring(format.Höhe_Von, format.Höhe_Länge);
            string Höhefeld1    = FülleMitVorgabenAuf(Höhefeld, HöhefeldTemp);
            Höhefeld            = Höhefeld1;

            string MittlerenPunktFehlerFeldTemp = eingabezeile.Substring(format.MittlererPunktFehler_Von, format.MittlererPunktFehler_Länge);
            string MittlerenPunktFehlerFeld = FülleMitVorgabenAuf(Mittlfeld, MittlerenPunktFehlerFeldTemp);
            Mittlfeld = MittlerenPunktFehlerFeld;

            // Points become commas before parsing with the current culture; a field that does not
            // parse yields 0.
            double.TryParse(Rechtsfeld1.Replace(".", ","), out Rechts);
            double.TryParse(Hochfeld1.Replace(".", ","), out Hoch);
            double.TryParse(MittlerenPunktFehlerFeld.Replace(".", ","), out MittlererPunktFehler);
            double.TryParse(Höhefeld1.Replace(".", ","), out Höhe);
            // Everything from Kommentar_Von to the end of the line, with trailing blanks removed;
            // the line must be at least that long.
            Kommentar = eingabezeile.Substring(format.Kommentar_Von).TrimEnd();
            
            if (!Folgezeile)
            {
                // The check uses this line's filled value, so filling only affects the lines after
                // it.
                if (Hoch > 99999.999)
                {
                    Folgezeile = true;
                }
            }
            
        } // constructor

        private protected KAFKASteuerdatei Owner
        {
            get { return _Owner; }
            set { if (_Owner != value) _Owner = value; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Clears the shared defaults and switches filling off; call it before the first line of
        /// each new set.
        /// </summary>
        public static void ResetVorgaben()
        {
            Folgezeile =     false;
            Rechtsfeld =     "";
            Hochfeld =       "";
            Mittlfeld =      "";
            Höhefeld =       "";
        }

        /// <summary>
        /// Each blank in the current field is replaced by the default's character at the same
        /// position: default "5432100.00" and current "     12.34" give "5432112.34". The result
        /// has the length of the shorter string.
        /// </summary>
        public static string FülleMitVorgabenAuf(string xFeld, string AktuellesXFeld)
        {
            string FülleMitVorgabenAuf = "";
            int    Länge               = Math.Min(xFeld.Length, AktuellesXFeld.Length);

            for (int i = 0; i <= Länge - 1; ++i)
            {
                if (AktuellesXFeld.Substring(i, 1) == " ")
                {
                    FülleMitVorgabenAuf += xFeld.Substring(i, 1);
                }
                else
                {
                    FülleMitVorgabenAuf += AktuellesXFeld.Substring(i, 1);
                }
            }
            return FülleMitVorgabenAuf;
        }
        #endregion

    } // class FestpunktZeile
} // ns

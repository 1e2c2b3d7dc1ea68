using System;


namespace PelroTro.CadBase
{

    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DALBETEC_BasisFunktionen
    {
        /// <summary>
        /// Winkel (Bogenmaß) in Grad als String
        /// </summary>
        public static string _DALBETEC_StrWinkel(double wert)
        {
            // Converts radians to degrees before formatting; for example, Math.PI / 2 becomes
            // "90".
            wert = wert * 180.0 / Math.PI;
            return _DALBETEC_StrP(wert);
        }

        /// <summary>
        /// Formats a number for DXF output with up to 18 decimals. Trailing zeros and leading
        /// spaces are then removed.
        /// </summary>
        public static string _DALBETEC_StrP(double wert)
        {
            string z = wert.ToString("F18");
            // F18 follows the current culture, so a comma decimal separator is swapped for the dot
            // that DXF expects.
            z = z.Replace(',', '.');
            z = FMString.RemoveTrailingZerosAndLeadingSpaces(z);
            return z;
        }

        /// <summary>
        /// Tabellengangerhöhung Richtung ACAD
        /// </summary>
        /// <param name="wi">Wert aus TabGES.Dat</param>
        public static double T_RiACAD(double wi)
        {
            // Mirrors the table value about 100 before the adjustment and scales the result by
            // 0.9; for example, wi = 30 yields T_ADJRi(70) * 0.9.
            return CalreRio.T_ADJRi(100.0 - wi) * 0.9;
        }

        /// <summary>
        /// Prüft auf ungültige Zeichen im Layernamen durch ersetzen des Zeichens von {'(' ')' '<' '>' '/' '\\' '"' ':' '.' ',' ';' '?' '*' '|' '=' '`'} durch Unterstrich
        /// <para>Prüft auf Umlaute und ß und ersetzt diese</para>
        /// <para>kürzt auf die von Acad erlaubte Länge evtl auf max 255 Zeichen</para>
        /// </summary>
        public static string CheckLayername(string name , int acadversion)
        {
            string nam = name;

            // Versions before 2000 get an ASCII-only name. Umlauts and ß expand to two letters
            // before the 31-character cut, so the expanded form counts toward the limit.
            if (acadversion < 2000)
            {
                nam = nam.Replace(" ", "_");
                nam = nam.Replace("Ä", "AE");
                nam = nam.Replace("Ö", "OE");
                nam = nam.Replace("Ü", "UE");
                nam = nam.Replace("ä", "ae");
                nam = nam.Replace("ö", "oe");
                nam = nam.Replace("ü", "ue");
                nam = nam.Replace("ß", "ss");
                nam = nam.Replace("-", "_");
                nam = nam.Replace("–", "_");
                nam = nam.Replace("%", "_");
            }

            nam = nam.Replace('(', '_');
            nam = nam.Replace(')', '_');
            nam = nam.Replace('<', '_');
            nam = nam.Replace('>', '_');
            nam = nam.Replace('/', '_');
            nam = nam.Replace("\\", "_");
            nam = nam.Replace('"', '_');
            nam = nam.Replace(':', '_');
            nam = nam.Replace('.', '_');
            nam = nam.Replace(',', '_');
            nam = nam.Replace(';', '_');
            nam = nam.Replace('?', '_');
            nam = nam.Replace('*', '_');
            nam = nam.Replace('|', '_');
            nam = nam.Replace('=', '_');
            nam = nam.Replace("'", "_");
            nam = nam.Replace("`", "_");
            nam = nam.Replace('`', '_');
            if (acadversion < 2000)
            {
                // The 31-character limit for old versions is applied only after all replacements,
                // because transliteration can lengthen the name.
                if (nam.Length > 31)
                {
                    nam = nam.Substring(0, 31);
                }
                nam = nam.Replace(' ', '_'); //Bei mir nicht erlaubt.
                // Old-version names are uppercased, so names differing only in case become
                // identical.
                nam = nam.ToUpper(); // wird sowieso klein geschrieben, deshalb jetzt groß.
            }
            else
            {
                if (nam.Length > 255)
                {
                    nam = nam.Substring(0, 255);
                }
                // Newer versions keep spaces inside the name, but trailing spaces are trimmed
                // after the 255-character cut.
                nam = nam.TrimEnd(' ');
            }
            return nam;

        }

        /// <summary>
        /// Nur 2D-Punkt liefern
        /// </summary>
        public static IFM_AC_Triple GetDALBETEC_Triple2D(ISimplePoint point)
        {
            // Drops the height; the result has Hoehe 0.0.
            IFM_AC_Triple p = new DALBETEC_Triple(point.Rechts, point.Hoch);
            return p;
        }

        /// <summary>
        /// 3D-Punkt interpretieren
        /// </summary>
        public static IFM_AC_Triple GetDALBETEC_Triple3D(ISimplePoint point)
        {
            IFM_AC_Triple p = new DALBETEC_Triple(point.Rechts, point.Hoch, point.Höhe);
            return p;
        }
    }
}

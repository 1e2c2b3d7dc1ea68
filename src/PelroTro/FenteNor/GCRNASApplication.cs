using System;

namespace PelroTro.FenteNor
{
    public sealed class GCRNASApplication : IGCRNASApplication
    {
        #region Singleton

        private static GCRNASApplication _instance = null;
        public static GCRNASApplication getInstance()
        {
            if (_instance == null)
                _instance = new GCRNASApplication();
            return _instance;
        }

        private GCRNASApplication()
        {
        }

        #endregion
        #region Statische Member
        /// <summary>
        /// Die Globalen Variablen müssen static sein, weil sie innerhalb der DLL verwendet werden.
        /// z.B. wird nach Eingabe der Lizenz in der Labelklasse in der DLL der Tolle Name übergeben.
        /// Dort könnte kein direkter Zugriff auf die Property der Instanz erfolgen.
        /// </summary>
        public static string GCRNAS_Versionsnr = "6.0.169";
        public static string GCRNAS_AppDatum = "20240816";
        public static string GCRNAS_AppName = "GCR-NAS Basistool (jetzt auch für GeoInfoDok 7) ";
        public static string Lizenznehmer = "DEMO";
        public static string Kaufdatum = "16/08/2024";
        public static bool EnthältBestandsdatenauszug = false;
        public static bool Basistool = false;
        public static bool GISExtension = false;
        #endregion
        #region Properties
        /// <summary>
        /// Ist das Programm im DEMO Modus, weil keir gültiger Lizenzschlüssel
        /// hinterlegt ist?
        /// </summary>
        public static bool IsDemo
        {
            get
            {
                return !Basistool && !GISExtension;
            }
        }
        #region GCR-NAS Version
        string IGCRNASApplication.Versionnr
        {
            get
            {
                return GCRNAS_Versionsnr;
            }
        }//eof Versionnr
        string IGCRNASApplication.AppName
        {
            get
            {
                return GCRNAS_AppName;
            }
        }//eof AppName
        bool IGCRNASApplication.IsGisExtension
        {
            get
            {
                return GISExtension;
            }
        }
        #endregion
        #endregion
    }
}//eon PelroTro.FenteNor

namespace PelroTro.FenteNor.ViewModels
{
    /// <summary>
    /// Diese Klasse wird zum Serialize in der XMLABFRAGE manipuliert, deshalb ist es wichtig,
    /// dass alle Felder public sind. Sonst kommt es auch im Release Build zur Runtimeerror "Method not supported",
    /// obwohl die Solution natürlich korrekt compiliert. 
    /// </summary>
    [System.Serializable]
    public sealed class LizenzDatei
    {
        #region Properties
        #region LizensiertFür  - signifikant

        /// <summary>
        /// Lizensiert für ...
        /// </summary>
        public string LizensiertFür { get; set; }
        #endregion//eof LizensiertFür
        #region LizenzSchlüssel - signifikant

        /// <summary>
        /// MD5-Codierter LizenzSchlüssel der sich aus 
        /// Besitzer, Kaufdatum
        /// ergibt.
        /// </summary>
        public string LizenzSchlüssel { get; set; }
        #endregion//eof LizenzSchlüssel
        #region OhneUpdate - transient
        /// <summary>
        /// Verlängere nicht um das 
        /// Updatejahr,
        /// wenn es ein Vollupdateschlüssel ist.
        /// </summary>
        public bool OhneUpdate { get; set; }
        #endregion//eof OhneUpdate
        #region AblaufDatum Berechnung - transient
        /// <summary>
        /// KaufDatum plus 1 Jahr im Format "DD/MM/YYYY"
        /// in ein SuperUpdate reingerechnet.
        /// </summary>
        public string AblaufDatum
        {
            get
            {
                if (Kaufdatum == null)
                    Kaufdatum = "";
                string sAblaufDatum;
                if (Kaufdatum.Length != 10)
                {
                    sAblaufDatum = "31/12/2012";
                }
                else
                {
                    if (Kaufdatum.Length == 10 && Kaufdatum.Substring(2, 1) == "/")
                    {
                        int Jahr = 0;
                        if (!int.TryParse(Kaufdatum.Substring(6), out Jahr))
                        {
                            Jahr = 2011;
                        }
                        if (OhneUpdate)
                        {
                            Jahr = Jahr;
                        }
                        else
                        {
                            Jahr = Jahr + 1;
                        }
                        sAblaufDatum = Kaufdatum.Substring(0, 6) + Jahr.ToString("0000");
                    }
                    else
                    {
                        sAblaufDatum = "31/12/2012";
                    }
                }
                return sAblaufDatum;
            }
        }
        public string AblaufDatumAnsi
        {
            get
            {
                string d = AblaufDatum;
                string Ansi = d.Substring(6, 4) + d.Substring(3, 2) + d.Substring(0, 2);
                return Ansi;
            }
        }
        public string KaufDatumAnsi
        {
            get
            {
                string d = Kaufdatum;
                string Ansi = d.Substring(6, 4) + d.Substring(3, 2) + d.Substring(0, 2);
                return Ansi;
            }
        }
        #endregion//eof AblaufDatum Berechnung
        #region Kaufdatum
        public string Kaufdatum;
        public string Kaufdatum2;
        public string LizenzSchlüssel2;
        #endregion//eof Kaufdatum
        #region Tag Monat Jahr
        public string Tag
        {
            get
            {
                return Kaufdatum.Substring(0, 2);
            }
            set
            {
                value = value.PadLeft(2, '0') + "/";
                string a = Kaufdatum.PadRight(10);
                Kaufdatum = value + a.Substring(3);
            }
        }
        public string Monat
        {
            get
            {
                return Kaufdatum.Substring(3, 2);
            }
            set
            {
                // Monat darf nur zweistellig sein.
                value = value.PadLeft(2, '0') + "/";
                string a = Kaufdatum.PadRight(10);
                Kaufdatum = a.Substring(0, 3) + value + a.Substring(6);
            }
        }
        public string Jahr
        {
            get
            {
                return Kaufdatum.Substring(6, 4);
            }
            set
            {
                // Jahr muss vierstellig sein. (Beinhaltet die 19 vom Jahrhundert)
                value = value.PadLeft(4, '0');
                string a = Kaufdatum.PadRight(10);
                Kaufdatum = a.Substring(0, 6) + value;
            }
        }
        #endregion//eof Tag Monat Jahr
        #endregion//eof Properties/

        public LizenzDatei()
        {
            LizensiertFür = "";
            LizenzSchlüssel = "";
            Kaufdatum = "  .  .   ";
        }
    }//eoc Lizenzdatei
}//eon PelroTro.FenteNor.ViewModels

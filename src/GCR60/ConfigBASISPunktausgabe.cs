using GalaSoft.MvvmLight;
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.IO;

namespace GCR60
{
    /// <summary>
    /// Diese Klasse wird zum Serialize in der XMLABFRAGE manipuliert, deshalb ist es wichtig,
    /// dass alle Felder public sind. Sonst kommt es auch im Release Build zur Runtimeerror "Method not supported",
    /// obwohl die Solution natürlich korrekt compiliert. 
    /// 
    /// Die Umstellung auf MVVM ist grenzwertig wenig sinnvoll. Das Meiste ist identisch mit den 60*9 Klassen.
    /// DateiFilter ist anders und muss extra geregelt werden in XMLPlus
    /// </summary>
    [Serializable]
    public class ConfigBASISPunktausgabe : ObservableObject
    {
        /// <summary>
        /// Frage nach der PropertyChange ...
        /// </summary>
        [XmlElement(typeof(string))]
        public List<string> DateiFilter;
        #region BASIS HardCode Properties (werden überall gebraucht)
        #region Ausgabedatei
        protected string _Ausgabedatei;
        [XmlIgnore]
        public virtual string Ausgabedatei
        {
            get
            {
                return _Ausgabedatei;
            }
            set
            {
                if (Set(ref _Ausgabedatei, value))
                {
                    if (!string.IsNullOrWhiteSpace(value))
                        NeueDateiEndung(value); // Namensfilter wird überprüft ...
                }
            }
        }
        #endregion

        #region Eingabedatei

        protected string _Eingabedatei;
        public virtual string Eingabedatei
        {
            get
            {
                return _Eingabedatei;
            }
            set
            {
                if (Set(ref _Eingabedatei, value))
                {
                    if (!string.IsNullOrWhiteSpace(value))
                        NeueDateiEndung(value);
                }
            }
        }
        #endregion
        #region ListeObjektart
        protected ConfigListeLagestaten _ListeLagestaten;
        public virtual ConfigListeLagestaten ListeLagestaten
        {
            get
            {
                if (_ListeLagestaten == null)
                {
                    _ListeLagestaten = new ConfigListeLagestaten();
                }
                return _ListeLagestaten;
            }
            set
            {
                Set(ref _ListeLagestaten, value);
            }
        }
        #endregion

        #endregion//eof HardCode Properties
        #region Methoden

        public ConfigBASISPunktausgabe()
        {
            DateiFilter = new List<string>();
            _ListeLagestaten = new ConfigListeLagestaten();
            _Ausgabedatei = "";
        }

        #region NeueDateiEndung
        public void NeueDateiEndung(string sEndung)
        {
            //Neuer Dateifilter wird gesetzt 
            string sSuchDateiFilter = "*" + Path.GetExtension(sEndung).ToLower();
            bool bNeu = false;
            for (int i = 0; i <= DateiFilter.Count - 1; i++)
            {
                if (DateiFilter[i] == sSuchDateiFilter)
                {
                    bNeu = true;
                    break;
                }
            }//eof i
            //neuer Dateifilter wird hinzugefügt.
            if (!bNeu)
            {
                DateiFilter.Add(sSuchDateiFilter);
            }
        }//eof NeueDateiEndung ...
        #endregion

        #region GetDateiFilter / DateiFilter nach Excasy ('Dateigebundene Ausgabe')
        public string GetDateiFilter()
        {
            string Filter = "";
            for (int ii = 0; ii <= DateiFilter.Count - 1; ii++)
            {
                if (ii != 0)
                {
                    Filter = Filter + "|";
                }
                Filter = Filter + "Datei (" + DateiFilter[ii] + ")|" + DateiFilter[ii] + "";
            }
            return Filter;
        }//eof GetDateiFilter
        #endregion

        #region Unbenutzte Rücksicherungsroutinen
        /// <summary>
        /// Updatesfunktion nicht benutzt. (Evt. von alten Programmversionen ...)
        /// </summary>
        public void UpdateDateiFilter(List<string> _DateiFilter)
        {
            for (int ii = 0; ii <= _DateiFilter.Count - 1; ii++)
            {
                NeueDateiEndung(_DateiFilter[ii]);
            }
        }
        #endregion
        #endregion//eof Methoden

    }//eoc//eoc ConfigBASISPunktausgabe
}//eof GroupConfigBASISPunktausgabe

using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Liste der Schlüsselwerte.
    /// </summary>
    public sealed class FM_NAS_SchlüsselWerte_WerteListe : IFM_NAS_SchlüsselWerte_WerteListe
    {
        #region
        /// <inheritdoc/>
        public SortedList<string, IFM_NAS_SchlüsselWerte_WerteListe_Inhalt> Liste { get; set; }
        #endregion

        #region	Kostruktor und Initialisierung

        /// <summary>
        /// Erzeugen der Liste.
        /// </summary>
        public FM_NAS_SchlüsselWerte_WerteListe()
        {
            // Capacity 1 only presizes the list; it grows as entries are added.
            Initialize(1);
        }

        /// <summary>
        /// Erzeugen der Liste.
        /// </summary>
        /// <param name="capacity"><see cref="SortedList{TKey, TValue}"/></param>
        public FM_NAS_SchlüsselWerte_WerteListe(int capacity)
        {
            Initialize(capacity);
        }

        /// <summary>
        /// Initialisierung .
        /// </summary>
        /// <param name="capacity">
        /// Längte, also wie viele Einträge in der Liste. <see cref="Liste"/>
        /// </param>
        private void Initialize(int capacity)
        {
            // Replaces any previous list, including its entries.
            Liste = new SortedList<string, IFM_NAS_SchlüsselWerte_WerteListe_Inhalt>(capacity);
        }
        #endregion

        #region Methoden


        /// <inheritdoc/>
        public void Add(string schlüssel, string beschreibung, string erläuterung)
        {
            IFM_NAS_SchlüsselWerte_WerteListe_Inhalt i = new FM_NAS_SchlüsselWerte_WerteListe_Inhalt(schlüssel, beschreibung, erläuterung);
            // SortedList.Add throws ArgumentException on a duplicate key and ArgumentNullException
            // on a null key. Entries are kept sorted by key.
            this.Liste.Add(schlüssel, i);
        }

        /// <inheritdoc/>
        public void Add(string schlüssel, string beschreibung)
        {
            IFM_NAS_SchlüsselWerte_WerteListe_Inhalt i = new FM_NAS_SchlüsselWerte_WerteListe_Inhalt(schlüssel, beschreibung);
            this.Liste.Add(schlüssel, i);
        }

        /// <inheritdoc/>
        public IFM_NAS_SchlüsselWerte_WerteListe_Inhalt GetByKey(string schlüssel)
        {
            // Throws KeyNotFoundException when the key is absent; there is no null fallback.
            return Liste[schlüssel];
        }
        #endregion
    }

    /// <summary>
    /// Inhalt der Liste mit den Schlüssel und Wertepaaren.
    /// </summary>
    public class FM_NAS_SchlüsselWerte_WerteListe_Inhalt : IFM_NAS_SchlüsselWerte_WerteListe_Inhalt
    {
        #region 
        protected string _Schlüssel;
        protected string _Beschreibung;
        protected string _Erläuterung;

        // <inheritdoc/>
        public virtual string Schlüssel { get { return _Schlüssel; } set { _Schlüssel = value; } }
        // <inheritdoc/>
        public virtual string Beschreibung { get { return _Beschreibung; } set { _Beschreibung = value; } }
        // <inheritdoc/>
        public virtual string Erläuterung { get { return _Erläuterung; } set { _Erläuterung = value; } }
        #endregion

        #region Konstruktor und Initialisierung

        /// <summary>
        /// Erstellt ein <see cref="FM_NAS_SchlüsselWerte_WerteListe_Inhalt"/> - Objekt.
        /// </summary>
        /// <param name="schlüssel"><see cref="_Schlüssel"/> </param>
        /// <param name="beschreibung"><see cref="_Beschreibung"/></param>
        /// <param name="erläuterung"><see cref="_Erläuterung"/></param>
        public FM_NAS_SchlüsselWerte_WerteListe_Inhalt(string schlüssel, string beschreibung, string erläuterung)
        {
            Initialize(schlüssel, beschreibung, erläuterung);
        }

        /// <summary>
        /// Erstellt ein <see cref="FM_NAS_SchlüsselWerte_WerteListe_Inhalt"/> - Objekt.
        /// </summary>
        /// <param name="schlüssel"><see cref="_Schlüssel"/></param>
        /// <param name="beschreibung"><see cref="_Beschreibung"/></param>
        public FM_NAS_SchlüsselWerte_WerteListe_Inhalt(string schlüssel, string beschreibung)
        {
            // The two-argument form stores an empty Erläuterung rather than null.
            Initialize(schlüssel, beschreibung, "");
        }

        /// <summary>
        /// Initialisierung der <see cref="FM_NAS_SchlüsselWerte_WerteListe_Inhalt"/>- Objekt.
        /// </summary>
        /// <param name="schlüssel"><see cref="_Schlüssel"/> </param>
        /// <param name="beschreibung"><see cref="_Beschreibung"/></param>
        /// <param name="erläuterung"><see cref="_Erläuterung"/></param>
        private void Initialize(string schlüssel, string beschreibung, string erläuterung)
        {
            // Goes through the virtual setters, so overrides in derived classes already run during
            // construction.
            this.Schlüssel = schlüssel;
            this.Beschreibung = beschreibung;
            this.Erläuterung = erläuterung;
        }
        #endregion
    }
}

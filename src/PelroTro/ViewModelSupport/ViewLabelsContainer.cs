/*
 * Holds one shared set of per-view label collections keyed by string and switches all of them to a
 * language. SetLanguage loads the language file and creates it when loading reports no existing
 * language. It then lets every registered collection take its texts, and writes the file back only
 * if some collection marked it as updated.
 */
namespace PelroTro.ViewModelSupport
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    public class ViewLabelsContainer
    {
        private Dictionary<string, ViewLabelsBase> Labels { get; set; }

        /// <summary>
        /// On get, a missing key raises KeyNotFoundException from the dictionary; set adds or
        /// replaces, and this indexer is the only way to register collections.
        /// </summary>
        public ViewLabelsBase this[string key]
        {
            get
            {
                return Labels[key];
            }
            set
            {
                Labels[key] = value;
            }
        }

        private ViewLabelsContainer()
        {
            Labels = new Dictionary<string, ViewLabelsBase>();
        }

        static ViewLabelsContainer()
        {
        }

        protected static ViewLabelsContainer oInstance;

        /// <summary>
        /// Created on the first call and reused after that.
        /// </summary>
        public static ViewLabelsContainer GetInstance()
        {
            if (oInstance == null)
            {
                oInstance = new ViewLabelsContainer();
            }
            return oInstance;
        }

        public void SetLanguage(string languageshort)
        {
            bool HasLanguage = AllLabelsOfOneLanguage.Deserialize(languageshort);

            // Falls noch keine Sprache vorhanden ist, richte eine sie ein.
            if (!HasLanguage)
            {
                CreateNewLanguageFileBasedOnNewLanguageSettings(languageshort);
            }

            TakeTheEntriesAndCreateNewIfMissing();
        }

        /// <summary>
        /// Prüfung, ob alle Entries belegt sind; wenn nicht, auffüllen und neue Sprachdatei erzeugen
        /// </summary>
        private void TakeTheEntriesAndCreateNewIfMissing()
        {
            // Zunächst alte Sprachdatei positivliste
            AllLabelsOfOneLanguage.IsUpdated = false;
            // The flag is cleared before the loop so that only changes made by these SetLanguage
            // calls trigger the Serialize below.
            foreach (ViewLabelsBase Entrys in Labels.Values)
            {
                Entrys.SetLanguage();
            }
            if (AllLabelsOfOneLanguage.IsUpdated)
            {
                AllLabelsOfOneLanguage.Serialize();
            }
        }

        private void CreateNewLanguageFileBasedOnNewLanguageSettings(string languageshort)
        {
            AllLabelsOfOneLanguage.AllLabels.LanguageShort = languageshort;
            LanguageSelectList LSList = LanguageSelectList.GetInstance();
            if (LSList.ContainsKey(languageshort))
            {
                AllLabelsOfOneLanguage.AllLabels.LanguageLong = (string)LanguageSelectList.GetInstance()[languageshort];
            }
            else
            {
                // An unlisted code still gets a long name; e.g. "xyz" becomes "Unknown: xyz".
                AllLabelsOfOneLanguage.AllLabels.LanguageLong = "Unknown: " + languageshort;
            }
            AllLabelsOfOneLanguage.Serialize();
        }
    }
}

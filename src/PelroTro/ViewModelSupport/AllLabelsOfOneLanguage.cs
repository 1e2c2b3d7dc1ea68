/*
 * Keeps one process-wide set of UI labels for a single language, stored as an XML file next to the
 * entry assembly. The static constructor fixes the folder. Deserialize then replaces the shared
 * AllLabels instance with the file's contents and rebuilds the key index that GetLabelEntry relies
 * on. GetLabelEntry adds missing keys or refreshes the stored English originals, setting IsUpdated
 * whenever something changed. Serialize writes the current instance back to the file named by its
 * LanguageShort; Labels is the serialized list, while SearchableLabelEntrys indexes the same
 * LabelEntry objects.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using NUnit.Framework;
 
namespace PelroTro.ViewModelSupport {
    public sealed class AllLabelsOfOneLanguage {
        #region Static
		/// <summary>
		/// Shared instance that every static method reads and writes; Deserialize swaps it for a
		/// new object, so references taken before a load still point to the old labels.
		/// </summary>
		internal static AllLabelsOfOneLanguage AllLabels { get; set; }
		
        /// <summary>
        /// Set when GetLabelEntry adds an entry or changes an English original; nothing in this
        /// class clears it, so callers can use it to decide whether Serialize is needed.
        /// </summary>
        internal static bool IsUpdated { get; set; }
        internal static string FilePath { get; set; }
        /// <summary>
        /// Path of the last file read or written; Deserialize and Serialize both overwrite it
        /// before touching the file.
        /// </summary>
        internal static string FileName { get; set; }

        /// <summary>
        /// Creates an empty instance so lookups work before any file is loaded. When
        /// Assembly.GetEntryAssembly returns null, a fixed fallback path is used, and only its
        /// directory part is kept.
        /// </summary>
        static AllLabelsOfOneLanguage() {
            AllLabels = new AllLabelsOfOneLanguage();
            var entry = Assembly.GetEntryAssembly();
            string entryAssemblyPathName = entry != null ? entry.Location : @"D:\GCR4InstallQuelle\Assemblies\Bla";
            FilePath = Path.GetDirectoryName(entryAssemblyPathName);
        }
        #endregion
    
        /// <summary>
        /// Both collections start empty, so an instance built during deserialization has a Labels
        /// list to fill and an index ready; the capacity of 500 only presizes the dictionary.
        /// </summary>
        private AllLabelsOfOneLanguage() {
            Labels = new LabelEntrys();
            SearchableLabelEntrys = new SearchableLabelEntrys(500);
        }

        #region Unser Zeug
        public string LanguageShort { get; set; }
        public string LanguageLong { get; set; }
        public LabelEntrys Labels { get; set; }

        /// <summary>
        /// Kept out of the XML because it only indexes Labels; FillSearchLabels rebuilds it after
        /// each load.
        /// </summary>
        [XmlIgnore]
        public SearchableLabelEntrys SearchableLabelEntrys { get; set; }
        #endregion 

        #region Serialisierung, Deserialisierung
        /// <summary>
        /// Builds the file path from FilePath and the language code, e.g. "DEU" gives FilePath +
        /// "\Labels.DEU.txt"; the extension is .txt although the content is XML.
        /// </summary>
        internal static string GetFileName(string languageshort) {
            return FilePath + @"\Labels." + languageshort + ".txt";
        }

        internal static bool Deserialize(string languageshort) {
            StreamReader streamreader = null;
            FileName = GetFileName(languageshort);
            Console.WriteLine("PELROTRO.VIEWMODELSUPPORT.ALLLABELSOFONELANGUAGE.DESERIALIZE ! " + 
                              FileName);
            XmlSerializer serial;
            bool result;
            try {
                serial = new XmlSerializer(typeof(AllLabelsOfOneLanguage));
                // A missing file is not treated as an error: the current AllLabels stays as it is
                // and the method returns false.
                if (File.Exists(FileName)) {
                    streamreader = new StreamReader(FileName);
                    AllLabels = (AllLabelsOfOneLanguage)serial.Deserialize(streamreader);
                    // The language code passed in overrides whatever the file contained, so the
                    // loaded instance matches the name of the file it came from.
                    AllLabels.LanguageShort = languageshort;
                    result = true;
                } else
                    result = false;
            } catch (Exception e) {
                // On any failure, including malformed XML, the assignment above never happens, so
                // AllLabels keeps its previous value and false is returned.
                Console.WriteLine("PELROTRO.VIEWMODELSUPPORT.ALLLABELSOFONELANGUAGE.DESERIALIZE CATCH!! " + 
                                  FileName + "\r\n" + e.ToString());
                result = false;
            } finally {
                if (streamreader != null)
                    streamreader.Close();
                streamreader = null;
            }
            // Runs on every outcome, so the index is rebuilt from whichever Labels list is
            // current, whether freshly loaded or kept.
            AllLabels.FillSearchLabels();
            return result;
        }

        /// <summary>
        /// Clears and refills the index; when Labels holds the same Key twice, the first entry wins
        /// and the later one stays only in the list.
        /// </summary>
        private void FillSearchLabels() {
            SearchableLabelEntrys.Clear();
            foreach (LabelEntry e in Labels) {
                if (!SearchableLabelEntrys.ContainsKey(e.Key))
                    SearchableLabelEntrys.Add(e.Key, e);
            }
        }

        /// <summary>
        /// Creates or updates the entry for Key first, so the indexer lookup below always finds it.
        /// </summary>
        internal static LabelEntry GetLabelEntry(string Key, string Label, string ToolTip, string EnglishLabel, string EnglishToolTip) {
            CheckAndEventuallyCreateNewLabelEntries(Key, Label, ToolTip, EnglishLabel, EnglishToolTip);
            return AllLabels.SearchableLabelEntrys[Key];
        }

      
        /// <summary>
        /// A new key gets an entry built from all five values, and in an "eng" set its Label and
        /// ToolTip are replaced by the English texts; the comparison is case-sensitive, so "ENG"
        /// does not match. An existing key keeps its translated Label and ToolTip and only has
        /// OrigLabel and OrigToolTip brought up to the current English text.
        /// </summary>
        private static void CheckAndEventuallyCreateNewLabelEntries(string Key, string Label, string ToolTip, string EnglishLabel, string EnglishToolTip) {
            LabelEntry le;
            if (!AllLabels.SearchableLabelEntrys.ContainsKey(Key)) { // NEU
                
                le = new LabelEntry(Key, Label, ToolTip, EnglishLabel, EnglishToolTip);
                if (AllLabels.LanguageShort == "eng") {
                    le.Label = EnglishLabel;
                    le.ToolTip = EnglishToolTip;
                }
                // Added to both the index and the serialized list, so later lookups find it and
                // the next Serialize writes it.
                AllLabels.SearchableLabelEntrys.Add(Key, le);
                AllLabels.Labels.Add(le);
                IsUpdated = true;
            } else {
                le = AllLabels.SearchableLabelEntrys[Key];
                if (le.OrigLabel != EnglishLabel) {
                    le.OrigLabel = EnglishLabel;
                    IsUpdated = true;
                }
                if (le.OrigToolTip != EnglishToolTip) {
                    le.OrigToolTip = EnglishToolTip;
                    IsUpdated = true;
                }
            }
        }

        /// <summary>
        /// Writes AllLabels to the file named by its current LanguageShort, replacing any existing
        /// file; errors are logged to the console and reported as false.
        /// </summary>
        public static bool Serialize() {
            StreamWriter writer = null;
            FileName = GetFileName(AllLabels.LanguageShort);
            XmlSerializer serial;
            bool result;
            try {
                serial = new XmlSerializer(typeof(AllLabelsOfOneLanguage));
                writer = new StreamWriter(FileName);
                serial.Serialize(writer, AllLabels);
                result = true;
            } catch (Exception e) {
                Console.WriteLine("PELROTRO.VIEWMODELSUPPORT.ALLLABELSOFONELANGUAGE.SERIALIZE CATCH!! " + 
                                  FileName + "\r\n" + e.ToString());
                result = false;
            } finally {
                if (writer != null) {
                    writer.Close();
                    writer = null;
                }
            }
            return result;
        }
        #endregion 

        #region Unit Tests
        /// <summary>
        /// These tests share the static AllLabels and the file on disk. The deserialize test reads
        /// the DEU file that the serialize test writes, and the init test expects FilePath to equal
        /// the directory of the fallback path.
        /// </summary>
        [TestFixture]
        public sealed class AllLabelsOfOneLanguageTest {
            [Test]
            public void AllLabelsOfOneLanguageTest_Init_True() {
                Assert.That(AllLabelsOfOneLanguage.FilePath == @"D:\GCR4InstallQuelle\Assemblies", Is.True);
            }

            [Test]
            public void AllLabelsOfOneLanguageTest_Serialize_DEU() {
                AllLabelsOfOneLanguage.AllLabels.LanguageShort = "DEU";
                AllLabelsOfOneLanguage.AllLabels.LanguageLong = "Deutsch";
                AllLabelsOfOneLanguage.AllLabels.Labels.Clear();
                AllLabelsOfOneLanguage.AllLabels.Labels.Add(new LabelEntry("Key", "Label", "ToolTip"));
                Assert.That(AllLabelsOfOneLanguage.Serialize(), Is.True);
            }

            [Test]
            public void AllLabelsOfOneLanguageTest_Deserialize_DEU() {
                AllLabelsOfOneLanguage.AllLabels.LanguageShort = "xxx";
                AllLabelsOfOneLanguage.AllLabels.LanguageLong = "bla";
                AllLabelsOfOneLanguage.AllLabels.Labels.Clear();

                AllLabelsOfOneLanguage.Deserialize("DEU");
                Assert.That(AllLabelsOfOneLanguage.AllLabels.LanguageShort == "DEU", Is.True);
                Assert.That(AllLabelsOfOneLanguage.AllLabels.LanguageLong == "Deutsch", Is.True);
                Assert.That(AllLabelsOfOneLanguage.AllLabels.Labels[0].Key == "Key", Is.True);
                Assert.That(AllLabelsOfOneLanguage.AllLabels.SearchableLabelEntrys != null, Is.True);
                Assert.That(AllLabelsOfOneLanguage.AllLabels.SearchableLabelEntrys["Key"] != null, Is.True);
                Assert.That(AllLabelsOfOneLanguage.AllLabels.SearchableLabelEntrys["Key"].Label == "Label", Is.True);
            }
        }
        #endregion 

    }
}

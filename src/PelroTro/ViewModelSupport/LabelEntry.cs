/*
 * Holds one label's key, its label and tooltip texts, a second pair of label and tooltip texts
 * kept in OrigLabel and OrigToolTip, and a Translate marker. Nested NUnit tests check that the
 * three-argument constructor stores key, label and tooltip and that the parameterless constructor
 * leaves them empty.
 */
using NUnit.Framework;

namespace PelroTro.ViewModelSupport
{

    public sealed class LabelEntry
    {
        /// <summary>
        /// Chains to the three-argument constructor, which sets Translate to "YES"; this body then
        /// overwrites it, so only a default-constructed entry ends with Translate empty.
        /// </summary>
        public LabelEntry() : this("", "", "")
        {
            Translate = "";
        }

        /// <summary>
        /// Passes label and tooltip twice, so OrigLabel and OrigToolTip start equal to Label and
        /// ToolTip; for example ("k", "Save", "Saves") gives OrigLabel "Save" and OrigToolTip
        /// "Saves".
        /// </summary>
        public LabelEntry(string key, string label, string tooltip) : this(key, label, tooltip, label, tooltip)
        {
        }

        /// <summary>
        /// Every constructor path that takes arguments ends here and marks the entry with Translate
        /// "YES".
        /// </summary>
        public LabelEntry(string key, string label, string tooltip, string englishlabel, string englishtooltip)
        {
            Key = key;
            Label = label;
            ToolTip = tooltip;
            OrigLabel = englishlabel;
            OrigToolTip = englishtooltip;
            Translate = "YES";
        }

        public string Key { get; set;  }

        public string Label { get; set;  }

        public string ToolTip { get; set; }

        public string OrigLabel { get; set; }

        public string OrigToolTip { get; set; }

        public string Translate { get; set; }


        /// <summary>
        /// The fixture is nested inside LabelEntry; each test builds one entry and asserts a single
        /// property.
        /// </summary>
        [TestFixture]
        public sealed class LabelEntryTest
        {
            [Test]
            public void LabelEntryTest_Constr_Key()
            {
                // arrange
                LabelEntry labelentry = new LabelEntry("Key", "Label", "ToolTip");

                // assert
                Assert.That(labelentry.Key == "Key", Is.True);

            }

            [Test]
            public void LabelEntryTest_Constr_Label()
            {
                // arrange
                LabelEntry labelentry = new LabelEntry("Key", "Label", "ToolTip");

                // assert
                Assert.That(labelentry.Label == "Label", Is.True);

            }

            [Test]
            public void LabelEntryTest_Constr_ToolTip()
            {
                // arrange
                LabelEntry labelentry = new LabelEntry("Key", "Label", "ToolTip");

                // assert
                Assert.That(labelentry.ToolTip == "ToolTip", Is.True);

            }

            [Test]
            public void LabelEntryTest_EmptyConstr_Key()
            {
                // arrange
                LabelEntry labelentry = new LabelEntry();

                // assert
                Assert.That(labelentry.Key == "", Is.True);

            }

            [Test]
            public void LabelEntryTest_EmptyConstr_Label()
            {
                // arrange
                LabelEntry labelentry = new LabelEntry();

                // assert
                Assert.That(labelentry.Label == "", Is.True);

            }

            [Test]
            public void LabelEntryTest_EmptyConstr_ToolTip()
            {
                // arrange
                LabelEntry labelentry = new LabelEntry();

                // assert
                Assert.That(labelentry.ToolTip == "", Is.True);

            }
        }

    }
}

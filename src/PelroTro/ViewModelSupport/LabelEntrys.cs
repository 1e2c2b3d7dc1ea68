/*
 * Observable list of LabelEntry objects that AllLabelsOfOneLanguage serializes as its Labels, so
 * bound views are notified of additions; the nested tests check the count after creation and after
 * one Add.
 */
using NUnit.Framework;
using System.Collections.ObjectModel;

namespace PelroTro.ViewModelSupport {
    public sealed class LabelEntrys : ObservableCollection<LabelEntry> {
        public LabelEntrys() {
        }

        #region Unit Tests
        [TestFixture]
        public sealed class LabelEntrysTest {
            [Test]
            public void LabelEntrysTest_Init_0() {
                LabelEntrys labelEntrys = new LabelEntrys();
                Assert.That(labelEntrys.Count == 0, Is.True);
            }

            [Test]
            public void LabelEntrysTest_Init_1() {
                LabelEntrys labelEntrys = new LabelEntrys();
                labelEntrys.Add(new LabelEntry());
                Assert.That(labelEntrys.Count == 1, Is.True);
            }
        }
        #endregion
    }
}

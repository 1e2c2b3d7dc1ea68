/*
 * Dictionary type mapping string keys to LabelEntry objects, with a default constructor and a
 * pre-sized one.
 */
namespace PelroTro.ViewModelSupport
{
    using System.Collections.Generic;

    public sealed class SearchableLabelEntrys : Dictionary<string, LabelEntry>
    {
        public SearchableLabelEntrys() : base()
        {
        }

        public SearchableLabelEntrys(int capacity) : base(capacity)
        {
        }
    }
}

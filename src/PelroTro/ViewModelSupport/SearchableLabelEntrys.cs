/*
 * Dictionary from label key to LabelEntry, serving as the in-memory index over Labels.
 */
using System.Collections.Generic;

namespace PelroTro.ViewModelSupport {
	public class SearchableLabelEntrys : Dictionary<string, LabelEntry> {
		public SearchableLabelEntrys() : base() {
		}

		public SearchableLabelEntrys(int capacity) : base(capacity) {
		}
	}
}

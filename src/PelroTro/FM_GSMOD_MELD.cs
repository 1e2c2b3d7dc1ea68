using System;

namespace PelroTro
{
	/// <summary>
	/// Result flags of an intersection of two straight lines (CalreRio.VM_GSMOD): OK when a point
	/// was found, and where it lies relative to the two segments.
	/// </summary>
	[Flags]
	public enum FM_GSMOD_MELD
	{
		OK = 1,
		PARALLEL = 2,
		Identical = 4,
		InversIdentical = 8,
		ExtendNone = 16,
		ExtendFirst = 32,
		ExtendSecond = 64,
		ExtendBoth = 128
	}
}

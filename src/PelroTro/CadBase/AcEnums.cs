namespace PelroTro.CadBase
{
	/// <summary>
	/// Kind of hatch object (solid/pattern hatch or gradient).
	/// </summary>
	public enum AcHatchObjectType
	{
		AcHatchObject = 0
	}

	/// <summary>
	/// Attribute mode of an attribute definition, written as DXF group 70 of ATTDEF.
	/// </summary>
	public enum AcAttributeMode
	{
		acAttributeModeNormal = 0
	}

	/// <summary>
	/// What the used-flag visitors do with the used flag of layers and blocks.
	/// </summary>
	public enum BenutzungsflagLayer
	{
		Löschen,
		Resetten
	}

	/// <summary>
	/// Horizontal text alignment, DXF group 72.
	/// </summary>
	public static class SF_HAlignment
	{
		public const int Left = 0;
		public const int Center = 1;
		public const int Right = 2;
		public const int Justified = 3;
	}

	/// <summary>
	/// Vertical text alignment, DXF group 73.
	/// </summary>
	public static class SF_VAlignment
	{
		public const int Baseline = 0;
		public const int Bottom = 1;
		public const int Middle = 2;
		public const int Top = 3;
	}
}

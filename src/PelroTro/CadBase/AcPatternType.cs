namespace PelroTro.CadBase
{
	/// <summary>
	/// Kind of hatch pattern, written as DXF group 76.
	/// </summary>
	public enum AcPatternType
	{
		acHatchPatternTypePreDefined = 1
	}
}

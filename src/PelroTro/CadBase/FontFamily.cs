namespace PelroTro.CadBase
{
	/// <summary>
	/// Family and pitch of a Windows font as written in DXF group 1071 of a text style
	/// (family plus variable pitch 2, e.g. Swiss 32 + 2 = 34).
	/// </summary>
	public enum FontFamily
	{
		Roman = 18,
		Swiss = 34,
		Modern = 49,
		Script = 66
	}
}

/*
 * Declares an insert of a named block definition, exposing its insertion point, scale and settable
 * rotation, and creating single- or multi-line attribute references on it from a value, three
 * relative numbers and a tag.
 */
namespace PelroTro.CadBase
{
	/// <summary>
	/// Blockreferenz (Insert) auf eine Blockdefinition.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_BlockReference : I_dalbetec_Element
	{
		string BlockName
		{get;}

		Ifm_ac_AttributeReference AddAttrib(string Value, double r_Relative, double h_Relative, double Ho_Relative, string Tag);

		Ifm_ac_AttributeReference AddMultiLineAttrib(string Value, double r_Relative, double h_Relative, double Ho_Relative, string Tag);

		IFM_AC_Triple Scale
		{get;}

		I_AC_Punkt InsertionPoint
		{get;}

		double XScale
		{get;}

		double _Rotation
		{get;set;}
	}
}

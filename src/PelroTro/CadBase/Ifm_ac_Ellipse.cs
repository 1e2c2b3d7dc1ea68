/*
 * Declares an ellipse by a centre point, a second point and a ratio, all read-only, together with
 * its area.
 */
namespace PelroTro.CadBase
{
	/// <summary>
	/// Ellipse.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface Ifm_ac_Ellipse : I_dalbetec_Element
	{
		I_AC_Punkt MittelPunkt
		{get;}

		I_AC_Punkt ZweiterPunkt
		{get;}

		double Ratio
		{get;}

		double Area
		{get;}
	}
}

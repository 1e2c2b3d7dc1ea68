/*
 * Declares a circle with a read-only radius and centre, the centre given both as a triple and as a
 * point.
 */
namespace PelroTro.CadBase
{
	/// <summary>
	/// Kreis.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface Ifm_ac_Circle : I_dalbetec_Element
	{
		IFM_AC_Triple Center
		{get;}

		I_AC_Punkt MittelPunkt
		{get;}

		double Radius
		{get;}
	}
}

/*
 * Declares an arc as a linear element: start and end angles and points, radius, centre, a point
 * between the ends, arc length, area and turning direction.
 */
namespace PelroTro.CadBase
{
	/// <summary>
	/// Kreisbogen.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface Ifm_ac_Bogen : Ifm_ac_LinearElement
	{
		double AnfangsWinkel
		{get;}

		double ArcLength
		{get;}

		double Area
		{get;}

		IFM_AC_Triple CenterPoint
		{get;}

		IFM_AC_Triple EndPoint
		{get;set;}

		double EndWinkel
		{get;}

		bool GegenUhrzeigerSinn
		{get;}

		I_AC_Punkt MittelPunkt
		{get;}

		IFM_AC_Triple MittlererPunkt
		{get;}

		double Radius
		{get;set;}

		IFM_AC_Triple StartPoint
		{get;set;}
	}
}

/*
 * Declares the base of line-like elements: length, 2D length, and the point at a station, with an
 * overload that adds a distance.
 */
namespace PelroTro.CadBase
{
	/// <summary>
	/// Gemeinsame Basis der linienhaften Elemente.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface Ifm_ac_LinearElement : I_dalbetec_Element
	{
		double Length
		{get;}

		double Length2D
		{get;}

		IFM_AC_Triple GetPointAtStation(double Station);

		IFM_AC_Triple GetPointAtStation(double Station, double Distance);
	}
}

/*
 * Declares a lightweight polyline with width, closed and PlineGen flags that converts into a
 * simple polygon.
 */
namespace PelroTro.CadBase
{
	/// <summary>
	/// Leichtgewichtige Polylinie.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_LwPolyLine : Ifm_ac_LinearElement
	{
		double Breite
		{get;set;}

		bool Geschlossen
		{get;set;}

		bool PlineGen
		{get;set;}

		ISimplePolygon GetSimplePolygon();
	}
}

/*
 * Marker interface for a point element; it adds no members.
 */
namespace PelroTro.CadBase
{
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface Ifm_ac_Point : I_dalbetec_Element
	{
	}
}

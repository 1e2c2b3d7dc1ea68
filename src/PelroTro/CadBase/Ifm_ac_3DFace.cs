/*
 * Marker interface for a 3D face; it adds no members to the element contract.
 */
namespace PelroTro.CadBase
{
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface Ifm_ac_3DFace : I_dalbetec_Element
	{
	}
}

/*
 * Extends the coordinate triple with three DXF output overloads (plain, with a 3D flag, or placed
 * by insertion point, scale and rotation) and a Move by three offsets.
 */
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using System.Text;

namespace PelroTro.CadBase
{
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface I_AC_Punkt : IFM_AC_Triple
	{
		void DXF_String(int NachK, StringBuilder o_str, bool Is3D);
		void DXF_String(int NachK, StringBuilder o_str);
		void DXF_String(int NachK, StringBuilder o_str, IFM_AC_Triple InsertionPoint,
			IFM_AC_Triple Scale, double Rotation);
		void Move(double dR, double dH, double Dho);
	}
}

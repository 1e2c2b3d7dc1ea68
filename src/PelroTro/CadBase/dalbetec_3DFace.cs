/*
 * Keeps the four corners of a 3DFACE as points numbered 0 to 3 and feeds them, in that order, into
 * the DXF entity text and into the drawing limits.
 */
using System.Text;

namespace PelroTro.CadBase
{
	/// <summary>
	/// Three- or four-sided face (3DFACE) with the corners as groups 10 to 13.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class dalbetec_3DFace : _dalbetec_Element, Ifm_ac_3DFace
	{
		private _AC_Punkt[] _Ecken;

		internal dalbetec_3DFace(IFM_AC_Triple punkt1, IFM_AC_Triple punkt2, IFM_AC_Triple punkt3, IFM_AC_Triple punkt4, Ifm_ac_Zeichnung zeichnung)
			: base(zeichnung)
		{
			ElementTyp = "3DFACE";
			ClassName = "AcDbFace";
			IFM_AC_Triple[] punkte = { punkt1, punkt2, punkt3, punkt4 };
			_Ecken = new _AC_Punkt[4];
			// All four triples are read here, so each of the four must be non-null, even for a
			// face with three distinct corners.
			for (int i = 0; i < 4; i++)
			{
				_Ecken[i] = new _AC_Punkt(i.ToString(), punkte[i].Rechts, punkte[i].Hoch, punkte[i].Hoehe);
			}
		}

		public override void DXF_StringBegin(StringBuilder o_str)
		{
			foreach (_AC_Punkt ecke in _Ecken)
			{
				ecke.DXF_String(_Document.DECI_K1, o_str);
			}
		}

		/// <summary>
		/// Each corner is handed to the limits on its own, so the face counts only through its four
		/// points.
		/// </summary>
		public override void GetLimiten(IFM_AC_Limiten limiten)
		{
			foreach (_AC_Punkt ecke in _Ecken)
			{
				ecke.GetLimiten(limiten);
			}
		}
	}
}

/*
 * Represents a single DXF point element. Its coordinates are copied into a private _AC_Punkt at
 * construction, and every output, extent and move call is handed on to that point.
 */
using System.Text;

namespace PelroTro.CadBase
{
    /// <summary>
    /// Basisklasse für POINT
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class dalbetec_Point : _dalbetec_Element, Ifm_ac_Point
    {
        private _AC_Punkt _Punkt;

        #region  Konstruktoren 

        internal dalbetec_Point(IFM_AC_Triple Punkt, Ifm_ac_Zeichnung x)
            : base(x)
        {
            ElementTyp = "POINT";
            ClassName = "AcDbPoint";
            // Only the three coordinate values are read, so later changes to the caller's triple
            // do not move this point.
            _Punkt = new _AC_Punkt("0", Punkt.Rechts, Punkt.Hoch, Punkt.Hoehe);
        }
        #endregion

        #region Methoden

        public override void DXF_String(StringBuilder o_str, IFM_AC_Triple insertionpoint, IFM_AC_Triple scale, double rotation)
        {
            DXF_String_Eig(o_str);
            // Writes the element's own properties first, then the point placed by the given
            // insertion point, scale and rotation, at the document's DECI_K1 setting.
            _Punkt.DXF_String(_Document.DECI_K1, o_str, insertionpoint, scale, rotation);
        }

        public override void DXF_StringBegin(StringBuilder o_str)
        {
            _Punkt.DXF_String(_Document.DECI_K1, o_str);
        }

        public void GetLimiten(DALBETEC_Limiten limiten)
        {
            _Punkt.GetLimiten(limiten);
        }

        public void Move(double dR, double dH, double dho)
        {
            _Punkt.Move(dR, dH, dho);
        }
        #endregion
    }
}

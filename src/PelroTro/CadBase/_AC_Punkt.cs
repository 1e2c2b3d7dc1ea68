/*
 * Holds a point of up to three coordinates and converts it between DXF group text and memory. One
 * constructor parses it from a DXFReader, reading group codes made of an axis digit (1, 2 or 3)
 * followed by the type suffix. The DXF_String overloads write the same code/value pairs back,
 * either as stored or transformed by an insertion point, scale and rotation. Move shifts the point
 * in place.
 */
using System;
using System.Text;

namespace PelroTro.CadBase {
    /// <summary>
    /// Ein CAD-Raumpunkt (maximal 3D)
    /// <para/>enthält Hilfsfunktionen wie Punkt um Einfügepunkt drehen, -skalieren
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class _AC_Punkt : DALBETEC_Triple, I_AC_Punkt {
        /// <summary>
        /// _Typ follows the axis digit, so typ "0" yields group codes 10, 20 and 30 for X, Y and Z.
        /// </summary>
        private string _Typ;
        private string _Vorsatz;
        /// <summary>
        /// Only the constructor taking a vorsatz sets this. Otherwise writing uses a single space
        /// as prefix, and _Vorsatz stays empty.
        /// </summary>
        private bool _MitVorsatz;

        internal _AC_Punkt(string typ, double rechts, double hoch, double hoehe)
            : base(rechts, hoch, hoehe) {
            _Typ = typ;
            _Vorsatz = "";
        }

        internal _AC_Punkt(string vorsatz, string typ, double rechts, double hoch, double hoehe)
            : base(rechts, hoch, hoehe) {
            // Punkt mit Vorsatz
            // 1. Parameter ist der Vorsatz zu den Gruppennummern, im Normalfall zwei Leerzeichen.
            _Typ = typ;
            _Vorsatz = vorsatz;
            _MitVorsatz = true;
        }

        internal _AC_Punkt(string typ, DXFReader dxfreader)
            : this(typ, 0, 0, 0) {
            // The X and Y groups are mandatory and must come in this order. A missing one throws
            // InvalidOperationException naming the expected code.
            if (dxfreader.Current.GroupCode == ("1" + typ)) {
                Rechts = dxfreader.Current.AsDouble;
                dxfreader.ReadNextGroup();
            }
            else
                throw new InvalidOperationException("No GroupCode '1" + typ + "'.");
            if (dxfreader.Current.GroupCode == ("2" + typ)) {
                Hoch = dxfreader.Current.AsDouble;
                dxfreader.ReadNextGroup();
            }
            else throw new InvalidOperationException("No GroupCode '2" + typ + "'.");
            // Z is optional and stays 0 from the chained constructor when absent. A group after Y
            // that is not the Z code is stepped back, and a found Z is not advanced past. Either
            // way the reader is left on the point's last group, and the caller must advance it.
            if (!dxfreader.EoF) {
                if (dxfreader.Current.GroupCode == ("3" + typ))
                    Hoehe = dxfreader.Current.AsDouble;
                else
                    dxfreader.StepBack();
            }
        }

        public void DXF_String(int nachk, StringBuilder o_str, bool is3d) {
            if (_MitVorsatz)
                // mit Vorsatz
                o_str.AppendLine(_Vorsatz + "1" + _Typ + "\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(Rechts)).
                    AppendLine(_Vorsatz + "2" + _Typ + "\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(Hoch));
            else
                // mit zwei Leerzeichen
                o_str.AppendLine(" 1" + _Typ + "\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(Rechts)).
                    AppendLine(" 2" + _Typ + "\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(Hoch));
            // Without is3d only the X and Y pairs are written.
            if (is3d)
                if (_MitVorsatz)
                    // mit Vorsatz
                    o_str.AppendLine(_Vorsatz + "3" + _Typ + "\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(Hoehe));
                else
                    // mit zwei Leerzeichen
                    o_str.AppendLine(" 3" + _Typ + "\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(Hoehe));
        }

        /// <summary>
        /// Defaults to writing all three coordinates.
        /// </summary>
        public void DXF_String(int nachk, StringBuilder o_str) {
            DXF_String(nachk, o_str, true);
        }

        /// <summary>
        /// Builds the pairs into a fresh string instead of appending to a caller's builder.
        /// </summary>
        public string DXF_String(bool is3d) {
            StringBuilder sb = new StringBuilder();
            DXF_String(1, sb, is3d);
            return sb.ToString();
        }

        public void DXF_String(int nachK, StringBuilder o_str, IFM_AC_Triple insertionPoint, IFM_AC_Triple scale, double rotation) {
            // Length and angle both come from the scaled components, and Z (Hoehe) is scaled and
            // offset by the insertion point. Example: point (1,0), scale (2,2), rotation π/2 and
            // insertion point (10,5) give length 2, angle 0 and output (10,7).
            double l_length = Math.Sqrt(Math.Pow(this.Rechts, 2.0) * Math.Pow(scale.Rechts, 2.0) + Math.Pow(this.Hoch, 2.0) * Math.Pow(scale.Hoch, 2.0));
            double l_angle = Math.Atan2(this.Hoch * scale.Hoch, this.Rechts * scale.Rechts);
            // The scaled vector is rotated by adding rotation to its angle, then offset by the
            // insertion point.
            double l_rechts = insertionPoint.Rechts + l_length * Math.Cos(rotation + l_angle);
            double l_hoch = insertionPoint.Hoch + l_length * Math.Sin(rotation + l_angle);
            // Unlike the untransformed overloads, this always writes Z and puts a space before
            // _Vorsatz, regardless of _MitVorsatz.
            o_str.AppendLine(" " + _Vorsatz + "1" + _Typ + "\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(l_rechts)).
                AppendLine(" " + _Vorsatz + "2" + _Typ + "\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(l_hoch)).
                AppendLine(" " + _Vorsatz + "3" + _Typ + "\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(insertionPoint.Hoehe + Hoehe * scale.Hoehe));
        }

        /// <summary>
        /// Changes the stored coordinates by the given deltas on each axis.
        /// </summary>
        public void Move(double dR, double dH, double dho) {
            Rechts += dR;
            Hoch += dH;
            Hoehe += dho;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Text;

namespace PelroTro.CadBase
{
    /// <summary>
    /// Basisklasse für WIPEOUT
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class dalbetec_WIPEOUT : _dalbetec_Element, Ifm_ac_WIPEOUT
    {
        private _AC_Punkt _Punkt;
        private List<IFM_AC_Triple> _Umring;
        private I_AC_Punkt _AusdehnungRechts;
        private I_AC_Punkt _AusdehnungHoch;
        
        #region  Konstruktoren

        internal dalbetec_WIPEOUT(IFM_AC_Triple punkt, Ifm_ac_Zeichnung x)
            : base(x)
        {
            ElementTyp = "WIPEOUT";
            ClassName = "AcDbWipeout";
            _Punkt = new _AC_Punkt("0", punkt.Rechts, punkt.Hoch, punkt.Hoehe);
            _Umring = new List<IFM_AC_Triple>();
        }
        #endregion
        #region  Properties

        public double AusdehnungRechts
        {
            set
            {
                _AusdehnungRechts = new _AC_Punkt("1", value, 0, 0);
            }
        }

        public double AusdehnungHoch
        {
            set
            {
                _AusdehnungHoch = new _AC_Punkt("2", 0, value, 0);
            }
        }

        public List<IFM_AC_Triple> Umring
        {
            set
            {
                _Umring = value;
            }
        }
        #endregion
        #region Methoden

        /// <summary>
        /// Methode zur Definition des Umrings aus Mittelpunkt und Radius zur  Gewinnung der extremenWerte für Insertionpfoint und Ausdehnung
        /// </summary>
        /// <param name="mittelpunkt"> Mittelpunkt des Maskierungskreises</param>
        /// <param name="radius">Radius des Maskierungskreises</param>
        public void UmringAusKreis(IFM_AC_Triple mittelpunkt, double radius)
        {
            // The extremes start at the widest possible values, so the first sample sets them.
            double xmin = double.MaxValue;
            double ymin = double.MaxValue;
            double xmax = double.MinValue;
            double ymax = double.MinValue;
            double grad;
            double rechts, hoch;
            _Umring.Clear();
            // Steps of pi/12 give 25 samples from 0 to 2*pi, so the last point lands back on the
            // first within rounding and closes the ring.
            for (grad = 0.0; grad <= 2 * Math.PI; grad += Math.PI / 12.0)
            {
                rechts = mittelpunkt.Rechts + radius * Math.Cos(grad);
                hoch = mittelpunkt.Hoch + radius * Math.Sin(grad);
                xmax = Math.Max(xmax, rechts);
                xmin = Math.Min(xmin, rechts);
                ymax = Math.Max(ymax, hoch);
                ymin = Math.Min(ymin, hoch);
                _Umring.Add(new DALBETEC_Triple(rechts, hoch));
            }
            // The corner uses the smallest x and y, and the extents are the box width and height.
            _Punkt = new _AC_Punkt("0", xmin, ymin, 0.0);
            AusdehnungRechts = (xmax - xmin);
            AusdehnungHoch = (ymax - ymin);
        }

        /// <summary>
        /// Haupterzeugungsmethode für den Objektteil im DXF-File dient dem Überschreiben des nativen DXF String
        /// der Prüft ob die CadZeichung für die Version zugelässt für der native DXF-  String aktiviert wird 
        /// im DXF-File
        /// </summary>
        /// <param name="o_str">der StringBuilder-Referenzparameter wird erweitert</param>
        public override void DXF_String(StringBuilder o_str)
        {
            // Only versions above 12 get any output; for version 12 or lower the element is
            // dropped entirely.
            if (Document.AcadVersion > 12)
            {
                base.DXF_String(o_str);                       // wenn OK die Originalmethode in der abgeleiteten Klasse ersetzen
            }
        }

        /// <summary>
        ///  Erzeuger des DXF-String für die objekteigenen Elemente dank ist das Element WIPEOUT für AutoCad ein Ausblendewand
        /// </summary>
        /// <param name="o_str"> der StringBuilder-Referenzparameter wird erweitert</param>
        public override void DXF_StringBegin(StringBuilder o_str)
        {
            o_str.AppendLine(" 90\r\n        0");
            _Punkt.DXF_String(_Document.DECI_K1, o_str);
            // Both extents must have been set before writing, by UmringAusKreis or the setters, or
            // these fields are null.
            _AusdehnungRechts.DXF_String(14, o_str);
            _AusdehnungHoch.DXF_String(14, o_str);
            // Fixed vector (1,1,0) written without the third coordinate.
            _AC_Punkt p1 = new _AC_Punkt("3", 1.0, 1.0, 0.0);
            p1.DXF_String(14, o_str, false);
            o_str.AppendLine("340\r\n0");
            o_str.AppendLine(" 70\r\n   7");
            o_str.AppendLine("280\r\n   1");
            o_str.AppendLine("281\r\n  50");
            o_str.AppendLine("282\r\n  50");
            o_str.AppendLine("283\r\n   0");
            o_str.AppendLine("360\r\n0");
            o_str.AppendLine(" 71\r\n   2");
            // The count under group 91 must equal the number of group 4 vertices written below.
            int anzahl = _Umring.Count;
            o_str.AppendLine(" 91\r\n" + anzahl.ToString());
            for (int i = 0; i <= anzahl - 1; i++)
            {
                IFM_AC_Triple p = _Umring[i];
                p1 = new _AC_Punkt("4", p.Rechts, p.Hoch, p.Hoehe);
                p1.DXF_String(14, o_str, false);
            }
        }

        public void GetLimiten(DALBETEC_Limiten limiten)
        {
            foreach (IFM_AC_Triple p in _Umring)
            {
                p.GetLimiten(limiten);
            }
        }

        public void Move(double dR, double dH, double dho)
        {
            _Punkt.Move(dR, dH, dho);
            foreach (IFM_AC_Triple p in _Umring)
            {
                p.Rechts += dR;
                p.Hoch += dH;
                p.Hoehe += dho;
            }
        }
        #endregion
    }
}

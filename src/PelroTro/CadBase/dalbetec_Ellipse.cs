/*
 * Models an ellipse by its centre, the end of its major axis relative to the centre, and the ratio
 * of minor to major axis, and writes it as a DXF ELLIPSE record. The public constructor gives the
 * ellipse a new drawing of its own, while the internal one attaches it to an existing drawing. The
 * output methods that check the version write nothing for drawing versions 12 and below. The
 * nested NUnit fixture checks the ratio, the computed area and the full DXF text of one sample
 * ellipse.
 */
using System;
using System.Text;
using NUnit.Framework;

namespace PelroTro.CadBase
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class dalbetec_Ellipse : _dalbetec_Element, Ifm_ac_Ellipse
    {
        private _AC_Punkt _MittelPunkt;
        private _AC_Punkt _ZweiterPunkt;
        private double _Ratio;
        private double _Area;

        /// <summary>
        /// Creates a default drawing, so version and precision come from that drawing's defaults.
        /// </summary>
        public dalbetec_Ellipse(IFM_AC_Triple center, IFM_AC_Triple zweiterpunkt, double ratio)
            : this(center, zweiterpunkt, ratio, new dalbetec_Zeichnung())
        { }

        internal dalbetec_Ellipse(IFM_AC_Triple center, IFM_AC_Triple zweiterpunkt, double ratio, Ifm_ac_Zeichnung x)
            : base(x)
        {
            Initialize(center, zweiterpunkt, ratio);
        }

        private void Initialize(IFM_AC_Triple center, IFM_AC_Triple zweiterpunkt, double ratio)
        {
            ElementTyp = "ELLIPSE";
            ClassName = "AcDbEllipse";
            // The labels "0" and "1" match the groups 10/20/30 and 11/21/31 in the expected test
            // output.
            this._MittelPunkt = new _AC_Punkt("0", center.Rechts, center.Hoch, center.Hoehe);
            this._ZweiterPunkt = new _AC_Punkt("1", zweiterpunkt.Rechts, zweiterpunkt.Hoch, zweiterpunkt.Hoehe);
            this._Ratio = ratio;
        }

        /// <summary>
        /// Computes π·a·b with a as the length of the axis vector and b = ratio·a. Example: (-36.5,
        /// -11.75) gives a² = 1470.3125, and times 0.45977… and π that is ≈2123.75.
        /// </summary>
        private void CalculateBasics()
        {
            double zwLong = Math.Sqrt(Math.Pow(_ZweiterPunkt.Rechts, 2) + Math.Pow(this._ZweiterPunkt.Hoch, 2));
            _Area = zwLong * zwLong * _Ratio * Math.PI;
        }

        public I_AC_Punkt MittelPunkt { get { return _MittelPunkt; } }

        public I_AC_Punkt ZweiterPunkt
        {
            get
            {
                return _ZweiterPunkt;
            }
        }
        public double Ratio
        {
            get
            {
                return _Ratio;
            }
        }
        /// <summary>
        /// Recomputed on each read, so it follows the current axis and ratio.
        /// </summary>
        public double Area
        {
            get
            {
                this.CalculateBasics();
                return _Area;
            }
        }

        public override void DXF_String(System.Text.StringBuilder o_str)
        {
            if (_Document.AcadVersion > 12)
                base.DXF_String(o_str);
        }

        /// <summary>
        /// Used when the ellipse is written as part of a block reference: both points pass through
        /// the reference's insertion point, scale and rotation, while the ratio is written
        /// unchanged.
        /// </summary>
        public override void DXF_String(StringBuilder o_str, IFM_AC_Triple insertionpoint, IFM_AC_Triple scale, double rotation)
        {
            if (_Document.AcadVersion > 12)
            {
                this.DXF_String_Eig(o_str);
                this._MittelPunkt.DXF_String(_Document.DECI_K1, o_str, insertionpoint, scale, rotation);
                this._ZweiterPunkt.DXF_String(_Document.DECI_K1, o_str, insertionpoint, scale, rotation);
                // Group 40 is the plain ratio, as in DXF_StringBegin.
                o_str.AppendLine(" 40\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(this._Ratio));
                // Start and end parameters 0 and 2π describe a full ellipse.
                o_str.AppendLine(" 41\r\n0.0");
                o_str.AppendLine(" 42\r\n6.283185307179586");

            }

        }
        /// <summary>
        /// Writes the points in the ellipse's own coordinates, without any transform.
        /// </summary>
        public override void DXF_StringBegin(System.Text.StringBuilder o_str)
        {
            this._MittelPunkt.DXF_String(_Document.DECI_K1, o_str);
            this._ZweiterPunkt.DXF_String(_Document.DECI_K1, o_str);
            o_str.AppendLine(" 40\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(this._Ratio));
            o_str.AppendLine(" 41\r\n0.0");
            o_str.AppendLine(" 42\r\n6.283185307179586");
        }
        /// <summary>
        /// Only the centre point is added to the limits, so the reach of the axes is not counted.
        /// </summary>
        public override void GetLimiten(IFM_AC_Limiten limiten)
        {
            limiten.ExtendLimiten(_MittelPunkt.Rechts, _MittelPunkt.Hoch);
            limiten.ExtendLimiten(_MittelPunkt.Rechts, _MittelPunkt.Hoch);
        }

        /// <summary>
        /// Moves only the centre; the axis end is relative to the centre, so size and direction
        /// stay the same.
        /// </summary>
        public void Move(double dR, double dH, double dho)
        {
            this._MittelPunkt.Move(dR, dH, dho);
        }

        /// <summary>
        /// Each test calls Beispiel1 for fresh data, so no state carries over between tests.
        /// </summary>
        [TestFixture]
        public sealed class dalbetec_EllipseTests
        {
            private Ifm_ac_Ellipse Ellipse1;
            private IFM_AC_Triple CenterPoint1;
            private IFM_AC_Triple MainAxis1;
            private Double Ratio;
            private Ifm_ac_Zeichnung Zeichnung2010;
            string DXF2010;

            private void Beispiel1()
            {
                CenterPoint1 = new DALBETEC_Triple(-107, 125.250, 0);
                MainAxis1 = new DALBETEC_Triple(-36.500, -11.750, 0);
                Ratio = 0.4597740053825409;
                Ellipse1 = new dalbetec_Ellipse(CenterPoint1, MainAxis1, Ratio);
                Zeichnung2010 = new dalbetec_Zeichnung(2010);
            }

            /// <summary>
            /// The expected text covers the handle and owner groups, the subclass markers, layer
            /// "0", colour 2, the two points, and the ratio printed with 15 significant digits.
            /// </summary>
            private void MakeDXF2010()
            {
                DXF2010 = "  0\r\n";
                DXF2010 += "ELLIPSE\r\n";
                DXF2010 += "  5\r\n";
                DXF2010 += "  28\r\n";
                DXF2010 += "330\r\n";
                DXF2010 += "  23\r\n";
                DXF2010 += "100\r\n";
                DXF2010 += "AcDbEntity\r\n";
                DXF2010 += "  8\r\n";
                DXF2010 += "0\r\n";
                DXF2010 += " 62\r\n";
                DXF2010 += "     2\r\n";
                DXF2010 += "100\r\n";
                DXF2010 += "AcDbEllipse\r\n";
                DXF2010 += " 10\r\n";
                DXF2010 += "-107.0\r\n";
                DXF2010 += " 20\r\n";
                DXF2010 += "125.25\r\n";
                DXF2010 += " 30\r\n";
                DXF2010 += "0.0\r\n";
                DXF2010 += " 11\r\n";
                DXF2010 += "-36.5\r\n";
                DXF2010 += " 21\r\n";
                DXF2010 += "-11.75\r\n";
                DXF2010 += " 31\r\n";
                DXF2010 += "0.0\r\n";
                DXF2010 += " 40\r\n";
                DXF2010 += "0.459774005382541\r\n";
                DXF2010 += " 41\r\n";
                DXF2010 += "0.0\r\n";
                DXF2010 += " 42\r\n";
                DXF2010 += "6.283185307179586\r\n";
            }

            [Test]
            public void Ratio_1()
            {
                Beispiel1();
                Assert.That(Ellipse1.Ratio, Is.EqualTo(0.4597740053825409));
            }

            /// <summary>
            /// The expected area is the worked value of CalculateBasics for this axis and ratio.
            /// </summary>
            [Test]
            public void Area_1()
            {
                Beispiel1();
                Assert.That(Ellipse1.Area, Is.EqualTo(2123.752659377633));
            }

            /// <summary>
            /// Replaces Ellipse1 with one added to the model space of the version-2010 drawing and
            /// compares the text exactly, so any change of formatting or spacing fails the test.
            /// </summary>
            [Test]
            public void DXF_2010()
            {
                Beispiel1();
                MakeDXF2010();
                Ellipse1 = Zeichnung2010.ModelSpace.AddEllipse(CenterPoint1, MainAxis1, Ratio);
                Ellipse1.Color = 2;
                System.Text.StringBuilder sb = new StringBuilder();
                Ellipse1.DXF_String(sb);
                Assert.That(sb.ToString(), Is.EqualTo(DXF2010));
            }


        }

    }
}

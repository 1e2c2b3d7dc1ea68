/*
 * Builds a DXF MTEXT element from an insertion point, a box width and a text, taking the text
 * style name from the document's active style at creation. The text is escaped when assigned, so
 * line breaks and spaces are already in DXF form when DXF_StringBegin writes them. The output is a
 * common part for every version, followed by a fixed extra block only for versions above 2007.
 */
using System;
using System.Text;


namespace PelroTro.CadBase
{
    /// <summary>
    /// Basisklasse für MTEXT
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class dalbetec_MText : dalbetec_TextElement, Ifm_ac_MText
    {
        #region private Variable & Attribute

        private I_AC_Punkt _InsertionPoint;
        private double _Width;
        private string _TextString;

        #endregion
        #region Konstruktoren

        internal dalbetec_MText(IFM_AC_Triple insertionpoint, double width, string text, Ifm_ac_Zeichnung zeichnung)
            : base(zeichnung)
        {
            Initialize(insertionpoint, width, text);
        }

        #endregion
        #region  Private Methoden

        private void Initialize(IFM_AC_Triple insertionpoint, double width, string text)
        {
            this.ElementTyp = "MTEXT";
            this.ClassName = "AcDbMText";
            // Only the coordinates of the given triple are copied, so later changes to it do not
            // move the text.
            this.InsertionPoint = new _AC_Punkt("0",insertionpoint.Rechts,insertionpoint.Hoch,insertionpoint.Hoehe);
            this.Width = width;
            this.TextString = text;
            // The style name is read once here; changing the document's active style later does
            // not affect this element.
            Ifm_ac_TextStyle tstyle = this._Document.ActiveTextStyle;
            this.TextStyleName = tstyle.Name;
        }
        #endregion

        #region Properties

        public I_AC_Punkt InsertionPoint
        {
            get
            {
                return _InsertionPoint;
            }
            set
            {
                _InsertionPoint = value;
            }
        }

        /// <summary>
        /// Breite des Mtext-Feldes, die Höhe wird durch den eingegebenen Text als vielzeiliger Text bestimmt
        /// </summary>
        public double Width
        {
            get
            {
                return _Width;
            }
            set
            {
                _Width = value;
            }
        }

        public string TextString
        {
            get
            {
                return _TextString;
            }
            set
            {
                // Windows line ends are replaced before single newlines; in the other order
                // "a\r\nb" would become "a\r\Pb" instead of "a\Pb". For example, "A B\nC" becomes
                // "A\~B\PC". A null value throws NullReferenceException.
                _TextString = value.Replace("\r\n", "\\P");
                _TextString = _TextString.Replace("\n", "\\P");
                _TextString = _TextString.Replace(" ", "\\~");
            }
        }
 
        #endregion

        #region Methoden
        public override void DXF_StringBegin(StringBuilder o_str)
        {
            DXF_StringBegin1(o_str);
            // Version 2007 gets only the common part; 2010 and above also get the fixed block from
            // DXF_2010.
            if (_Document.AcadVersion > 2007)
            {
                DXF_2010(o_str);
            }
        }

        public void DXF_StringBegin1(StringBuilder o_str)
        {
            // The insertion point is written first, at the document's DECI_K1 setting, before the
            // height and the width.
            _InsertionPoint.DXF_String(_Document.DECI_K1, o_str);
            o_str.AppendLine(" 40\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(_Height));
            o_str.AppendLine(" 41\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(_Width));
            // Starts at "1", so an alignment pair that no case below matches still writes 1.
            string s1001 = "1";
            // Maps the alignment pair to a code from 1 to 9, row by row: top gives 1 to 3, middle
            // 4 to 6, and bottom and baseline 7 to 9, each row counting left, centre, right.
            // Justified uses the centre column, so Justified with Middle gives 5, and Right with
            // Baseline gives 9.
            switch (_HorizontalAlignment)
            {
                case (SF_HAlignment.Left):
                    switch (_VerticalAlignment)
                    {
                        case (SF_VAlignment.Top):
                            s1001 = "1";
                            break;
                        case (SF_VAlignment.Middle):
                            s1001 = "4";
                            break;
                        case (SF_VAlignment.Baseline):
                            s1001 = "7";
                            break;
                        case (SF_VAlignment.Bottom):
                            s1001 = "7";
                            break;
                    }
                    break;
                case (SF_HAlignment.Center):
                    switch (_VerticalAlignment)
                    {
                        case (SF_VAlignment.Top):
                            s1001 = "2";
                            break;
                        case (SF_VAlignment.Middle):
                            s1001 = "5";
                            break;
                        case (SF_VAlignment.Baseline):
                            s1001 = "8";
                            break;
                        case (SF_VAlignment.Bottom):
                            s1001 = "8";
                            break;
                    }
                    break;
                case (SF_HAlignment.Justified):
                    switch (_VerticalAlignment)
                    {
                        case (SF_VAlignment.Top):
                            s1001 = "2";
                            break;
                        case (SF_VAlignment.Middle):
                            s1001 = "5";
                            break;
                        case (SF_VAlignment.Baseline):
                            s1001 = "8";
                            break;
                        case (SF_VAlignment.Bottom):
                            s1001 = "8";
                            break;
                    }
                    break;
                case (SF_HAlignment.Right):
                    switch (_VerticalAlignment)
                    {
                        case (SF_VAlignment.Top):
                            s1001 = "3";
                            break;
                        case (SF_VAlignment.Middle):
                            s1001 = "6";
                            break;
                        case (SF_VAlignment.Baseline):
                            s1001 = "9"; 
                            break;
                        case (SF_VAlignment.Bottom):
                            s1001 = "9";
                            break;
                    }
                    break;
            }
            o_str.AppendLine(" 71\r\n" + s1001);
            o_str.AppendLine(" 72\r\n1");
            // TextString was already escaped by its setter, so it is written as one line even if
            // the source text had several.
            o_str.AppendLine(" 1\r\n" + TextString);
            o_str.AppendLine(" 7\r\n" + this._StyleName);
            // Rotation is written only when it is not exactly zero, so an unrotated text has no 50
            // pair.
            if (this._Rotation != 0) 
            { 
                o_str.AppendLine(" 50\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrWinkel(this._Rotation));
            }
            o_str.AppendLine(" 73\r\n1");
            o_str.AppendLine("44\r\n1.0");
        }

        /// <summary>
        /// erzeugt den Inhalt der Data-Extention
        /// </summary>
        public void DXF_2010(StringBuilder o_str)
        {
            // All four values are constants and do not depend on the element.
            o_str.AppendLine(" 90\r\n1");
            o_str.AppendLine(" 45\r\n1.2");
            o_str.AppendLine(" 63\r\n7");
            o_str.AppendLine(" 421\r\n16777214");
        }
        #endregion
    }
}

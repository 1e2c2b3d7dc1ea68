/*
 * Abstract base for text elements that keeps the height, text style values, alignment and rotation
 * shared by derived text types. Setting a style name copies height, oblique angle, backward and
 * upside-down flags and width factor from the drawing's style table, and resets both alignments to
 * 0. Rotation is held in radians: the Rotation property converts through the document's angle
 * unit, while RotationRadian reads and writes it unchanged.
 */
using System;


namespace PelroTro.CadBase
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class dalbetec_TextElement : _dalbetec_Element, Ifm_ac_TextElement
    {
        #region Konstruktoren

        internal dalbetec_TextElement(Ifm_ac_Zeichnung zeichnung)
            : base(zeichnung)
        {
        }

        #endregion Konstruktoren

        #region Felder

        /// <summary>
        /// Height before the latest accepted change, written by the Height setter, including when a
        /// style is applied.
        /// </summary>
        protected double _LastHeight;
        protected double _ObliqueAngle;
        protected string _StyleName;
        /// <summary>
        /// Width factor taken from the text style.
        /// </summary>
        protected double _ScaleFactor;
        protected bool _IsBackward;
        protected bool _IsUpsideDown;
        protected double _Height;
        /// <summary>
        /// Horizontal alignment code, written by SetAlignment and reset to 0 by TextStyleName.
        /// </summary>
        protected int _HorizontalAlignment;
        /// <summary>
        /// Always held in radians, whatever unit the Rotation property uses.
        /// </summary>
        protected double _Rotation;

        /// <summary>
        /// Vertical alignment code; SetAlignment may force it to 0.
        /// </summary>
        protected int _VerticalAlignment;

        #endregion Felder

        #region DALBETEC_TEXTELEMENT

		#region Ifm_ac_TextElement Members

		#region Ifm_ac_TextElement Members

        /// <summary>
        /// Gibt die Höhe des Textelements an
        /// </summary>
        public double Height
        {
            get
            {
                return this._Height;
            }
            set
            {
                // Zero is accepted. A negative height throws ArgumentException and leaves both
                // height fields unchanged.
                if (value >= 0)
                {
                    this._LastHeight = this.Height;
                    this._Height = value;
                }
                else
                {
                    ArgumentException e = new ArgumentException("DALBETEC_TEXTELEMENT.DALBETEC_TEXTELEMENT.HEIGHT.SET Die Höhe war negativ.");
                    throw e;
                }
            }
        }

         /// <summary>
        /// Gibt den Textstil an.
        /// </summary>
        public string TextStyleName
        {
            get
            {
                return this._StyleName;
            }
            set
            {
                // Looks the style up by name in the document. The height goes through the Height
                // property, so _LastHeight keeps the old value, and a negative style height throws
                // before the other fields change. The stored name is the style's own Name.
                Ifm_ac_TextStyle _TextStyle = this._Document.TextStyles.Item(value);
                this.Height = _TextStyle.Height;
                this._ObliqueAngle = _TextStyle.Neigungswinkel;
                this._StyleName = _TextStyle.Name;
                this._IsBackward = _TextStyle.Backward;
                this._IsUpsideDown = _TextStyle.UpsideDown;
                // Applying a style resets both alignments to 0.
                this._HorizontalAlignment = 0;
                this._ScaleFactor = _TextStyle.Breitenfaktor;
                this._VerticalAlignment = 0;
            }
        }

        public int HorizontaleAusrichtung
        {
            get
            {
                return this._HorizontalAlignment;
            }
        }

        /// <summary>
        /// Kommentar des Texts
        /// </summary>
        public bool IsAnnotation
        {
            get;
            set;
        }

        /// <summary>
        /// Gibt die Lage des Textelements an
        /// </summary>
        public double Rotation
        {
            get
            {
                // Converted from stored radians into the document's angle unit on every read.
                return this.Document.Radian2Unit(this._Rotation);
            }
            set
            {
                this._Rotation = this.Document.Unit2Radian(value);
            }
        }


        /// <summary>
        /// Gibt den Drehwinkel in Rad an.
        /// </summary>
        public double RotationRadian
        {
            get
            {
                return this._Rotation;
            }
            set
            {
                // Stored without conversion, unlike Rotation.
                this._Rotation = value;
            }
        }

        public int VertikaleAusrichtung
        {
            get
            {
                return this._VerticalAlignment;
            }
        }

        /// <summary>
        /// Setzt die horizontale und vertikale Ausrichtung.
        /// </summary>
        /// <param name="horizontal">horizontal</param>
        /// <param name="vertikal">vertikal</param>
        /// <remarks>Baseline, Bottom, Middle, Top</remarks>
        public void SetAlignment(int horizontal, int vertikal)
        {
            this._HorizontalAlignment = horizontal;
            this._VerticalAlignment = vertikal;

            // Horizontal codes 3, 4 and 5 force the vertical code to 0 whatever was passed:
            // SetAlignment(4, 2) stores 4 and 0.
            switch (this._HorizontalAlignment)
            {
                case 3:
                case 4:
                case 5:
                    this._VerticalAlignment = 0;
                    break;

                default:	
                    break;

            }


        }

		#endregion Ifm_ac_TextElement Members

        #endregion Ifm_ac_TextElement Members

        #endregion DALBETEC_TEXTELEMENT

    }
}

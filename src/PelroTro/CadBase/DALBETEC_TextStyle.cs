/*
 * Represents one text style of a CAD drawing and writes it out as a DXF STYLE table record.
 * Property setters check height, width factor and oblique angle, and throw ArgumentException when
 * a value is out of range. The Windows font setters replace the shape file name with a font
 * family. DXF_String reads all of this state together with the owner document's AcadVersion to
 * choose which group codes to write. Versions above 12 also get handles, subclass markers and
 * extended font data.
 */
#region USINGS
using System;
using System.Text;
//
using System.Drawing;
#endregion

namespace PelroTro.CadBase
{
	/// <summary>
	/// Text style record that keeps its owning collection, its size and orientation settings and
	/// optional Windows font data, and writes itself through DXF_String.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
    public sealed class dalbetec_TextStyle : DALBETEC_Table_Elements, Ifm_ac_TextStyle
    {
        #region PrivatMemberVariablen
        /// <summary>
        /// Owning collection; it supplies the Document at construction and its Handle for group 330
        /// in DXF_String.
        /// </summary>
        private Ifm_ac_TextStylesCollection _Owner;
        /// <summary>
        /// Height that was in effect before the latest Height assignment; it is written as group
        /// 42.
        /// </summary>
        private double _LastHeight;
        private double _ObliqueAngle;
        /// <summary>
        /// When true, the record is written with an empty name and flag 70 is set to 1.
        /// </summary>
        private bool _IstSymbol;
        private bool _IsBackward;
        private bool _IsUpsideDown;
        /// <summary>
        /// Shape or font file name written as group 3; it is emptied when a Windows font is set.
        /// </summary>
        private string _DateiName;
        private double _Height;
        private double _Width;
        private string _FontFamilyName;
        private FontFamily _FontFamily;
        private bool _Emphasized;
        private bool _Italic;
        private bool _Monospace;
        #endregion

        #region PublicProperties
        public bool IstSymbol
        {
            get { return _IstSymbol; }
            set
            {
                if ( !(value == _IstSymbol) )
                {
                    _IstSymbol = value;
                }
            }
        }
        #endregion

        #region Konstruktoren
        /// <summary>
        /// owner must not be null, because its Document is read for the base call before the body
        /// runs.
        /// </summary>
        internal dalbetec_TextStyle (string name, Ifm_ac_TextStylesCollection owner ):base(name,owner.Document)
        {
            _Owner = owner;
            Initialize();
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Sets the defaults shared by both constructors; _Height is assigned before _LastHeight
        /// reads Height, so both start at 1.0.
        /// </summary>
        private void Initialize()
        {
            _Height = 1.0;
            _LastHeight = this.Height;
            _Width = 1.0;
            _ObliqueAngle = 0.0;  // Neigungswinkel ist 0.0°
            _IsBackward = false;   // Schriftart wird nciht gespiegelt
            _IsUpsideDown = false; // Schriftart nciht umgekehrt
            _DateiName = @"TXT.SHX";  // Standart-Textart
        }

        /// <summary>
        /// Backward and UpsideDown are only read when TextErstellungsFlag builds group 71.
        /// </summary>
        public bool Backward
        {
            get { return _IsBackward; }
            set
            {
                _IsBackward = value;
            }
        }

        public bool UpsideDown
        {
            get { return _IsUpsideDown; }
            set
            {
                _IsUpsideDown = value;
            }
        }

        public string DateiName
        {
            get { return _DateiName; }
            set
            {
                // Null or empty names are ignored without error and the previous file name stays,
                // so the field can only be emptied through _SetWindowsFont.
                if ( ( value != null ) && ( value.Length > 0 ) )
                {
                    _DateiName = value;
                }
            }
        }

        public double Height
        {
            get
            {
                return _Height;
            }
            set
            {
                // Zero is accepted. The current height moves to _LastHeight before the new value
                // is stored, e.g. setting 2.5 and then 3.0 leaves Height at 3.0 and _LastHeight at
                // 2.5.
                if ( value >= 0.0)
                {
                    _LastHeight = Height;
                    _Height = value;
                }
                else
                {
                    ArgumentException _Argex = new ArgumentException("PELROTRO.CADBASE.DALBETEC_TEXTSTYLE.DALBETEC_TEXTSTYLE.HEIGHT.SET Die Höhe war negativ.");
                    throw _Argex;
                }
            }
        }
        ///<summary>
        /// Breitenfaktor = Breitenfaktor
        /// Inertaktion mit der Arcad-Basis
        /// Breitenfaktor der Schrift
        /// Der Faktor zeigt die Breite der Schriftart und entspricht dem tormalwert (1.0)
        /// Liegt der Wert höher (<1,n) sind die Buchstaben gestreckt
        /// liegt dcer Wert niedriger(>0,n)  sind die Buchstaben gestaucht
        ///</summary>
        public double Width
        {
            get { return _Width; }
            set
            {
                // The valid range is above 0.0 up to and including 100.0; 0.0, negative values and
                // anything above 100.0 throw, with the rejected value in the message.
                if ( (value > 0.0) && ( value <= 100.0 ) )
                {
                    _Width = value;
                }
                else
                {
                    ArgumentException _Argex = new ArgumentException("PELROTRO.CADBASE.DALBETEC_TEXTSTYLE.DALBETEC_TEXTSTYLE.WIDTH.SET Der Breitenfaktor war negativ oder größer 100.0 : "+value.ToString());
                    throw _Argex;
                }
            }
        }
        /// <summary>
        /// Arcad-Befehl : BREITENFAKTOR
        /// Interaktion mit Arcad-Basis
        /// Der Wert des Breitenfaktors ist linear.
        /// Ein Verdoppeln der Werts bedeutet die Verdoppelkung der Breite.
        /// Inntwerten zwischen 0.0 und 1.0 wird die Schrift schmallaufend.
        /// Bei 1.0 ist die Schrift Normallaufend.
        /// Es sind Werte über 0.0 bis 100.0 möglich.
        /// 100.0 streckt die Schifr also étwa um den Faktor 100.0.
        /// </summary>
        public double Breitenfaktor
        {
            // Breitenfaktor only forwards to Width, so it shares the same range check.
            get { return Width; }
            set
            {
                this.Width = value;
            }
        }
        /// <summary>
        /// Löscht den Text-Stil aus dem Document.
        /// </summary>
        /// <returns>True wenn das Lösche erfolgreich war. False wenn nicht.</returns>
        public bool DELETE()
        {
            bool _return = false;
            return _return;
        }
        /// <summary>
        /// Neigungswinkel (Winkel wird im Gradmaß angegeben.)
        /// Der Text-Stil wird geneigt.
        /// </summary>
        public double Neigungswinkel
        {
            get
            {
                return _ObliqueAngle;
            }
            set
            {
                double _check = 0.0;
                // Negative angles are shifted by 360 so that tilts on both sides of zero fall into
                // one check, e.g. -10 becomes 350 and is stored as 350.
                if (value < 0.0)
                {
                    value = value + 360.0;
                }
                _check = value;
                // Angles up to 85 and from 275 upward pass, which allows a tilt of at most 85
                // degrees either way; 90 or 180 throw.
                if ( (_check <= 85.0) || (_check >= 275.0))
                {
                    _ObliqueAngle = value;
                }
                else
                {
                    ArgumentException _Arex = new ArgumentException("PELROTRO.CADBASE.DALBETEC_TEXTSTYLE.DALBETEC_TEXTSTYLE.NEIGUNGSWINKEL.SET Der Neigungswinkel war <-85.0(275.0) oder größer +85.0 : " + _check.ToString());
                    throw _Arex;
                }
            }
        }

        #region WindwosFonts
        /// <summary>
        /// In DXF_String, a FontFamilyName that is not null or whitespace triggers the extended
        /// font data and, above version 2007, an empty group 3.
        /// </summary>
        public string FontFamilyName
        {
            get { return _FontFamilyName; }
            set { _FontFamilyName = value; }
        }

        public FontFamily FontFamily
        {
            get { return _FontFamily; }
            set { _FontFamily = value; }
        }

        public bool Emphasized
        {
            get { return _Emphasized; }
            set { _Emphasized = value; }
        }

        public bool Italic
        {
            get { return _Italic; }
            set { _Italic = value; }
        }

        public bool Monospace
        {
            get { return _Monospace; }
            set { _Monospace = value; }
        }

        /// <summary>
        /// Shared by the public SetWindowsFont variants: it stores the name and family, empties the
        /// file name directly because DateiName's setter refuses an empty string, and clears bold
        /// and italic. Monospace is left as it was.
        /// </summary>
        private void _SetWindowsFont(string fontFamilyName, FontFamily fontFamily)
        {
            _FontFamilyName = fontFamilyName;
            _FontFamily = fontFamily;
            _DateiName = @"";
            _Emphasized = false;
            _Italic = false;
        }

        public void SetWindowsFont(string fontFamilyName, FontFamily fontFamily)
        {
            _SetWindowsFont(fontFamilyName, fontFamily);
        }

        public void SetWindowsFontBold(string fontFamilyName, FontFamily fontFamily)
        {
            _SetWindowsFont(fontFamilyName, fontFamily);
            // Must come after the shared call, which resets _Emphasized to false.
            _Emphasized = true;
        }

        public void SetWindowsFontItalic(string fontFamilyName, FontFamily fontFamily)
        {
            _SetWindowsFont(fontFamilyName, fontFamily);
            // Same order as in the bold variant, because the shared call resets _Italic.
            _Italic = true;
        }

        public void SetWindowsFontBoldItalic(string fontFamilyName, FontFamily fontFamily)
        {
            _SetWindowsFont(fontFamilyName, fontFamily);
            _Emphasized = true;
            _Italic = true;
        }
        #endregion
        #endregion

        #region explicit Ifm_ac_TextStyle Members
        public Ifm_ac_TextStylesCollection Owner
        {
            get { return _Owner;}
        }
        #endregion

        /// <summary>
        /// Builds group 71 from the mirroring settings: backward adds 2 and upside down adds 4, so
        /// both give 6 and neither gives 0.
        /// </summary>
        private uint TextErstellungsFlag
        {
            get
            {
                uint _return = 0;

                if ( _IsBackward )
                {
                    _return = 2;
                }

                if ( _IsUpsideDown )
                {
                    _return = _return + 4;
                }

                return _return;
            }
        }

        /// <summary>
        /// Appends one STYLE record to the caller's builder as pairs of lines, each a group code
        /// followed by its value.
        /// </summary>
        public override void DXF_String(System.Text.StringBuilder o_str)
        {
		    o_str.AppendLine("  0");
		    o_str.AppendLine("STYLE");
            // Above version 12 the record also carries its own handle, the owner collection's
            // handle and the two subclass markers.
            if ( this._Owner.Document.AcadVersion > 12 )
            {
    		    o_str.AppendLine("  5");
		        o_str.AppendLine( this._Handle );
                o_str.AppendLine("330");
                o_str.AppendLine( this.Owner.Handle );
                o_str.AppendLine("100");
                o_str.AppendLine("AcDbSymbolTableRecord");
                o_str.AppendLine("100");
                o_str.AppendLine("AcDbTextStyleTableRecord");
            }
            o_str.AppendLine("  2");
            if ( this.IstSymbol )
            {
                o_str.AppendLine("");
            }
            else
            {
                o_str.AppendLine(this.Name);
            }


            // Startwert
            int _flag = 0;

            // Flag 70 is 0 for a normal style and 1 for a symbol style.
            if ( this.IstSymbol )
            {
                _flag++;
            }
            o_str.AppendLine(" 70");
            o_str.AppendLine( _flag.ToString() );
		    
            o_str.AppendLine(" 40");
            // Height, width factor and oblique angle are written from the fields, which already
            // passed the setter checks.
            o_str.AppendLine(DALBETEC_BasisFunktionen._DALBETEC_StrP(this._Height));
		    
            o_str.AppendLine(" 41");
            o_str.AppendLine(DALBETEC_BasisFunktionen._DALBETEC_StrP(this._Width));
		    
            o_str.AppendLine(" 50");
            o_str.AppendLine(DALBETEC_BasisFunktionen._DALBETEC_StrP(this._ObliqueAngle));
		    
            o_str.AppendLine(" 71");
            o_str.AppendLine(this.TextErstellungsFlag.ToString());

            o_str.AppendLine(" 42");
            o_str.AppendLine(DALBETEC_BasisFunktionen._DALBETEC_StrP(this._LastHeight));

            o_str.AppendLine(" 3");
            // Above version 2007, group 3 is left empty when a Windows font name is set, because
            // the font is then named in the extended data below; older versions always get the
            // file name.
            if ( this._Owner.Document.AcadVersion > 2007 )
            {
                if ( !string.IsNullOrWhiteSpace( this._FontFamilyName ) )
                {
                    o_str.AppendLine("");
                }
                else
                {
                    o_str.AppendLine(this._DateiName);
                }
            }
            else
            {
                o_str.AppendLine(this._DateiName);
            }

            // The big font file name is always written empty.
            o_str.AppendLine(" 4");
            o_str.AppendLine("");

            // Extended data under the ACAD application holds the font family name as 1000 and an
            // integer style value as 1071.
            if ( this._Owner.Document.AcadVersion > 12 )
            {
                if ( !string.IsNullOrWhiteSpace( this._FontFamilyName ) )
                {
                    o_str.AppendLine("1001");
                    o_str.AppendLine("ACAD");

                    o_str.AppendLine("1000");
                    o_str.AppendLine( _FontFamilyName ); // This is the acutal ExtendedData of the Style value replace with actual font name from font dialog.

                    // The 1071 value starts from FontFamily's integer value; italic adds 16777216
                    // and bold adds 33554432, e.g. a base of 0 with both flags set gives 50331648.
                    int _CharsetValue = (int) this.FontFamily;

                    if ( this.Italic )
                    {
                        _CharsetValue += 16777216;
                    }

                    if ( this.Emphasized )
                    {
                        _CharsetValue += 33554432;
                    }
            
                    o_str.AppendLine("1071");
                    o_str.AppendLine( _CharsetValue.ToString() );
                }
            }
        }

        #region NUnitTestsSupport         
         /// <summary>
         /// Test constructor: no document is passed to the base, a TextStylesCollectionMock becomes
         /// the owner, and the same defaults are applied.
         /// </summary>
         internal dalbetec_TextStyle ( string Name ):base(Name)
         {
             // Für den NUnit-Text
             _Owner = new TextStylesCollectionMock( );
             this.Initialize();
         }
         #endregion

    }
}

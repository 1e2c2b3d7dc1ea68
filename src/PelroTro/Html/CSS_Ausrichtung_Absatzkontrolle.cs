/*
 * Holds paragraph alignment settings (text indent, line height, vertical and horizontal alignment,
 * white-space wrapping) and turns the assigned ones into CSS declarations. Every setting follows
 * the same pattern: a setter stores the value and sets a matching Is flag. ToString emits a
 * declaration only for flagged settings, in a fixed order that does not depend on the order of
 * assignment. Nothing resets a flag, so a setting stays in the output once assigned.
 */
using System;
using System.Linq;
using System.Text;

namespace PelroTro.Html
{
    public class CSS_Ausrichtung_Absatzkontrolle
    {
        /// <summary>
        /// Indent and line height share the measurement type and are printed through that type's
        /// own ToString.
        /// </summary>
        protected CSS_Maßangaben _Texteinrückung;
        protected CSS_Maßangaben _Zeilenhöhe;
        protected CSS_Vertikale_Ausrichtung _Vertikale_Ausrichtung;
        protected CSS_Horizontale_Ausrichtung _Horizontale_Ausrichtung;
        //Typ:{normal | nowrap | pre}
        protected CSS_Textumbruch _Textumbruch;

        //Attribut Flags für Ausgabe Stringausgabe:
        protected bool IsTexteinrückung;
        protected bool IsZeilenhöhe;
        protected bool IsVertikale_Ausrichtung;
        protected bool IsHorizontale_Ausrichtung;
        protected bool IsTextumbruch;

        //Konstruktor
        public CSS_Ausrichtung_Absatzkontrolle()
        {
            Initialize();
        }
        // Initialize

        private void Initialize()
        {

        }

        //Attribute 
        public CSS_Maßangaben Texteinrückung
        {
            get
            {
                return _Texteinrückung;
            }
            set
            {
                _Texteinrückung = value;
                IsTexteinrückung = true;
            }
        }
        public CSS_Maßangaben Zeilenhöhe
        {
            get
            {
                return _Zeilenhöhe;
            }
            set
            {
                _Zeilenhöhe = value;
                IsZeilenhöhe = true;
            }
        }
        public CSS_Vertikale_Ausrichtung Vertikale_Ausrichtung
        {
            get
            {
                return _Vertikale_Ausrichtung;
            }
            // Assigning any value, including the type's default, flags vertical-align for output.
            set
            {
                _Vertikale_Ausrichtung = value;
                IsVertikale_Ausrichtung = true;
            }
        }
        public CSS_Horizontale_Ausrichtung Horizontale_Ausrichtung
        {
            get
            {
                return _Horizontale_Ausrichtung;
            }
            set
            {
                _Horizontale_Ausrichtung = value;
                IsHorizontale_Ausrichtung = true;
            }
        }
        public CSS_Textumbruch Textumbruch
        {
            get
            {
                return _Textumbruch;
            }
            set
            {
                _Textumbruch = value;
                IsTextumbruch = true;
            }
        }

        //Methoden
        //Ausgabe der Attribut als String für CSS Format
        public override string ToString()
        {
            // Every fragment starts with a space and ends with a semicolon, so fragments from
            // several classes stay separated when joined; an object with nothing assigned yields
            // an empty string.
            System.Text.StringBuilder pSB = new System.Text.StringBuilder("");

            if (IsTexteinrückung)
            {
                pSB.Append(" text-indent:");
                pSB.Append(_Texteinrückung.ToString());
                pSB.Append(";");
            }
            
            if (IsZeilenhöhe)
            {
                pSB.Append(" line-height:");
                pSB.Append(_Zeilenhöhe.ToString());
                pSB.Append(";");
            }
            
            if (IsVertikale_Ausrichtung)
            {
                pSB.Append(" vertical-align:");
                // Only this alignment value has its underscores turned into hyphens, so a value
                // whose text is text_top would be written as text-top. The horizontal alignment
                // and white-space values below are printed as their plain ToString text.
                pSB.Append(_Vertikale_Ausrichtung.ToString().Replace('_','-'));
                pSB.Append(";");
            }
            
            if (IsHorizontale_Ausrichtung)
            {
                pSB.Append(" text-align:");
                pSB.Append(_Horizontale_Ausrichtung.ToString());
                pSB.Append(";");
            }

            if (IsTextumbruch)
            {
                pSB.Append(" white-space:");
                pSB.Append(_Textumbruch.ToString());
                pSB.Append(";");
            }

            return pSB.ToString();
        }

    }
}

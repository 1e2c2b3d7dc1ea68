/*
 * Gathers font and text settings (family, style, variant, size, weight, stretch, word and letter
 * spacing, decoration, transform, color) and writes the assigned ones as CSS declarations. Every
 * setting has an Is flag that its setter raises and nothing lowers, and ToString emits only
 * flagged settings in a fixed order starting with font-family. One constructor takes a family name
 * and flags it at once, so such an object always outputs font-family; the parameterless one starts
 * with nothing flagged. Several values get their text adjusted on output: underscores become
 * hyphens for variant, stretch and decoration, and weight loses every capital G.
 */
using System;
using System.Linq;
using System.Text;

namespace PelroTro.Html
{
    public class CSS_Schriftformat
    {
        //Typ: {{Familienname} | {generische Familie}}
        protected string _Schriftart;
        //Typ: normal | kursiv | schräg
        protected CSS_Schriftstil _Schriftstil;
        //Typ: normal | Kapitälchen
        protected CSS_Schriftvariante _Schriftvariante;
        //Typ: {<Absolutgröße> | <relative Größe> | <Länge> | <Prozentmaß>}
        protected CSS_Maßangaben _Schriftgröße;
        //Typ: {normal | fett | 100 | 200 | 300 | 400 | 500 | 600 | 700 | 800 | 900 }
        protected CSS_Schriftgewicht _Schriftgewicht;
        //Typ:  [ ultra-kondensiert | extra-kondensiert | kondensiert | halbkondensiert | normal | halbexpandiert | expandiert | extra-expandiert | ultra-expandiert ]
        protected CSS_Schriftlaufweite _Schriftlaufweite;
        //Typ: { normal | <Länge> | <Prozentmaß>}
        protected CSS_Maßangaben _Wortabstand;
        //Typ:{normal | <Länge> | <Prozentmaß>}
        protected CSS_Maßangaben _Zeichenabstand;
        //Typ:{ aufheben | unterstreichen | überstreichen | durchstreichen | blinken }
        protected CSS_Textdekoration _Textdekoration;
        //Typ:{ normal | versal | gemein | fest }
        protected CSS_TextTransformation _TextTransformation;
        //Typ: {<Farbangabe>
        protected string _Schriftfarbe;

        //Attribut Flags für Ausgabe Stringausgabe:
        protected bool IsSchriftart;
        /// <summary>
        /// One flag per setting; a setting whose flag is false is skipped regardless of its stored
        /// value.
        /// </summary>
        protected bool IsSchriftstil;
        protected bool IsSchriftvariante;
        protected bool IsSchriftgröße;
        protected bool IsSchriftgewicht;
        protected bool IsSchriftlaufweite;
        protected bool IsWortabstand;
        protected bool IsZeichenabstand;
        protected bool IsTextdekoration;
        protected bool IsTextTransformation;
        protected bool IsSchriftfarbe;

        //Konstruktor
        public CSS_Schriftformat(string Schriftart)
        {
            // Storing the name and raising the flag directly gives the same state as assigning
            // Schriftart through its setter afterwards.
            _Schriftart = Schriftart;
            IsSchriftart = true;
            Initialize();
        }

        /// <summary>
        /// With this constructor even font-family stays unflagged, so a fresh object renders as an
        /// empty string.
        /// </summary>
        public CSS_Schriftformat()
        {
            Initialize();
        }
        // Initialize

        private void Initialize()
        {
        }

        //Attribute 
        public string Schriftart
        {
            get
            {
                return _Schriftart;
            }
            // Reassigning replaces the family, but the flag cannot be cleared once set, including
            // when the constructor set it.
            set
            {
                _Schriftart = value;
                IsSchriftart = true;
            }
        }
        public CSS_Schriftstil Schriftstil
        {
            get
            {
                return _Schriftstil;
            }
            set
            {
                _Schriftstil = value;
                IsSchriftstil = true;
            }
        }
        public CSS_Schriftvariante Schriftvariante
        {
            get
            {
                return _Schriftvariante;
            }
            set
            {
                _Schriftvariante = value;
                IsSchriftvariante = true;
            }
        }
        /// <summary>
        /// Size shares the measurement type with the spacing settings.
        /// </summary>
        public CSS_Maßangaben Schriftgröße
        {
            get
            {
                return _Schriftgröße;
            }
            set
            {
                _Schriftgröße = value;
                IsSchriftgröße = true;
            }
        }
        public CSS_Schriftgewicht Schriftgewicht
        {
            get
            {
                return _Schriftgewicht;
            }
            set
            {
                _Schriftgewicht = value;
                IsSchriftgewicht = true;
            }
        }
        public CSS_Schriftlaufweite Schriftlaufweite
        {
            get
            {
                return _Schriftlaufweite;
            }
            set
            {
                _Schriftlaufweite = value;
                IsSchriftlaufweite = true;
            }
        }
        public CSS_Maßangaben Wortabstand
        {
            get
            {
                return _Wortabstand;
            }
            set
            {
                _Wortabstand = value;
                IsWortabstand = true;
            }
        }
        public CSS_Maßangaben Zeichenabstand
        {
            get
            {
                return _Zeichenabstand;
            }
            set
            {
                _Zeichenabstand = value;
                IsZeichenabstand = true;
            }
        }
        public CSS_Textdekoration Textdekoration
        {
            get
            {
                return _Textdekoration;
            }
            set
            {
                _Textdekoration = value;
                IsTextdekoration = true;
            }
        }
        public CSS_TextTransformation TextTransformation
        {
            get
            {
                return _TextTransformation;
            }
            set
            {
                _TextTransformation = value;
                IsTextTransformation = true;
            }
        }
        public string Schriftfarbe
        {
            get
            {
                return _Schriftfarbe;
            }
            set
            {
                _Schriftfarbe = value;
                IsSchriftfarbe = true;
            }
        }

        //Methoden
        //Ausgabe der Attribut als String für CSS Format
        public override string ToString()
        {
            // Order is family, style, variant, size, weight, stretch, word spacing, letter
            // spacing, decoration, transform, color; each fragment is a space, name, colon, value
            // text and semicolon.
            System.Text.StringBuilder pSB = new System.Text.StringBuilder("");

            if (IsSchriftart)
            {
                pSB.Append(" font-family:");
                // The family string is appended directly, so a null family gives " font-family:;"
                // instead of an exception, unlike the color below.
                pSB.Append(_Schriftart);
                pSB.Append(";");
            }

            if (IsSchriftstil)
            {
                pSB.Append(" font-style:");
                pSB.Append(_Schriftstil.ToString());
                pSB.Append(";");
            }

            if (IsSchriftvariante)
            {
                pSB.Append(" font-variant:");
                // Underscores become hyphens; for example, a value text small_caps is written as
                // small-caps.
                pSB.Append(_Schriftvariante.ToString().Replace('_', '-'));
                pSB.Append(";");
            }

            if (IsSchriftgröße)
            {
                pSB.Append(" font-size:");
                pSB.Append(_Schriftgröße.ToString());
                pSB.Append(";");
            }

            if (IsSchriftgewicht)
            {
                pSB.Append(" font-weight:");
                // Every capital G is removed from the weight's text, so a text of G700 becomes
                // 700; any other text passes through unchanged unless it contains a G.
                pSB.Append(_Schriftgewicht.ToString().Replace("G", ""));
                pSB.Append(";");
            }

            if (IsSchriftlaufweite)
            {
                pSB.Append(" font-stretch:");
                // Stretch gets the same underscore-to-hyphen treatment, so ultra_condensed would
                // become ultra-condensed.
                pSB.Append(_Schriftlaufweite.ToString().Replace('_', '-'));
                pSB.Append(";");
            }

            if (IsWortabstand)
            {
                pSB.Append(" word-spacing:");
                // Spacing values are printed by the measurement type; this class adds only the
                // property name and separators.
                pSB.Append(_Wortabstand.ToString());
                pSB.Append(";");
            }
            if (IsZeichenabstand)
            {
                pSB.Append(" letter-spacing:");
                pSB.Append(_Zeichenabstand.ToString());
                pSB.Append(";");
            }

            if (IsTextdekoration)
            {
                pSB.Append(" text-decoration:");
                // Decoration text is hyphenated the same way, so line_through would become
                // line-through.
                pSB.Append(_Textdekoration.ToString().Replace('_','-'));
                pSB.Append(";");
            }

            if (IsTextTransformation)
            {
                pSB.Append(" text-transform:");
                // Transform and style values are printed as their plain ToString text with no
                // replacement.
                pSB.Append(_TextTransformation.ToString());
                pSB.Append(";");
            }

            if (IsSchriftfarbe)
            {
                pSB.Append(" color:");
                // Color is a free string; a null color set through the property keeps its flag,
                // and the ToString() call here throws a NullReferenceException.
                pSB.Append(_Schriftfarbe.ToString());
                pSB.Append(";");
            }

            return pSB.ToString();
        }

    }   
}

/*
 * Gathers background settings (color, image, repeat mode, attachment, position) and writes the
 * assigned ones as CSS background declarations. Color, image and position are stored as free
 * strings and passed through unchanged, while repeat and attachment come from their own types.
 * Each setter records its value and sets an Is flag, and ToString emits only flagged entries, in a
 * fixed order.
 */
using System;
using System.Linq;
using System.Text;

namespace PelroTro.Html
{
    public class CSS_Hintergrund
    {
        //Typ: <Farbangabe>|transparent|{Länge}
        protected string _Hintergrundfarbe;
        //Attribut Flags für Ausgabe Stringausgabe:
        protected bool IsHintergrundfarbe;

        /// <summary>
        /// Image reference, later wrapped in url( ) without quotes or escaping.
        /// </summary>
        protected string _Hintergrundbild;
        //Attribut Flags für Ausgabe Stringausgabe:
        protected bool IsHintergrundbild;

        //Typ:{ Wiederhole | Wiederhole_y_Achse | Wiederhole_x_Achse | keine Wiederholung }
        protected CSS_WiederholungsEffekt _WiederholungsEffekt;
        //Attribut Flags für Ausgabe Stringausgabe:
        protected bool IsWiederholungsEffekt;

        //Typ: {scrollen | fest}
        protected bool IsWasserzeichenEffekt;
        protected CSS_WasserzeichenEffekt _WasserzeichenEffekt;

        //Typ: { <Prozent> | <Länge> | <Launch> }
        protected bool IsHintergrundposition;
        protected string _Hintergrundposition;

        //Konstruktor
        public CSS_Hintergrund()
        {
            Initialize();
        }
        // Initialize
        private void Initialize()
        {
        }

        //Attribute 
        public string Hintergrundfarbe
        {
            get
            {
                return _Hintergrundfarbe;
            }
            // A null string still raises the flag; ToString then calls ToString() on the null
            // field and throws a NullReferenceException.
            set
            {
                _Hintergrundfarbe = value;
                IsHintergrundfarbe = true;
            }
        }
        public string Hintergrundbild
        {
            get
            {
                return _Hintergrundbild;
            }
            set
            {
                _Hintergrundbild = value;
                IsHintergrundbild = true;
            }
        }
        public CSS_WiederholungsEffekt WiederholungsEffekt
        {
            get
            {
                return _WiederholungsEffekt;
            }
            set
            {
                _WiederholungsEffekt = value;
                IsWiederholungsEffekt = true;
            }
        }
        public CSS_WasserzeichenEffekt WasserzeichenEffekt
        {
            get
            {
                return _WasserzeichenEffekt;
            }
            set
            {
                _WasserzeichenEffekt = value;
                IsWasserzeichenEffekt = true;
            }
        }
        public string Hintergrundposition
        {
            get
            {
                return _Hintergrundposition;
            }
            set
            {
                _Hintergrundposition = value;
                IsHintergrundposition = true;
            }
        }

        //Methoden
        //Ausgabe der Attribut als String für CSS Format
        public override string ToString()
        {
            // Output order is color, image, repeat, attachment, position regardless of assignment
            // order; with nothing assigned the result is an empty string.
            System.Text.StringBuilder pSB = new System.Text.StringBuilder("");

            if (IsHintergrundfarbe)
            {
                pSB.Append(" background-color:");
                pSB.Append(_Hintergrundfarbe.ToString());
                pSB.Append(";");
            }

            if (IsHintergrundbild)
            {
                // Example: Hintergrundbild = "bild.png" produces "
                // background-image:url(bild.png);". The value text goes in verbatim, so any
                // quoting must already be part of it.
                pSB.Append(" background-image:url(");
                pSB.Append(_Hintergrundbild.ToString());
                pSB.Append(");");
            }

            if (IsWiederholungsEffekt)
            {
                pSB.Append(" background-repeat:");
                // Underscores in the repeat value's text become hyphens, so a text like repeat_x
                // is written as repeat-x.
                pSB.Append(_WiederholungsEffekt.ToString().Replace('_', '-'));
                pSB.Append(";");
            }

            if (IsWasserzeichenEffekt)
            {
                pSB.Append(" background-attachment:");
                // The attachment value is printed as its ToString text without any replacement.
                pSB.Append(_WasserzeichenEffekt.ToString());
                pSB.Append(";");
            }

            if (IsHintergrundposition)
            {
                // Position is written exactly as assigned; no check is made that it is a valid CSS
                // position.
                pSB.Append(" background-position:");
                pSB.Append(_Hintergrundposition.ToString());
                pSB.Append(";");
            }

            return pSB.ToString();
        }
    }
}

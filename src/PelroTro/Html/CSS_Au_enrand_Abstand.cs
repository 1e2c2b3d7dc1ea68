/*
 * Collects up to four outer-margin values, one per side, and writes the assigned ones as CSS
 * margin declarations. Each property setter stores its value and raises a matching flag, and
 * ToString reads only the flags. A side therefore appears in the output once it has been assigned,
 * even if it was assigned a default value. No code clears a flag, so a side never drops out again,
 * and sides never assigned produce nothing.
 */
using System;
using System.Linq;
using System.Text;

namespace PelroTro.Html
{
    public class CSS_Außenrand_Abstand
    {
        /// <summary>
        /// Per-side values; each is read only when its flag below is true, so an unassigned field's
        /// default is never printed.
        /// </summary>
        protected CSS_Maßangaben _AbstandOben;
        protected CSS_Maßangaben _AbstandUnten;
        protected CSS_Maßangaben _AbstandLinks;
        protected CSS_Maßangaben _AbstandRechts;

        //Attribut Flags für Ausgabe Stringausgabe:
        protected bool IsAbstandOben;
        protected bool IsAbstandUnten;
        protected bool IsAbstandLinks;
        protected bool IsAbstandRechts;

        //Konstruktor
        public CSS_Außenrand_Abstand()
        {
            Initialize();
        }
        // Initialize

        private void Initialize()
        {
        }

        //Attribute 
        public CSS_Maßangaben AbstandOben
        {
            get
            {
                return _AbstandOben;
            }
            // Raising the flag here is what makes ToString emit margin-top; the flag stays true
            // for the object's lifetime.
            set
            {
                _AbstandOben = value;
                IsAbstandOben = true;
            }
        }
        public CSS_Maßangaben AbstandUnten
        {
            get
            {
                return _AbstandUnten;
            }
            set
            {
                _AbstandUnten = value;
                IsAbstandUnten = true;
            }
        }
        public CSS_Maßangaben AbstandLinks
        {
            get
            {
                return _AbstandLinks;
            }
            set
            {
                _AbstandLinks = value;
                IsAbstandLinks = true;
            }
        }
        public CSS_Maßangaben AbstandRechts
        {
            get
            {
                return _AbstandRechts;
            }
            set
            {
                _AbstandRechts = value;
                IsAbstandRechts = true;
            }
        }

        //Methoden
        //Ausgabe der Attribut als String für CSS Format
        public override string ToString()
        {
            // Declarations come out in the fixed order top, bottom, left, right, each as a leading
            // space, name, value text and semicolon. With only bottom set, the result is the
            // single fragment " margin-bottom:<value>;", and with nothing set it is an empty
            // string.
            System.Text.StringBuilder pSB = new System.Text.StringBuilder("");

            if (IsAbstandOben)
            {
                pSB.Append(" margin-top:");
                pSB.Append(_AbstandOben.ToString());
                pSB.Append(";");
            }

            if (IsAbstandUnten)
            {
                pSB.Append(" margin-bottom:");
                pSB.Append(_AbstandUnten.ToString());
                pSB.Append(";");
            }

            if (IsAbstandLinks)
            {
                pSB.Append(" margin-left:");
                pSB.Append(_AbstandLinks.ToString());
                pSB.Append(";");
            }

            if (IsAbstandRechts)
            {
                pSB.Append(" margin-right:");
                pSB.Append(_AbstandRechts.ToString());
                pSB.Append(";");
            }
            
            return pSB.ToString();
        }
    }
}

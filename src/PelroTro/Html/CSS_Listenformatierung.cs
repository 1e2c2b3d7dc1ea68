/*
 * Collects list styling (marker type for ordered lists, marker type for unordered lists, marker
 * position and a custom bullet image) and writes the assigned parts as CSS list-style
 * declarations. Setters store a value and set the matching Is flag, and ToString emits flagged
 * entries only. The ordered and unordered marker types both map to the same CSS property,
 * list-style-type.
 */
using System;
using System.Linq;
using System.Text;

namespace PelroTro.Html
{
    public class CSS_Listenformatierung
    {
        //Typ: Sortierungsüberschriften
        protected CSS_Darstellungstyp_ol _Darstellungstyp_ol;
        //Typ: Unsortierungsliste
        protected CSS_Darstellungstyp_ul _Darstellungstyp_ul;
        protected CSS_Listeneinrückung _Listeneinrückung;
        protected string _eigeneBulletGrafik;

        //Attribut Flags für Ausgabe Stringausgabe:
        protected bool IsDarstellungstyp_ol;
        protected bool IsDarstellungstyp_ul;
        protected bool IsListeneinrückung;
        protected bool IseigeneBulletGrafik;

        //Konstruktor
        public CSS_Listenformatierung()
        {
            Initialize();
        }
        // Initialize
        private void Initialize()
        {
        }

        //Attribute 
        public CSS_Darstellungstyp_ul Darstellungstyp_ul
        {
            get
            {
                return _Darstellungstyp_ul;
            }
            set
            {
                _Darstellungstyp_ul = value;
                IsDarstellungstyp_ul = true;
            }
        }
        public CSS_Darstellungstyp_ol Darstellungstyp_ol
        {
            get
            {
                return _Darstellungstyp_ol;
            }
            set
            {
                _Darstellungstyp_ol = value;
                IsDarstellungstyp_ol = true;
            }
        }
        public CSS_Listeneinrückung Listeneinrückung
        {
            get
            {
                return _Listeneinrückung;
            }
            set
            {
                _Listeneinrückung = value;
                IsListeneinrückung = true;
            }
        }
        public string eigeneBulletGrafik
        {
            get
            {
                return _eigeneBulletGrafik;
            }
            set
            {
                _eigeneBulletGrafik = value;
                IseigeneBulletGrafik = true;
            }
        }

        //Methoden
        //Ausgabe der Attribut als String für CSS Format
        public override string ToString()
        {
            // Output order is ordered type, unordered type, position, image, independent of the
            // order in which the properties were set.
            System.Text.StringBuilder pSB = new System.Text.StringBuilder("");

            // If both marker types are assigned, list-style-type is written twice with the ordered
            // one first; under the usual CSS cascade the later, unordered value then applies.
            if (IsDarstellungstyp_ol)
            {
                pSB.Append(" list-style-type:");
                // Underscores become hyphens, so a value text such as lower_roman would be written
                // as lower-roman.
                pSB.Append(_Darstellungstyp_ol.ToString().Replace('_', '-'));
                pSB.Append(";");
            }
            if (IsDarstellungstyp_ul)
            {
                pSB.Append(" list-style-type:");
                pSB.Append(_Darstellungstyp_ul.ToString().Replace('_', '-'));
                pSB.Append(";");
            }

            if (IsListeneinrückung)
            {
                pSB.Append(" list-style-position:");
                // Position is written as its plain ToString text with no replacement.
                pSB.Append(_Listeneinrückung.ToString());
                pSB.Append(";");
            }

            if (IseigeneBulletGrafik)
            {
                // The image path goes inside url( ) as given; a null path is still flagged and
                // makes the ToString() call on it throw.
                pSB.Append(" list-style-image:url(");
                pSB.Append(_eigeneBulletGrafik.ToString());
                pSB.Append(");");
            }

            return pSB.ToString();
        }
    }
}

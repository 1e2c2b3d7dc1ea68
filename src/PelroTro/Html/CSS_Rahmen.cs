/*
 * Describes a box border per side (width, color and line style for each of top, bottom, left and
 * right). Assigned entries become the long-hand CSS border-*-width, border-*-color and
 * border-*-style declarations. Each of the twelve values has its own flag, which its setter sets
 * and nothing clears, so sides and aspects can be set independently and only those set appear.
 * ToString writes them in three groups, widths then colors then styles, each group in top, bottom,
 * left, right order. No shorthand such as border is produced, and no value is checked.
 */
using System;
using System.Linq;
using System.Text;

namespace PelroTro.Html
{
    public class CSS_Rahmen
    {
        /// <summary>
        /// Border widths use the shared measurement type and are printed through its ToString.
        /// </summary>
        protected CSS_Maßangaben _RahmendickeOben;
        protected CSS_Maßangaben _RahmendickeUnten;
        protected CSS_Maßangaben _RahmendickeLinks;
        protected CSS_Maßangaben _RahmendickeRechts;
        //Attribut Flags:
        protected bool IsRahmendickeOben;
        protected bool IsRahmendickeUnten;
        protected bool IsRahmendickeLinks;
        protected bool IsRahmendickeRechts;

        /// <summary>
        /// Colors are free strings copied into the output verbatim.
        /// </summary>
        protected string _RahmenfarbeOben;
        protected string _RahmenfarbeUnten;
        protected string _RahmenfarbeLinks;
        protected string _RahmenfarbeRechts;
        //Attribut Flags:
        protected bool IsRahmenfarbeOben;
        protected bool IsRahmenfarbeUnten;
        protected bool IsRahmenfarbeLinks;
        protected bool IsRahmenfarbeRechts;

        /// <summary>
        /// Line styles come from their own type and are printed as plain ToString text, with no
        /// underscore replacement, unlike several other classes.
        /// </summary>
        protected CSS_Rahmentyp _RahmentypOben;
        protected CSS_Rahmentyp _RahmentypUnten;
        protected CSS_Rahmentyp _RahmentypLinks;
        protected CSS_Rahmentyp _RahmentypRechts;
        //Attribut Flags:
        protected bool IsRahmentypOben;
        protected bool IsRahmentypUnten;
        protected bool IsRahmentypLinks;
        protected bool IsRahmentypRechts;

        //Konstruktor
        public CSS_Rahmen()
        {
            Initialize();
        }
        // Initialize
        private void Initialize()
        {

        }


        //Attribute 
        public CSS_Maßangaben RahmendickeOben
        {
            get
            {
                return _RahmendickeOben;
            }
            set
            {
                _RahmendickeOben = value;
                IsRahmendickeOben = true;
            }
        }
        public CSS_Maßangaben RahmendickeUnten
        {
            get
            {
                return _RahmendickeUnten;
            }
            set
            {
                _RahmendickeUnten = value;
                IsRahmendickeUnten = true;
            }
        }
        public CSS_Maßangaben RahmendickeLinks
        {
            get
            {
                return _RahmendickeLinks;
            }
            set
            {
                _RahmendickeLinks = value;
                IsRahmendickeLinks = true;
            }
        }
        public CSS_Maßangaben RahmendickeRechts
        {
            get
            {
                return _RahmendickeRechts;
            }
            // Like every setter here, assigning again overwrites the value while the flag stays
            // true; there is no way to remove a side once set.
            set
            {
                _RahmendickeRechts = value;
                IsRahmendickeRechts = true;
            }
        }

        public string RahmenfarbeOben
        {
            get
            {
                return _RahmenfarbeOben;
            }
            // A null color still sets the flag; ToString then calls ToString() on the null string
            // and throws a NullReferenceException.
            set
            {
                _RahmenfarbeOben = value;
                IsRahmenfarbeOben = true;
            }
        }
        public string RahmenfarbeUnten
        {
            get
            {
                return _RahmenfarbeUnten;
            }
            set
            {
                _RahmenfarbeUnten = value;
                IsRahmenfarbeUnten = true;
            }
        }
        public string RahmenfarbeLinks
        {
            get
            {
                return _RahmenfarbeLinks;
            }
            set
            {
                _RahmenfarbeLinks = value;
                IsRahmenfarbeLinks = true;
            }
        }
        public string RahmenfarbeRechts
        {
            get
            {
                return _RahmenfarbeRechts;
            }
            set
            {
                _RahmenfarbeRechts = value;
                IsRahmenfarbeRechts = true;
            }
        }

        public CSS_Rahmentyp RahmentypOben
        {
            get
            {
                return _RahmentypOben;
            }
            // Setting only the style of a side emits just border-top-style; width and color for
            // that side are then left to the browser's defaults.
            set
            {
                _RahmentypOben = value;
                IsRahmentypOben = true;
            }
        }
        public CSS_Rahmentyp RahmentypUnten
        {
            get
            {
                return _RahmentypUnten;
            }
            set
            {
                _RahmentypUnten = value;
                IsRahmentypUnten = true;
            }
        }
        public CSS_Rahmentyp RahmentypLinks
        {
            get
            {
                return _RahmentypLinks;
            }
            set
            {
                _RahmentypLinks = value;
                IsRahmentypLinks = true;
            }
        }
        public CSS_Rahmentyp RahmentypRechts
        {
            get
            {
                return _RahmentypRechts;
            }
            set
            {
                _RahmentypRechts = value;
                IsRahmentypRechts = true;
            }
        }

        //Methoden
        //Ausgabe der Attribut als String für CSS Format
        public override string ToString()
        {
            // Example: setting RahmentypOben, then RahmendickeLinks, then RahmenfarbeLinks yields
            // " border-left-width:<w>; border-left-color:<c>; border-top-style:<s>;", because
            // grouping, not assignment order, decides placement.
            System.Text.StringBuilder pSB = new System.Text.StringBuilder("");

            if (IsRahmendickeOben)
            {
                pSB.Append(" border-top-width:");
                // The width's text comes entirely from the measurement type's ToString; this class
                // adds only the property name, colon and semicolon.
                pSB.Append(_RahmendickeOben.ToString());
                pSB.Append(";");
            }

            if (IsRahmendickeUnten)
            {
                pSB.Append(" border-bottom-width:");
                pSB.Append(_RahmendickeUnten.ToString());
                pSB.Append(";");
            }

            if (IsRahmendickeLinks)
            {
                pSB.Append(" border-left-width:");
                pSB.Append(_RahmendickeLinks.ToString());
                pSB.Append(";");
            }

            if (IsRahmendickeRechts)
            {
                pSB.Append(" border-right-width:");
                pSB.Append(_RahmendickeRechts.ToString());
                pSB.Append(";");
            }

            // The color group follows all widths, and each color string is emitted as given; for
            // example, "#ff0000" gives " border-top-color:#ff0000;".
            if (IsRahmenfarbeOben)
            {
                pSB.Append(" border-top-color:");
                pSB.Append(_RahmenfarbeOben.ToString());
                pSB.Append(";");
            }

            if (IsRahmenfarbeUnten)
            {
                pSB.Append(" border-bottom-color:");
                pSB.Append(_RahmenfarbeUnten.ToString());
                pSB.Append(";");
            }

            if (IsRahmenfarbeLinks)
            {
                pSB.Append(" border-left-color:");
                pSB.Append(_RahmenfarbeLinks.ToString());
                pSB.Append(";");
            }

            if (IsRahmenfarbeRechts)
            {
                pSB.Append(" border-right-color:");
                pSB.Append(_RahmenfarbeRechts.ToString());
                pSB.Append(";");
            }

            // The style group comes last, after all widths and colors.
            if (IsRahmentypOben)
            {
                pSB.Append(" border-top-style:");
                // The style value is printed as its plain ToString text, so its spelling must
                // already match a CSS border style keyword for the declaration to take effect.
                pSB.Append(_RahmentypOben.ToString());
                pSB.Append(";");
            }

            if (IsRahmentypUnten)
            {
                pSB.Append(" border-bottom-style:");
                pSB.Append(_RahmentypUnten.ToString());
                pSB.Append(";");
            }

            if (IsRahmentypLinks)
            {
                pSB.Append(" border-left-style:");
                pSB.Append(_RahmentypLinks.ToString());
                pSB.Append(";");
            }

            if (IsRahmentypRechts)
            {
                pSB.Append(" border-right-style:");
                pSB.Append(_RahmentypRechts.ToString());
                pSB.Append(";");
            }

            // With no setter called, the result is an empty string rather than null.
            return pSB.ToString();
        }
    }
}

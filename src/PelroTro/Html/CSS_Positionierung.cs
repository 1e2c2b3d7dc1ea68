/*
 * Collects CSS positioning and layout settings for one element and turns them into an inline
 * declaration string. Each public property writes its protected backing field and raises a
 * matching Is flag in the same setter. ToString then walks the flags in a fixed order and emits "
 * name:value;" only for properties whose flag is up. No shown code lowers a flag, so any property
 * that has been assigned once stays in the output for the life of the instance.
 */
using System.Text;

namespace PelroTro.Html
{
    public class CSS_Positionierung
    {
        /// <summary>
        /// Backing fields read by the getters and by ToString; a subclass that writes one of these
        /// directly skips its setter, so the matching flag stays down and the value is left out of
        /// the output.
        /// </summary>
        protected CSS_Positionsart _Positionsart;
        protected CSS_Maßangaben _StartpositionVonOben;
        protected CSS_Maßangaben _StartpositionVonLinks;
        protected CSS_Maßangaben _StartpositionVonUnten;
        protected CSS_Maßangaben _StartpositionVonRechts;
        protected CSS_Maßangaben _Breite;
        protected CSS_Maßangaben _Mindestbreite;
        protected CSS_Maßangaben _Maximalbreite;
        protected CSS_Maßangaben _Höhe;
        protected CSS_Maßangaben _Mindesthöhe;
        protected CSS_Maßangaben _Maximalhöhe;
        protected CSS_Overflow _ElementbereichMitÜbergroßemInhalt;
        protected CSS_Schriftrichtung _Schriftrichtung;
        protected CSS_Textumfluss _Textumfluss;
        protected CSS_FortsetzungTextumfluss _FortsetzungTextumfluss;
        /// <summary>
        /// Holds 0 until assigned, but 0 is only emitted once the setter has run, because output
        /// depends on IsSchichtposition and not on the value.
        /// </summary>
        protected int _Schichtposition;
        protected CSS_AnzeigeartOhnePlatzhalter _AnzeigeartOhnePlatzhalter;
        protected CSS_AnzeigeartMitPlatzhalter _AnzeigeartMitPlatzhalter;
        protected CSS_Anzeigebereich _Anzeigebereich;

        /// <summary>
        /// One flag per property, needed because a field at its default value cannot be told apart
        /// from one that was never set; the flag, not the value, decides whether a declaration is
        /// written.
        /// </summary>
        protected bool IsPositionsart;
        protected bool IsStartpositionVonOben;
        protected bool IsStartpositionVonLinks;
        protected bool IsStartpositionVonUnten;
        protected bool IsStartpositionVonRechts;
        protected bool IsBreite;
        protected bool IsMindestbreite;
        protected bool IsMaximalbreite;
        protected bool IsHöhe;
        protected bool IsMindesthöhe;
        protected bool IsMaximalhöhe;
        protected bool IsElementbereichMitÜbergroßemInhalt;
        protected bool IsSchriftrichtung;
        protected bool IsTextumfluss;
        protected bool IsFortsetzungTextumfluss;
        protected bool IsSchichtposition;
        protected bool IsAnzeigeartOhnePlatzhalter;
        protected bool IsAnzeigeartMitPlatzhalter;
        protected bool IsAnzeigeBereich;

        /// <summary>
        /// A new instance has every flag false, so its ToString returns an empty string.
        /// </summary>
        public CSS_Positionierung()
        {
            Initialize();
        }
        private void Initialize()
        { }

        /// <summary>
        /// Every setter follows this pattern: store the value, then raise the flag; assigning the
        /// same or a default value still raises the flag and makes the property appear in the
        /// output.
        /// </summary>
        public CSS_Positionsart Positionsart
        {
            get { return _Positionsart; }
            set
            {
                _Positionsart = value;
                IsPositionsart = true;
            }
        }

        public CSS_Maßangaben StartpositionVonOben
        {
            get { return _StartpositionVonOben; }
            set
            {
                _StartpositionVonOben = value;
                IsStartpositionVonOben = true;
            }
        }

        public CSS_Maßangaben StartpositionVonLinks
        {
            get { return _StartpositionVonLinks; }
            set
            {
                _StartpositionVonLinks = value;
                IsStartpositionVonLinks = true;
            }
        }

        public CSS_Maßangaben StartpositionVonUnten
        {
            get { return _StartpositionVonUnten; }
            set
            {
                _StartpositionVonUnten = value;
                IsStartpositionVonUnten = true;
            }
        }

        public CSS_Maßangaben StartpositionVonRechts
        {
            get { return _StartpositionVonRechts; }
            set {
                _StartpositionVonRechts = value;
                IsStartpositionVonRechts = true;
            }
        }

        public CSS_Maßangaben Breite
        {
            get { return _Breite; }
            set
            {
                _Breite = value;
                IsBreite = true;
            }
        }

        public CSS_Maßangaben Mindestbreite
        {
            get { return _Mindestbreite; }
            set {
                _Mindestbreite = value;
                IsMindestbreite = true;
            }
        }

        public CSS_Maßangaben Maximalbreite
        {
            get { return _Maximalbreite; }
            set
            {
                _Maximalbreite = value;
                IsMaximalbreite = true;
            }
        }

        public CSS_Maßangaben Höhe
        {
            get { return _Höhe; }
            set
            {
                _Höhe = value;
                IsHöhe = true;
            }
        }

        public CSS_Maßangaben Mindesthöhe
        {
            get { return _Mindesthöhe; }
            set {
                _Mindesthöhe = value;
                IsMindesthöhe = true;
            }
        }

        public CSS_Maßangaben Maximalhöhe
        {
            get { return _Maximalhöhe; }
            set {
                _Maximalhöhe = value;
                IsMaximalhöhe = true;
            }
        }

        public CSS_Overflow ElementbereichMitÜbergroßemInhalt
        {
            get { return _ElementbereichMitÜbergroßemInhalt; }
            set
            {
                _ElementbereichMitÜbergroßemInhalt = value;
                IsElementbereichMitÜbergroßemInhalt = true;
            }
        }

        public CSS_Schriftrichtung Schriftrichtung
        {
            get { return _Schriftrichtung; }
            set {
                _Schriftrichtung = value;
                IsSchriftrichtung = true;
            }
        }

        public CSS_Textumfluss Textumfluss
        {
            get { return _Textumfluss; }
            set {
                _Textumfluss = value;
                IsTextumfluss = true;
            }
        }
        
        /// <summary>
        /// Any int is accepted here, negatives included; ToString emits it through int.ToString
        /// without range checks.
        /// </summary>
        public int Schichtposition
        {
            get { return _Schichtposition; }
            set {
                _Schichtposition = value;
                IsSchichtposition = true;
            }
        }

        /// <summary>
        /// Declared after Schichtposition, yet ToString writes clear before z-index; output order
        /// comes from ToString alone, not from the order of the properties.
        /// </summary>
        public CSS_FortsetzungTextumfluss FortsetzungTextumfluss
        {
            get { return _FortsetzungTextumfluss; }
            set {
                _FortsetzungTextumfluss = value;
                IsFortsetzungTextumfluss = true;
            }
        }

        public CSS_AnzeigeartOhnePlatzhalter AnzeigeartOhnePlatzhalter
        {
            get { return _AnzeigeartOhnePlatzhalter; }
            set
            {
                _AnzeigeartOhnePlatzhalter = value;
                IsAnzeigeartOhnePlatzhalter = true;
            }
        }

        public CSS_AnzeigeartMitPlatzhalter AnzeigeartMitPlatzhalter
        {
            get { return _AnzeigeartMitPlatzhalter; }
            set
            {
                _AnzeigeartMitPlatzhalter = value;
                IsAnzeigeartMitPlatzhalter = true;
            }
        }

        public CSS_Anzeigebereich AnzeigeBereich
        {
            get { return _Anzeigebereich; }
            set
            {
                _Anzeigebereich = value;
                IsAnzeigeBereich = true;
            }
        }
        /// <summary>
        /// Builds the declaration list by appending one " name:value;" block per flagged property,
        /// in this order: position, top, left, bottom, right, width, min-width, max-width, height,
        /// min-height, max-height, overflow, direction, float, clear, z-index, display, visibility,
        /// clip. Example: with only Schichtposition = 5 and Breite set, the result is " width:"
        /// plus Breite's text plus "; z-index:5;", since width comes first in the sequence.
        /// </summary>
        public override string ToString()
        {
            StringBuilder SB = new StringBuilder("");
            if (IsPositionsart)
            {
                SB.Append(" position:");
                // Reads the field instead of the property; the getter returns the same field, so
                // both give identical text.
                SB.Append(_Positionsart.ToString());
                SB.Append(";");
            }
            if (IsStartpositionVonOben)
            {
                SB.Append(" top:");
                // The value's own ToString supplies the text after the colon. The flag goes up on
                // any assignment, so if this type allows null and null was assigned, this call
                // throws instead of skipping the entry.
                SB.Append(StartpositionVonOben.ToString());
                SB.Append(";");
            }
            if (IsStartpositionVonLinks)
            {
                SB.Append(" left:");
                SB.Append(StartpositionVonLinks.ToString());
                SB.Append(";");
            }
            if (IsStartpositionVonUnten)
            {
                SB.Append(" bottom:");
                SB.Append(StartpositionVonUnten.ToString());
                SB.Append(";");
            }
            if (IsStartpositionVonRechts)
            {
                SB.Append(" right:");
                SB.Append(StartpositionVonRechts.ToString());
                SB.Append(";");
            }
            if (IsBreite)
            {
                SB.Append(" width:");
                SB.Append(Breite.ToString());
                SB.Append(";");
            }
            if (IsMindestbreite)
            {
                SB.Append(" min-width:");
                SB.Append(Mindestbreite.ToString());
                SB.Append(";");
            }
            if (IsMaximalbreite)
            {
                SB.Append(" max-width:");
                SB.Append(Maximalbreite.ToString());
                SB.Append(";");
            }
            if (IsHöhe)
            {
                SB.Append(" height:");
                SB.Append(Höhe.ToString());
                SB.Append(";");
            }
            if (IsMindesthöhe)
            {
                SB.Append(" min-height:");
                SB.Append(Mindesthöhe.ToString());
                SB.Append(";");
            }
            if (IsMaximalhöhe)
            {
                SB.Append(" max-height:");
                SB.Append(Maximalhöhe.ToString());
                SB.Append(";");
            }
            // The CSS name here is overflow, though the property name does not say so; the mapping
            // from each property to its CSS name lives only in these Append calls.
            if (IsElementbereichMitÜbergroßemInhalt)
            {
                SB.Append(" overflow:");
                SB.Append(ElementbereichMitÜbergroßemInhalt.ToString());
                SB.Append(";");
            }
            if (IsSchriftrichtung)
            {
                SB.Append(" direction:");
                SB.Append(Schriftrichtung.ToString());
                SB.Append(";");
            }
             if (IsTextumfluss)
            {
                SB.Append(" float:");
                SB.Append(Textumfluss.ToString());
                SB.Append(";");
            }
            if (IsFortsetzungTextumfluss)
            {
                SB.Append(" clear:");
                SB.Append(FortsetzungTextumfluss.ToString());
                SB.Append(";");
            }
             // Output appears only when the setter has run, so an unset z-index is omitted rather
             // than written as 0.
             if (IsSchichtposition)
            {
                SB.Append(" z-index:");
                SB.Append(Schichtposition.ToString());
                SB.Append(";");
            }
             if (IsAnzeigeartOhnePlatzhalter)
            {
                SB.Append(" display:");
                SB.Append(AnzeigeartOhnePlatzhalter.ToString());
                SB.Append(";");
            }
             if (IsAnzeigeartMitPlatzhalter)
            {
                SB.Append(" visibility:");
                SB.Append(AnzeigeartMitPlatzhalter.ToString());
                SB.Append(";");
            }
            // Unlike the other entries, clip wraps its value in rect( and ), so AnzeigeBereich's
            // ToString must yield only the text that goes between the parentheses; a value that
            // already includes rect() would be wrapped twice.
            if (IsAnzeigeBereich)
            {
                SB.Append(" clip:rect(");
                SB.Append(AnzeigeBereich.ToString());
                SB.Append(");");
            }
            // A non-empty result always starts with a space and ends with a semicolon, so callers
            // can append it after other text without adding a separator; with no flag set it is
            // the empty string.
            return SB.ToString();
        }
    }
}

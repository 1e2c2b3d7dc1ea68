/*
 * Models an axis-aligned rectangle by its lower-left and upper-right corner points, with Rechts as
 * the horizontal and Hoch as the vertical coordinate. The corners come from one of two validating
 * constructors or, for a box made empty, from the first call to Extend, which the private IsInit
 * flag tracks. Extend then grows the box in place to cover both extents, and Overlaps tests two
 * boxes for intersection with touching edges counted as overlapping.
 */
using System;

namespace PelroTro.FenteNor {
    public sealed class SimpleBoundingBox : ISimpleBoundingBox
    {

        /// <summary>
        /// Leaves both corners null and IsInit false, so the box gets its corners only from a later
        /// Extend; Overlaps before that has no corners to read.
        /// </summary>
        public SimpleBoundingBox()
        {

        }

        /// <summary>
        /// Erezugt eine neue Instanz der <see cref="SimpleBoundingBox"/>-Klasse.
        /// </summary>
        /// <param name="Links">Die Position der linken Kannte der Bounding-Box.</param>
        /// <param name="Breite">Die breite der Bounding-Box.</param>
        /// <param name="Unten">Die Position der Unterkannte der Bounding-Box.</param>
        /// <param name="Höhe">Die Höhe der Bounding-Box.</param>
        /// <exception cref="ArgumentException">Die Breite oder die Höhe der Bounding-Box ist kleiner als 0.0.</exception>
        public SimpleBoundingBox(double Links, double Breite, double Unten, double Höhe) {
            // Only negative sizes are rejected; a zero width or height is accepted and gives a box
            // flattened to a line or a point.
            if (Breite < 0.0d) {
                throw new ArgumentException("Die Breite (" + Breite.ToString("F3") + ") muss größer oder gleich 0.0 sein ");
            }
            if (Höhe < 0.0d) {
                throw new ArgumentException("Die Höhe (" + Höhe.ToString("F3") + ") muss größer oder gleich 0.0 sein ");
            }
            // New points are built here, so this box holds its own corners; e.g. Links 1, Breite
            // 2, Unten 3, Höhe 4 gives corners (1, 3) and (3, 7).
            LowerLeftCorner = new SimplePoint();
            LowerLeftCorner.Rechts = Links;
            LowerLeftCorner.Hoch = Unten;

            UpperRightCorner = new SimplePoint();
            UpperRightCorner.Rechts = Links + Breite;
            UpperRightCorner.Hoch = Unten + Höhe;
            IsInit = true;
        }


        /// <summary>
        /// Erstellt eine neue Instanz der <see cref="SimpleBoundingBox"/>-Klasse.
        /// </summary>
        /// <param name="LowerLeftCorner">Der untere linke Punkt der Bounding-Box.</param>
        /// <param name="UpperRightCorner">Der obere rechte Punkt der Bounding-Box.</param>
        /// <exception cref="ArgumentException">Der x-Wert des linken unteren Eckpunkt größer als der des oberen rechten Eckpunkt.</exception>
        /// <exception cref="ArgumentException">Der y-Wert des linken unteren Eckpunkt größer als der des oberen rechten Eckpunkt.</exception>
        public SimpleBoundingBox(ISimplePoint LowerLeftCorner, ISimplePoint UpperRightCorner) {
            // Equal coordinates pass, so degenerate boxes are allowed here as in the size-based
            // constructor.
            if (LowerLeftCorner.Rechts > UpperRightCorner.Rechts) {
                throw new ArgumentException("Linker Rechtswert (" + LowerLeftCorner.Rechts.ToString("F3") + ") größer als rechter Rechtswert: " + UpperRightCorner.Rechts.ToString("F3"));
            }
            if (LowerLeftCorner.Hoch > UpperRightCorner.Hoch) {
                throw new ArgumentException("Unterer Hochwert (" + LowerLeftCorner.Hoch.ToString("F3") + ") größer als oberer Hochwert: " + UpperRightCorner.Hoch.ToString("F3"));
            }

            // The arguments are stored as passed, with no copy made, so Extend later writes new
            // bounds through these same references.
            this.LowerLeftCorner = LowerLeftCorner;
            this.UpperRightCorner = UpperRightCorner;

            IsInit = true;
        }

        #region ISimpleBoundingBox Members

        ISimplePoint _LowerLeftCorner;

        public ISimplePoint LowerLeftCorner
        {
            get
            {
                return _LowerLeftCorner;
            }
            set
            {
                _LowerLeftCorner = value;
            }
        }

        ISimplePoint _UpperRightCorner;

        public ISimplePoint UpperRightCorner
        {
            get
            {
                return _UpperRightCorner;
            }
            set
            {
                _UpperRightCorner = value;
            }
        }

        /// <summary>
        /// Grows this box to the smallest box covering itself and the argument; e.g. (0, 0)-(2, 2)
        /// extended by (1, -1)-(3, 1) becomes (0, -1)-(3, 2), while a box already inside changes
        /// nothing.
        /// </summary>
        public void Extend(ISimpleBoundingBox boundingBox)
        {
            // An uninitialized box copies the argument's coordinates into new points, so later
            // growth never alters the argument. Corners assigned through the property setters do
            // not set the flag and are replaced here.
            if (!IsInit)
            {
                LowerLeftCorner = new SimplePoint();
                LowerLeftCorner.Rechts = boundingBox.LowerLeftCorner.Rechts;
                LowerLeftCorner.Hoch = boundingBox.LowerLeftCorner.Hoch;
                UpperRightCorner = new SimplePoint();
                UpperRightCorner.Rechts = boundingBox.UpperRightCorner.Rechts;
                UpperRightCorner.Hoch = boundingBox.UpperRightCorner.Hoch;
                IsInit = true;
            }
            else
            {
                // Each edge moves outward on its own, only when the argument reaches further, so
                // the box never shrinks.
                if (LowerLeftCorner.Rechts > boundingBox.LowerLeftCorner.Rechts)
                {
                    LowerLeftCorner.Rechts = boundingBox.LowerLeftCorner.Rechts;
                }
                if (UpperRightCorner.Hoch < boundingBox.UpperRightCorner.Hoch)
                {
                    UpperRightCorner.Hoch = boundingBox.UpperRightCorner.Hoch;
                }
                if (UpperRightCorner.Rechts < boundingBox.UpperRightCorner.Rechts)
                {
                    UpperRightCorner.Rechts = boundingBox.UpperRightCorner.Rechts;
                }
                if (LowerLeftCorner.Hoch > boundingBox.LowerLeftCorner.Hoch)
                {
                    LowerLeftCorner.Hoch = boundingBox.LowerLeftCorner.Hoch;
                }

            }
        }

        /// <summary>
        /// The boxes are disjoint only if one lies wholly left of, right of, above or below the
        /// other. Comparisons are strict, so boxes sharing just an edge or corner count as
        /// overlapping; e.g. x ranges 0..2 and 2..5 pass these checks.
        /// </summary>
        public bool Overlaps(ISimpleBoundingBox boundingBox)
        {
            if (LowerLeftCorner.Rechts > boundingBox.UpperRightCorner.Rechts)
            {
                return false;
            }
            if (UpperRightCorner.Hoch < boundingBox.LowerLeftCorner.Hoch)
            {
                return false;
            }
            if (UpperRightCorner.Rechts < boundingBox.LowerLeftCorner.Rechts)
            {
                return false;
            }
            if (LowerLeftCorner.Hoch > boundingBox.UpperRightCorner.Hoch)
            {
                return false;
            }
            return true;
        }

        #endregion

        #region private
        /// <summary>
        /// Set by either non-empty constructor or the first Extend; Extend uses it to choose
        /// between adopting and growing.
        /// </summary>
        private bool IsInit = false;
        #endregion
    }
}

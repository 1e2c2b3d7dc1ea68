/*
 * Models a planar circular arc as a center point, a radius, start and end angles in radians and a
 * direction flag, and keeps its start and end points as cached triples that are rebuilt lazily.
 * Constructors either take center, radius and angles directly or derive them from three points
 * through KreisBogenDefinition. The setters for angle, radius, direction, start point and end
 * point, and Move, all raise MustCalculateBasics, and the StartPoint, EndPoint and Bulge getters
 * call CalculateBasics before reading the cache. Length, area, station points, offsets and circle
 * intersections read the angles directly, and the DXF writers emit center, radius and angle group
 * codes. A nested NUnit fixture checks these paths on fixed three-point examples.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using NUnit.Framework;

[assembly: InternalsVisibleTo("SYBEVANRuleInterfaces"), InternalsVisibleTo("CADBase.Tests")]

namespace PelroTro.CadBase
{
    /// <summary>
    /// Arc element hidden from COM that passes an Ifm_ac_Zeichnung to its base. The angles and the
    /// radius are the source of truth. _StartPoint and _EndPoint are only a cache, valid while
    /// MustCalculateBasics is false, so code that reads the fields directly instead of StartPoint
    /// or EndPoint can see stale values.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class dalbetec_Bogen : _dalbetec_Element, Ifm_ac_Bogen
    {
        /// <summary>
        /// Set only by the three-point constructor, where it supplies center, radius, angles and
        /// direction; it stays null for arcs built from a center and angles.
        /// </summary>
        private KreisBogenDefinition KreisBogen;
        /// <summary>
        /// Angles are in radians, as Math.Cos and Math.Sin consume them in CalculateBasics and
        /// GetPointAtStation; no setter normalises them, so values outside 0 to 2π are kept as
        /// given.
        /// </summary>
        private double _Anf_Winkel;
        /// <summary>
        /// Cached end point. Every constructor allocates it before Initialize so that
        /// CalculateBasics can write into it, and the EndPoint getter hands out this same object.
        /// </summary>
        private IFM_AC_Triple _EndPoint;
        private double _End_Winkel;
        /// <summary>
        /// Chooses which angle feeds which end: false takes the start point from _Anf_Winkel, and
        /// true takes it from _End_Winkel. It also flips the walking direction in GetPointAtStation
        /// and the sign of the offset in GetPointAtStation and Offset. It stays false unless the
        /// three-point constructor or the setter changes it.
        /// </summary>
        private bool _GegenUhrzeigerSinn;
        /// <summary>
        /// Copy of the on-arc point given to the three-point constructor; it is null after the
        /// other constructors, which is why Move and GetLimiten check it.
        /// </summary>
        private IFM_AC_Triple _MittelPunkt_;
        /// <summary>
        /// Center of the circle, a different object from _MittelPunkt_ despite the similar name;
        /// Move shifts it in place.
        /// </summary>
        private I_AC_Punkt _MittelPunkt;
        /// <summary>
        /// The Radius setter rejects negative values but accepts zero.
        /// </summary>
        private double _Radius;
        private IFM_AC_Triple _StartPoint;
        /// <summary>
        /// Dirty flag for the start and end cache. Initialize and every mutator set it, and
        /// CalculateBasics clears it once both points are rewritten.
        /// </summary>
        private Boolean MustCalculateBasics { get; set; }

        #region Legacy 

        /// <summary>
        /// The center arrives as three separate coordinates rm, hm and hom, which are packed into
        /// one triple for Initialize. The empty start and end triples must exist before the first
        /// CalculateBasics call fills them.
        /// </summary>
        internal dalbetec_Bogen(double rm, double hm, double hom, double radius, double anfw, double endw, Ifm_ac_Zeichnung x)
            : base(x)
        {
            _StartPoint = new DALBETEC_Triple();
            _EndPoint = new DALBETEC_Triple();
            Initialize( new DALBETEC_Triple(rm, hm, hom), radius, anfw, endw);
        }
        
        #endregion

        /// <summary>
        /// Builds the arc against a new dalbetec_Zeichnung when no drawing is given.
        /// </summary>
        internal dalbetec_Bogen(IFM_AC_Triple center, double radius, double anfangsWinkel, double endWinkel)
            : this(center, radius, anfangsWinkel, endWinkel, new dalbetec_Zeichnung())
        {
        }
        /// <summary>
        /// Main center-and-angles constructor. The direction stays false, so the start point will
        /// come from anfangsWinkel and the end point from endWinkel.
        /// </summary>
        internal dalbetec_Bogen(IFM_AC_Triple center, double radius, double anfangsWinkel, double endWinkel, Ifm_ac_Zeichnung x)
            : base(x)
        {
            _StartPoint = new DALBETEC_Triple();
            _EndPoint = new DALBETEC_Triple();
            Initialize(center, radius, anfangsWinkel, endWinkel);
        }
        
        /// <summary> Erstellt den dalbetec_Bogen
        /// </summary>
        /// <param name="startpunkt">
        /// Anfangspunkt des Bogens</param>
        /// <param name="mittelpunkt">
        /// Punkt auf dem Bogen zwischen Anfangs- und Endpunkt</param>
        /// <param name="endpunkt">
        /// Endpunkt des Bogens</param>
        internal dalbetec_Bogen(IFM_AC_Triple startpunkt, IFM_AC_Triple mittelpunkt, IFM_AC_Triple endpunkt)
            : this(startpunkt, mittelpunkt, endpunkt, new dalbetec_Zeichnung())
        {
        }
        /// <summary> Erstellt den dalbetec_Bogen
        /// </summary>
        /// <param name="startpunkt">
        /// Anfangspunkt des Bogens</param>
        /// <param name="mittelpunkt">
        /// Punkt auf dem Bogen zwischen Anfangs- und Endpunkt</param>
        /// <param name="endpunkt">
        /// Endpunkt des Bogens</param>
        /// <param name="x">
        /// Zeichnung, welche den Bogen erhalten soll.</param>
        internal dalbetec_Bogen(IFM_AC_Triple startpunkt, IFM_AC_Triple mittelpunkt, IFM_AC_Triple endpunkt, Ifm_ac_Zeichnung x)
            : base(x)
        {
             // The three-point path stores copies of the caller's start and end points as
             // _StartPoint and _EndPoint. Once a setter, Move or Radius marks the basics stale,
             // CalculateBasics writes the new coordinates into those copies.
             KreisBogen = new KreisBogenDefinition(startpunkt, mittelpunkt, endpunkt);
            _StartPoint = new DALBETEC_Triple(startpunkt.Rechts, startpunkt.Hoch, startpunkt.Hoehe);
            _EndPoint = new DALBETEC_Triple(endpunkt.Rechts, endpunkt.Hoch, endpunkt.Hoehe);
            _GegenUhrzeigerSinn = KreisBogen.GegenUhrzeigerSinn;
            _MittelPunkt_ = new DALBETEC_Triple(mittelpunkt.Rechts, mittelpunkt.Hoch, mittelpunkt.Hoehe);
            // Initialize copies center, radius and angles from the solved definition and raises
            // MustCalculateBasics.
            Initialize(KreisBogen.Center, KreisBogen.Radius, KreisBogen.StartAngle, KreisBogen.EndAngle);
            // Cleared again because _StartPoint and _EndPoint already hold the caller's exact
            // coordinates, and recomputing them from the angles would only add rounding. The
            // direction and the on-arc point were set before Initialize, which touches neither.
            MustCalculateBasics = false;
        }

        /// <summary>
        /// Shared setup for all constructors. It sets ElementTyp and ClassName (the fixture's
        /// expected DXF text contains ARC and AcDbCircle) and copies the center into a new
        /// _AC_Punkt, so later moves leave the caller's triple alone. It then marks the point cache
        /// stale, and it does not touch _GegenUhrzeigerSinn or _MittelPunkt_.
        /// </summary>
        void Initialize(IFM_AC_Triple center, double radius, double startAngle, double endAngle)
        {
            ElementTyp = "ARC";
            ClassName = "AcDbCircle";
            _MittelPunkt = new _AC_Punkt("0",  center.Rechts,  center.Hoch,  center.Hoehe);
            _Radius = radius;
            _Anf_Winkel = startAngle;
            _End_Winkel = endAngle;
            MustCalculateBasics = true;
        }

        /// <summary>
        /// When the flag is set, rebuilds both cached points from center, radius and angles;
        /// otherwise it does nothing. Recomputed points take their height from the center. Example,
        /// second sample's first arc: center (28.5, 31.5), radius 3.5355, angles 0.7854 and 3.9270,
        /// direction true. The start point then comes from 3.9270 (225°) as (26, 29), and the end
        /// point from 0.7854 (45°) as (31, 34).
        /// </summary>
        private void CalculateBasics()
        {
            if (MustCalculateBasics)
            {
                if (!_GegenUhrzeigerSinn)
                {
                    _StartPoint.Rechts = _MittelPunkt.Rechts + Math.Cos(_Anf_Winkel) * _Radius;
                    _StartPoint.Hoch = _MittelPunkt.Hoch + Math.Sin(_Anf_Winkel) * _Radius;
                    _StartPoint.Hoehe = _MittelPunkt.Hoehe;

                    _EndPoint.Rechts = _MittelPunkt.Rechts + Math.Cos(_End_Winkel) * _Radius;
                    _EndPoint.Hoch = _MittelPunkt.Hoch + Math.Sin(_End_Winkel) * _Radius;
                    _EndPoint.Hoehe = _MittelPunkt.Hoehe;
                }
                else
                {
                    _EndPoint.Rechts = _MittelPunkt.Rechts + Math.Cos(_Anf_Winkel) * _Radius;
                    _EndPoint.Hoch = _MittelPunkt.Hoch + Math.Sin(_Anf_Winkel) * _Radius;
                    _EndPoint.Hoehe = _MittelPunkt.Hoehe;

                    _StartPoint.Rechts = _MittelPunkt.Rechts + Math.Cos(_End_Winkel) * _Radius;
                    _StartPoint.Hoch = _MittelPunkt.Hoch + Math.Sin(_End_Winkel) * _Radius;
                    _StartPoint.Hoehe = _MittelPunkt.Hoehe;
                }
                MustCalculateBasics = false;
            }
        }

        /// <summary>
        /// Sweep from _Anf_Winkel to _End_Winkel, lifted by one full turn when negative, times the
        /// radius; the direction flag plays no part, and equal angles give 0. Example, first
        /// sample's first arc: 5.80584 − 4.48375 = 1.32209 rad, and 1.32209 × 11.66059 ≈ 15.41631.
        /// </summary>
        public double ArcLength
        {
            get
            {
                double enwin = _End_Winkel - _Anf_Winkel;
                if (enwin < 0.0) enwin += 2 * Math.PI;
                return Radius * enwin;
            }
        }

        /// <summary>
        /// Die Länge des Bogens (= ArcLength); der Bogen liegt in der Ebene, daher auch Length2D.
        /// </summary>
        public double Length { get { return ArcLength; } }

        /// <summary>
        /// Same value as Length; no height term is involved.
        /// </summary>
        public double Length2D { get { return ArcLength; } }

        /// <summary>
        /// Ermittelt die Koordinaten an der Stelle (Bogenlänge ab Startpunkt).
        /// </summary>
        public IFM_AC_Triple GetPointAtStation(double station)
        {
            // Shorthand for a zero offset, which gives a point on the arc itself.
            return GetPointAtStation(station, 0.0);
        }

        /// <summary>
        /// Point at the arc length station from the start point, shifted by distance to the right
        /// of the direction of travel (as for dalbetec_Linie and Offset: outwards when the arc
        /// runs from AnfangsWinkel to EndWinkel, inwards in the other direction).
        /// </summary>
        public IFM_AC_Triple GetPointAtStation(double station, double distance)
        {
            // The station is an arc length, so station / _Radius is the swept angle. Nothing
            // checks it against ArcLength, so stations past either end continue around the circle.
            // Example, second sample's first arc (direction true): station 0 gives angle 3.9270
            // and its start point (26, 29). Station 5.5536 (a quarter turn × 3.5355) gives angle
            // 2.3562 and the point (26, 34).
            double winkel, radius;
            // Direction false walks with increasing angle from _Anf_Winkel and moves a positive
            // distance away from the center. Direction true walks with decreasing angle from
            // _End_Winkel and moves a positive distance toward the center.
            if (!_GegenUhrzeigerSinn)
            {
                winkel = _Anf_Winkel + station / _Radius;
                radius = _Radius + distance;
            }
            else
            {
                winkel = _End_Winkel - station / _Radius;
                radius = _Radius - distance;
            }
            // The result is a new triple at the center's height.
            return new DALBETEC_Triple(_MittelPunkt.Rechts + Math.Cos(winkel) * radius,
                _MittelPunkt.Hoch + Math.Sin(winkel) * radius, _MittelPunkt.Hoehe);
        }

        /// <summary>
        /// Area of the circular segment between chord and arc, r²/2 · (θ − sin θ), with θ lifted
        /// into 0 to 2π as in ArcLength. Example, first sample's second arc: r = 5, θ = 3.785094 −
        /// 1.570796 = 2.214298, sin θ = 0.8, so 12.5 × 1.414298 ≈ 17.6787.
        /// </summary>
        public double Area
        {
            get
            {
                double enwin = _End_Winkel - _Anf_Winkel;
                if (enwin < 0.0) enwin += 2 * Math.PI;
                return Math.Pow(Radius, 2) * 0.5 * (enwin - Math.Sin(enwin));
            }
        }

        /// <summary>
        /// Winkel, mit welchem der Kreis beginnt. Horizont = 0.0 
        /// </summary>
        public double AnfangsWinkel
        {
            get { return this._Anf_Winkel; }
            // Marks the cached points stale and stores the value as given.
            set { this._Anf_Winkel = value; MustCalculateBasics = true; }
        }

        /// <summary>
        /// Tangent of a quarter of the swept angle, with its sign set by the direction. The sweep
        /// End − Anf is negated for direction true, lifted into 0 to 2π, quartered and passed to
        /// Math.Tan. The tangent is negated again for direction true, and any negative tangent is
        /// then replaced by its reciprocal. Example, second sample's first arc: sweep π is negated
        /// to −π, lifted back to π, tan(π/4) = 1, negated to −1, and its reciprocal is −1. Its
        /// second arc (direction false) has sweep 2.45554, giving tan(0.61389) ≈ 0.704719.
        /// </summary>
        internal double Bulge
        {
            get
            {
                // Refreshes the point cache first; the calculation below reads only the angles.
                CalculateBasics();
                double arcSegAng = this.EndWinkel - this.AnfangsWinkel;
                if (_GegenUhrzeigerSinn) arcSegAng = -arcSegAng;
                if (arcSegAng < 0.0) arcSegAng += 2 * Math.PI;
                double arcSegTan = Math.Tan(arcSegAng * 0.25);
                if (_GegenUhrzeigerSinn) arcSegTan = -arcSegTan;
                if (arcSegTan < 0.0) arcSegTan = 1.0 / arcSegTan;
                return arcSegTan;
            }
        }

        /// <summary>
        /// Returns a new copy of the center on each call, so changing the result never moves the
        /// arc.
        /// </summary>
        public IFM_AC_Triple CenterPoint
        {
            get
            {
                IFM_AC_Triple result = new DALBETEC_Triple(_MittelPunkt.Rechts,
                    _MittelPunkt.Hoch, _MittelPunkt.Hoehe);
                return result;
            }
        }

        /// <summary>
        /// Primitiv- Endpunkt des Bogens, bestehend aus "Rechts", "Hoch" und "Hoehe"
        /// </summary>
        public IFM_AC_Triple EndPoint
        {
            // Refreshes the cache if stale and returns the cached object itself, not a copy; any
            // change made to it is overwritten by the next recalculation.
            get
            {
                CalculateBasics();
                return _EndPoint;
            }
            // Only an angle is taken from the new point. The AngleRad of a line from the center to
            // value replaces _End_Winkel for direction false, or _Anf_Winkel for direction true,
            // which is the angle CalculateBasics uses for the end point in each case. The radius
            // is kept, so the recomputed end lies on the existing circle.
            set
            {
                Ifm_ac_Linie Linie = new dalbetec_Linie(CenterPoint, value);
                if (!_GegenUhrzeigerSinn)
                    this._End_Winkel = Linie.AngleRad;
                else
                    this._Anf_Winkel = Linie.AngleRad;
                MustCalculateBasics = true;
            }
        }

        /// <summary>
        /// Winkel, mit welchem der Kreis endet. Horizont = 0.0
        /// </summary>
        public double EndWinkel { get { return this._End_Winkel; }
            set
            {
                this._End_Winkel = value;
                MustCalculateBasics = true;
            }
        }

        /// <summary>
        /// Gibt an, ob der Bogen im oder gegen den Uhrzeigersinn wirken soll.
        /// <para>
        /// true: gegen den Uhrzeigersinn
        /// false: im Uhrzeigersinn
        /// </para>
        /// </summary>
        public Boolean GegenUhrzeigerSinn
        {
            get { return this._GegenUhrzeigerSinn; }
            // Flipping the flag leaves both angles unchanged. On the next read it swaps which
            // angle produces StartPoint and which produces EndPoint, and it reverses
            // GetPointAtStation and the Offset sign.
            set { this._GegenUhrzeigerSinn = value; MustCalculateBasics = true; }
        }

        /// <summary>
        /// Returns the stored on-arc point object, or null for arcs not built from three points;
        /// Move shifts it together with the center.
        /// </summary>
        public IFM_AC_Triple MittlererPunkt
        {
            get { return _MittelPunkt_; }
        }

        /// <summary>
        /// Returns the stored center object itself, unlike CenterPoint; a change made through this
        /// reference does not raise MustCalculateBasics.
        /// </summary>
        public I_AC_Punkt MittelPunkt
        {
            get { return _MittelPunkt; }
        }

        /// <summary>
        /// Radius des Kreises.
        /// </summary>
        public double Radius
        {
            get { return _Radius; }
            set
            {
                // Only negative values throw. Zero is stored, and divisions by the radius such as
                // station / _Radius in GetPointAtStation then yield infinite or NaN angles.
                if (value < 0.0) 
                    throw new ArgumentOutOfRangeException("Der Radius darf nicht kleiner als 0.0 sein."); 
                _Radius=value; MustCalculateBasics = true; 
            }
        }

        /// <summary>
        /// Mirror of EndPoint: refreshes the cache if stale and returns the cached object itself.
        /// </summary>
        public IFM_AC_Triple StartPoint
        {
            get {
                CalculateBasics();
                return _StartPoint; }
            // Sets _Anf_Winkel for direction false and _End_Winkel for direction true, the angle
            // CalculateBasics uses for the start point in each case, and keeps the radius. The
            // fixture sets a point on the first sample's circle and reads it back within 1e-6.
            set {
                IFM_AC_Triple p1 = value;
                Ifm_ac_Linie Linie = new dalbetec_Linie(CenterPoint, p1);
 
                if (!_GegenUhrzeigerSinn)
                    this._Anf_Winkel = Linie.AngleRad;
                else
                    this._End_Winkel = Linie.AngleRad;

                MustCalculateBasics = true;
            }
        }

        /// <summary>
        /// Erzeugt den DXF- String, enthaltend den Datensatz des aktuellen Bogens
        /// </summary>
        /// <param name="o_str">
        /// StringBuilder</param>
        /// <param name="insertionpoint">
        /// Einfügepunkt</param>
        /// <param name="scale">
        /// Skalierung</param>
        /// <param name="rotation">
        /// Drehwinkel</param>
        public override void DXF_String(StringBuilder o_str, IFM_AC_Triple insertionpoint, IFM_AC_Triple scale, double rotation)
        {
            // Writes the arc record in this order: common properties through DXF_String_Eig, the
            // center transformed by insertion point, scale and rotation, the radius and optional
            // subclass marker, then both angles shifted by rotation. The radius is written
            // unscaled. The fixture expects 45.0 and 225.0 for angles 0.7854 and 3.9270, so angles
            // appear in degrees.
            DXF_String_Eig(o_str);
            _MittelPunkt.DXF_String(20, o_str, insertionpoint, scale, rotation);
            _DXF_String2(o_str);
            // Each angle plus rotation passes through CalreRio.T_ADJRiPi before formatting. Both
            // angles are written in Anf/End order whatever the direction flag.
            double w = CalreRio.T_ADJRiPi(this.AnfangsWinkel + rotation);
            o_str.AppendLine(" 50\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrWinkel(w));
            w = CalreRio.T_ADJRiPi(this.EndWinkel + rotation);
            o_str.AppendLine(" 51\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrWinkel(w));
        }

        /// <summary>
        /// Writes the radius under group code 40; the AcDbArc subclass marker follows only when the
        /// document's AcadVersion is above 12.
        /// </summary>
        private void _DXF_String2(StringBuilder o_str)
        {
            o_str.AppendLine(" 40\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(_Radius));
            if (_Document.AcadVersion > 12)
                o_str.AppendLine("100\r\nAcDbArc");
        }
        
        /// <summary>
        /// Same fields as DXF_String, but without DXF_String_Eig, without insertion point, scale or
        /// rotation, and with the angles formatted as stored, without T_ADJRiPi.
        /// </summary>
        public override void DXF_StringBegin(StringBuilder o_str)
        {
            _MittelPunkt.DXF_String(20, o_str);
            _DXF_String2(o_str);
            o_str.AppendLine(" 50\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrWinkel(AnfangsWinkel));
            o_str.AppendLine(" 51\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrWinkel(EndWinkel));
        }

        /// <summary>
        /// Adds the center, start point, on-arc point when present, and end point to the limits;
        /// reading StartPoint and EndPoint refreshes the cache first.
        /// </summary>
        public override void GetLimiten(IFM_AC_Limiten limiten)
        {
            MittelPunkt.GetLimiten(limiten);                        // Mittelpunkt
            StartPoint.GetLimiten(limiten);                                    // Bogenanfang
            if (_MittelPunkt_ != null) _MittelPunkt_.GetLimiten(limiten); 
            EndPoint.GetLimiten(limiten);                                      // Bogenende
        }

        public override IFM_AC_Triple[] IntersectWith(Ifm_ac_Linie element,
            acExtendOption intersectionmode)
        {
            // Passes this arc as Ifm_ac_Bogen to the three-argument overload. The fixture expects
            // ArgumentNullException for a null line, and ArgumentOutOfRangeException for a
            // zero-length line or a zero radius, from this call.
            return IntersectWith(element, (Ifm_ac_Bogen) this, intersectionmode);
        }

        /// <summary>
        /// Intersection of the two arcs' circles through CalreRio.VM_BSmod. Only the first call's
        /// result decides whether anything is returned. On failure the array is empty; on success
        /// it holds two points.
        /// </summary>
        public override IFM_AC_Triple[] IntersectWith(Ifm_ac_Bogen element, acExtendOption intersectionmode)
        {
            List<IFM_AC_Triple> Result = new List<IFM_AC_Triple>();

            double next_X = 0; // veränderbares X
            double next_Y = 0;
            double rtDeg = 0;
            double dummy = 0;
            double Z = 0;
            double ez = 1;
            

            // Center heights go in as extra arguments and Z comes back as an output; ez is passed
            // as 1, and dummy and rtDeg receive values that are not returned. Only the two circles
            // take part: angles and direction flags are not read here.
            if (CalreRio.VM_BSmod(CenterPoint.Rechts, CenterPoint.Hoch, element.CenterPoint.Rechts, element.CenterPoint.Hoch,
                Radius, element.Radius, ref next_X, ref next_Y, ref dummy, ref rtDeg, ez, CenterPoint.Hoehe, element.CenterPoint.Hoehe, ref Z))
            {
                Result.Add(new DALBETEC_Triple(next_X,next_Y,Z)); // 0
                // Swapping the roles of the two circles makes the same routine deliver the second
                // point; its return value is not checked. Example, first sample: (44.14761,
                // 16.79405) first, then (52.27200, 21.78074).
                CalreRio.VM_BSmod(element.CenterPoint.Rechts, element.CenterPoint.Hoch, CenterPoint.Rechts, CenterPoint.Hoch,
                element.Radius, Radius, ref next_X, ref next_Y, ref dummy, ref rtDeg, ez, element.CenterPoint.Hoehe, CenterPoint.Hoehe, ref Z);
                Result.Add(new DALBETEC_Triple(next_X, next_Y, Z)); // 1
            }


            return Result.ToArray();
        }

        /// <summary>
        /// Uses the same sign rule as GetPointAtStation: a positive distance grows the radius for
        /// direction false and shrinks it for direction true. A new radius of zero or less gives an
        /// empty array instead of an arc. Example: radius 5, direction false, distance −5 gives 0
        /// and nothing is returned, while distance 1 gives one arc of radius 6.
        /// </summary>
        public override I_dalbetec_Element[] Offset(double distance)
        {
            List<I_dalbetec_Element> Result = new List<I_dalbetec_Element>();
            double neuerRadius;
            if (_GegenUhrzeigerSinn)
                neuerRadius = Radius - distance;
            else
                neuerRadius = Radius + distance;

            if (neuerRadius > 0)
            {
                // Built through the center-and-angles constructor in the same Document, so the new
                // arc has no on-arc point. The direction is copied afterwards because that
                // constructor leaves it false.
                dalbetec_Bogen Bogen2 = new dalbetec_Bogen(CenterPoint, neuerRadius, AnfangsWinkel, EndWinkel, Document);
                Bogen2.GegenUhrzeigerSinn = this._GegenUhrzeigerSinn;
                Result.Add(Bogen2);
            }
            return Result.ToArray();
        }

        /// <summary>
        /// Moves the center and, when present, the on-arc point by the difference toPoint -
        /// fromPoint. Start and end follow on the next read because the basics are marked stale.
        /// </summary>
        public override void Move(IFM_AC_Triple fromPoint, IFM_AC_Triple toPoint)
        {
            // Example from the fixture: moving from (2, 4, 5) to (−20, 20, 0.5) shifts by (−22,
            // 16, −4.5). The recomputed start and end points follow by the same amount because the
            // angles and radius stay the same.
            _MittelPunkt.Move(toPoint.Rechts - fromPoint.Rechts, toPoint.Hoch - fromPoint.Hoch,
                toPoint.Hoehe - fromPoint.Hoehe);
            if (_MittelPunkt_ != null)
            {
                _MittelPunkt_.Rechts += toPoint.Rechts - fromPoint.Rechts;
                _MittelPunkt_.Hoch += toPoint.Hoch - fromPoint.Hoch;
                _MittelPunkt_.Hoehe += toPoint.Hoehe - fromPoint.Hoehe;
            }
            MustCalculateBasics = true;
        }

        /// <summary>
        /// Nested NUnit fixture. Each test first calls Beispiel1 or Beispiel2, which rebuild the
        /// shared fields, so no test sees another test's changes.
        /// </summary>
        [TestFixture]
        public sealed class dalbetec_BogenTests
        {

            Ifm_ac_Bogen Arc1;
            IFM_AC_Triple StartPoint1;
            IFM_AC_Triple MidPoint1;
            IFM_AC_Triple EndPoint1;
            IFM_AC_Triple StartPoint2;
            IFM_AC_Triple MidPoint2;
            IFM_AC_Triple EndPoint2;
            Ifm_ac_Bogen Arc2;
            double Toleranz;
            Ifm_ac_Zeichnung Zeichnung2010;
            string DXF2010;

            /// <summary>
            /// First sample: two arcs of three points each, with a tolerance of 1e-6. The second
            /// arc is expected to have center (49, 18) and radius 5, so its start (49, 23) lies
            /// straight above the center at angle π/2.
            /// </summary>
            void Beispiel1()
            {
                StartPoint1 = new DALBETEC_Triple(40.0, 17.0, 0.0);
                MidPoint1 = new DALBETEC_Triple(48.0, 18.0, 0.0);
                EndPoint1 = new DALBETEC_Triple(53.0, 23.0, 0.0);

                Arc1 = new dalbetec_Bogen(StartPoint1, MidPoint1, EndPoint1);

                StartPoint2 = new DALBETEC_Triple(49.0, 23.0, 0.0);
                MidPoint2 = new DALBETEC_Triple(45.0, 21.0, 0.0);
                EndPoint2 = new DALBETEC_Triple(45.0, 15.0, 0.0);

                Arc2 = new dalbetec_Bogen(StartPoint2, MidPoint2, EndPoint2);

                Toleranz = 0.000001;
            }

            /// <summary>
            /// Second sample: two arcs that share the point (31, 34), the first one solved with
            /// direction true; Zeichnung2010 is needed only by the DXF test.
            /// </summary>
            void Beispiel2()
            {
                Toleranz = 0.000001;
                StartPoint1 = new DALBETEC_Triple(26.0, 29.0, 0.0);
                MidPoint1 = new DALBETEC_Triple(26.0, 34.0, 0.0);
                EndPoint1 = new DALBETEC_Triple(31.0, 34.0, 0.0);

                Arc1 = new dalbetec_Bogen(StartPoint1, MidPoint1, EndPoint1);

                StartPoint2 = new DALBETEC_Triple(31.0, 34.0, 0.0);
                MidPoint2 = new DALBETEC_Triple(35.0, 33.0, 0.0);
                EndPoint2 = new DALBETEC_Triple(37.0, 36.0, 0.0);

                Arc2 = new dalbetec_Bogen(StartPoint2, MidPoint2, EndPoint2);

                Zeichnung2010 = new dalbetec_Zeichnung(2010);
            }

            /// <summary>
            /// Expected DXF text for the second sample's first arc with color 2: center
            /// 28.5/31.5/0, radius 3.5355 (2.5·√2), angles 45 and 225 degrees, and the AcDbArc
            /// marker that is written only when AcadVersion is above 12.
            /// </summary>
            void DXF21()
            {
                DXF2010 = "  0\r\n";
                DXF2010 += "ARC\r\n";
                DXF2010 += "  5\r\n";
                DXF2010 += "  28\r\n";
                DXF2010 += "330\r\n";
                DXF2010 += "  23\r\n";
                DXF2010 += "100\r\n";
                DXF2010 += "AcDbEntity\r\n";
                DXF2010 += "  8\r\n";
                DXF2010 += "0\r\n";
                DXF2010 += " 62\r\n";
                DXF2010 += "     2\r\n";
                DXF2010 += "100\r\n";
                DXF2010 += "AcDbCircle\r\n";
                DXF2010 += " 10\r\n";
                DXF2010 += "28.5\r\n";
                DXF2010 += " 20\r\n";
                DXF2010 += "31.5\r\n";
                DXF2010 += " 30\r\n";
                DXF2010 += "0.0\r\n";
                DXF2010 += " 40\r\n";
                DXF2010 += "3.53553390593274\r\n";
                DXF2010 += "100\r\n";
                DXF2010 += "AcDbArc\r\n";
                DXF2010 += " 50\r\n";
                DXF2010 += "45.0\r\n";
                DXF2010 += " 51\r\n";
                DXF2010 += "225.0\r\n";
            }

            // Test auf den Radius
            [Test]
            public void T100_Radius_1()
            {
                // Exact equality: the radius must match the double computed from the three points
                // bit for bit, not merely within Toleranz.
                Beispiel1();
                Assert.That(Arc1.Radius, Is.EqualTo(11.660591226653224));
            }

            [Test]
            public void T100_Drehrichtung_1_FALSE()
            {
                // Points (40, 17), (48, 18) and (53, 23) are expected to give direction false, so
                // the start point comes from AnfangsWinkel.
                Beispiel1();
                Assert.That(Arc1.GegenUhrzeigerSinn, Is.False);
            }

            [Test]
            public void T100_Anfangswinkel_1()
            {
                Beispiel1();
                Assert.That(Arc1.AnfangsWinkel, Is.EqualTo(4.483753587104541));
            }

            [Test]
            public void T100_Endwinkel_1()
            {
                Beispiel1();
                Assert.That(Arc1.EndWinkel, Is.EqualTo(5.805839924805914));
            }

            [Test]
            public void T100_CenterPoint_1R()
            {
                Beispiel1();
                Assert.That(Arc1.CenterPoint.Rechts - 42.64285714, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T100_CenterPoint_1H()
            {
                Beispiel1();
                Assert.That(Arc1.CenterPoint.Hoch - 28.35714286, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T100_StartPoint_1R()
            {
                Beispiel1();
                // Reads the cached copy of the input, because the three-point constructor leaves
                // MustCalculateBasics false.
                Assert.That(Arc1.StartPoint.Rechts - StartPoint1.Rechts, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T100_StartPoint_1H()
            {
                Beispiel1();
                Assert.That(Arc1.StartPoint.Hoch - StartPoint1.Hoch, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T100_EndPoint_1R()
            {
                Beispiel1();
                Assert.That(Arc1.EndPoint.Rechts - EndPoint1.Rechts, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T100_EndPoint_1H()
            {
                Beispiel1();
                Assert.That(Arc1.EndPoint.Hoch - EndPoint1.Hoch, Is.InRange(-Toleranz, Toleranz));
            }

            // Test auf den Radius
            [Test]
            public void T100_Radius_2()
            {
                Beispiel1();
                Assert.That(Arc2.Radius, Is.EqualTo(5.0));
            }

            [Test]
            public void T100_Drehrichtung_2_FALSE()
            {
                Beispiel1();
                Assert.That(Arc2.GegenUhrzeigerSinn, Is.False);
            }

            [Test]
            public void T100_Anfangswinkel_2()
            {
                Beispiel1();
                // 1.570796 differs from π/2 by about 3e-7, which is inside Toleranz.
                Assert.That(Arc2.AnfangsWinkel - 1.570796, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T100_Endwinkel_2()
            {
                Beispiel1();
                Assert.That(Arc2.EndWinkel - 3.785094, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T100_CenterPoint_2R()
            {
                Beispiel1();
                Assert.That(Arc2.CenterPoint.Rechts - 49.0, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T100_CenterPoint_2H()
            {
                Beispiel1();
                Assert.That(Arc2.CenterPoint.Hoch - 18.0, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T100_StartPoint_2R()
            {
                Beispiel1();
                Assert.That(Arc2.StartPoint.Rechts - StartPoint2.Rechts, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T100_StartPoint_2H()
            {
                Beispiel1();
                Assert.That(Arc2.StartPoint.Hoch - StartPoint2.Hoch, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T100_EndPoint_2R()
            {
                Beispiel1();
                Assert.That(Arc2.EndPoint.Rechts - EndPoint2.Rechts, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T100_EndPoint_2H()
            {
                Beispiel1();
                Assert.That(Arc2.EndPoint.Hoch - EndPoint2.Hoch, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T100_ArcLength_1()
            {
                Beispiel1();
                Assert.That(Arc1.ArcLength - 15.41630835, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T100_Area_1()
            {
                Beispiel1();
                Assert.That(Arc1.Area - 23.98877781, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T100_ArcLength_2()
            {
                Beispiel1();
                Assert.That(Arc2.ArcLength - 11.07148718, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T100_Area_2()
            {
                Beispiel1();
                Assert.That(Arc2.Area - 17.67871794, Is.InRange(-Toleranz, Toleranz));
            }

            // Test auf den Radius
            [Test]
            public void T200_Radius_21()
            {
                Beispiel2();
                // 3.53553391 is 2.5·√2, the distance from center (28.5, 31.5) to (26, 29).
                Assert.That(Arc1.Radius - 3.53553391, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T200_Drehrichtung_21_TRUE()
            {
                Beispiel2();
                // Points (26, 29), (26, 34) and (31, 34) are expected to give direction true, so
                // StartPoint is computed from EndWinkel once the cache goes stale.
                Assert.That(Arc1.GegenUhrzeigerSinn, Is.True);
            }

            [Test]
            public void T200_Anfangswinkel_21()
            {
                Beispiel2();
                // 0.78539816 here and 3.92699082 below are π/4 and 5π/4, matching the end points
                // at 45° and 225° around the center.
                Assert.That(Arc1.AnfangsWinkel - 0.78539816, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T200_Endwinkel_21()
            {
                Beispiel2();
                Assert.That(Arc1.EndWinkel - 3.92699082, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T200_CenterPoint_21R()
            {
                Beispiel2();
                Assert.That(Arc1.CenterPoint.Rechts - 28.5, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T200_CenterPoint_21H()
            {
                Beispiel2();
                Assert.That(Arc1.CenterPoint.Hoch - 31.5, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T200_StartPoint_21R()
            {
                Beispiel2();
                Assert.That(Arc1.StartPoint.Rechts - StartPoint1.Rechts, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T200_StartPoint_21H()
            {
                Beispiel2();
                Assert.That(Arc1.StartPoint.Hoch - StartPoint1.Hoch, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T200_EndPoint_21R()
            {
                Beispiel2();
                Assert.That(Arc1.EndPoint.Rechts - EndPoint1.Rechts, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T200_EndPoint_21H()
            {
                Beispiel2();
                Assert.That(Arc1.EndPoint.Hoch - EndPoint1.Hoch, Is.InRange(-Toleranz, Toleranz));
            }

            // Test auf den Radius
            [Test]
            public void T300_Radius_22()
            {
                Beispiel2();
                Assert.That(Arc2.Radius - 3.35790265, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T300_Drehrichtung_22_FALSE()
            {
                Beispiel2();
                Assert.That(Arc2.GegenUhrzeigerSinn, Is.False);
            }

            [Test]
            public void T300_Anfangswinkel_22()
            {
                Beispiel2();
                Assert.That(Arc2.AnfangsWinkel - 3.80636715, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T300_Endwinkel_22()
            {
                Beispiel2();
                Assert.That(Arc2.EndWinkel - 6.26191192, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T300_CenterPoint_22R()
            {
                Beispiel2();
                Assert.That(Arc2.CenterPoint.Rechts - 33.64285714, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T300_CenterPoint_22H()
            {
                Beispiel2();
                Assert.That(Arc2.CenterPoint.Hoch - 36.07142857, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T300_StartPoint_22R()
            {
                Beispiel2();
                Assert.That(Arc2.StartPoint.Rechts - StartPoint2.Rechts, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T300_StartPoint_22H()
            {
                Beispiel2();
                Assert.That(Arc2.StartPoint.Hoch - StartPoint2.Hoch, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T300_EndPoint_22R()
            {
                Beispiel2();
                Assert.That(Arc2.EndPoint.Rechts - EndPoint2.Rechts, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T300_EndPoint_22H()
            {
                Beispiel2();
                Assert.That(Arc2.EndPoint.Hoch - EndPoint2.Hoch, Is.InRange(-Toleranz, Toleranz));
            }

            // Erzeugungstests für DXF-Strings des Bogens 
            [Test]
            public void T400_DXF21_2010()
            {
                Beispiel2();
                DXF21();
                // Built through ModelSpace.AddArc so the arc belongs to Zeichnung2010; Color 2
                // shows up in the expected text under group 62.
                Arc1 = Zeichnung2010.ModelSpace.AddArc(StartPoint1, MidPoint1, EndPoint1);
                Arc1.Color = 2;
                StringBuilder DXF_String = new StringBuilder();
                // The single-argument DXF_String output must match DXF21 character for character,
                // including CRLF line ends and number formatting.
                Arc1.DXF_String(DXF_String);
                Assert.That(DXF_String.ToString(), Is.EqualTo(DXF2010));
            }

            // Test auf das Verändern der Punkte
            [Test]
            public void T500_SetStartPoint_1R()
            {
                Beispiel1();
                DALBETEC_Triple p1 = new DALBETEC_Triple(40.9807775, 16.81561437, 0.0);
                // p1 equals the first line intersection expected by the T600 tests, so it lies on
                // Arc1's circle and only the start angle changes.
                Arc1.StartPoint = p1;
                Assert.That(Arc1.StartPoint.Hoch - p1.Hoch, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T500_SetStartPoint_1H()
            {
                Beispiel1();
                DALBETEC_Triple p1 = new DALBETEC_Triple(40.9807775, 16.81561437, 0.0);
                Arc1.StartPoint = p1;
                Assert.That(Arc1.StartPoint.Hoch - p1.Hoch, Is.InRange(-Toleranz, Toleranz));
            }
            
            [Test]
            public void T500_SetEndPoint_1R()
            {
                Beispiel1();
                DALBETEC_Triple p1 = new DALBETEC_Triple(51.94990695, 21.33231463, 0.0);
                // p1 is the second line intersection, also on the circle, so EndPoint must give it
                // back after recomputation from the new angle.
                Arc1.EndPoint = p1;
                Assert.That(Arc1.EndPoint.Hoch - p1.Hoch, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void T500_SetEndPoint_1H()
            {
                Beispiel1();
                DALBETEC_Triple p1 = new DALBETEC_Triple(51.94990695, 21.33231463, 0.0);
                Arc1.EndPoint = p1;
                Assert.That(Arc1.EndPoint.Hoch - p1.Hoch, Is.InRange(-Toleranz, Toleranz));
            }

            // Test der Schnittpunktberechnung allgemein
            [Test]
            public void T600_IntersectWithLine_ArgumentNullException_()
            {
                // Assert.Throws runs the helper below and passes only if it throws exactly
                // ArgumentNullException.
                Assert.Throws<ArgumentNullException>(_IntersectWithLine_ArgumentNullException_);
            }

            private void _IntersectWithLine_ArgumentNullException_()
            {
                Ifm_ac_Linie Linie = null;
                Beispiel1();
                Arc1.IntersectWith(Linie, acExtendOption.acExtendBoth);
            }

            [Test]
            public void T600_IntersectWithLine_ArgumentOutOfRangeException_LineLength()
            {
                Assert.Throws<ArgumentOutOfRangeException>(_IntersectWithLine_ArgumentOutOfRangeException_LineLength);
            }

            private void _IntersectWithLine_ArgumentOutOfRangeException_LineLength()
            {
                // Start and end coincide, giving a zero-length line.
                Ifm_ac_Linie Linie = new dalbetec_Linie(new DALBETEC_Triple(39.0,16.0,0.0),new DALBETEC_Triple(39.0,16.0,0.0));
                Beispiel1();
                Arc1.IntersectWith(Linie, acExtendOption.acExtendBoth);
            }

            [Test]
            public void T600_IntersectWithLine_ArgumentOutOfRangeException_Radius()
            {
                Assert.Throws<ArgumentOutOfRangeException>(_IntersectWithLine_ArgumentOutOfRangeException_Radius);
            }

            private void _IntersectWithLine_ArgumentOutOfRangeException_Radius()
            {
                Ifm_ac_Linie Linie = new dalbetec_Linie(new DALBETEC_Triple(39.0, 16.0, 0.0), new DALBETEC_Triple(31.0, 16.0, 0.0));
                Beispiel1();
                // The Radius setter accepts 0.0, so the expected ArgumentOutOfRangeException has
                // to come from the intersection call.
                Arc1.Radius = 0.0;
                Arc1.IntersectWith(Linie, acExtendOption.acExtendBoth);
            }
            // Test der Schnittpunktberechnung zwischen Linie und Bogen
            [Test]
            public void T600_IntersectWithLine_11R()
            {
                // The line from (39, 16) to (56, 23), extended both ways, meets the first sample's
                // circle at (40.98078, 16.81561) and (51.94991, 21.33231).
                Ifm_ac_Linie Linie = new dalbetec_Linie(new DALBETEC_Triple(39.0, 16.0, 0.0), new DALBETEC_Triple(56.0, 23.0, 0.0));
                Beispiel1();
                
                // The expected order matters: IS[0] must be the left point and IS[1] the right
                // one.
                IFM_AC_Triple[] IS = Arc1.IntersectWith(Linie, acExtendOption.acExtendBoth);
                Assert.That(IS[0].Rechts - 40.98077775, Is.InRange(-Toleranz, Toleranz));
            }
            [Test]
            public void T600_IntersectWithLine_11H()
            {
                Beispiel1();
                Ifm_ac_Linie Linie = new dalbetec_Linie(new DALBETEC_Triple(39.0, 16.0, 0.0), new DALBETEC_Triple(56.0, 23.0, 0.0));

                IFM_AC_Triple[] IS = Arc1.IntersectWith(Linie, acExtendOption.acExtendBoth);
                Assert.That(IS[0].Hoch - 16.81561437, Is.InRange(-Toleranz, Toleranz));
            }
            [Test]
            public void T600_IntersectWithLine_12R()
            {
                Ifm_ac_Linie Linie = new dalbetec_Linie(new DALBETEC_Triple(39.0, 16.0, 0.0), new DALBETEC_Triple(56.0, 23.0, 0.0));
                Beispiel1();

                IFM_AC_Triple[] IS = Arc1.IntersectWith(Linie, acExtendOption.acExtendBoth);
                Assert.That(IS[1].Rechts - 51.94990695, Is.InRange(-Toleranz, Toleranz));
            }
            [Test]
            public void T600_IntersectWithLine_12H()
            {
                Beispiel1();
                Ifm_ac_Linie Linie = new dalbetec_Linie(new DALBETEC_Triple(39.0, 16.0, 0.0), new DALBETEC_Triple(56.0, 23.0, 0.0));

                IFM_AC_Triple[] IS = Arc1.IntersectWith(Linie, acExtendOption.acExtendBoth);
                Assert.That(IS[1].Hoch - 21.33231463, Is.InRange(-Toleranz, Toleranz));
            }

            // Test Schnittmenge von Bögen
            [Test]
            public void T700_IntersectWithArc_10R()
            {
                Beispiel1();
                
                // Both sample arcs' circles are intersected; IS[0] comes from the first VM_BSmod
                // call and IS[1] from the swapped call.
                IFM_AC_Triple[] IS = Arc1.IntersectWith(Arc2, acExtendOption.acExtendBoth);
                Assert.That(IS[0].Rechts - 44.14761031, Is.InRange(-Toleranz, Toleranz));
            }
            [Test]
            public void T700_IntersectWithArc_10H()
            {
                Beispiel1();
            
                IFM_AC_Triple[] IS = Arc1.IntersectWith(Arc2, acExtendOption.acExtendBoth);
                Assert.That(IS[0].Hoch - 16.79405047, Is.InRange(-Toleranz, Toleranz));
            }
            [Test]
            public void T700_IntersectWithArc_11R()
            {
                Beispiel1();
            
                IFM_AC_Triple[] IS = Arc1.IntersectWith(Arc2, acExtendOption.acExtendBoth);
                Assert.That(IS[1].Rechts - 52.27199862, Is.InRange(-Toleranz, Toleranz));
            }
            [Test]
            public void T700_IntersectWithArc_11H()
            {
                Beispiel1();

                IFM_AC_Triple[] IS = Arc1.IntersectWith(Arc2, acExtendOption.acExtendBoth);
                Assert.That(IS[1].Hoch - 21.78074398, Is.InRange(-Toleranz, Toleranz));
            }

            // Move-Tests
            [Test]
            public void T800_Move_1CenterR()
            {
                Beispiel1();

                IFM_AC_Triple versatz_1 = new DALBETEC_Triple(2.0, 4.0, 5.0);
                IFM_AC_Triple versatz_2 = new DALBETEC_Triple(-20.0, 20.0, 0.5);
                // F is read before Move, so the expected value is the old center plus the shift of
                // −22.
                double F = Arc1.CenterPoint.Rechts;
                Arc1.Move(versatz_1, versatz_2);
                Assert.That(Arc1.CenterPoint.Rechts - (F + -22.0), Is.InRange(-Toleranz, Toleranz));

            }
            [Test]
            public void T800_Move_1CenterH()
            {
                Beispiel1();

                IFM_AC_Triple versatz_1 = new DALBETEC_Triple(2.0, 4.0, 5.0);
                IFM_AC_Triple versatz_2 = new DALBETEC_Triple(-20.0, 20.0, 0.5);
                double F = Arc1.CenterPoint.Hoch;
                Arc1.Move(versatz_1, versatz_2);
                Assert.That(Arc1.CenterPoint.Hoch - (F + 16.0), Is.InRange(-Toleranz, Toleranz));

            }

            [Test]
            public void T800_Move_1StartR()
            {
                Beispiel1();

                IFM_AC_Triple versatz_1 = new DALBETEC_Triple(2.0, 4.0, 5.0);
                IFM_AC_Triple versatz_2 = new DALBETEC_Triple(-20.0, 20.0, 0.5);
                // The first read returns the cached input (40, 17); after Move the point is
                // recomputed from angle and radius around the shifted center.
                double F = Arc1.StartPoint.Rechts;
                Arc1.Move(versatz_1, versatz_2);
                Assert.That(Arc1.StartPoint.Rechts - (F + -22.0), Is.InRange(-Toleranz, Toleranz));

            }
            [Test]
            public void T800_Move_1StartH()
            {
                Beispiel1();
    
                IFM_AC_Triple versatz_1 = new DALBETEC_Triple(2.0, 4.0, 5.0);
                IFM_AC_Triple versatz_2 = new DALBETEC_Triple(-20.0, 20.0, 0.5);
                double F = Arc1.StartPoint.Hoch;
                Arc1.Move(versatz_1, versatz_2);
                Assert.That(Arc1.StartPoint.Hoch - (F + 16.0), Is.InRange(-Toleranz, Toleranz));
                // The second assertion requires the difference to be exactly 0.0, so it depends on
                // the rounding of the recomputed value, not just on Toleranz.
                Assert.That(Arc1.StartPoint.Hoch - (F + 16.0), Is.EqualTo(0.0));
            }
            [Test]
            public void T800_Move_1EndR()
            {
                Beispiel1();

                IFM_AC_Triple versatz_1 = new DALBETEC_Triple(2.0, 4.0, 5.0);
                IFM_AC_Triple versatz_2 = new DALBETEC_Triple(-20.0, 20.0, 0.5);
                double F = Arc1.EndPoint.Rechts;
                Arc1.Move(versatz_1, versatz_2);
                Assert.That(Arc1.EndPoint.Rechts - (F + -22.0), Is.InRange(-Toleranz, Toleranz));

            }
            [Test]
            public void T800_Move_1EndH()
            {
                Beispiel1();
    
                IFM_AC_Triple versatz_1 = new DALBETEC_Triple(2.0, 4.0, 5.0);
                IFM_AC_Triple versatz_2 = new DALBETEC_Triple(-20.0, 20.0, 0.5);
                double F = Arc1.EndPoint.Hoch;
                Arc1.Move(versatz_1, versatz_2);
                Assert.That(Arc1.EndPoint.Hoch - (F + 16.0), Is.InRange(-Toleranz, Toleranz));
                Assert.That(Arc1.EndPoint.Hoch - (F + 16.0), Is.EqualTo(0.0));
            }

            // Tests zu Bulge

            [Test]
            public void T900_Bulge1()
            {
                // Same points as the second sample's first arc, for which the Bulge trace gives
                // −1.
                IFM_AC_Triple p1 = new DALBETEC_Triple(26.0, 29.0,0.0);
                IFM_AC_Triple p2 = new DALBETEC_Triple(26.0, 34.0,0.0);
                IFM_AC_Triple p3 = new DALBETEC_Triple(31.0, 34.0,0.0);

                dalbetec_Bogen Bogen = new dalbetec_Bogen(p1, p2, p3);

                // The expected strings use a comma as the decimal separator, which ToString("F6")
                // produces only under a current culture that formats numbers that way.
                Assert.That(Bogen.Bulge.ToString("F6"), Is.EqualTo("-1,000000"));
            }

            [Test]
            public void T900_Bulge2()
            {
                IFM_AC_Triple p1 = new DALBETEC_Triple(31.0, 34.0, 0.0);
                IFM_AC_Triple p2 = new DALBETEC_Triple(35.0, 33.0, 0.0);
                IFM_AC_Triple p3 = new DALBETEC_Triple(37.0, 36.0, 0.0);

                dalbetec_Bogen Bogen = new dalbetec_Bogen(p1, p2, p3);
                // 0.704719 is tan(2.45554 / 4) for the second sample's second arc, with direction
                // false.
                Assert.That(Bogen.Bulge.ToString("F6"), Is.EqualTo("0,704719"));
            }
            [Test]
            public void T900_Bulge3()
            {
                IFM_AC_Triple p1 = new DALBETEC_Triple(37.0, 36.0, 0.0);
                IFM_AC_Triple p2 = new DALBETEC_Triple(51.0, 33.0, 0.0);
                IFM_AC_Triple p3 = new DALBETEC_Triple(37.0, 31.0, 0.0);

                dalbetec_Bogen Bogen = new dalbetec_Bogen(p1, p2, p3);

                Assert.That(Bogen.Bulge.ToString("F6"), Is.EqualTo("-5,606922"));
            }
            [Test]
            public void T900_Bulge4()
            {
                IFM_AC_Triple p1 = new DALBETEC_Triple(37.0, 31.0, 0.0);
                IFM_AC_Triple p2 = new DALBETEC_Triple(34.0, 32.0, 0.0);
                IFM_AC_Triple p3 = new DALBETEC_Triple(34.0, 29.0, 0.0);

                dalbetec_Bogen Bogen = new dalbetec_Bogen(p1, p2, p3);

                Assert.That(Bogen.Bulge.ToString("F6"), Is.EqualTo("1,387426"));
            }
            [Test]
            public void T900_Bulge5()
            {
                IFM_AC_Triple p1 = new DALBETEC_Triple(34.0, 29.0, 0.0);
                IFM_AC_Triple p2 = new DALBETEC_Triple(30.0, 19.0, 0.0);
                IFM_AC_Triple p3 = new DALBETEC_Triple(26.0, 29.0, 0.0);

                dalbetec_Bogen Bogen = new dalbetec_Bogen(p1, p2, p3);
                // Prints atan(Bulge) × 4, which undoes the quarter-angle tangent; no assertion
                // depends on it.
                Console.WriteLine("Test: " + (Math.Atan(Bogen.Bulge) * 4).ToString("F6"));

                // The circle through these points has center (30, 24.8) and radius 5.8. With
                // direction true, Anf 2.3318 and End 0.8098, the getter negates the sweep −1.522
                // to 1.522, takes tan(0.3805) ≈ 0.4, negates it to −0.4 and inverts it to −2.5.
                Assert.That(Bogen.Bulge.ToString("F6"), Is.EqualTo("-2,500000"));
            }

        }
        
    }


}

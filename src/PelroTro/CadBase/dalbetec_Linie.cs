/*
 * Models a straight CAD line element between two 3D points, given as right, high and height
 * coordinates, and builds it either from coordinates or from the groups of a DXF LINE entity. Each
 * endpoint is held twice: as a triple for geometry, and as a point object that writes DXF output
 * and extends limits. The point setters and Move keep the two forms in step. Deltas, 2D and 3D
 * lengths, direction cosines and the midpoint are derived lazily: any change raises
 * MustCalculateBasics, and the next read of a derived value recomputes them all once. Angles,
 * stations, offsets and intersections build on these values, and a nested NUnit fixture checks
 * them with fixed examples.
 */
using System;
using System.Collections.Generic;
using System.Text;

using NUnit.Framework;

namespace PelroTro.CadBase
{
    /// <summary>
    /// Basisklasse für ein Linienelement.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class dalbetec_Linie: _dalbetec_Element , Ifm_ac_Linie
    {
        #region Felder

        /// <summary>
        /// Dirty flag for the derived values. It is set by every constructor, both point setters
        /// and Move, and cleared only inside CalculateBasics.
        /// </summary>
        private bool MustCalculateBasics;
        /// <summary>
        /// End minus start on each axis, filled by CalculateBasics.
        /// </summary>
        private IFM_AC_Triple _Delta;
        /// <summary>
        /// Triple form of the end point. The EndPoint setter and Move write it together with
        /// _EndPunkt, so both hold the same coordinates.
        /// </summary>
        internal IFM_AC_Triple _EndPoint;
        /// <summary>
        /// Point object for the end, created with "1". It writes DXF output and limits, and
        /// CalculateBasics takes the deltas from it.
        /// </summary>
        internal _AC_Punkt _EndPunkt;
        /// <summary>
        /// Full 3D length: the square root of the squared right, high and height deltas.
        /// </summary>
        private double _Length;
        /// <summary>
        /// Plan length from the right and high deltas only.
        /// </summary>
        private double _Length2D;
        /// <summary>
        /// Average of start and end on each axis.
        /// </summary>
        internal IFM_AC_Triple _MidPoint;
        /// <summary>
        /// Triple form of the start point, kept equal to _StartPunkt by the StartPoint setter and
        /// Move.
        /// </summary>
        internal IFM_AC_Triple _StartPoint;
        /// <summary>
        /// Point object for the start, created with "0"; it is the counterpart of _EndPunkt.
        /// </summary>
        internal _AC_Punkt _StartPunkt;
        /// <summary>
        /// Each delta component divided by the 3D length; GetPointAtStation steps along the line
        /// with these factors.
        /// </summary>
        private IFM_AC_Triple _SinCos;

        #endregion Felder

        #region Konstruktoren

        /// <summary>
        /// Six coordinates, in the order right, high, height for the start and then for the end,
        /// are packed into two triples for the point-based constructor.
        /// </summary>
        internal dalbetec_Linie(double ra, double HA, double Hoa, double re, double he, double hoe,
            Ifm_ac_Zeichnung x):
            this(new DALBETEC_Triple(ra, HA, Hoa),
            new DALBETEC_Triple(re, he, hoe), x)
        {
        }

        /// <summary>
        /// Im Konstruktor wird ein Element mittels Eingabefile aufgebaut.
        /// </summary>
        /// <param name="x">das Dokument, dem es zugeordnet wird</param>
        /// <param name="dXFReader">der DXF-Leser, das Eingabefile muss geöffnet sein</param>
        /// <exception cref="ArgumentNullException">DXFReader darf nicht leer sein</exception>
        internal dalbetec_Linie(Ifm_ac_Zeichnung x, DXFReader dXFReader)
            : base (x)
        {
            // The reader is required; a null reader throws before the base state is touched any
            // further.
            if (dXFReader == null) throw new ArgumentNullException("DXFReader", "Die Angabe ist zwingend!");

            // The reader must stand on the group-0 value that names the entity, so that value
            // becomes the element type; in the tests it is "LINE".
            this._ElementTyp = dXFReader.Current.AsString;    //9/2014
            DXFGroup dXFgroup;
            // Reads groups until the end of input or the next group with code 0, which starts the
            // following entity. StepBack pushes that group back so the caller can read it next.
            while (!dXFReader.EoF)
            {
                dXFgroup = dXFReader.ReadNextGroup();
                if (dXFgroup.GroupCode == "0") { dXFReader.StepBack(); break; }
                switch (dXFgroup.GroupCode)
                {
                    // In the DXF format, codes 10/20/30 carry the start X, Y, Z and 11/21/31 the
                    // end. The point object is built from the reader with "0" or "1". In the test
                    // input, 10=1.0 and 11=4.0 become StartPoint.Rechts 1.0 and EndPoint.Rechts
                    // 4.0.
                    case "10":
                        this.StartPoint = new _AC_Punkt("0", dXFReader);
                        break;
                    case "11":
                        this.EndPoint = new _AC_Punkt("1", dXFReader);
                        break;
                    // Any other group, such as layer code 8, goes to the shared base reader; the
                    // tests get layer "0" this way.
                    default:
                        this.ReadDXF(dXFgroup);   //die Standardwerte auslesen
                        break;
                }
            }
            // Derived values need both points. If code 10 or 11 never appears, that point object
            // stays null, and the first derived read throws NullReferenceException.
            this.MustCalculateBasics = true;
       }

        /// <summary>
        /// Initialisiert eine neue Instanz der Klasse
        /// </summary>
        /// <param name="startpoint">der Startpunkt</param>
        /// <param name="endpoint">der Endpunkt</param>
        internal dalbetec_Linie(IFM_AC_Triple startpoint, IFM_AC_Triple endpoint):
            this(startpoint,endpoint, new dalbetec_Zeichnung())
        {
        }
        /// <summary>
        /// Initialisiert eine neue Instanz der Klasse
        /// </summary>
        /// <param name="startpoint">der Startpunkt</param>
        /// <param name="endpoint">der Endpunkt</param>
        /// <param name="x">das Dokument, dem es zugeordnet wird</param>
        internal dalbetec_Linie(IFM_AC_Triple startpoint, IFM_AC_Triple endpoint, Ifm_ac_Zeichnung x)
            : base(x)
        {
            // Entity name and subclass marker for DXF output; the expected test output shows
            // "LINE" after group 0 and "AcDbLine" after group 100.
            this.ElementTyp = "LINE";   //9/2014
            this.ClassName = "AcDbLine";

            // The setters also create the point objects. A null triple throws
            // NullReferenceException there, because the setter reads value.Rechts.
            this.StartPoint = startpoint;
            this.EndPoint = endpoint;
            this.MustCalculateBasics = true;

          }
        #endregion Konstruktoren

        /// <summary>
        /// Berechnet die Grundelemente.
        /// </summary>
        private void CalculateBasics()
        {
            // Recomputes only when flagged, and clears the flag first, so repeated reads cost
            // nothing until a point changes.
            if (this.MustCalculateBasics)
            {
                this.MustCalculateBasics  = false;
                double dR, dH , dHo ;

                // Example: start (0,0,0) and end (5,5,0) give deltas 5, 5, 0 and _l2 = 50. Both
                // lengths are then sqrt 50 ≈ 7.0711, SinCos ≈ (0.7071, 0.7071, 0) and the midpoint
                // is (2.5, 2.5, 0).
                dR = this._EndPunkt.Rechts - this._StartPunkt.Rechts;
                dH = this._EndPunkt.Hoch - this._StartPunkt.Hoch;
                dHo = this._EndPunkt.Hoehe - this._StartPunkt.Hoehe ;

                //5/2007 begonnen, vervollständigt 9/2007
                this._Delta = new DALBETEC_Triple(dR, dH, dHo);            //das Tripel der Länge
                double _l2 = Math.Pow(dR, 2.0) + Math.Pow(dH, 2.0);     //das Quadrat vermindert um die Höhe
                this._Length2D = Math.Sqrt(_l2);                        //die Länge 2D
                // For a zero-length line the divisions by _Length below are 0/0, which gives NaN
                // in double arithmetic. Stations and offsets on such a line then come out as NaN.
                this._Length = Math.Sqrt(_l2 + Math.Pow(dHo, 2.0));     //die vollständige Länge                

                //8/2009
                this._SinCos = new DALBETEC_Triple(dR / this._Length, dH/ this._Length , dHo / this._Length);

                // The midpoint reads the triple properties while the deltas read the point
                // objects; this relies on the setters and Move keeping both forms equal.
                this._MidPoint = new DALBETEC_Triple(((this.StartPoint.Rechts + this.EndPoint.Rechts) / 2.0),
                                                    ((this.StartPoint.Hoch + this.EndPoint.Hoch) / 2.0),
                                                    ((this.StartPoint.Hoehe + this.EndPoint.Hoehe) / 2.0));
            }
        }

        #region _dalbetec_Element Members

        #region Ifm_ac_Linie Members

        #region Properties

        /// <summary>
        /// Gibt den Winkel in Gon des Linienzugs zurück.
        /// </summary>
        public double AngleGon
        {
            // Returns 0 when the 3D length is 0. Otherwise it passes (Hoch, Rechts), the reverse
            // of AngleRad, scales to gon and passes the result through T_ADJRi. In the tests,
            // delta (5, 5) gives 50 gon, and Linie2's delta (10, -5) gives 129.5167 gon, while
            // AngleRad gives 5.8195 rad for the same line.
            get
            {
                this.CalculateBasics();
                IFM_AC_Triple x = this.Delta;
                double drr = this.Length;
                return (drr == 0.0) ?
                        0.0 :
                        CalreRio.T_ADJRi(CalreRio.T_ATAN2(x.Hoch, x.Rechts) * 200.0 / Math.PI);
            }
        }

        /// <summary>
        /// Gibt den Winkel in Grad des Linienzugs zurück.
        /// </summary>
        public double AngleGrad
        {
            // Same argument order as AngleRad, scaled to degrees and passed through T_ADJRi3.
            // Unlike AngleGon and AngleRad, its zero test uses the 2D length, so a line that only
            // changes height returns 0 here.
            get 
            {
                this.CalculateBasics();
                IFM_AC_Triple x = this.Delta;
                double drr = this.Length2D;
                return (drr == 0.0) ?
                        0.0 :
                        CalreRio.T_ADJRi3(CalreRio.T_ATAN2(x.Rechts, x.Hoch) * 180.0 / Math.PI);
            }
        }

        /// <summary>
        /// Gibt den Winkel in Rad des Linienzugs zurück.
        /// </summary>
        public double AngleRad
        {
            // Returns T_ATAN2 with no further adjustment. The tests expect π/4 for delta (5, 5)
            // and 5.81953769817878 for (10, -5), which is 2π minus atan(0.5).
            get 
            {
                this.CalculateBasics();
                IFM_AC_Triple x = this.Delta;
                double drr = this.Length;
                return (drr == 0.0) ? 
                        0.0 : 
                        CalreRio.T_ATAN2(x.Rechts, x.Hoch);
            }
        }

        /// <summary>
        /// Gibt das Delta des LInienelements Z_ELTCHLIE zurück.
        /// </summary>
        public IFM_AC_Triple Delta
        {
            // The derived triple is refreshed first, so it always matches the current points.
            get 
            {
                this.CalculateBasics();
                return this._Delta;
            }
        }

        /// <summary>
        /// Gibt den Endpunkt des Linienelements zurück.
        /// </summary>
        public IFM_AC_Triple EndPoint
        {
            get
            {
                return this._EndPoint;
            }
            // Stores the given triple reference and builds the point object from its coordinates
            // at this moment. The point object and the flag do not follow later changes made
            // through the triple object itself.
            set
            {
                this._EndPoint = value;
               this._EndPunkt=  new _AC_Punkt("1", value.Rechts, value.Hoch, value.Hoehe);
                this.MustCalculateBasics = true;
            }
        }

        /// <summary>
        /// 3D length including the height difference; Length2D gives the plan length.
        /// </summary>
        public double Length
        {
            get 
            {
                this.CalculateBasics();
                return this._Length;
            }
        }

        /// <summary>
        /// Gibt die Länge des Linienelements Z_ELTCHLIE.
        /// </summary>
        public double Length2D
        {
            get
            {
                this.CalculateBasics();
                return this._Length2D;
            }
        }

        /// <summary>
        /// Gibt den Mittelpunkt des Linienelements zurück.
        /// </summary>
        public IFM_AC_Triple MidPoint
        {
            get 
            {
                this.CalculateBasics();
                return this._MidPoint ;
            }
        }

        /// <summary>
        /// Gibt den Startpunkt des Linienelements zurück.
        /// </summary>
        public IFM_AC_Triple StartPoint
        {
            get
            {
                return this._StartPoint;
            }
            // Works like the EndPoint setter, but with "0" for the start point object.
            set
            {
                this._StartPoint = value;
                this._StartPunkt = new _AC_Punkt("0", value.Rechts, value.Hoch, value.Hoehe);
                this.MustCalculateBasics = true;
            }
        }

        /// <summary>
        /// Die Werte für Zosinus und Sinus der Entfernung (x;y;z)
        /// </summary>
        private IFM_AC_Triple SinCos
        {
            // Direction cosines of the line against each axis, refreshed before use.
            get
            {
                this.CalculateBasics();
                return this._SinCos;
            }
        }

        #endregion Properties

        /// <summary>
        /// Fügt das Element der DXF_String hinzu.
        /// </summary>
        /// <param name="o_str">die DXF_String</param>
        /// <param name="insertionpoint">der Einfügepunkt X;Y;Z</param>
        /// <param name="scale">den Skalierungsfaktor X;Y;Z</param>
        /// <param name="rotation">den Rotationswinkel in Rad</param>
        public override void DXF_String(System.Text.StringBuilder o_str, 
           IFM_AC_Triple insertionpoint, 
           IFM_AC_Triple scale, 
            double rotation)
        {
            // Writes the common element properties first, then the start and end points in that
            // order. Each point uses the document's DECI_K1 value and is transformed by insertion
            // point, scale and rotation, so start groups precede end groups.
            this.DXF_String_Eig(o_str);

            this._StartPunkt.DXF_String(this._Document.DECI_K1, o_str, insertionpoint, scale, rotation);
            this._EndPunkt.DXF_String(this._Document.DECI_K1, o_str, insertionpoint, scale, rotation);
        }

        /// <summary>
        /// Fügt den Anfangsteil des Elements der DXF_String (34_S.0) hinzu.
        /// </summary>
        /// <param name="o_str">die DXF_String</param>
        public override void DXF_StringBegin(System.Text.StringBuilder o_str)
        {
            // Writes only the two points, without the common properties and without any transform.
            this._StartPunkt.DXF_String(this._Document.DECI_K1, o_str);
            this._EndPunkt.DXF_String(this._Document.DECI_K1, o_str);
        }

        /// <summary>
        /// Ermittelt die Grenzen der Element.
        /// </summary>
        /// <param name="limiten">die Grenzen, welche erweitert werden.</param>
        public override void GetLimiten(IFM_AC_Limiten limiten)
        {
            // A line's limits are those of its two endpoints, so both are added to the given
            // limits.
            this._StartPunkt.GetLimiten(limiten);
            this._EndPunkt.GetLimiten(limiten);

        }

        /// <summary>
        /// Ermittelt die Koordinaten an der Stelle.
        /// </summary>
        /// <param name="station">Distanz ab Startpunkt</param>
        /// <returns>die Koordinaten </returns>
        public IFM_AC_Triple GetPointAtStation(double station)
        {
            // The station is measured from the start point along the line, with no sideways
            // offset.
            this.CalculateBasics();
            return GetPointAtStation(station, 0.0);
        }

        /// <summary>
        /// Ermittelt die Koordinaten an der Stelle  mit einer Verschiebung quer zum Element.
        /// </summary>
        /// <param name="station">Distanz im Element lage ab Startpunkt</param>
        /// <param name="distance">Offset quer dazu</param>
        /// <returns>die Koordinaten des Punktes auf dem Element</returns>
        public IFM_AC_Triple GetPointAtStation(double station, double distance)
        {
            //geändert 28.05.2011 

            //die Einheitsvektoren sind berechnet
            this.CalculateBasics();
            // Moves from the start point by the station times the direction cosines. Because these
            // divide by the 3D length, the station is a distance along the sloped line, and on a
            // sloped line the plan step is shorter than the station.
            double dR , dH ;
            dR = this._StartPoint.Rechts + this._SinCos.Rechts  * station;
            dH= this._StartPoint.Hoch + this._SinCos.Hoch * station;

            // The offset turns the direction a quarter turn clockwise, so direction (1, 0) with
            // distance d moves by (0, -d). Example: for Linie1, with cosines (0.7071, 0.7071),
            // station 0 and distance 2 give (1.4142, -1.4142).
            if (distance != 0.0) 
            {
                dR += (this._SinCos.Hoch * distance);
                dH -= (this._SinCos.Rechts * distance);
            }
            
            
            // The returned height is always 0; callers that need heights set them, as Offset does.
            return new DALBETEC_Triple(dR, dH, 0.0);
           
        }

        /// <summary>
        /// Ermittelt den Schnittpunkt mit einem andernen Element.
        /// </summary>
        /// <param name="element">das andere Element</param>
        /// <param name="intersectionmode">extend option</param>
        /// <returns>die Schnittpunkte</returns>
        public override IFM_AC_Triple[] IntersectWith(Ifm_ac_Linie element, acExtendOption intersectionmode)
        {
            // A null line throws ArgumentNullException before any computation.
            if (element == null) throw new ArgumentNullException("Element AS Ifm_ac_Linie");

            List<IFM_AC_Triple> _Schnitt = new List<IFM_AC_Triple>();
            double _xs, _ys, _ze;
            _xs = _ys = _ze = 0.0;
            // Heights are ignored: only the right and high coordinates of both lines go in. The
            // intersection comes back through _xs and _ys, and flags describe the result.
            FM_GSMOD_MELD _mld =  CalreRio.VM_GSMOD(this.StartPoint.Rechts, this.StartPoint.Hoch,
                                                                    this.EndPoint.Rechts, this.EndPoint.Hoch,
                                                                    element.StartPoint.Rechts, element.StartPoint.Hoch,
                                                                    element.EndPoint.Rechts, element.EndPoint.Hoch,
                                                                    ref _xs, ref _ys, ref _ze);
            // Without the OK flag the result is an empty array.
            if ((_mld & FM_GSMOD_MELD.OK) == FM_GSMOD_MELD.OK)
            {
                // acExtendBoth returns the point whatever the other flags say. Linie1 (0,0)-(5,5)
                // and Linie2 (10,5)-(20,0) meet at (6.667, 6.667), beyond Linie1's end and before
                // Linie2's start, and the tests get that point in this mode.
                if (intersectionmode == acExtendOption.acExtendBoth)
                {
                    _Schnitt.Add(new DALBETEC_Triple(_xs, _ys));
                    return _Schnitt.ToArray();
                }
                else if (intersectionmode == acExtendOption.acExtendNone && (_mld & FM_GSMOD_MELD.ExtendNone) == FM_GSMOD_MELD.ExtendNone)
                {
                    // The other modes add the point only when the flag for that mode is also set.
                    _Schnitt.Add(new DALBETEC_Triple(_xs, _ys));
                }
                else if (intersectionmode == acExtendOption.acExtendOtherEntity && (_mld & FM_GSMOD_MELD.ExtendSecond) == FM_GSMOD_MELD.ExtendSecond)
                {
                    _Schnitt.Add(new DALBETEC_Triple(_xs, _ys));
                }
                else if (intersectionmode == acExtendOption.acExtendThisEntity && (_mld & FM_GSMOD_MELD.ExtendFirst) == FM_GSMOD_MELD.ExtendFirst)
                {
                    _Schnitt.Add(new DALBETEC_Triple(_xs, _ys));
                }
                
            }
            // The array holds at most one point, and is empty if the mode's flag is missing.
            return _Schnitt.ToArray();

        }

        /// <summary>
        /// Ermittelt den Schnittpunkt mit einem Bogenelement.
        /// </summary>
        /// <param name="element">das Bogenelement</param>
        /// <param name="intersectionmode">extend option</param>
        /// <returns>die Schnittpunkte (Array)</returns>
        public override IFM_AC_Triple[] IntersectWith(Ifm_ac_Bogen element, acExtendOption intersectionmode)
        {
           // Delegates to a shared static helper with this line as the first element. The tests
           // expect ArgumentNullException for a null arc and ArgumentOutOfRangeException for an
           // arc whose three points coincide.
           return _dalbetec_Element.IntersectWith(this, element, intersectionmode);

        }

        /// <summary>
        /// Shifts both point objects, then rebuilds the triples from their new coordinates so both
        /// forms stay equal. The triples given earlier to the setters are no longer referenced.
        /// </summary>
        private void Move(double dR, double dH, double dho)
        {
            //5/2007 decidiert
            this._StartPunkt.Move(dR, dH, dho);
            this._StartPoint = new DALBETEC_Triple(this._StartPunkt.Rechts, this._StartPunkt.Hoch , this._StartPunkt.Hoehe);
            this._EndPunkt.Move(dR, dH, dho);
            this._EndPoint = new DALBETEC_Triple(this._EndPunkt.Rechts, this._EndPunkt.Hoch, this._EndPunkt.Hoehe);

            this.MustCalculateBasics = true;
            
        }

        /// <summary>
        /// Die ganze Element wird versetzt.
        /// </summary>
        /// <param name="startpoint">der Startpunkt</param>
        /// <param name="endpoint"> der Endpunkt</param>
        public override void Move(IFM_AC_Triple startpoint, IFM_AC_Triple endpoint)
        {
            //5/2007 decidiert
            //das alte Element hat mit P1 angefangen
            double dr = endpoint.Rechts - startpoint.Rechts;       //Rechtsverschiebung
            // The two arguments only define a shift vector, not the new ends: Move((1,1,0),
            // (4,3,0)) shifts both ends by (3,2,0).
            double dh = endpoint.Hoch - startpoint.Hoch;           //Hochverschiebung
            double dho = endpoint.Hoehe - startpoint.Hoehe;        //Höhenverschiebung
            this.Move(dr, dh, dho);
        }

        /// <summary>
        /// Erzeugt das versetztes Element des Elements und gibt diese zurück.
        /// </summary>
        /// <param name="distance">Distanz</param>
        /// <returns>das versetztes Element</returns>
        public override I_dalbetec_Element[] Offset(double distance)
        {
            // Builds one parallel line at the given distance on the clockwise side and returns it
            // as the only array entry. For Linie1 (0,0)-(5,5) with distance 2, the new ends are
            // (1.4142, -1.4142) and (6.4142, 3.5858).
            List<I_dalbetec_Element> _Liste = new List<I_dalbetec_Element>();   //die Liste der neuen Elementen geht zurück           

            IFM_AC_Triple startpoint = this.GetPointAtStation(0.0, distance);  // der Anfangspunkt des Elements ist wohl dem Bogen gemäss
            // GetPointAtStation returns height 0, so the original start height is put back.
            startpoint = new DALBETEC_Triple(startpoint.Rechts, startpoint.Hoch, this.StartPoint.Hoehe);
            // The end station is the 3D length, because GetPointAtStation scales the station by
            // the 3D cosines. The heights of the original points are kept.
            IFM_AC_Triple endpoint = this.GetPointAtStation(this.Length, distance);
            endpoint = new DALBETEC_Triple(endpoint.Rechts, endpoint.Hoch, this.EndPoint.Hoehe);
            // The new line is placed in the same drawing as this one.
            _Liste.Add(new dalbetec_Linie(startpoint, endpoint, this.Document));
            return _Liste.ToArray();
        }

        /// <summary>
        /// Gives the plan coordinates of start and end with three decimals on two lines, with no
        /// separator between the R and H parts: a start at (0,0) gives "A R: 0.000A H: 0.000".
        /// Heights are not shown.
        /// </summary>
        public override string ToString()
        {
            string _str = "";
            _str += "A R: " + this.StartPoint.Rechts.ToString("F3");     //9/2014 von x -> R
            _str += "A H: " + this.StartPoint.Hoch.ToString("F3");

            _str += "\r\n";
            _str += "E R: " + this.EndPoint.Rechts.ToString("F3");
            _str += "E H: " + this.EndPoint.Hoch.ToString("F3");

            return _str;
        }

        #endregion Ifm_ac_Linie Members

        //*********************************************************

        [TestFixture]
        public sealed class dalbetec_LinieTest
        {
            #region Methoden
   
            /// <summary>
            /// Fixture state rebuilt by a Beispiel method at the start of each test. Being nested,
            /// the fixture can reach the line's private members.
            /// </summary>
            private dalbetec_Zeichnung Zeichnung ;
            private StringBuilder o_str;
            private dalbetec_Linie Linie1;
            private IFM_AC_Triple StartPoint1;
            private IFM_AC_Triple EndPoint1;
            private Ifm_ac_Linie Linie2;
            private IFM_AC_Triple EndPoint2;
            private IFM_AC_Triple StartPoint2;
            private Ifm_ac_Bogen Arc3;
            private IFM_AC_Triple StartPoint3;
            private IFM_AC_Triple MidPoint3;
            private IFM_AC_Triple EndPoint3;


            #region Infrastruktur

            /// <summary>
            /// Linie1 runs (0,0,0)-(5,5,0) and Linie2 (10,5,0)-(20,0,0) in a drawing of the given
            /// version. Reusing the point fields for Linie2 leaves Linie1 unchanged, since it
            /// already holds the earlier triples.
            /// </summary>
            private void Beispiel1(int Version)
            {
                this.Zeichnung = new dalbetec_Zeichnung(Version);
                o_str = new StringBuilder();
                this.StartPoint1 = new DALBETEC_Triple(0.0, 0.0, 0.0);
                this.EndPoint1 = new DALBETEC_Triple(5.0, 5.0, 0.0);
                this.Linie1 = new dalbetec_Linie(this.StartPoint1, EndPoint1, Zeichnung);
                this.StartPoint1 = new DALBETEC_Triple(10.0, 5.0, 0.0);
                this.EndPoint1 = new DALBETEC_Triple(20.0, 0.0, 0.0);
                this.Linie2 = new dalbetec_Linie(StartPoint1, EndPoint1, Zeichnung);
                // Sets the private flag and runs the calculation directly, so the derived fields
                // are filled before any test reads them.
                this.Linie1.MustCalculateBasics = true;
                this.Linie1.CalculateBasics();
            }

            /// <summary>
            /// Two lines that meet at (35.737, 6.947), beyond the first line's end at right 34 and
            /// before the second line's start at right 40.
            /// </summary>
            private void Beispiel2()
            {
                this.Zeichnung = new dalbetec_Zeichnung();
                this.StartPoint1 = new DALBETEC_Triple(23.0, 0.0, 0.0);
                this.EndPoint1 = new DALBETEC_Triple(34.0, 6.0, 0.0);
                this.Linie1 = new dalbetec_Linie(StartPoint1, EndPoint1, Zeichnung);
                this.StartPoint2 = new DALBETEC_Triple(40.0, 6.0, 0.0);
                this.EndPoint2 = new DALBETEC_Triple(58.0, 2.0, 0.0);
                this.Linie2 = new dalbetec_Linie(StartPoint2, EndPoint2, Zeichnung);
            }

            /// <summary>
            /// An arc whose three points all lie at the origin; IntersectWithArc_3R expects
            /// ArgumentOutOfRangeException for it.
            /// </summary>
            private void Beispiel3()
            {
                this.Zeichnung = new dalbetec_Zeichnung();
                this.StartPoint1 = new DALBETEC_Triple(0.0, 0.0, 0.0);
                this.EndPoint1 = new DALBETEC_Triple(5.0, 5.0, 0.0);
                this.Linie1 = new dalbetec_Linie(StartPoint1, EndPoint1, Zeichnung);
                this.StartPoint3 = new DALBETEC_Triple(0.0, 0.0, 0.0);
                this.MidPoint3 = new DALBETEC_Triple(0.0, 0.0, 0.0);
                this.EndPoint3 = new DALBETEC_Triple(0.0, 0.0, 0.0);
                this.Arc3 = new dalbetec_Bogen(StartPoint3, MidPoint3, EndPoint3, Zeichnung);
            }

            /// <summary>
            /// A line and an arc that the tests expect to cross twice, near (40.981, 16.816) and
            /// (51.950, 21.332).
            /// </summary>
            private void Beispiel4()
            {
                this.Zeichnung = new dalbetec_Zeichnung(); 

                this.StartPoint1 = new DALBETEC_Triple(39.0, 16.0, 0.0);
                this.EndPoint1 = new DALBETEC_Triple(56.0, 23.0, 0.0);

                this.Linie1 = new dalbetec_Linie(StartPoint1, EndPoint1, Zeichnung);

                this.StartPoint3 = new DALBETEC_Triple(40.0, 17.0, 0.0);
                this.MidPoint3 = new DALBETEC_Triple(48.0, 18.0, 0.0);
                this.EndPoint3 = new DALBETEC_Triple(53.0, 23.0, 0.0);

                this.Arc3 = new dalbetec_Bogen(StartPoint3, MidPoint3, EndPoint3, Zeichnung);
            }

            /// <summary>
            /// Expected DXF text for Linie1: entity name, empty handle and owner values, layer 0,
            /// subclass markers, then start (0,0,0) under codes 10–30 and end (5,5,0) under 11–31.
            /// </summary>
            private string GetDXF_2007()
            {
                string _str = "";
                _str += "  0" + "\r\n" + "LINE" + "\r\n";//9/2014
                _str += "  5" + "\r\n" + "\r\n";
                _str += "330" + "\r\n" + "\r\n";
                _str += "100" + "\r\n" + "AcDbEntity" + "\r\n";
                _str += "  8" + "\r\n" + "0" + "\r\n";
                _str += "100" + "\r\n" + "AcDbLine" + "\r\n";
                _str += " 10" + "\r\n" + "0.0" + "\r\n";
                _str += " 20" + "\r\n" + "0.0" + "\r\n";
                _str += " 30" + "\r\n" + "0.0" + "\r\n";       //9/2014
                _str += " 11" + "\r\n" + "5.0" + "\r\n";
                _str += " 21" + "\r\n" + "5.0" + "\r\n";
                _str += " 31" + "\r\n" + "0.0" + "\r\n";       //9/2014
                return _str;
            }

            #endregion Infrastruktur

            #region Test

            [Test]
            public void Init_True()
            {
                this.Beispiel1 (2007);
                // sqrt 50 comes from 5² + 5², and sqrt 125 from 10² + 5² for Linie2.
                Assert.That(Linie1.Length2D, Is.EqualTo(Math.Sqrt(50)));
                Assert.That(Linie1.AngleRad, Is.EqualTo(Math.PI / 4));
                Assert.That(Linie2.Length2D, Is.EqualTo(Math.Sqrt(125)));
                Assert.That(Linie2.AngleRad, Is.EqualTo(5.81953769817878));
            }

            #region dalbetec_Linie IntersectWith (Linie)

            [Test]
            public void IntersectWithLine_ParameterCheckElement()
            {
                // Assert.Throws runs the helper and passes only if ArgumentNullException is
                // thrown.
                Assert.Throws<ArgumentNullException>(_IntersectWithLine_ParameterCheckElement);
            }
            private void _IntersectWithLine_ParameterCheckElement()
            {
                Beispiel1(2007);
                Ifm_ac_Linie _Linie = null;
                Linie1.IntersectWith(_Linie, acExtendOption.acExtendBoth);
            }

            #endregion dalbetec_Linie IntersectWith (Linie)

            #region dalbetec_Linie IntersectWith (Arc)

            [Test]
            public void IntersectWithArc_ParameterCheckElement()
            {
                Assert.Throws<ArgumentNullException>(_IntersectWithArc_ParameterCheckElement);
            }
            private void _IntersectWithArc_ParameterCheckElement()
            {
                Beispiel1(2007);
                Ifm_ac_Bogen _Bogen = null;
                Linie1.IntersectWith(_Bogen, acExtendOption.acExtendBoth);
            }

            #endregion dalbetec_Linie IntersectWith (Arc)

            #region Richtung

            [Test]
            public void AngleGon_11()
            {
                Beispiel1 (2007);
                // 50 gon is a quarter of a right angle's 100 gon, matching delta (5, 5).
                Assert.That(Linie1.AngleGon, Is.EqualTo(50));
            }

            [Test]
            public void AngleGon_12()
            {
                Beispiel1 (2007);
                // Linie2 has delta (10, -5); the value differs from AngleRad because the arguments
                // to T_ATAN2 are swapped.
                Assert.That(Linie2.AngleGon, Is.EqualTo(129.51672353008667));
            }

            #endregion Richtung

            #region dalbetec_Linie IntersectWith (Linie)

            [Test]
            public void IntersectWithLine_1R()
            {
                Beispiel1(2007);
                IFM_AC_Triple[] xArray = Linie1.IntersectWith(Linie2, acExtendOption.acExtendBoth);
                Assert.That(xArray.Length, Is.EqualTo(1));
                // Linie1 is y = x and Linie2 is y = 10 - x/2, so x = 20/3.
                Assert.That(xArray[0].Rechts, Is.EqualTo(6.666666666666666));
            }

            [Test]
            public void IntersectWithLine_1H()
            {
                Beispiel1(2007);
                IFM_AC_Triple[] xArray = Linie1.IntersectWith(Linie2, acExtendOption.acExtendBoth);
                // Hoch equals Rechts here because the point lies on y = x.
                Assert.That(xArray[0].Hoch, Is.EqualTo(6.66666666666666661m));
            }

            [Test]
            public void IntersectWithLine_2R()
            {
                Beispiel2();
                IFM_AC_Triple[] xArray = Linie1.IntersectWith(Linie2, acExtendOption.acExtendBoth);
                Assert.That(xArray.Length, Is.EqualTo(1));
                // With y = 6/11·(x - 23) and y = 6 - 2/9·(x - 40), clearing fractions gives 76x =
                // 2716, so x ≈ 35.7368.
                Assert.That(xArray[0].Rechts, Is.EqualTo(35.73684210526316));
            }

            [Test]
            public void IntersectWithLine_2H()
            {
                Beispiel2();
                IFM_AC_Triple[] xArray = Linie1.IntersectWith(Linie2, acExtendOption.acExtendBoth);
                // Inserting x into y = 6/11·(x - 23) gives ≈ 6.9474.
                Assert.That(xArray[0].Hoch, Is.EqualTo(6.9473684210526319m));
            }

            #endregion dalbetec_Linie IntersectWith (Linie)


            #region dalbetec_Linie IntersectWith (Arc)

            [Test]
            public void IntersectWithArc_3R()
            {
                // Expects ArgumentOutOfRangeException for the degenerate arc from Beispiel3.
                Assert.Throws<ArgumentOutOfRangeException>(_IntersectWithArc_3R);
            }
            private void _IntersectWithArc_3R()
            {
                Beispiel3();
                Linie1.IntersectWith(this.Arc3, acExtendOption.acExtendBoth);
            }

            

            [Test]
            public void IntersectWithArc_11R()
            {
                Beispiel4();
                IFM_AC_Triple[] xArray = Linie1.IntersectWith(Arc3, acExtendOption.acExtendBoth);
                // Arc results are compared within Toleranz, not exactly.
                Assert.That(xArray[0].Rechts - 40.98077775, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void IntersectWithArc_11H()
            {
                Beispiel4();
                IFM_AC_Triple[] xArray = Linie1.IntersectWith(Arc3, acExtendOption.acExtendBoth);
                Assert.That(xArray[0].Hoch - 16.81561437, Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void IntersectWithArc_12R()
            {
                Beispiel4();
                IFM_AC_Triple[] xArray = Linie1.IntersectWith(Arc3, acExtendOption.acExtendBoth);
                Assert.That(xArray[1].Rechts - 51.94990695 , Is.InRange(-Toleranz, Toleranz));
            }

            [Test]
            public void IntersectWithArc_12H()
            {
                Beispiel4();
                IFM_AC_Triple[] xArray = Linie1.IntersectWith(Arc3, acExtendOption.acExtendBoth);
                Assert.That(xArray[1].Hoch - 21.33231463 , Is.InRange(-Toleranz, Toleranz));
            }

            #endregion dalbetec_Linie IntersectWith (Arc)

            
            #region Lfm_ac_Linie.Offset

            [Test]
            public void  Offset_1_2 ()
            {
                this.Beispiel1(2007);
                I_dalbetec_Element[] _eArray = Linie1.Offset(2.0);
                Ifm_ac_Linie x = (Ifm_ac_Linie)_eArray[0];
                Assert.That(x.StartPoint.Rechts, Is.EqualTo(1.414213562373095));
                Assert.That(x.StartPoint.Hoch , Is.EqualTo ( -1.414213562373095));
                Assert.That(x.EndPoint.Rechts, Is.EqualTo (6.414213562373095));
                Assert.That(x.EndPoint.Hoch, Is.EqualTo (3.585786437626905));
            }

            #endregion dalbetec_Linie.Offset

            #region DXF-String

            [Test]
            public void DXF2007_Standard()
            {
                Beispiel1(2007);
                // Uses the one-argument overload from the base element.
                Linie1.DXF_String(o_str);
                Console.WriteLine(o_str.ToString());
                Assert.That(o_str.ToString(), Is.EqualTo(GetDXF_2007()));
            }

            [Test]
            public void DXFRead_Init()
            {
                DXFReader xReader = this.DXFRead_GetReader();
                // After DXFRead_GetReader, the reader stands on the "LINE" value of the first
                // group.
                Assert.That(xReader.Current.AsString, Is.EqualTo("LINE"));  //9/2014
            }

            private DXFReader DXFRead_GetReader()
            {
                string _str = DXFRead_GetEingabe();     //Die Demo DXF-File
                // The extra group-0 entry gives the constructor's loop a code 0 to stop on.
                _str += "  0" + "\r\n";
                _str += "EinfachEinEnde" + "\r\n";       //Der Endekriterium
                global::System.IO.StringReader xSR = new global::System.IO.StringReader(_str);
                DXFReader xReader = new DXFReader(xSR);  
                // Consumes the first group so that Current holds its value, which the constructor
                // reads as the element type.
                xReader.ReadNextGroup();                       //Die "0" übergehen
                return xReader;
            }

            [Test]
            public void DXFRead_ElementTyp()
            {
                DXFReader xReader = this.DXFRead_GetReader();
                // The reader is handed over positioned on the entity name, as the constructor
                // requires.
                Ifm_ac_Linie x = (Ifm_ac_Linie)new dalbetec_Linie((Ifm_ac_Zeichnung)new dalbetec_Zeichnung(), xReader);
                Assert.That(x.ElementTyp, Is.EqualTo("LINE"));   //9/2014
            }

            [Test]
            public void DXFRead_Layer()
            {
                DXFReader xReader = this.DXFRead_GetReader();
                Ifm_ac_Linie x = (Ifm_ac_Linie )new dalbetec_Linie((Ifm_ac_Zeichnung)new dalbetec_Zeichnung(), xReader);
                // The layer comes from code 8, read through the base reader.
                Assert.That(x.LayerName, Is.EqualTo("0"));  
            }

            [Test]
            public void DXFRead_StartPointRight()
            {
                DXFReader xReader = this.DXFRead_GetReader();
                Ifm_ac_Linie x = (Ifm_ac_Linie)new dalbetec_Linie((Ifm_ac_Zeichnung)new dalbetec_Zeichnung(), xReader);
                // The value of group 10 in the demo input.
                Assert.That(x.StartPoint.Rechts, Is.EqualTo(1.0));
            }

            [Test]
            public void DXFRead_EndPointRight()
            {
                DXFReader xReader = this.DXFRead_GetReader();
                Ifm_ac_Linie x = (Ifm_ac_Linie)new dalbetec_Linie((Ifm_ac_Zeichnung)new dalbetec_Zeichnung(), xReader);
                // The value of group 11 in the demo input.
                Assert.That(x.EndPoint.Rechts, Is.EqualTo(4.0));
            }

            private string DXFRead_GetEingabe()
            {
                string _str = "";    
                // Demo entity with start (1,2,3) and end (4,5,6).
                _str += "  0" + "\r\n" + "LINE"  + "\r\n";   //9/2014
                _str += "  5" + "\r\n" + "\r\n";
                _str += "330" + "\r\n" + "\r\n";
                _str += "100" + "\r\n" + "AcDbEntity" + "\r\n";
                _str += "  8" + "\r\n" + "0" + "\r\n";
                _str += "100" + "\r\n" + "AcDbLine" + "\r\n";
                _str += " 10" + "\r\n" + "1.0" + "\r\n";
                _str += " 20" + "\r\n" + "2.0" + "\r\n";
                _str += " 30" + "\r\n" + "3.0" + "\r\n";
                _str += " 11" + "\r\n" + "4.0" + "\r\n";
                _str += " 21" + "\r\n" + "5.0" + "\r\n";
                _str += " 31" + "\r\n" + "6.0" + "\r\n";
                return _str;
            }

            /// <summary>
            /// Absolute tolerance for the arc intersection coordinates.
            /// </summary>
            private double Toleranz = 1e-6;

            #endregion DXF-String

            #endregion Test

            #endregion Methoden
        }

        
        #endregion _dalbetec_Element Members

       
    }
}

/*
 * Collects surveying points while a visitor walks the parsed calculations and their steps. Each
 * step visit first makes sure the step's P1 exists in Points, copying it from XmlPunkte when the
 * project holds it or building it from the step's own coordinates. It then updates shared state
 * such as Standpunkt, ZielPunkt, StartPoint, EndPoint and the flags. RiWi and line steps only look
 * up points already in Points, so they find their end points only after the steps that registered
 * those points have been visited. Point also computes a scale-corrected distance from its Y value
 * and ellipsoid height.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using NUnit.Framework;
using System.Diagnostics.CodeAnalysis;

namespace PelroTro.GCRFileFormats
{
    public abstract class IxriTraXmlVisitorAbstract : DateiLeserBase
    {
        /// <summary>
        /// Keyed by point number; filled by CheckXmlPunkte and read by every step visit.
        /// </summary>
        protected PointDict Points;
        protected Point Standpunkt;
        protected bool IsStandPunkt;
        protected bool IsTopo;
        protected Point ZielPunkt;
        protected bool IsRiwi;
        protected Point StartPoint;
        protected Point EndPoint;
        protected bool IsLine;
        /// <summary>
        /// Carries the last usable date between visits. It starts as the visitor's creation time
        /// and is only replaced by a step whose DAT has ten or more characters, so a step without
        /// DAT gets the previous step's date.
        /// </summary>
        string DAT = System.DateTime.Now.ToString();

        public IxriTraXmlVisitorAbstract() : base()
        {
            Points = new PointDict();
        }

        /// <summary>
        /// Project points to copy from; this must be assigned before the first step visit that
        /// needs a point not yet in Points.
        /// </summary>
        public XmlPunkte XmlPunkte { get; set; }



        public virtual void VisitDateibeginn(Dateibeginn dateibeginn)
        {
        }



        public virtual void VisitGPS_Messung(GPS_erfassen gPS_Messung)
        {
            this.IsTopo = gPS_Messung.IsTopo;
        }

        public virtual void VisitGPS_MessungsSchritt(BerechnungsschrittGPS gPS_Messung)
        {
            // Registers P1 first, so the lookup below finds it for any non-null P1.
            this.CheckXmlPunkte(gPS_Messung);

            Point p1 = null;
            if (this.Points.ContainsKey(gPS_Messung.P1))
            {
                p1 = this.Points[gPS_Messung.P1];
            }

            // Keeps only the first ten characters; for example, a date followed by a time keeps
            // just the date part.
            if (gPS_Messung.DAT != null && gPS_Messung.DAT.Length > 9)
                DAT = gPS_Messung.DAT.Substring(0, 10);
            else
                System.Console.WriteLine("GPSZiele Kein DAT: " + gPS_Messung.P1);

            p1.Datum = DAT;

            p1.Y = gPS_Messung.YReal;
            p1.X = gPS_Messung.XReal;

            // Counts changes of reference. A new point with VRef null and GPS_VRS "A" goes to
            // NumREF 1, a second step with "A" leaves it at 1, and a later "B" makes it 2.
            if (p1.VRef != gPS_Messung.GPS_VRS)
            {
                p1.VRef = gPS_Messung.GPS_VRS;
                p1.NumREF += 1;
            }

            // Only the first GPS step that reaches a point without Art marks it as GPS and sets
            // its ellipsoid height; later steps leave both alone.
            if (string.IsNullOrWhiteSpace(p1.Art))
            {
                p1.Art = "GPS";
                p1.HEllip = FMString.ValReal(gPS_Messung.GPS_Z);
            }
        }



        public virtual void VisitZiele_Messung(Ziele_erfassen ziele_Messung)
        {
        }

        public virtual void VisitZiele_Ausgangswerte(BerechnungsschrittZiele_Ausgangswerte ausgangswerte)
        {
            // The flags are set before the subclass hook runs, so DoVisitZiele_Ausgangswerte sees
            // the new station state; IsStandPunkt stays false when P1 is not in Points.
            this.IsStandPunkt = false;
            this.IsTopo = ausgangswerte.TOPO.Value;

            this.CheckXmlPunkte(ausgangswerte);
            if (this.Points.ContainsKey(ausgangswerte.P1))
            {
                this.Standpunkt = this.Points[ausgangswerte.P1];
                this.Standpunkt.IsStandPunkt = true;
                this.IsStandPunkt = true;
            }
            else
            {
                System.Console.WriteLine("Not Found Points: " + ausgangswerte.P1);
            }
            // Hook for subclasses, called after Standpunkt and the flags have been updated.
            this.DoVisitZiele_Ausgangswerte(ausgangswerte);
        }
        public abstract void DoVisitZiele_Ausgangswerte(BerechnungsschrittZiele_Ausgangswerte ausgangswerte);

        public virtual void VisitZiele_MessungsSchritt(BerechnungsschrittZiele schritt)
        {
            this.CheckXmlPunkte(schritt);
            if (this.Points.ContainsKey(schritt.P1))
            {
                this.ZielPunkt = this.Points[schritt.P1];
            }
            else
            {
                System.Console.WriteLine("Not Found Points: " + schritt.P1);
            }

            // Same date handling as for GPS steps, sharing the same DAT field.
            if (schritt.DAT != null && schritt.DAT.Length > 9)
                DAT = schritt.DAT.Substring(0, 10);
            else
                System.Console.WriteLine("berZiele Kein DAT: " + schritt.P1);

            this.ZielPunkt.Datum = DAT;
        }

        public virtual void VisitOrtho_Messung(orthogonale_Kleinpunktberechnung ortho_Messung)
        {
        }

        public virtual void VisitOrtho_Ausgangswerte(BerechnungsschrittOrtho_Ausgangswerte ausgangswerte)
        {
        }

        public virtual void VisitOrtho_MessungsSchritt(BerechnungsschrittOrtho schritt)
        {
        }


        public virtual void VisitRiWi(RiWi riWi)
        {
        }

        public virtual void VisitRiWi(BerechnungsschrittRiWi riWiSchritt)
        {
            // StartPoint is replaced as soon as P1 is found, even if P2 is missing, so callers
            // must check IsRiwi before using StartPoint and EndPoint together.
            this.IsRiwi = false;
            if (this.Points.ContainsKey(riWiSchritt.P1))
            {
                this.StartPoint = this.Points[riWiSchritt.P1];
                if (this.Points.ContainsKey(riWiSchritt.P2))
                {
                    this.EndPoint = this.Points[riWiSchritt.P2];
                    this.IsRiwi = true;
                }
            }
        }



        public virtual void VisitLinienaustausch(Linienaustausch linienaustausch)
        {
        }

        public virtual void VisitLinienaustausch(BerechnungsschrittLinienaustausch linienaustauschSchritt)
        {
            // Same rule as for RiWi: IsLine is true only when both P1 and P2 are already in
            // Points.
            this.IsLine = false;
            if (this.Points.ContainsKey(linienaustauschSchritt.P1))
            {
                this.StartPoint = this.Points[linienaustauschSchritt.P1];
                if (this.Points.ContainsKey(linienaustauschSchritt.P2))
                {
                    this.EndPoint = this.Points[linienaustauschSchritt.P2];
                    this.IsLine = true;
                }
            }
        }



        public virtual void VisitFotoaustausch(Fotoaustausch fotoaustausch)
        {
        }

        public virtual void VisitFotoAustausch_MessungsSchritt(BerechnungsschrittFotoAustausch schritt)
        {
        }


        public virtual void VisitPRJPunkte(XmlPunkt punkt)
        {
        }


        /// <summary>
        /// wird zum Abschluss ausgeführt
        /// </summary>
        public virtual void Finish()
        {
        }

        /// <summary>
        /// Adds P1 to Points when it is missing. A project point from XmlPunkte is preferred;
        /// otherwise a point is built from the step's own values and marked Ignore. Every branch
        /// sets ret to true, so the result is true whenever the method returns.
        /// </summary>
        protected bool CheckXmlPunkte(XML_BerechnungsschrittAbstract schritt)
        {
            bool ret = false;
            if (!this.Points.ContainsKey(schritt.P1))
            {
                if (this.XmlPunkte.ContainsKey(schritt.P1))
                {
                    var pa = this.XmlPunkte[schritt.P1];
                    var np = new Point(pa);
                    this.Points.Add(np.PNR, np);
                    ret = true;
                }
                else
                {
                    var np = new Point(schritt);
                    this.Points.Add(np.PNR, np);
                    ret = true;
                }
            }
            else
            {
                ret = true;
            }
            return ret;
        }

        public class Point
        {
            public Point()
            {
            }

            /// <summary>
            /// Keeps the step coordinates both parsed (X, Y) and as the original text (Xs, Ys).
            /// </summary>
            public Point(XML_BerechnungsschrittAbstract schritt)
            {
                this.PNR = schritt.P1;
                this.Y = schritt.YReal;
                this.X = schritt.XReal;
                this.Ys = schritt.Y;
                this.Xs = schritt.X;
                this.Ignore = true;
            }

            /// <summary>
            /// Project points keep Ignore false and leave Art, VRef and HEllip unset, so a later
            /// GPS step fills those in.
            /// </summary>
            public Point(XmlPunkt Punkt)
            {
                this.PNR = Punkt.PNR;
                this.SY = Punkt.SY;
                this.Y = Punkt.Y;
                this.X = Punkt.X;
                this.IstAlt = Punkt.IstAlt;
                this.Ys = Punkt.Ys;
                this.Xs = Punkt.Xs;
                this.Z = Punkt.Z;
                this.ObjektArt = Punkt.ObjektArt;
                this.Abmarkung = Punkt.Abmarkung;
                this.GST = Punkt.GST;
                this.KST = Punkt.KST;
                this.DES = Punkt.DES;
            }


            public string PNR { get; set; }

            public string SY { get; set; }

            public double Y { get; set; }

            public double X { get; set; }

            public double Z { get; set; }

            public bool IstAlt { get; set; }

            public string Ys { get; set; }

            public string Xs { get; set; }

            public double HEllip { get; set; }

            /// <summary>
            /// Formats Y, takes part of that text with FMString helpers, and returns its distance
            /// from 500000. Per the tests, Y 2510000 and Y 2490000 both give 10000, and Y 2500000
            /// gives 0.
            /// </summary>
            public double DistMeridian
            {
                get
                {
                    string Rechtswert = FMString.SubStr(FMString.Str(this.Y, 7, 0), 2, 6);
                    double re = Math.Abs(CalreRio.rVal(Rechtswert) - 500000);
                    return re;
                }
            }

            public string Art { get; set; }

            public string ObjektArt { get; set; }

            public string Abmarkung { get; set; }

            public string GST { get; set; }

            public string KST { get; set; }

            public string DES { get; set; }

            public string VRef { get; set; }

            public int NumREF { get; set; }

            public bool IsStandPunkt { get; set; }

            public string Datum { get; set; }

            /// <summary>
            /// GPS_Punkte werden ignoriert, sie sind nur "Esatz-Standpunkte"
            /// </summary>
            public bool Ignore { get; set; }

            /// <summary>
            /// Multiplies the distance S by 1 - HEllip/R + (ya² + ya·ye + ye²)/(6R²), where ya and
            /// ye are the meridian distances of this point and EndPunkt, and then by VM_LegInt.
            /// Example: S 100, HEllip 0 and both points at meridian distance 20000 give a factor of
            /// about 1.0000049 and a result of about 99.9605.
            /// </summary>
            public double VM_SGK(double S, Point EndPunkt)
            {
                double ixRechtswertAnfang = this.DistMeridian;
                double ixRechtswertEnde = EndPunkt.DistMeridian;
                double ixSGK =
                    1.0 - (HEllip / IxriTraXmlVisitorAbstract.Point.VM_ErdRad) +
                    ((ixRechtswertAnfang * ixRechtswertAnfang + ixRechtswertEnde *
                     ixRechtswertAnfang + ixRechtswertEnde * ixRechtswertEnde) / (6.0 * Math.Pow(IxriTraXmlVisitorAbstract.Point.VM_ErdRad, 2)));
                double ixSGK2 = (S * ixSGK);
                return ixSGK2 * IxriTraXmlVisitorAbstract.Point.VM_LegInt;
            }

            // Lagefaktor
            public static double VM_ErdRad = 6380000.0;

            // Tabelle FK 100 1.1
            public static double VM_LegInt = 0.9996;
        }

        /// <summary>
        /// A plain dictionary of points by number; it adds no behaviour of its own.
        /// </summary>
        public class PointDict : Dictionary<string, Point>
        {
            public PointDict()
            {
            }

            
        }

        #region Unit Tests
        /// <summary>
        /// The expected strings use a comma as decimal separator, so these tests pass only under a
        /// culture that formats numbers that way.
        /// </summary>
        [TestFixture]
        public class IxriTraXmlVisitorAbstractTests
        {
            #region Methods

            [Test]
            public void T001_LeereInitialisierung()
            {
                Assert.That(0, Is.EqualTo(0));
            }

            [Test]
            public void T002_DistMeri_0()
            {
                var p1 = new Point();
                p1.Y = 2500000;
                p1.HEllip = 0;
                Assert.That(p1.DistMeridian.ToString("F4"), Is.EqualTo("0,0000"));
            }

            [Test]
            public void T003_DistMeri_10()
            {
                var p1 = new Point();
                p1.Y = 2510000;
                p1.HEllip = 0;
                Assert.That(p1.DistMeridian.ToString("F4"), Is.EqualTo("10000,0000"));
            }

            [Test]
            public void T004_DistMeri_10M()
            {
                var p1 = new Point();
                p1.Y = 2490000;
                p1.HEllip = 0;
                Assert.That(p1.DistMeridian.ToString("F4"), Is.EqualTo("10000,0000"));
            }

            [Test]
            public void T012_SGK0_0()
            {
                var p1 = new Point();
                p1.Y = 2500000;
                p1.HEllip = 0;
                // Distance 0 and height 0 leave a factor of 1, so the result is 100 × 0.9996 =
                // 99.96.
                Assert.That(p1.VM_SGK(100, p1).ToString("F4"), Is.EqualTo("99,9600"));
            }

            [Test]
            public void T013_SGK0_45()
            {
                var p1 = new Point();
                p1.Y = 2520000;
                p1.HEllip = 0;
                Assert.That(p1.VM_SGK(100, p1).ToString("F4"), Is.EqualTo("99,9605"));
            }

            #endregion Methods
        }
        #endregion


    }
}

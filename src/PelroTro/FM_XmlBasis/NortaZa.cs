/*
 * Keeps a point with Rechts, Hoch and Höhe values in an ISimplePoint, plus a snapshot of each
 * value as last given to its public setter. Each constructor tries to add the new point to the
 * static AllePunkte list, and the static methods then shift, scale, scale-and-shift, transform or
 * restore every registered point in one pass. Shifting and scaling change only the stored point
 * and never the snapshots, so Fixen can return to the set values and both TransformierePunkt
 * overloads start from them. While the static XanaDu flag is on, which the static constructor
 * sets, the getters return values rounded to even whole numbers and the stored values stay
 * unrounded. Nested NUnit tests run these paths with concrete numbers.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Linq;

using NUnit.Framework;
using PelroTro.FenteNor;
using PelroTro.VelbeTra;

#endregion

namespace PelroTro.FM_XmlBasis
    {
    #region NortaZa-Klassendeklaration

    public sealed class NortaZa : INortaZa
        {
        #region Statische Variable

        /// <summary>
        /// Registry of every point whose constructor managed to add it; all static bulk methods
        /// walk this list, and since it holds references, the points stay reachable until Reset
        /// clears it.
        /// </summary>
        public static List<NortaZa> AllePunkte = new List<NortaZa>();
        /// <summary>
        /// When true, the Rechts, Hoch and Höhe getters round to the nearest even whole number; the
        /// static constructor switches it on, so rounding is the default until code sets it to
        /// false.
        /// </summary>
        public static Boolean XanaDu;
        public static Boolean VariaDu = false;

        public static Int32 locCapacity = 0;


        #endregion

        #region Statischer Konstruktor

        static NortaZa()
            {
            AllePunkte = new List<NortaZa>();
            XanaDu  = true;
            }


        #endregion

        #region Private Variablen



        #region Innere Felder


        /// <summary>
        /// Snapshots of the values last given to the public setters, NaN until then. Schieben,
        /// Varia and the transformations never change them, which is what lets Fixen and
        /// TransformierePunkt work from the set values.
        /// </summary>
        private Double m_RechtsFix = Double.NaN;
        private Double m_HochFix = Double.NaN;
        private Double m_HöheFix = Double.NaN;

        /// <summary>
        /// Holds the live coordinates; the private _Rechts, _Hoch and _Höhe properties read and
        /// write straight through to it, and GetSimplePoint hands out this same object.
        /// </summary>
        private ISimplePoint m_Point;

        #endregion

        #endregion

        #region Konstruktoren

        public NortaZa()
            {
            // All three components start as NaN, so a coordinate that is never set stays NaN, e.g.
            // Höhe after new NortaZa(0,0) or Rechts after new NortaZa(0).
            m_Point = new SimplePoint(Double.NaN, Double.NaN,Double.NaN);
            
            // Every other constructor chains to this one, so this is where each point joins
            // AllePunkte; if Add throws, the point is left out and only a message with the list's
            // count and capacity is reported.
            try
                {
                AllePunkte.Add(this);
                }
            catch (Exception)
                {
                NAS_Utility.ReportErrorMessages("NortaZa:Add() Count: " + NortaZa.AllePunkte.Count.ToString() + "Capacity: " + NortaZa.AllePunkte.Capacity.ToString());
                }
            }

        public NortaZa(  Double rechts
                            , Double hoch
                            )
            : this()
            {
            this.Rechts = rechts;
            this.Hoch = hoch;
            }

        /// <summary>
        /// A single numeric argument, including an integer literal such as 0, selects this
        /// height-only overload.
        /// </summary>
        public NortaZa(Double höhe)
            : this()
            {
            this.Höhe = höhe;
            }

        #endregion

        #region Get Pablik Properties




        public Double Rechts
            {
            get 
                { 
                // Rounding happens only on read: the value is halved, rounded to a whole number
                // and doubled, e.g. 123.25 → 61.625 → 62 → 124. Math.Round rounds midpoints to
                // even by default, so 125 → 62.5 → 62 → 124.
                if (XanaDu)
                    {
                    return Math.Round(_Rechts * 0.5, 0) * 2D;
                    }
                return _Rechts; 
                }
            set 
                { 
                // The unrounded value goes into both the stored point and the snapshot, so
                // RechtsFix equals the last value set through this setter.
                _Rechts = value;
                m_RechtsFix = _Rechts;
                }
            }
        /// <summary>
        /// Raw access with no rounding and no snapshot update; all internal shifting and scaling go
        /// through these private properties.
        /// </summary>
        private Double _Rechts
            {
            get
                {
                return m_Point.Rechts;
                }
            set
                {
                m_Point.Rechts = value;
                }
            }

        internal Double RechtsFix
            {
            get { return m_RechtsFix; }
            }

            public String RechtsStringMitPunkt
            {
                get {
                    // ToString uses the current culture, so a comma decimal separator is turned
                    // into a dot, and a value with no fraction gets a trailing dot, e.g. 0 → "0.",
                    // 1000 → "1000.", 1.1234 → "1.1234". The value formatted is the possibly
                    // rounded getter value, not the stored one.
                    Double re = Rechts;
                    String ST = re.ToString().Replace(',', '.');
                    if (!ST.Contains(".") ) { ST += "."; }
                    return ST; 
                }
            }

        public Double Hoch
            {
            get 
                {
                if (XanaDu)
                    {
                    return Math.Round(_Hoch * 0.5, 0) * 2D;
                    }
                return _Hoch; 
                }
            set { _Hoch = value;
            m_HochFix = _Hoch;
            }
            }
        private Double _Hoch
            {
            get
                {
                return m_Point.Hoch;
                }
            set
                {
                m_Point.Hoch = value;
                }
            }

        internal Double HochFix
            {
            get { return m_HochFix; }
            }

        public String HochStringMitPunkt
        {
            get
            {
                // Same formatting rule as RechtsStringMitPunkt, applied to the possibly rounded
                // Hoch.
                Double hoch = Hoch; 
                String ST = hoch.ToString().Replace(',', '.');
                if (!ST.Contains("."))
                    { ST += "."; }
                return ST;
            }
        }

        /// <summary>
        /// Höhe follows the same rounding and snapshot rules as Rechts and Hoch, but no shift,
        /// scale or Fixen in this class touches it.
        /// </summary>
        public Double Höhe
            {
            get 
                {
                if (XanaDu)
                    {
                    return Math.Round(_Höhe * 0.5, 0) * 2D;
                    }
                return _Höhe; 
                }
            set 
                {
                _Höhe = value;
                m_HöheFix = _Höhe;
                }
            }
        private Double _Höhe
            {
            get
                {
                return m_Point.Höhe;
                }
            set
                {
                m_Point.Höhe = value;
                }
            }

        public Double HöheFix
            {
            get { return m_HöheFix; }
            }

        public String HöheStringMitPunkt
        {
            get
            {
                // Same formatting rule as for Rechts, applied to the possibly rounded Höhe.
                Double höh = Höhe;
                String ST = höh.ToString().Replace(',', '.');
                if (!ST.Contains("."))
                    { ST += "."; }
                return ST;
            }
        }

        #endregion

        #region Public Methoden (ALLE Punkte sind hier zu behandeln)

        #region Statisch

        /// <summary>
        /// Each point is rebuilt from its RechtsFix/HochFix snapshot, so running this twice gives
        /// the same result and discards any earlier shift or scale.
        /// </summary>
        public static void TransformiereAllePunkte(ITransformationsparameter transformation)
            {
            foreach (NortaZa pupu in AllePunkte)
                {
                pupu.TransformierePunkt(transformation);
                }
            }

        /// <summary>
        /// Resets Rechts and Hoch of every registered point to its snapshot; Höhe is left as it is.
        /// </summary>
        public static void FixeAllePunkte()
            {
            foreach (NortaZa pupu in AllePunkte)
                {
                pupu.Fixen();
                }
            }

        /// <summary>
        /// Only Rechts moves; Hoch and the snapshots stay unchanged.
        /// </summary>
        public static void SchiebeAllePunkte(Double deltaR)
            {
            foreach (NortaZa pupu in AllePunkte)
                {
                    pupu.Schieben(deltaR);
                }
            }

        public static void SchiebeAllePunkte(Double deltaR, Double deltaH)
            {
            foreach (NortaZa pupu in AllePunkte)
                {
                pupu.Schieben(deltaR, deltaH);
                }
            }

        /// <param name="rechtswert">Wert in Metern (5-stellig), wird in Kilometer umgerechnet!</param>
        public static Double Maßstabsfaktor(Double rechtswert)
            {
            // Dividing by 1000 turns metres into kilometres; e.g. 500000 m gives 500, where the
            // squared term below is zero.
            rechtswert = rechtswert / 1000;  //DA sind Meter !!!
            // Kappa is the projection scale factor at the given easting in kilometres: 1 + (E
            // - 500)² / (2 * 6380²), times 0.9996. At 500 km this is exactly 0.9996, so its
            // inverse scales 999.6 to 1000.
            Double Kappa = (1+(Math.Pow((rechtswert - 500),2)/(2*Math.Pow(6380,2)))) * 0.9996;
            // The reciprocal is returned so that multiplying by it removes the scale: for 500000 m
            // it is 1 / 0.9996 ≈ 1.0004, which takes 999.6 to 1000. Away from 500 km Kappa grows
            // and the returned factor drops below that.
            return 1 / Kappa;
            }

        /// <param name="mittlererrechtswert">Wert in Metern (5-stellig), wird in Kilometer umgerechnet!</param>
        public static void RechneMaßstabrausAllePunkte(Double mittlererrechtswert)
            {
            // One factor from the mean value is computed once and applied to all points, unlike
            // RechneIndividuellenMaßstabrausAllePunkte.
            Double Kappa = Maßstabsfaktor(mittlererrechtswert);

            // The factor is passed to the gml_ reporting method before any point is changed.
            gml_.ReportUnbehandelteNAS_Tags("PELROTRO.FM_XMLBASIS.NORTAZA.RECHNEMAßSTABRAUSALLEPUNKTE Faktor " + Kappa.ToString());



            foreach (NortaZa pupu in AllePunkte)
                {
                // Varia scales only the live Rechts and Hoch; the snapshots keep the unscaled
                // values.
                pupu.Varia(Kappa);
                }

            }

        /// <summary>
        /// Each point gets the factor of its own easting instead of the mean one.
        /// </summary>
        public static void RechneIndividuellenMaßstabrausAllePunkte()
            {
            foreach (NortaZa pupu in AllePunkte)
                {
                // The factor comes from the point's current stored Rechts, unrounded and read
                // before Varia changes it; a point shifted earlier gets the factor of its shifted
                // position, and a NaN Rechts gives a NaN factor and NaN coordinates.
                pupu.Varia(Maßstabsfaktor(pupu._Rechts));
                }
            }
        public static void Reset()
            {
            // Clearing is the only way points leave the registry; points built afterwards form the
            // new set for the bulk methods.
            AllePunkte.Clear();
            }


        public static void RechneMaßstabrausUndSchiebeAllePunkte(Double mittlererRechtswert, Double deltaR, Double deltaH)
            {
            // Same factor as RechneMaßstabrausAllePunkte, with the mean easting given in metres.
            Double Kappa = Maßstabsfaktor(mittlererRechtswert);

            gml_.ReportUnbehandelteNAS_Tags("PELROTRO.FM_XMLBASIS.NORTAZA.RECHNEMAßSTABRAUSUNDSCHIEBEALLEPUNKTE Faktor " + Kappa.ToString());



            foreach (NortaZa pupu in AllePunkte)
                {
                // Scale first, then shift: with 500000, 100.9 and 200, 999.6 becomes 1000 + 100.9
                // = 1100.9 and 1000 + 200 = 1200.
                pupu.VariaSchiebe(Kappa,deltaR,deltaH);
                }

            }

        #endregion

        #region Nicht-Statisch

        public void Fixen()
            {
            // If a coordinate was never set through its public setter, its snapshot is NaN, so
            // restoring sets it to NaN even if it was changed through GetSimplePoint.
            this._Rechts = this.RechtsFix;
            this._Hoch = this.HochFix;
            }

        public ISimplePoint GetSimplePoint()
            {
            // Hands out the stored point object itself, so changes made through it alter this
            // point without updating the snapshots.
            return m_Point;
            }

        public void Schieben(Double deltaR, Double deltaH)
            {
            // Shifts act on the stored values, so they add up across calls until Fixen or the
            // parameter-based TransformierePunkt resets them.
            this._Rechts += deltaR;
            this._Hoch += deltaH;
            }


        public void Schieben(Double deltaR)
            {
            this._Rechts += deltaR;
            }

        public void TransformierePunkt(IHelmerttransformation transformation)
            {
            // Builds a point from the snapshots and passes it, together with this point's own
            // m_Point, to the transformation.
            transformation.Transformiere(new SimplePoint(this.RechtsFix, this.HochFix), this.m_Point);
            }        
        
        public void TransformierePunkt(ITransformationsparameter transformation)
            {
            // Only Rechts and Hoch are copied from the result; the stored Höhe is kept.
            ISimplePoint sp1 = transformation.Transformiere(new SimplePoint(this.RechtsFix, this.HochFix));
            this.m_Point.Rechts = sp1.Rechts;
            this.m_Point.Hoch = sp1.Hoch;
            }

        public void Varia(Double faktor)
            {
            // Multiplies the live values only, e.g. 1.234 × 10 = 12.34 while RechtsFix stays
            // 1.234; Höhe is not scaled.
            this._Rechts *= faktor;
            this._Hoch *= faktor;
            }


        public void VariaSchiebe(Double faktor, Double deltaR, Double deltaH)
            {
            // Order matters: scaling comes before the shift, so 1.234 with factor 10 and shift 2
            // gives 14.34, not (1.234 + 2) × 10.
            this._Rechts = (this._Rechts * faktor) + deltaR;
            this._Hoch = (this._Hoch * faktor) + deltaH;
            }

        #endregion

        #endregion

        #region Tests

        /// <summary>
        /// Each test builds a fresh point with XanaDu off and checks live values, snapshots and
        /// strings. AllePunkte is never reset here, so the bulk calls also act on points left from
        /// earlier tests, but only NortaZaTest is checked.
        /// </summary>
        [TestFixture]
        public sealed class NortaZaTests
            {
            #region Variable

            private NortaZa NortaZaTest;
            ITransformationsparameter TParameter;

            #endregion

            #region Konstruktoren

            public NortaZaTests()
                {
                // The static constructor turns XanaDu on, so the fixture turns it off to test
                // unrounded values.
                NortaZa.XanaDu = false;
                this.TParameter = new Transformationsparameter();
                }

            #endregion

            public void Init_Lage0()
                {
                // XanaDu is static and some tests switch it on, so each setup turns it off again
                // before building the point at 0,0.
                NortaZa.XanaDu = false;
                NortaZaTest = new NortaZa(0,0);
                }

            #region Init Lage
            #region Rechts

            [Test]
            public void Rechts_0()
                {
                this.Init_Lage0();
                Assert.That(NortaZaTest.Rechts, Is.EqualTo(0D));
                Assert.That(NortaZaTest.RechtsStringMitPunkt, Is.EqualTo("0."));
                }

            [Test]
            public void Hoch_0()
                {
                this.Init_Lage0();
                Assert.That(NortaZaTest.Hoch, Is.EqualTo(0D));
                Assert.That(NortaZaTest.HochStringMitPunkt, Is.EqualTo("0."));
                }

            #endregion

            [Test]
            public void Höhe_NaN()
                {
                this.Init_Lage0();
                // The (rechts, hoch) constructor never sets Höhe, so it keeps the NaN from the
                // default constructor.
                Assert.That(NortaZaTest.Höhe, Is.EqualTo(Double.NaN));
                }

            #region Set Rechts/Hoch

            [Test]
            public void SetRechts_1()
                {
                this.Init_Lage0();
                NortaZaTest.Rechts = 1.1234;
                Assert.That(NortaZaTest.Rechts, Is.EqualTo(1.1234));
                Assert.That(NortaZaTest.RechtsStringMitPunkt, Is.EqualTo("1.1234"));
                }
            [Test]
            public void SetHoch_2()
                {
                this.Init_Lage0();
                NortaZaTest.Hoch = 2.5012;
                Assert.That(NortaZaTest.Hoch, Is.EqualTo(2.5012));
                Assert.That(NortaZaTest.HochStringMitPunkt, Is.EqualTo("2.5012"));
                }
            #endregion

            #region XanaDu Rechts/Hoch

            [Test]
            public void XanaDuHoch_123_25()
                {
                this.Init_Lage0();
                NortaZa.XanaDu = true;
                NortaZaTest.Hoch = 123.25;
                // 123.25 × 0.5 = 61.625, rounded to 62 and doubled to 124, while the snapshot
                // keeps 123.25.
                Assert.That(NortaZaTest.Hoch, Is.EqualTo(124.00));
                Assert.That(NortaZaTest.HochFix, Is.EqualTo(123.25));
                }
            [Test]
            public void XanaDuRechts_125_25()
                {
                this.Init_Lage0();
                NortaZa.XanaDu = true;
                NortaZaTest.Rechts = 125.25;
                // 125.25 × 0.5 = 62.625 → 63 → 126.
                Assert.That(NortaZaTest.Rechts, Is.EqualTo(126.00));
                Assert.That(NortaZaTest.RechtsFix, Is.EqualTo(125.25));
                }
            #endregion



            #endregion

            #region Schieben

            [Test]
            public void Schieben()
                {
                this.Init_Lage0();
                NortaZaTest.Rechts = 1.2340;
                NortaZaTest.Hoch = 2.5012;
                NortaZaTest.Schieben(2.5, -3.8);
                // 1.234 + 2.5 = 3.734 and 2.5012 − 3.8 = −1.2988; the snapshots keep the set
                // values.
                Assert.That(NortaZaTest.Rechts, Is.EqualTo(3.734));
                Assert.That(NortaZaTest.RechtsFix, Is.EqualTo(1.234));
                Assert.That(NortaZaTest.Hoch, Is.EqualTo(-1.2988));
                Assert.That(NortaZaTest.HochFix, Is.EqualTo(2.5012));
                }

            [Test]
            public void SchiebenAlle()
                {
                this.Init_Lage0();
                NortaZaTest.Rechts = 1.2340;
                NortaZaTest.Hoch = 2.5012;
                NortaZa.SchiebeAllePunkte(2.5, -3.8);
                Assert.That(NortaZaTest.Rechts, Is.EqualTo(3.734));
                Assert.That(NortaZaTest.RechtsFix, Is.EqualTo(1.234));
                Assert.That(NortaZaTest.Hoch, Is.EqualTo(-1.2988));
                Assert.That(NortaZaTest.HochFix, Is.EqualTo(2.5012));
                }

            [Test]
            public void Schieben_Fixen()
                {
                this.Init_Lage0();
                NortaZaTest.Rechts = 1.2340;
                NortaZaTest.Hoch = 2.5012;
                NortaZaTest.Schieben(2.5, -3.8);
                // Fixen undoes the shift by copying the snapshots back.
                NortaZaTest.Fixen();
                Assert.That(NortaZaTest.Rechts, Is.EqualTo(1.234));
                Assert.That(NortaZaTest.RechtsFix, Is.EqualTo(1.234));
                Assert.That(NortaZaTest.Hoch, Is.EqualTo(2.5012));
                Assert.That(NortaZaTest.HochFix, Is.EqualTo(2.5012));
                }

            [Test]
            public void Schieben_FixenAlle()
                {
                this.Init_Lage0();
                NortaZaTest.Rechts = 1.2340;
                NortaZaTest.Hoch = 2.5012;
                NortaZaTest.Schieben(2.5, -3.8);
                NortaZa.FixeAllePunkte();
                Assert.That(NortaZaTest.Rechts, Is.EqualTo(1.234));
                Assert.That(NortaZaTest.RechtsFix, Is.EqualTo(1.234));
                Assert.That(NortaZaTest.Hoch, Is.EqualTo(2.5012));
                Assert.That(NortaZaTest.HochFix, Is.EqualTo(2.5012));
                }

 

            #endregion

            #region Varia


            [Test]
            public void Varia()
                {
                this.Init_Lage0();
                NortaZaTest.Rechts = 1.2340;
                NortaZaTest.Hoch = 2.5012;
                NortaZaTest.Varia(10);
                Assert.That(NortaZaTest.Rechts, Is.EqualTo(12.34));
                Assert.That(NortaZaTest.RechtsFix, Is.EqualTo(1.234));
                Assert.That(NortaZaTest.RechtsStringMitPunkt, Is.EqualTo("12.34"));
                Assert.That(NortaZaTest.Hoch, Is.EqualTo(25.012));
                Assert.That(NortaZaTest.HochFix, Is.EqualTo(2.5012));
                Assert.That(NortaZaTest.HochStringMitPunkt, Is.EqualTo("25.012"));
                }

            [Test]
            public void VariaSchiebe()
                {
                this.Init_Lage0();
                NortaZaTest.Rechts = 1.2340;
                NortaZaTest.Hoch = 2.5012;
                NortaZaTest.VariaSchiebe(10, 2, 1);
                Assert.That(NortaZaTest.Rechts, Is.EqualTo(14.34));
                Assert.That(NortaZaTest.RechtsFix, Is.EqualTo(1.234));
                Assert.That(NortaZaTest.RechtsStringMitPunkt, Is.EqualTo("14.34"));
                Assert.That(NortaZaTest.Hoch, Is.EqualTo(26.012));
                Assert.That(NortaZaTest.HochFix, Is.EqualTo(2.5012));
                Assert.That(NortaZaTest.HochStringMitPunkt, Is.EqualTo("26.012"));
                }

            [Test]
            public void RechneMaßstab_500()
                {
                this.Init_Lage0();
                NortaZaTest.Rechts = 999.6;
                NortaZaTest.Hoch = 999.6;
                NortaZa.RechneMaßstabrausAllePunkte(500000);
                // 500000 m gives the factor 1 / 0.9996, and 999.6 × that = 1000; the string has no
                // fraction, so it ends in a dot.
                Assert.That(NortaZaTest.Rechts, Is.EqualTo(1000D));
                Assert.That(NortaZaTest.RechtsFix, Is.EqualTo(999.6));
                Assert.That(NortaZaTest.RechtsStringMitPunkt, Is.EqualTo("1000."));
                Assert.That(NortaZaTest.Hoch, Is.EqualTo(1000D));
                Assert.That(NortaZaTest.HochFix, Is.EqualTo(999.6));
                Assert.That(NortaZaTest.HochStringMitPunkt, Is.EqualTo("1000."));
                }

            [Test]
            public void RechneMaßstabundSchiebe_500()
                {
                this.Init_Lage0();
                NortaZaTest.Rechts = 999.6;
                NortaZaTest.Hoch = 999.6;
                NortaZa.RechneMaßstabrausUndSchiebeAllePunkte(500000,100.9,200);
                Assert.That(NortaZaTest.Rechts, Is.EqualTo(1100.900));
                Assert.That(NortaZaTest.RechtsFix, Is.EqualTo(999.6));
                Assert.That(NortaZaTest.RechtsStringMitPunkt, Is.EqualTo("1100.9"));
                Assert.That(NortaZaTest.Hoch, Is.EqualTo(1200D));
                Assert.That(NortaZaTest.HochFix, Is.EqualTo(999.6));
                Assert.That(NortaZaTest.HochStringMitPunkt, Is.EqualTo("1200."));
                }

            [Test]
            public void KoordinatenTransformation_1()
                {
                this.Init_Lage0();
                NortaZaTest.Rechts = 999.6;
                NortaZaTest.Hoch = 999.6;
                this.TParameter.B0 = 500.00;
                this.TParameter.A0 = 600.00;
                this.TParameter.A1 = 1D;
                // With A1 = 1, the expected results show B0 added to Rechts and A0 added to Hoch,
                // both starting from the snapshots.
                NortaZa.TransformiereAllePunkte(TParameter);
                Assert.That(NortaZaTest.Rechts, Is.EqualTo(1499.6));
                Assert.That(NortaZaTest.RechtsFix, Is.EqualTo(999.6));
                Assert.That(NortaZaTest.RechtsStringMitPunkt, Is.EqualTo("1499.6"));
                Assert.That(NortaZaTest.Hoch, Is.EqualTo(1599.6));
                Assert.That(NortaZaTest.HochFix, Is.EqualTo(999.6));
                Assert.That(NortaZaTest.HochStringMitPunkt, Is.EqualTo("1599.6"));
                }

            #endregion

            public void Init_Höhe0()
                {
                NortaZa.XanaDu = false;
                // The single argument selects the height constructor, so Rechts and Hoch stay NaN.
                NortaZaTest = new NortaZa(0);
                }

            #region Init Höhe
            #region Rechts

            [Test]
            public void Rechts_NaN()
                {
                this.Init_Höhe0();
                Assert.That(NortaZaTest.Rechts, Is.EqualTo(Double.NaN));
                }

            [Test]
            public void Hoch_NaN()
                {
                this.Init_Höhe0();
                Assert.That(NortaZaTest.Hoch, Is.EqualTo(Double.NaN));
                }



            #endregion

            [Test]
            public void Höhe_0()
                {
                this.Init_Höhe0();
                Assert.That(NortaZaTest.Höhe, Is.EqualTo(0D));
                Assert.That(NortaZaTest.HöheStringMitPunkt, Is.EqualTo("0."));
                }

            #region Set Höhe

            [Test]
            public void SetHöhe_2()
                {
                // Uses the (rechts, hoch) setup; Höhe is then set through its public setter.
                this.Init_Lage0();
                NortaZaTest.Höhe = 3.5021;
                Assert.That(NortaZaTest.Höhe, Is.EqualTo(3.5021));
                Assert.That(NortaZaTest.HöheStringMitPunkt, Is.EqualTo("3.5021"));
                }
            #endregion

            #region XanaDu Höhe

            [Test]
            public void XanaDuHöhe_123_25()
                {
                this.Init_Lage0();
                NortaZa.XanaDu = true;
                NortaZaTest.Höhe = 123.25;
                // Same rounding as for Rechts and Hoch: 123.25 → 124, with the snapshot at 123.25.
                Assert.That(NortaZaTest.Höhe, Is.EqualTo(124.00));
                Assert.That(NortaZaTest.HöheFix, Is.EqualTo(123.25));
                }





            #endregion



            #endregion
            }



            #endregion
        }
    #endregion
    }

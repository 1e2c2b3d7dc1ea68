using System;


namespace PelroTro.CadBase
{
    /// <summary>
    /// Eine Klasse, die intern einen ISimplePoint verwendet, aber neben den reinen Punktkoordinaten auch das GetLimiten hat.
    /// <para>Der Sinn dahinter ist das die zugehörigen Basiseigenschaften leicht in einer Collection wie z.B. der DALBETEC_TripleCollection aufgelistet werden können</para>
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DALBETEC_Triple : ICloneable,IFM_AC_Triple
    {
        #region Fields and Properties
        public ISimplePoint Point { get; set; }


        #endregion Fields and Properties

        #region Constructors
       

        /// <summary>
        /// Every triple owns its own SimplePoint, so copies made through Clone never share
        /// coordinates.
        /// </summary>
        public DALBETEC_Triple()
        {
            Point = new SimplePoint();
        }

        public DALBETEC_Triple(double r, double h, double ho) : this()
        {
            Rechts = r;
            Hoch   = h;
            Hoehe  = ho;
        }

        public DALBETEC_Triple(double r, double h) : this(r, h, 0.0)
        {
                   
        }

        /// <summary>
        /// Parses space-separated text. The first two values are divided by 100 and the optional
        /// third is not; "12345 6789 12.5" gives 123.45 / 67.89 / 12.5. Fewer than two tokens cause
        /// an index exception.
        /// </summary>
        public DALBETEC_Triple(string pos) : this()
        {
            char[] trennzeichenleerzeichen = new char[] { ' ' };
            string l = pos.Trim();

            // Elemente nach Leerzeichen aufteilen
            string[] z = l.Split(trennzeichenleerzeichen, StringSplitOptions.RemoveEmptyEntries);
            Rechts = CalreRio.rVal(z[0]) / 100.0;
            Hoch   = CalreRio.rVal(z[1]) / 100.0;
            
            if (z.Length > 2)
            {
                Hoehe = CalreRio.rVal(z[2]);
            }
        }

        #endregion Constructors

        #region Koordinaten
       

        /// <summary>
        /// Spricht Point.Rechts an
        /// entspricht Fortschreibungskoordiante X
        /// </summary>
        public double Rechts
        {
            get
            {
                return Point.Rechts;
            }
            set
            {
                if (this.Point.Rechts != value)
                {
                    this.Point.Rechts = value;
                }
            }
        }

        /// <summary>
        /// Spricht Point.Hoch an
        /// entspricht Fortschreibungskoordiante Y
        /// </summary>
        public double Hoch
        {
            get
            {
                return this.Point.Hoch;
            }
            set
            {
                if (this.Point.Hoch != value)
                {
                    this.Point.Hoch = value;
                }
            }

        }

        /// <summary>
        /// Spricht Point.Höhe an
        /// entspricht Fortschreibungskoordiante Z
        /// </summary>
        public double Hoehe
        {
            get
            {
                return Point.Höhe;
            }
            set
            {
                if (this.Point.Höhe != value)
                {
                    this.Point.Höhe = value;
                }
            }
        }
        #endregion Koordinaten

        /// <summary>
        /// <para>Erzeugt eine neue Instanz des entsprechenden DALBETEC_Triple-Objects.
        /// Daher tiefe Kopie, auch des internen Punkt-Objektes</para>
        /// </summary>
        /// <returns>Das neue Objekt</returns>
        public object Clone()
        {
            // Builds a fresh point from the values, so changing the clone leaves this object
            // untouched.
            return new DALBETEC_Triple(Rechts, Hoch, Hoehe);
        }

        /// <summary>
        /// Vergleicht die Koordinaten mit einer Toleranz von 0.00001
        /// </summary>
        public bool Equals(IFM_AC_Triple p)
        {
          
            // Each axis is compared on its own against 0.00001, so this is a box test, not a
            // distance test.
            return Math.Abs(this.Rechts - p.Rechts)<0.00001 && Math.Abs( this.Hoch - p.Hoch )<0.00001 && Math.Abs(  this.Hoehe - p.Hoehe)<0.00001 ;
        }

        public IFM_AC_Triple Add(IFM_AC_Triple p)
        {
            return new  DALBETEC_Triple(Rechts + p.Rechts, Hoch + p.Hoch, Hoehe + p.Hoehe);
        }

        public void GetLimiten(IFM_AC_Limiten limiten)
        {
            // Only the 2D extent is widened; the height does not affect the limits.
            limiten.ExtendLimiten(Rechts, Hoch);
        }


        public override string ToString()
        {
            return "R: " + Rechts.ToString() + " H: " +Hoch.ToString() + " Hö: "+ Hoehe.ToString();
        }
    }
}

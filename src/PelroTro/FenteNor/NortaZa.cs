/*
 * Holds a point with Rechts, Hoch and Höhe values and keeps a static registry of every instance,
 * so shifts, scalings and transformations can be applied to all points at once. Each value exists
 * twice: a working value stored in the wrapped ISimplePoint, which shifting, scaling and
 * transforming change, and a Fix value recorded only by the public setters. Transformations always
 * start from the Fix values, and Fixen copies Rechts and Hoch back from them. While the static
 * XanaDu flag is set, the public getters return values rounded to a multiple of 2.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PelroTro.FenteNor
{
    public sealed class NortaZa : INortaZa
    {
        /// <summary>
        /// The parameterless constructor appends every new point here, and it stays until Reset
        /// empties the list. The static methods below iterate over this list.
        /// </summary>
        public static List<NortaZa> AllePunkte;

        /// <summary>
        /// While true, which is the default, the Rechts, Hoch and Höhe getters and the string
        /// properties return rounded values.
        /// </summary>
        public static Boolean XanaDu = true;
        public static Boolean VariaDu = false;

        private ISimplePoint Point;
        /// <summary>
        /// NaN until the matching public setter runs. Shifting, scaling and transforming never
        /// change it.
        /// </summary>
        private Double _RechtsFix = Double.NaN;
        private Double _HochFix = Double.NaN;
        private Double _HöheFix = Double.NaN;

        /// <summary>
        /// Each point is transformed from its Fix coordinates, so calling this twice does not
        /// compound the transformation.
        /// </summary>
        public static void TransformiereAllePunkte(ITransformationsparameter transformation)
        {
            foreach (NortaZa punkt in AllePunkte)
            {
                
                punkt.TransformierePunkt(transformation);
            }
        }

        public static void FixeAllePunkte()
        {
            foreach (NortaZa punkt in AllePunkte)
            {

                punkt.Fixen();
            }
        }

        public static void SchiebeAllePunkte(Double deltaR)
        {
            foreach (NortaZa punkt in AllePunkte)
            {
                punkt.Schieben(deltaR);
            }
        }

        public static void SchiebeAllePunkte(Double deltaR, Double deltaH)
        {
            foreach (NortaZa punkt in AllePunkte)
            {
                punkt.Schieben(deltaR, deltaH);
            }
        }

        public static Int32 locCapacity = 0; 

        /// <summary>
        /// Converts the mean Rechts value to kilometres and inverts a scale factor. For example,
        /// 300000 gives 300, (300-500)^2/(2*6380^2) ≈ 0.000491, and (1+0.000491)*0.9996 ≈
        /// 1.0000908, so faktor ≈ 0.9999092. Every point's working Rechts and Hoch are multiplied
        /// by this factor.
        /// </summary>
        public static void RechneMaßstabrausAllePunkte(Double mittlererrechtswert)
        {
            mittlererrechtswert = mittlererrechtswert / 1000.0;
            Double faktor = (1 + (Math.Pow((mittlererrechtswert - 500.0), 2) / (2 * Math.Pow(6380, 2)))) * 0.9996;
            faktor = 1 / faktor;

            gml_.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.NORTAZA.RECHNEMAßSTABRAUSALLEPUNKTE Faktor " + faktor.ToString());
           
            foreach (NortaZa fm_punkt in NortaZa.AllePunkte)
            {
                fm_punkt.Varia(faktor);
            }
        }

        /// <summary>
        /// Uses the same factor as RechneMaßstabrausAllePunkte, but scales and then shifts each
        /// point in one step, so the shifts themselves are not scaled.
        /// </summary>
        public static void RechneMaßstabrausUndSchiebeAllePunkte(Double mittlererRechtswert, Double deltaR, Double deltaH)
        {
            mittlererRechtswert = mittlererRechtswert / 1000.0;
            Double faktor = (1 + (Math.Pow((mittlererRechtswert - 500.0), 2) / (2 * Math.Pow(6380, 2)))) * 0.9996;
            faktor = 1 / faktor;

            gml_.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.NORTAZA.RECHNEMAßSTABRAUSUNDSCHIEBEALLEPUNKTE Faktor " + faktor.ToString());

            foreach (NortaZa fm_punkt in NortaZa.AllePunkte)
            {
                fm_punkt.VariaSchiebe(faktor, deltaR, deltaH);
            }
        }

        static NortaZa()
        {
            AllePunkte = new List<NortaZa>();
        }
        /// <summary>
        /// Starts with NaN in all three coordinates and registers the point. A failure while adding
        /// to the shared list is reported with the list's count and capacity instead of being
        /// thrown, and the point then stays unregistered.
        /// </summary>
        public NortaZa()
        {
            Point = new SimplePoint(Double.NaN, Double.NaN, Double.NaN);
            try
            {
                NortaZa.AllePunkte.Add(this);
            }
            catch
            {
                NAS_Utility.ReportErrorMessages("NortaZa:Add() Count: " + NortaZa.AllePunkte.Count.ToString() + "Capacity: " + NortaZa.AllePunkte.Capacity.ToString());
            }
            
            
        }

        public NortaZa(Double rechts, Double hoch)
            : this()
        {
            // Going through the public setters records the Fix values as well.
            Rechts = rechts;
            Hoch = hoch;
        }

        public NortaZa(Double höhe)
            : this()
        {
            // Only Höhe is set, so Rechts and Hoch remain NaN.
            Höhe = höhe;
        }

        /// <summary>
        /// Only empties the registry. Points already created keep their coordinates, but later
        /// static shifts and scalings no longer reach them.
        /// </summary>
        public static void Reset()
        {
            AllePunkte.Clear();
        }
        
        
        /// <summary>
        /// Rechtswert
        /// </summary>
        public Double Rechts
        {
            get
            {
                // Halving, rounding and doubling snaps to a multiple of 2: 1234.7 gives 617.35,
                // then 617, then 1234. Math.Round sends midpoints to the even neighbour, so 1235
                // gives 617.5, then 618, then 1236.
                if (XanaDu)
                {
                    return Math.Round(_Rechts * .5, 0) * 2;
                }
                else
                {
                    return _Rechts; 
                }
            }
            set
            {
                _Rechts = value;
                _RechtsFix = _Rechts;
            }
        }

        /// <summary>
        /// Reads and writes the working value in the wrapped point. Unlike the public setter, it
        /// never touches the Fix value.
        /// </summary>
        private Double _Rechts
        {
            get
            {
                return Point.Rechts;
            }

            set
            {
                Point.Rechts = value;
            }
        }

        internal Double RechtsFix
        {
            get { return _RechtsFix; }
        }

        /// <summary>
        /// Formats the possibly rounded Rechts with the current culture, turns a decimal comma into
        /// a point, and appends a point to whole numbers. For example, 1234 becomes "1234." and
        /// "1234,5" becomes "1234.5".
        /// </summary>
        public String RechtsStringMitPunkt
        {
            get
            {
                Double RechtsFix = this.Rechts;
                String d = RechtsFix.ToString().Replace(',', '.');
                if (d.Contains(".") == false )
                {
                    d += ".";
                }

                return d;
            }
        }

        public Double Hoch
        {
            get
            {
                if (XanaDu)
                {
                    return Math.Round(_Hoch * .5, 0) * 2;
                }
                else
                {
                    return _Hoch;
                }
            }
            set
            {
                _Hoch = value;
                _HochFix = _Hoch;
            }
        }

        private Double _Hoch
        {
            get
            {
                return Point.Hoch;
            }

            set
            {
                Point.Hoch = value;
            }
        }

        internal Double HochFix
        {
            get { return _HochFix; }
        }

        /// <summary>
        /// Formats Hoch the same way as RechtsStringMitPunkt formats Rechts.
        /// </summary>
        public String HochStringMitPunkt
        {
            get
            {
                Double hochfix = this.Hoch;
                String d = hochfix.ToString().Replace(',', '.');
                if (d.Contains(".") == false )
                {
                    d += ".";
                }
                return d;
            }
        }

        public Double Höhe
        {
            get
            {
                if (XanaDu)
                {
                    return Math.Round(_Höhe * .5, 0) * 2;
                }
                else
                {
                    return _Höhe;
                }
            }
            set
            {
                _Höhe = value;
                _HöheFix = _Höhe;
            }
        }

        private Double _Höhe
        {
            get
            {
                return Point.Höhe;
            }

            set
            {
                Point.Höhe = value;
            }
        }

        public Double HöheFix
        {
            get { return _HöheFix; }
        }

        public String HöheStringMitPunkt
        {
            get
            {
                Double h = this.Höhe;
                String d = h.ToString().Replace(',', '.');
                if (d.Contains(".") == false )
                {
                    d += ".";
                }
                return d;
            }
        }

        /// <summary>
        /// Undoes shifts, scalings and transformations of Rechts and Hoch only; Höhe keeps its
        /// working value.
        /// </summary>
        public void Fixen()
        {
            this._Rechts = RechtsFix;
            this._Hoch = HochFix;
        }


        /// <summary>
        /// Returns the wrapped point itself, so changes made through it alter this point's working
        /// coordinates but not its Fix values.
        /// </summary>
        public ISimplePoint GetSimplePoint()
        {
            return Point;
        }

        /// <summary>
        /// Moves only the working coordinates; a later Fixen or transformation discards the shift.
        /// </summary>
        public void Schieben(Double deltaR, Double deltaH)
        {
            _Rechts = _Rechts + deltaR;
            _Hoch = _Hoch + deltaH;
        }

        public void Schieben(Double deltaR)
        {
            _Rechts = _Rechts + deltaR;
        }

        public void TransformierePunkt(IHelmerttransformation transformation)
        {
            transformation.Transformiere(new SimplePoint(this.RechtsFix, this.HochFix) ,this.Point); 
        }

        /// <summary>
        /// Only Rechts and Hoch are taken from the result; Höhe keeps its working value.
        /// </summary>
        public void TransformierePunkt(ITransformationsparameter transformation)
        {
            ISimplePoint sp = transformation.Transformiere(new SimplePoint(RechtsFix, HochFix) );
            
            Point.Rechts = sp.Rechts;
            Point.Hoch = sp.Hoch;
        }

        /// <summary>
        /// Scales the working Rechts and Hoch about the origin; Höhe is not scaled.
        /// </summary>
        public void Varia(Double faktor)
        {
            _Rechts = _Rechts * faktor;
            _Hoch = _Hoch * faktor;
        }
        /// <summary>
        /// Scaling comes before the shift: Rechts 1000 with faktor 0.5 and deltaR 10 gives 510.
        /// </summary>
        public void VariaSchiebe(Double faktor, Double deltaR, Double deltaH)
        {
            _Rechts = _Rechts * faktor + deltaR ;
            _Hoch = _Hoch * faktor+ deltaH;
        }
    }
}

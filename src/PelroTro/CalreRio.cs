/*
 * Static helpers for angles in gon (400 per turn), lenient number parsing, rounding and plane
 * intersections, with an NUnit fixture nested at the end. The parsers first cut a string down to
 * its leading number with character scanners, then call TryParse with the shared en-US number
 * format, and return 0 when nothing parses. The angle helpers fold values into fixed ranges by
 * adding or removing whole turns and convert between gon, degrees and radians. The intersection
 * routines VM_GSMOD, VM_GSMOD2 and VM_BSmod build on VM_RP, VM_Elin5 and these conversions, and
 * report results through ref parameters and FM_GSMOD_MELD flags. Doubles are rounded through
 * decimal for up to 28 places either way and through the double-only ExtendedRound beyond that.
 * The static constructor fills Digits, which EqualsPrecision indexes, and the culture and number
 * format that both parsers use.
 */
using System;
using System.Linq;
using System.Text;
using System.Globalization;
using System.Windows.Forms;
using NUnit.Framework;

namespace PelroTro
{
    /// <summary>
    /// This class has small static methods and enumerations for calculations, conversions, and rounding etc.
    /// </summary>
    public static class CalreRio
    {
        #region const and static
        /// <summary>
        /// These are positive values of powers of ten.
        /// </summary>
        public static double[] Digits
        {
            // EqualsPrecision reads Digits[precision] after limiting precision to 0..12, so it
            // relies on all thirteen entries filled by the static constructor.
            get;
            set;
        }

        /// <summary>
        /// USNumberFormat is assigned from this once in the static constructor, so assigning a
        /// different culture here afterwards leaves USNumberFormat as it was.
        /// </summary>
        public static CultureInfo USCultureInfo
        {
            get;
            set;
        }

        /// <summary>
        /// fVal and iVal pass this to TryParse, so '.' is the decimal separator whatever the
        /// current thread culture is; a comma never reaches TryParse because the scanners stop at
        /// it.
        /// </summary>
        public static NumberFormatInfo USNumberFormat
        {
            get;
            set;
        }


        static CalreRio()
        {
            // The entries are 10^0 down to 10^-12, indexed by the number of decimal places. The
            // setter is public and static, so a replacement array affects every caller.
            Digits = new double[]
            {
                1,
                0.1,
                0.01,
                0.001,
                0.0001,
                0.00001,
                0.000001,
                0.0000001,
                0.00000001,
                0.000000001,
                0.0000000001,
                0.00000000001,
                0.000000000001,
            };


            // Requesting en-US by name makes number parsing independent of the thread's current
            // culture and of the user's regional settings.
            USCultureInfo = new CultureInfo("en-US");
            USNumberFormat = USCultureInfo.NumberFormat;

        }

        /// <summary>
        /// Throws an exception if not null.
        /// </summary>
        /// <param name="exception">can be null or the exception to throw.</param>
        public static void ThrowException(Exception exception)
        {
            // EqualsPrecision, DecimalPow and VM_Round_ForStr build an exception in one branch and
            // throw it here at a single point before returning; a null argument simply returns.
            if (exception != null)
            {
                throw exception;
            }
        }
        #endregion const

        #region string Extensions
        /// <summary>
        /// A replacement for Convert.ToDouble.
        /// Converts from string to double.
        /// </summary>
        /// <param name="sWert">The string value to parse.</param>
        /// <returns>A double.</returns>
        public static double fVal(this string sWert)
        {
            // Input that still fails to parse after trimming, such as '-', '.' or an empty string,
            // yields 0 because TryParse sets its out value to 0 on failure; the same 0 therefore
            // comes back for '0' and for text with no number at all.
            double d = 0;

            // Cuts the string to its leading number first, so '1.0 X' becomes '1.0' and '1e5'
            // becomes '1', because 'e' stops the scan; a null string throws NullReferenceException
            // in the scanner's foreach.
            sWert = EleminateTrailingNonnumericCharsReal(sWert);

            // NumberStyles.Float would also accept exponents and surrounding white space, but the
            // scanner has already removed everything except digits, at most one '.', and a leading
            // '-'.
            double.TryParse(sWert, NumberStyles.Float, USNumberFormat, out d);

            return d;
        }


        private static string EleminateTrailingNonnumericCharsReal(string input)
        {
            // Scans left to right and keeps a prefix of digits, one decimal point and an optional
            // minus in first position; the first character that breaks these rules ends the scan
            // and everything after it is dropped. Spaces are skipped wherever they occur, so ' 1
            // 2.5' yields '12.5'.
            StringBuilder retvalBuilder = new StringBuilder();
            // Stays true until the first non-space character has been accepted; spaces continue
            // before this flag is cleared, so a minus after leading spaces, as in '  -3', still
            // counts as first.
            bool bFirst = true;
            bool bHasDecimalPoint = false;

            foreach (char c in input)
            {
                if (c == ' ') continue;

                bool isNumberHelper = char.IsDigit(c) || c == '.' || c == '-';

                if (isNumberHelper)
                {
                    if (c == '.')
                    {
                        // A second point ends the number, so '1.0.' yields '1.0' instead of making
                        // the whole parse fail.
                        if (bHasDecimalPoint)
                        {
                            break;
                        }
                        bHasDecimalPoint = true;
                    }

                    // A minus anywhere but first ends the number: '1.0-' yields '1.0', and '--'
                    // yields '-', which TryParse then rejects, giving 0.
                    if (c == '-' && !bFirst)
                    {
                        break;
                    }

                    retvalBuilder.Append(c);
                }
                else
                {
                    // Any other character, including ',', 'e' or a letter, stops the scan; 'R'
                    // alone therefore gives an empty string.
                    break;
                }
                // Reached only for accepted characters, since every rejection leaves through break
                // and every space through continue.
                bFirst = false;
            }

            return retvalBuilder.ToString();
        }

        /// <summary>
        /// Same as fVal
        /// </summary>
        /// <see cref="fVal(string)"/>
        public static double rVal(this string sWert)
        {
            // Delegates unchanged, so every parsing rule of fVal, including 0 on failure and
            // trimming at the first invalid character, applies here.
            return sWert.fVal();
        }

        /// <summary>
        /// Converts from string to int.
        /// </summary>
        /// <param name="sWert">The string value to parse.</param>
        /// <returns>An int.</returns>
        public static int iVal(this string sWert)
        {
            int i = 0;

            sWert = EleminateTrailingNonnumericCharsInt(sWert);

            // int.TryParse also fails on numbers outside the int range, such as '99999999999', and
            // then leaves i at 0, just as for an empty string or a lone '-'.
            int.TryParse(sWert, NumberStyles.Integer, USNumberFormat, out i);

            return i;
        }


        private static string EleminateTrailingNonnumericCharsInt(string input)
        {
            // Same scan as the real-number variant but without the decimal point, so the number
            // ends at the first '.': '1.9999999' becomes '1' and '-1.0' becomes '-1'. The fraction
            // is cut off, never rounded.
            StringBuilder retvalBuilder = new StringBuilder();
            bool bFirst = true;

            foreach (char c in input)
            {
                if (c == ' ') continue;

                bool isNumberHelper = char.IsDigit(c) || c == '-';

                if (isNumberHelper)
                {
                    if (c == '-' && !bFirst)
                    {
                        break;
                    }

                    retvalBuilder.Append(c);
                }
                else
                {
                    break;
                }
                bFirst = false;
            }

            return retvalBuilder.ToString();
        }


        /// <summary>
        /// Atan2 with all four qudrants clockwise.
        /// </summary>
        /// <param name="dx"></param>
        /// <param name="dy"></param>
        /// <returns></returns>
        public static double T_ATAN2(double dx, double dy)
        {
            // Returns the angle of (dx, dy) in radians in [0, 2π), measured from the positive dx
            // axis toward the positive dy axis, from Atan of the absolute slope plus a quadrant
            // offset. Example: dx = -1, dy = 1 gives hulp = π/4 and, in the dy > 0 branch, π - π/4
            // = 3π/4. VM_GSMOD2 passes the northing difference as dx and the easting difference as
            // dy.
            double hulp, erg;

            // dx = 0 is handled separately so no division by it occurs; there dy > 0 gives π/2 and
            // anything else, including dy = 0, gives 3π/2. The zero vector therefore yields 3π/2
            // here, while Math.Atan2 in VM_RP yields 0.
            if (dx != 0)
            {
                if (dy != 0)
                {
                    hulp = Math.Atan(Math.Abs(dy / dx));

                    if (dy > 0)
                    {
                        if (dx > 0) erg = hulp;
                        else erg = Math.PI - hulp;
                    }
                    else
                    {
                        if (dx > 0) erg = 2 * Math.PI - hulp;
                        else erg = hulp + Math.PI;
                    }
                }
                else
                {
                    // On the dx axis itself a positive dx gives 0 and a negative dx gives π.
                    if (dx > 0) erg = 0;
                    else erg = Math.PI;
                }
            }
            else
            {
                if (dy > 0) erg = Math.PI / 2;
                else erg = 3 * Math.PI / 2;
            }

            return erg;
        }

        /// <summary>
        /// Converts from Grad to Radians and sets 44er System.
        /// </summary>
        /// <param name="grad"></param>
        /// <returns></returns>
        public static double T_GrRad(double grad)
        {
            // T_To44 first folds the gon value into (-400, 400) while keeping its sign, then π *
            // 0.005 (π/200) converts it to radians. So 500 becomes 100 and then π/2, -300 stays
            // and gives -3π/2, and ±400 becomes 0; results lie in (-2π, 2π), not in [0, 2π).
            grad = grad.T_To44() * Math.PI * 0.005;

            return grad;
        }

		/// <summary>
		/// Adjust a Bearing between 0 and 400 background left
		/// </summary>
		/// <param name="value">Bearing</param>
		/// <returns></returns>
		public static double T_ADJRi(this double value)
		{
			// Adds or subtracts one full turn of 400 per pass until the value lies in [0, 400):
			// -500 becomes -100 and then 300, and 400 becomes 0. The number of passes grows with
			// the size of the input, and NaN fails both tests and comes back unchanged.
			while (true)
			{		// Richtung liegt links herum im Bereich 0-400
				if (value < 0) value += 400;
				else
					if (value >= 400) value -= 400;
					else break;
			}
			return value;
		}


        /// <summary>
        /// Adjust a Bearing between 0 and 2*PI
        /// </summary>
        /// <param name="value">Bearing</param>
        /// <returns></returns>
        public static double T_ADJRiPi(this double value)
        {
            // Same folding as T_ADJRi with a turn of 2π, giving [0, 2π); VM_RPRad uses it to lift
            // the (-π, π] result of Math.Atan2, so -π/2 becomes 3π/2.
            while (true)
            {		// Richtung liegt links herum im Bereich 0-2*PI
                if (value < 0) value += 2 * Math.PI;
                else
                    if (value >= 2*Math.PI) value -= 2*Math.PI;
                    else break;
            }
            return value;
        }

        /// <summary>
        /// Adjuste a Bearing between 0 und 360 background bottom
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static double T_ADJRi3(this double value)
		{
			// Folds degrees into [0, 360) one turn at a time: -10 gives 350, 360 gives 0 and 400
			// gives 40.
			while (true)
			{		// Richtung liegt links herum im Bereich 0-360
				if (value < 0) value += 360;
				else
					if (value >= 360) value -= 360;
					else break;
			}
			return value;
		}


		/// <summary>
		/// Adjutst a Bearing between 0 and 400, converts from Rad to Grad and set it between
		/// 0 and 400.
		/// </summary>
        /// <param name="radian">Radian.</param>
		/// <returns></returns>
		public static double T_RadGr(this double radian)
		{
            // Multiplying by 200/π turns radians into gon, and T_ADJRi then folds the result into
            // [0, 400): -π/2 gives -100 and then 300, and 2π folds to 0.
            radian *= 200.0 / Math.PI;

            return radian.T_ADJRi();
		}

		/// <summary>
		/// Convert a bearing to the system in AutoCAD
		/// </summary>
		/// <param name="wi"></param>
		/// <returns></returns>
		public static double T_RiACAD(this double wi)
		{

			// 100 - wi reverses the turning sense and shifts the zero by a quarter turn before
			// folding to [0, 400). Example: wi = 200 gives -100, then 300, then 270; wi = 100
			// gives 0, and wi = 0 and wi = 400 both give 90.
			return ((100 - wi).T_ADJRi()) * 0.9;// Umrechnungsfaktor gon -> Grad, beginnend am Osten und nicht Norden!
		}



		/// <summary>
		/// Sets two bearings in relation.
		/// </summary>
		/// <param name="r1">Bearing.</param>
		/// <param name="r2">Bearing.</param>
		/// <returns></returns>
		public static double T_DiffRi(double r1, double r2)	// Bildet den kleinsten Winkel zwischen zwei Richtungen
		{
			// Both bearings are folded to [0, 400), their absolute difference is taken, and a
			// difference above 200 loses 200, so the result lies in [0, 200] and a difference of
			// exactly 200 stays 200. Example: -90 and 0 fold to 310 and 0, whose difference 310
			// becomes 110; 0 and 201 give 1, while 0 and 199 give 199.
			double tmp1, tmp2;

			tmp1 = r1.T_ADJRi();

			tmp2 = r2.T_ADJRi();

			double Ri = iifR((tmp2 > tmp1), (tmp2 - tmp1), (tmp1 - tmp2));
			Ri = iifR((Ri > 200), (Ri - 200), Ri);
			return Ri;
		}

		/// <summary>
		/// Helper method.
		/// </summary>
		/// <param name="bed"></param>
		/// <param name="rück1"></param>
		/// <param name="rück2"></param>
		/// <returns></returns>
		private static double iifR(bool bed, double rück1, double rück2)
		{
			// Chooses between two values the caller has already computed, so both arguments are
			// evaluated on every call, unlike the operands of a ?: expression.
			if (bed) return rück1;
			else return rück2;
		}

		/// <summary>
		/// Converts to the new angle system of AutoCAD between -200 and +200 gon.
		/// </summary>
        /// <param name="winkel"></param>
		/// <returns></returns>
		public static double T_TO22(this double winkel) 
		{
			// Folds into [-200, 200) by whole turns of 400. The upper bound is open and the lower
			// one closed, so 200 becomes -200, -200 stays, and -201 becomes 199. VM_GSMOD takes
			// the absolute value of this result to get an angle in [0, 200].
			while (true)
			{
				if (winkel < -200) winkel += 400;		// Winkel in den Bereich  -200 <=+200 bringen
				else
					if (winkel >= 200) winkel -= 400;
					else break;
			}
			return winkel;
		}

		/// <summary>
		/// Sets the Bearing value between -400 and +400.
		/// </summary>
        /// <param name="value">Gon.</param>
		/// <returns></returns>
		public static double T_To44(this double value)//set winkel alwiss zwischen -400 & +400
		{
			// Unlike T_ADJRi this keeps the sign and only removes whole turns, giving (-400, 400):
			// 501 becomes 101 and -401 becomes -1, and both 400 and -400 become 0 because both
			// bounds are tested with equality.
			while (true)
			{
				if (value <= -400) value += 400;
				else
					if (value >= 400) value -= 400;
					else break;
			}
			return value;
		}

        #endregion string Extensions

        #region double Extensions

        public static bool EqualsPrecision(this double left, double right, int precision)
        {
            // True when the absolute difference is strictly below 10^-precision, read from Digits;
            // precision outside 0..12 throws ArgumentOutOfRangeException through ThrowException
            // after the branches. Example: 0.00 against 0.01 is equal at precision 1, since 0.01 <
            // 0.1, but not at precision 2, since 0.01 is not below 0.01.
            Exception retvalException = null;
            bool retval = false;

            if (precision < 0)
            {
                retvalException = new ArgumentOutOfRangeException("Precision must not be < 0");
            }
            else if (precision > 12)
            {
                retvalException = new ArgumentOutOfRangeException("Precision must not be > 12");
            }
            else
            {
                retval = System.Math.Abs(left - right) < Digits[precision];
            }
            ThrowException(retvalException);
            return retval;
        }

		/// <summary>
		/// Rounds a double with rounding mode is AwayFromZero.
		/// </summary>
		/// <param name="value"></param>
		/// <param name="decimals"></param>
		/// <returns></returns>
		public static double VM_Rnd(this double value, int decimals)
        {
            // Shortcut for VM_Round with AwayFromZero. Because the value passes through decimal,
            // VM_Rnd(1.005, 2) gives 1.01 in the tests, while Math.Round(1.005, 2, AwayFromZero)
            // on the double gives 1.00.
            return value.VM_Round(decimals, MidpointRounding.AwayFromZero);
        }


        /// <summary>
        /// Round with ToEven midpoint mode.
        /// This method uses decimal internally to round double values.
        /// Simply using Pow(10, decimals) and multiplying the value does not work for sufficient low decimals.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static double VM_Round(this double value)
        {
            // ToEven is the default for the VM_Round overloads while VM_Rnd uses AwayFromZero, so
            // VM_Round(1.5) and VM_Round(2.5) both give 2, whereas VM_Rnd gives 2 and 3.
            return value.VM_Round(0, MidpointRounding.ToEven);
        }

        /// <summary>
        /// Round with ToEven midpoint mode.
        /// This method uses decimal internally to round double values.
        /// Simply using Pow(10, decimals) and multiplying the value does not work for sufficient low decimals.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="decimals"></param>
        /// <returns></returns>
        public static double VM_Round(this double value, int decimals)
        {
            return value.VM_Round(decimals, MidpointRounding.ToEven);
        }

        /// <summary>
        /// Round with ToEven midpoint mode.
        /// This method uses decimal internally to round double values.
        /// Simply using Pow(10, decimals) and multiplying the value does not work for sufficient low decimals.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static double VM_Round(this double value, MidpointRounding mode)
        {
            // Rounds to a whole number in the given mode; VM_Round(-1.5, ToEven) gives -2 in the
            // tests because 2 is even.
            return value.VM_Round(0, mode);
        }

        /// <summary>
        /// Round with based on the parameters.
        /// This method uses decimal internally to round double values.
        /// Simply using Pow(10, decimals) and multiplying the value does not work for sufficient low decimals.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="decimals"></param>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static double VM_Round(this double value, int decimals, MidpointRounding mode)
        {
            double ret_wert;

            // Up to 28 places either way the value is converted to decimal and rounded there,
            // because a decimal holds at most 28 decimal places; beyond that the double-only
            // ExtendedRound takes over. Example: VM_Rnd(5E-26, 25) gives exactly 1E-25 through
            // decimal, while VM_Rnd(5E-31, 30) goes to ExtendedRound and gives
            // 9.999999999999999E-31 in the tests.
            if (Math.Abs(decimals) > 28)
            {
                ret_wert = ExtendedRound(value, decimals, mode);
            }
            else
            {
                // The explicit cast keeps at most 15 significant digits of the double, which turns
                // the double nearest 1.005 into exactly 1.005M, so a midpoint written in decimal
                // rounds as written. The cast throws OverflowException for NaN, infinities and
                // magnitudes beyond the decimal range of about 7.9E28.
                ret_wert = (double)VM_Round((decimal)value, decimals, mode);
            }
            
            return ret_wert;
        }

       


        /// <summary>
        /// AwayFromZero is the default here as in VM_Rnd, but the value stays a double throughout,
        /// so results can differ from VM_Rnd for written midpoints.
        /// </summary>
        public static double ExtendedRound(this double value, int decimals)
        {
            return ExtendedRound(value, decimals, MidpointRounding.AwayFromZero);
        }


        public static double ExtendedRound(this double value, int decimals, MidpointRounding mode)
        {
            // Works on the double directly: the sign is stripped, the value is scaled by
            // 10^decimals, rounded to a whole number and scaled back. The limits -323 and 308 keep
            // Math.Pow(10, decimals) inside the double range, and values outside them throw
            // OverflowException. Binary representation shows through: 1.005 * 100 falls below
            // 100.5, so ExtendedRound(1.005, 2) gives 1.00 where VM_Rnd gives 1.01.
            if (decimals < -323)
            {
                throw new OverflowException("Decimals must not be < -323");
            }
            
            if (decimals > 308)
            {
                throw new OverflowException("Decimals must not be > 308");
            }

            // Both rounding helpers round halves upward, so the sign is removed first and restored
            // at the end to make the result symmetric around zero: -2.5 is rounded as 2.5 and then
            // negated to -3.
            bool isSign = false;
            if (value < 0)
            {
                isSign = true;
                value *= -1;
            }

            double expD = Math.Pow(10, decimals);
            double intermediate = value * expD;
            double dbl_help;
            if (mode == MidpointRounding.AwayFromZero)
            {
                dbl_help = RoundHandleAwayFromZero(intermediate);
            }
            else
            {
                // ToEven treats anything within 10^-(decimals + 10) of the midpoint as a tie,
                // 1E-12 for two places. 1.015 * 100 falls just below 101.5, since AwayFromZero
                // gives 1.01 in the tests, yet lies inside this band, so the odd 101 becomes 102
                // and the result is 1.02.
                dbl_help = RoundHandleToEven(intermediate, Math.Pow(10, -(decimals + 10)));
            }

            // Dividing by the same power restores the scale; the rounding error of this division
            // shows in expected test values such as 9.999999999999999E-31 instead of 1E-30.
            double ret_wert = dbl_help / expD;

            if (isSign)
            {
                ret_wert *= -1;
            }

            return ret_wert;
        }


        private static double RoundHandleAwayFromZero(double intermediate)
        {
            // Called only with a non-negative value, so adding 0.5 and truncating rounds halves
            // upward, which is away from zero: 2.5 gives 3 and 2.4 gives 2.
            return Math.Truncate(intermediate + 0.5);
        }

        private static double RoundHandleToEven(double intermediate, double epsilon)
        {
            // Splits the value into integer and fraction parts. A fraction within epsilon of 0.5
            // counts as a tie and moves an odd integer part up by one, while any other fraction is
            // rounded half-up. Example: 513.5 becomes 514 because 513 is odd, and 514.5 stays 514.
            double truncated = Math.Truncate(intermediate);
            double rest = intermediate - truncated;

            // Writes the distance from the midpoint and epsilon, in round-trip format, to the
            // console on every call.
            Console.WriteLine( (Math.Abs(rest - 0.5)).ToString("R") + " ; " + epsilon.ToString("R"));
            if (Math.Abs(rest - 0.5) <= epsilon)
            {
                // is it even ?
                if ((Math.Truncate(truncated / 2) * 2) != truncated)
                {
                    truncated += 1;
                }
            }
            else
            {
                truncated = Math.Truncate(intermediate + 0.5);
            }
            return truncated;
        }

        /// <summary>
        /// Rounds a decimal value to a specified number of fractional digits using the specified rounding convention.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="decimals">The number of decimal places in the return value. The maximun range is -28 to 28</param>
        /// <param name="mode">The specified rounding convention.</param>
        /// <returns></returns>
        public static decimal VM_Round(this decimal value, int decimals, MidpointRounding mode)
        {
            // The limits of ±28 match the largest scale a decimal can hold, and the tests expect
            // OverflowException for -29 and 29. Non-negative places go straight to Decimal.Round;
            // negative places, which round to tens, hundreds and so on, are handled by hand,
            // because Decimal.Round accepts only 0 to 28.
            decimal ret_wert = 0.0M;

            if (decimals < -28)
            {
                throw new OverflowException("Decimals must not be < -28");
            }

            if (decimals > 28)
            {
                throw new OverflowException("Decimals must not be > 28");
            }

            if (decimals >= 0)
            {
                ret_wert = Decimal.Round(value, decimals, mode);
            }
            else
            {
                // For negative places the sign is taken off, the value is scaled by 10^decimals
                // (0.001 for -3), rounded to a whole number and scaled back. Example: 513500 at -3
                // gives 513.5, and both modes make it 514, hence 514000; 514500 gives 515000 with
                // AwayFromZero but 514000 with ToEven.
                bool isSign = false;
                if (value < 0.0M)
                {
                    isSign = true;
                    value *= -1;
                }
                // DecimalPow builds 10^|decimals| by repeated multiplication and takes its
                // reciprocal; at -28 that product is 10^28, still inside the decimal range.
                decimal multiplikator = DecimalPow(10.0M, decimals);
                decimal intermediate = value * multiplikator;

                decimal dec_help;
                if(mode == MidpointRounding.AwayFromZero)
                {
                    dec_help = RoundHandleAwayFromZero(intermediate);
                }
                else
                {
                    dec_help = RoundHandleToEven(intermediate);
                }

                // Dividing by the same multiplier restores the magnitude; for 514 and 0.001 this
                // is exactly 514000 in decimal arithmetic.
                ret_wert = dec_help / multiplikator;

                if (isSign)
                {
                    ret_wert *= -1;
                }
            }

            return ret_wert;
        }

        private static decimal RoundHandleAwayFromZero(decimal intermediate)
        {
            // Same half-up rule as the double helper, applied to a non-negative decimal: 514.5
            // becomes 515 and 512.123 becomes 512.
            return Math.Truncate(intermediate + 0.5M);
        }

        private static decimal RoundHandleToEven(decimal intermediate)
        {
            // A tie is detected by exact equality of the fraction with 0.5, which decimal can test
            // without a tolerance, unlike the double helper that needs an epsilon. 513.5 becomes
            // 514 and 514.5 stays 514; other fractions round half-up, so 51212.3 becomes 51212.
            decimal vorkomma = Math.Truncate(intermediate);
            decimal nachkomma = intermediate - vorkomma;

            if (nachkomma - 0.5M == 0.0M)
            {
                // is it even?
                if (Math.Truncate(vorkomma / 2.0M) * 2.0M != vorkomma)
                {
                    vorkomma += 1.0M;
                }
            }
            else
            {
                vorkomma = Math.Truncate(intermediate + 0.5M);
            }
            return vorkomma;
        }

        private static decimal RoundBehandleVorzeichen(bool isSign, decimal ret_wert)
        {
            // The same sign restore that VM_Round and ExtendedRound perform inline after rounding
            // a magnitude: the value is negated when isSign is true and returned as it is
            // otherwise.
            if (isSign)
            {
                ret_wert *= -1;
            }
            return ret_wert;
        }

        /// <summary>
        /// Implements a pow o decimals.
        /// </summary>
        /// <param name="Value"></param>
        /// <param name="Exponent"></param>
        /// <returns></returns>
        public static decimal DecimalPow(decimal Value, int Exponent)
        {
            // Integer powers of a decimal by repeated multiplication, with a reciprocal for
            // negative exponents. 0 to the power 0 gives 1, and a zero base with a negative
            // exponent throws ArgumentOutOfRangeException through ThrowException. Example: 10 and
            // -3 give 10, 100, 1000 and then 1/1000 = 0.001, while -10 and -3 give -0.001 because
            // an odd count keeps the sign. A product beyond the decimal range throws
            // OverflowException from the multiplication itself.
            decimal ret_wert = 0.0M;
            Exception e = null;
     
            if (Value == 0 && Exponent < 0)
            {
                // Um Himmels Willen!
                e = new ArgumentOutOfRangeException("0^-x ist nicht definiert.", "Value ist 0 und Exponent ist negativ (" + Exponent.ToString() + ".");
            }
            else
            {
                if (Exponent == 0)
                {
                    ret_wert = decimal.One; // Value^0 = 1
                }
                else if (Exponent == 1)
                {
                    ret_wert = Value;       // Value^1 = Value
                }
                else
                {
                    int i;
                    if (Exponent > 0)
                    { // Exponent ist positiv...
                        ret_wert = Value;
                        // Starts from Value and multiplies Exponent - 1 more times, so 10 and 2
                        // give 100 and -10 and 3 give -1000.
                        for (i = 2; i <= Exponent; i++)
                        {
                            ret_wert *= Value;
                        }
                    }
                    else if (Exponent < 0)
                    {  // Exponent ist negativ...
                        ret_wert = Value;
                        // Counts from -2 down to Exponent, the same number of steps as the
                        // positive case, so -3 yields Value cubed before the reciprocal is taken.
                        for (i = -2; i >= Exponent; i--)
                        {
                            ret_wert *= Value;
                        }
                        ret_wert = decimal.One / ret_wert;  // negativer Exponent
                    }
                }
            }

            ThrowException(e);
            return ret_wert;
        }


        /// <summary>
        /// Rounds a value based on the decimals.
        /// Uses an extended Round procedure based on long datatype.
        /// Return value is based on a double because its export for
        /// a string.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="decimals"></param>
        /// <returns></returns>
        public static double VM_Round_ForStr(double value, int decimals)
        {
            // Rounds away from zero like VM_Rnd but remembers whether the input was negative, so
            // that a negative value rounding to zero comes back as -5e-324, the smallest negative
            // double, instead of 0. Example: -0.01 at 0 places gives -5e-324, while -1.5 gives -2
            // and 1.5 gives 2. Decimals outside -323..308 throw ArgumentOutOfRangeException
            // through ThrowException.
            bool isSign = false;
            Exception e = null;

            if (decimals < -323)
            {
                e = new ArgumentOutOfRangeException("Decimals must not be < -323");
            }
            else if (decimals > 308)
            {
                e = new ArgumentOutOfRangeException("Decimals must not be > 308");

            }
            else
            {

                if (value < 0)
                {
                    isSign = true;
                }

                // More than 28 places either way reach ExtendedRound, which has the same -323..308
                // limits, so the check above covers them too; everything else goes through
                // decimal.
                value = value.VM_Round(decimals, MidpointRounding.AwayFromZero);

                if (isSign)
                {
                    // value == 0 is also true for a zero with its sign bit set, so every negative
                    // input that rounds to zero is replaced.
                    if (value == 0)
                    {
                        // C# cannot handle '-0'.
                        // It converts it into '0'.
                        value = -5e-324;
                    }
                }
            }
            ThrowException(e);
            return value;
        }


        /// <summary>
        /// Runden wie bei AutoCAD!!!
        /// </summary>
        /// <param name="value"></param>
        /// <param name="decimals"></param>
        public static double VM_GRnd(double value, int decimals)
		{
			// ToEven through VM_Round, whose decimal conversion turns values written as midpoints
			// into exact ties: 1.2345 and 1.2335 both give 1.234, and 1.2345000000000002 also
			// gives 1.234 because the conversion drops digits after the fifteenth significant one,
			// while 1.23450001 gives 1.235.
			double work = value.VM_Round(decimals, MidpointRounding.ToEven);
            return work;
		}

		#endregion double Extensions

		#region Calculations

        /// <summary>
        /// Computes the distance between two points and its bearing.
        /// </summary>
        /// <param name="dx"></param>
        /// <param name="dy"></param>
        /// <param name="richt"></param>
        /// <param name="s"></param>
		public static void VM_RP(double dx, double dy, ref double richt, ref double s)
		{
			// Returns through the ref parameters the length of (dx, dy) and its direction in gon
			// in [0, 400), measured from the dx axis toward the dy axis by Math.Atan2(dy, dx).
			// Example: (1, 1) gives 50 gon and √2, (1, -1) gives 350 and (-1, 1) gives 150. For
			// (0, 0) Math.Atan2 returns 0, so direction and length are both 0.
			s = Math.Sqrt(dy * dy + dx * dx);
			richt = CalreRio.T_RadGr(Math.Atan2(dy, dx));
		}

		/// <summary> wie VM_RP, Richtung im Rad 0..2π </summary>
		public static void VM_RPRad(double dx, double dy, ref double richt, ref double s)
		{
			// Same as VM_RP with the direction in radians, folded into [0, 2π) by T_ADJRiPi, so
			// (0, -1) gives 3π/2.
			s = Math.Sqrt(dy * dy + dx * dx);
			richt = CalreRio.T_ADJRiPi(Math.Atan2(dy, dx));
		}


       /// <summary>
        /// Berechnet einen Schnittpunkt von zwei Geraden und gibts den Schnittpunkt und sppar einen Wert wo er rauskommt zurück
       /// </summary>
       /// <param name="startrechts_1"></param>
       /// <param name="starthoch_1"></param>
       /// <param name="endrechts_1"></param>
       /// <param name="endhoch_1"></param>
       /// <param name="startrechts_2"></param>
       /// <param name="starthoch_2"></param>
       /// <param name="endrechts_2"></param>
       /// <param name="endhoch_2"></param>
       /// <param name="r_neu"></param>
       /// <param name="h_neu"></param>
       /// <param name="schnitt_w"></param>
       /// <returns></returns>
        public static FM_GSMOD_MELD VM_GSMOD(
               double startrechts_1, double starthoch_1, double endrechts_1, double endhoch_1,
               double startrechts_2, double starthoch_2, double endrechts_2, double endhoch_2,
               ref double r_neu, ref double h_neu, ref double schnitt_w)
        {

       

            // Intersects two lines given by start and end points in parametric form, start1 +
            // lambda1 * d1 = start2 + lambda2 * d2. A lambda outside [0, 1] means the intersection
            // lies outside that segment and sets ExtendFirst or ExtendSecond. The point comes back
            // through r_neu and h_neu; on every parallel result those refs are left as the caller
            // passed them.
            double d_gerade1_r, d_gerade1_h;
            double d_gerade2_r, d_gerade2_h;
            double d_gerade2_start_r, d_gerade2_start_h;

            d_gerade1_r = endrechts_1 - startrechts_1;
            d_gerade1_h = endhoch_1 - starthoch_1;

            // winkel der Gerade 2
            d_gerade2_r = endrechts_2 - startrechts_2;
            d_gerade2_h = endhoch_2 - starthoch_2;


            // Cross product of the two direction vectors; it is zero when they are parallel or
            // when either has zero length. Only an exact zero counts, so nearly parallel lines go
            // on to the intersection branch and get very large lambda values.
            double solution = (d_gerade2_r * d_gerade1_h - d_gerade1_r* d_gerade2_h);

            if (solution == 0)
            {
                // With a zero cross product, exact coordinate comparison separates three cases:
                // the same segment (PARALLEL | Identical), the same segment run backwards
                // (additionally InversIdentical), and everything else, including collinear
                // overlapping segments, which gives PARALLEL alone.
                if (startrechts_1 == startrechts_2 && starthoch_1 == starthoch_2 &&
                    endrechts_1 == endrechts_2 && endhoch_1 == endhoch_2)
                {
                  
                         return FM_GSMOD_MELD.PARALLEL | FM_GSMOD_MELD.Identical;
                }
                else if (startrechts_1 == endrechts_2 && starthoch_1 == endhoch_2 &&
                         endrechts_1 == startrechts_2 && endhoch_1 == starthoch_2)
                {
                    // Parallel aber nicht überlappend, sondern einander entgegen gerichtet.
                        return FM_GSMOD_MELD.PARALLEL | FM_GSMOD_MELD.Identical | FM_GSMOD_MELD.InversIdentical;
                }
                else
                {
                        return FM_GSMOD_MELD.PARALLEL;
                }

            }
            else
            {

                    // Starts from OK and ORs the extension flags into it, so the tests find OK
                    // next to ExtendFirst, ExtendSecond, ExtendBoth or ExtendNone, and never next
                    // to PARALLEL.
                    FM_GSMOD_MELD _retval = FM_GSMOD_MELD.OK;
                
                // gesucht wird der abstand's Verhältnis zwischen dem Schnittpunkt und startrechts_2,starthoch_2
                d_gerade2_start_r = startrechts_2 - startrechts_1;
                d_gerade2_start_h = starthoch_2 - starthoch_1;

                // Cramer's rule on the parametric equation with ds = start2 - start1. Example
                // (0,10)-(2,0) against (10,0)-(0,5): d1 = (2, -10), d2 = (-10, 5), solution = 100
                // - 10 = 90 and ds = (10, -10), so lambda1 = (100 - 50) / 90 = 5/9 and lambda2 =
                // (-20 + 100) / 90 = 8/9, both inside [0, 1].
                double lambda1 = (d_gerade2_r * d_gerade2_start_h - d_gerade2_start_r * d_gerade2_h) / solution;
                // Endpoints count as inside: a lambda of exactly 0 or 1 sets no extension flag.
                if (lambda1 < 0 || lambda1 > 1)
                {
                    _retval |= FM_GSMOD_MELD.ExtendFirst;
                }

                double lambda2 = (d_gerade1_r * d_gerade2_start_h - d_gerade2_start_r * d_gerade1_h) / solution;
                if (lambda2 < 0 || lambda2 > 1)
                {
                    _retval |= FM_GSMOD_MELD.ExtendSecond;
                }

                // ExtendBoth is added on top of the two single flags and never replaces them.
                if ((_retval & FM_GSMOD_MELD.ExtendFirst) == FM_GSMOD_MELD.ExtendFirst
                    && (_retval & FM_GSMOD_MELD.ExtendSecond) == FM_GSMOD_MELD.ExtendSecond)
                {
                    _retval |= FM_GSMOD_MELD.ExtendBoth;
                }

                // ExtendNone marks a point inside both segments and is the only flag added in that
                // case.
                if ((_retval & FM_GSMOD_MELD.ExtendFirst) == 0 
                    && (_retval & FM_GSMOD_MELD.ExtendSecond) == 0)
                {
                    _retval |= FM_GSMOD_MELD.ExtendNone;
                }

                r_neu = startrechts_1 + d_gerade1_r * lambda1;
                h_neu = starthoch_1 + d_gerade1_h * lambda1;

                // kein Schnittwinkel oder nicht notwendig bei dieser Implementation
                // dafür is lambda
                schnitt_w = Double.NaN;
                

                return _retval;
            }


        }

        /// <summary>
        /// Berechnet einen Schnittpunkt von zwei Geraden und gibts den Schnittpunkt und sppar einen Wert wo er rauskommt zurück
        /// </summary>
        /// <param name="startrechts_1"></param>
        /// <param name="starthoch_1"></param>
        /// <param name="endrechts_1"></param>
        /// <param name="endhoch_1"></param>
        /// <param name="startrechts_2"></param>
        /// <param name="starthoch_2"></param>
        /// <param name="endrechts_2"></param>
        /// <param name="endhoch_2"></param>
        /// <param name="r_neu"></param>
        /// <param name="h_neu"></param>
        /// <param name="schnitt_w"></param>
        /// <returns></returns>
        public static FM_GSMOD_MELD VM_GSMOD2(
            double startrechts_1, double starthoch_1, double endrechts_1, double endhoch_1,
            double startrechts_2, double starthoch_2, double endrechts_2, double endhoch_2,
            ref double r_neu, ref double h_neu, ref double schnitt_w)
        {
            // Intersects two segments another way. After exact identical and reversed-identical
            // checks, it converts both segments to gon bearings and lets the nine-argument
            // VM_GSMOD find the point by the sine rule. It then sets the extension flags by
            // comparing coordinates with the segment ends instead of using lambda values. Identity
            // is tested before any parallel check, so identical segments are reported without
            // computing anything.
            FM_GSMOD_MELD _retval;

                if (startrechts_1 == startrechts_2 && starthoch_1 == starthoch_2 &&
                endrechts_1 == endrechts_2 && endhoch_1 == endhoch_2)
                {

                    return FM_GSMOD_MELD.PARALLEL | FM_GSMOD_MELD.Identical;
                }
                else if (startrechts_1 == endrechts_2 && starthoch_1 == endhoch_2 &&
                         endrechts_1 == startrechts_2 && endhoch_1 == starthoch_2)
                {
                    // Parallel aber nicht überlappend, sondern einander entgegen gerichtet.
                    return FM_GSMOD_MELD.PARALLEL | FM_GSMOD_MELD.Identical | FM_GSMOD_MELD.InversIdentical;
                }
                else
                {

                // gesucht wird der Abstand's Verhältnis zwischen dem Schnittpunkt und startrechts_2,starthoch_2
                double h_gerade2_start, r_gerade2_start;

                double rg1, rg2;
                if (endrechts_1 != startrechts_1 || endhoch_1 != starthoch_1)
                {
                    // T_ATAN2 receives the hoch difference first and the rechts difference second,
                    // so 0 gon points toward increasing hoch and 100 gon toward increasing rechts;
                    // the factor 200/π turns radians into gon. A zero-length segment gets bearing
                    // 0 instead of the 3π/2 that T_ATAN2 returns for the zero vector.
                    rg1 = CalreRio.T_ADJRi(CalreRio.T_ATAN2(endhoch_1 - starthoch_1, endrechts_1 - startrechts_1) * 200.0 / Math.PI);
                }
                else
                {
                    rg1 = 0;
                }

                if ((startrechts_2 != endrechts_2 || starthoch_2 != endhoch_2))
                {
                    rg2 = CalreRio.T_ADJRi(CalreRio.T_ATAN2(endhoch_2 - starthoch_2, endrechts_2 - startrechts_2) * 200.0 / Math.PI);
                }
                else
                {
                    rg2 = 0;
                }



                r_gerade2_start = startrechts_2 - startrechts_1;
                h_gerade2_start = starthoch_2 - starthoch_1;

                _retval = CalreRio.VM_GSMOD(h_gerade2_start, r_gerade2_start, rg1, rg2, starthoch_1, startrechts_1,
                            ref r_neu, ref h_neu, ref schnitt_w);


                // The nine-argument VM_GSMOD returns only OK or PARALLEL, so a parallel result
                // skips the extension tests and is returned as PARALLEL without further flags.
                if (_retval == FM_GSMOD_MELD.OK)
                {
                    FM_GSMOD_MELD _ExtendFirst = FM_GSMOD_MELD.OK;

                    r_gerade2_start = endrechts_1 - startrechts_1;
                    h_gerade2_start = endhoch_1 - starthoch_1;

                    // A point already on the line lies between the ends exactly when its rechts
                    // coordinate does, as long as the segment changes in rechts; a segment with
                    // constant rechts is tested along hoch instead. The inner branches handle
                    // segments running toward larger or smaller coordinates, and the ends
                    // themselves count as inside.
                    if (r_gerade2_start != 0)
                    {
                        if (r_gerade2_start > 0)
                        {
                            if (r_neu - startrechts_1 < 0 || r_neu - endrechts_1 > 0)
                            {
                                _ExtendFirst = FM_GSMOD_MELD.ExtendFirst;
                            }
                        }
                        else
                        {
                            if (r_neu - startrechts_1 > 0 || r_neu - endrechts_1 < 0)
                            {
                                _ExtendFirst = FM_GSMOD_MELD.ExtendFirst;
                            }
                        }
                    }
                    else  // h_gerade2_start != 0
                    {
                        if (h_gerade2_start > 0)
                        {
                            if (h_neu - starthoch_1 < 0 || h_neu - endhoch_1 > 0)
                            {
                                _ExtendFirst = FM_GSMOD_MELD.ExtendFirst;
                            }
                        }
                        else
                        {
                            if (h_neu - starthoch_1 > 0 || h_neu - endhoch_1 < 0)
                            {
                                _ExtendFirst = FM_GSMOD_MELD.ExtendFirst;
                            }
                        }
                    }

                    r_gerade2_start = endrechts_2 - startrechts_2;
                    h_gerade2_start = endhoch_2 - starthoch_2;

                    FM_GSMOD_MELD _ExtendSecond = FM_GSMOD_MELD.OK;

                    if (r_gerade2_start != 0)
                    {
                        if (r_gerade2_start > 0)
                        {
                            if (r_neu - startrechts_2 < 0 || r_neu - endrechts_2 > 0)
                            {
                                _ExtendSecond = FM_GSMOD_MELD.ExtendSecond;
                            }
                        }
                        else
                        {
                            if (r_neu - startrechts_2 > 0 || r_neu - endrechts_2 < 0)
                            {
                                _ExtendSecond = FM_GSMOD_MELD.ExtendSecond;
                            }
                        }
                    }
                    else 
                    {
                        if (h_gerade2_start > 0)
                        {
                            if (h_neu - starthoch_2 < 0 || h_neu - endhoch_2 > 0)
                            {
                                _ExtendSecond = FM_GSMOD_MELD.ExtendSecond;
                            }
                        }
                        else
                        {
                            if (h_neu - starthoch_2 > 0 || h_neu - endhoch_2 < 0)
                            {
                                _ExtendSecond = FM_GSMOD_MELD.ExtendSecond;
                            }
                        }
                    }

                    // Flags are combined as in the eight-argument overload: ExtendNone only when
                    // neither single flag is set, each single flag ORed in (ORing OK changes
                    // nothing), and ExtendBoth on top when both are set.
                    if (_ExtendFirst != FM_GSMOD_MELD.ExtendFirst && _ExtendSecond != FM_GSMOD_MELD.ExtendSecond)
                    {
                        _retval = FM_GSMOD_MELD.ExtendNone | _retval;
                    }

                    _retval = _ExtendFirst | _retval;

                    _retval = _ExtendSecond | _retval;

                    if (_ExtendFirst == FM_GSMOD_MELD.ExtendFirst && _ExtendSecond == FM_GSMOD_MELD.ExtendSecond)
                    {
                        _retval = FM_GSMOD_MELD.ExtendBoth | _retval;
                    }
                }

                return _retval;

            }

        }


		/// <summary>
		/// 
		/// </summary>
		/// <param name="el_dx"></param>
		/// <param name="el_dy"></param>
		/// <param name="g1_richt"></param>
		/// <param name="g2_richt"></param>
		/// <param name="g1_x"></param>
		/// <param name="g1_y"></param>
		/// <param name="y_neu"></param>
		/// <param name="x_neu"></param>
		/// <param name="schnitt_w"></param>
		/// <returns></returns>
        public static FM_GSMOD_MELD VM_GSMOD(double el_dx, double el_dy, double g1_richt, double g2_richt, double g1_x, double g1_y, ref double y_neu, ref double x_neu, ref double schnitt_w)
		{
            FM_GSMOD_MELD retval = FM_GSMOD_MELD.OK;
            
            // The do/while(false) block runs once and lets break skip the point calculation for
            // parallel lines.
            do
			{
                double richt = 0, length = 0;
				VM_RP(el_dx, el_dy, ref richt, ref length);

				double rg1 = g1_richt;

				double rg2 = g2_richt;

				double dx = g1_x;

				double dy = g1_y; 

				// h is the sine of the angle between the two bearings; equal bearings give 0 and
				// the PARALLEL result.
				double h = rg1 - rg2;

				h = Math.Sin(CalreRio.T_GrRad(h));

				// Set before the parallel check, so it is filled even for parallel lines. Folding
				// to [-200, 200) and taking the absolute value keeps it in [0, 200]: bearings 350
				// and 50 give -300, folded to 100.
				schnitt_w = Math.Abs(CalreRio.T_TO22(rg2 - rg1));

				if (h == 0)
				{
					retval = FM_GSMOD_MELD.PARALLEL;
					break;
				}
                else if (retval != FM_GSMOD_MELD.PARALLEL)
				{
					double lg = rg2 - richt + 200;
					lg = Math.Sin(CalreRio.T_GrRad(lg));

					double alpha = CalreRio.T_GrRad(rg1);

					double wep = length / h * lg;

					x_neu = dx + Math.Cos(alpha) * wep;

					y_neu = dy + Math.Sin(alpha) * wep;
				}
			}while(false);

			return retval;
		}

		/// <summary>
		/// Berechnet die Koordinaten des Fußpunktes vom Lot des gewählte Punktes P3(welche auch Schnittpunkt ist)
		/// </summary>
		/// <param name="ba_r"></param>
		/// <param name="ba_h"></param>
		/// <param name="be_r"></param>
		/// <param name="be_h"></param>
		/// <param name="radius1"></param>
		/// <param name="radius2"></param>
		/// <param name="r"></param>
		/// <param name="h"></param>
		/// <param name="m325_q"></param>
		/// <param name="m325_h"></param>
		/// <param name="mass"></param>
		/// <param name="beg_ho"></param>
		/// <param name="end_ho"></param>
		/// <param name="ho"></param>
		/// <returns></returns>
		public static bool VM_BSmod(double ba_r, double ba_h, double be_r, double be_h, double radius1, double radius2, ref double r, ref double h, ref double m325_q, ref double m325_h, double mass, double beg_ho, double end_ho, ref double ho)
		{
			// Intersects a circle of radius1 around A (ba_r, ba_h) with one of radius2 around B
			// (be_r, be_h). m325_q is the distance from A along AB to the foot of the common chord
			// and m325_h the half chord, from r1² = q² + h². The point is A plus q along AB and h
			// across it, both scaled by mass. Example: A = (0, 0), B = (8, 0), both radii 5: s =
			// 8, q = 4, h2 = 25 - 16 = 9 and m325_h = 3, giving r = 4 and h = -3 with mass 1.
			double el_ry=0, el_rx=0, el_s=0;
            bool _retval = false;
			// VM_Elin5 supplies the unit vector from A to B, el_ry along rechts and el_rx along
			// hoch, and the distance el_s.
			VM_Elin5(ba_r, ba_h, be_r, be_h, ref el_ry, ref el_rx, ref el_s);

			// For coincident centres el_s is 0, the division yields an infinity or NaN, h2 is then
			// not positive, and the method returns false with r and h set to 0; m325_q is written
			// in every case.
			m325_q = el_s * 0.5 + (Math.Pow(radius1, 2) - Math.Pow(radius2, 2)) / el_s * 0.5;

			double h2 = Math.Pow(radius1, 2) - m325_q * m325_q;

			// Only h2 > 0 counts: touching circles (h2 = 0) and circles that miss each other both
			// return false, and m325_h and ho then keep the values the caller passed.
			if (h2 > 0)
			{
				m325_h = Math.Sqrt(h2);

				// A negative radius selects the other of the two intersection points by flipping
				// the half chord; elsewhere only the squares of the radii are used. In the example
				// this gives h = 3 instead of -3.
				if (radius1 < 0 || radius2 < 0) m325_h = -m325_h;

				r = ba_r + (el_ry * m325_q + el_rx * m325_h) * mass;

				h = ba_h + (el_rx * m325_q - el_ry * m325_h) * mass;

				// ho is interpolated linearly between beg_ho and end_ho at q/s along AB and is not
				// scaled by mass; in the example q/s = 0.5 gives the average of the two.
				ho = beg_ho + (end_ho - beg_ho) * m325_q / el_s;

                _retval = true;

			}
			else
			{
				r = 0;

				h = 0;
			}

			return _retval;

		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="el_ya"></param>
		/// <param name="el_xa"></param>
		/// <param name="el_ye"></param>
		/// <param name="el_xe"></param>
		/// <param name="el_ry"></param>
		/// <param name="el_rx"></param>
		/// <param name="el_s"></param>
		public static void VM_Elin5(double el_ya, double el_xa, double el_ye, double el_xe, ref double el_ry, ref double el_rx, ref double el_s)
		{
			// Unit direction and length of the segment from (el_ya, el_xa) to (el_ye, el_xe):
			// el_ry is the difference of the first coordinates and el_rx of the second, each
			// divided by the length. Example: (0, 0) to (3, 4) gives el_s = 5, el_ry = 0.6 and
			// el_rx = 0.8. A zero-length segment gives el_s = 0 and NaN components.
			double howe, wihe;


			
			howe = el_ye - el_ya;

			wihe = el_xe - el_xa;

			double richtsoll = 0;

			el_s = 0;

			// Only the length from VM_RP is used; the direction it returns in richtsoll is
			// discarded.
			VM_RP(wihe, howe, ref richtsoll, ref el_s);

			if (el_s > 0)
			{
				el_ry = howe / el_s;

				el_rx = wihe / el_s;
			}
			else
			{
				el_ry = double.NaN;

				el_rx = double.NaN;
			}

		}

		#endregion Calculations

        #region Unit Tests
        /// <summary>
        /// NUnit fixture nested in the static class; being nested lets it call the private scanners
        /// EleminateTrailingNonnumericCharsReal and EleminateTrailingNonnumericCharsInt directly.
        /// </summary>
        [TestFixture]
        public sealed class CalreRioTest
        {
            /// <summary>
            /// An empty body, so this test passes whenever the fixture itself can be created and
            /// run.
            /// </summary>
            [Test]
            public void Init()
            {

            }


            #region fVal
            [Test]
            public void fVal()
            {
                // The '.' separator comes from USNumberFormat, so these cases hold under any
                // machine culture.
                Assert.AreEqual((double)1, CalreRio.fVal("1"));
                Assert.AreEqual((double)1, CalreRio.fVal("1.0"));
                Assert.AreEqual((double)-1, CalreRio.fVal("-1.0"));
                Assert.AreEqual((double)1, CalreRio.fVal("1.0"));
                double one_two = 1.2;
                Assert.AreEqual(one_two, CalreRio.fVal("1.2"));
                Assert.AreEqual((double)1, CalreRio.fVal("1.0"));
            }

            [Test]
            public void fVal_X()
            {
                // Text after a space is cut off by the scanner before parsing, leaving '1.0'.
                Assert.AreEqual(1, CalreRio.fVal("1.0 X"));
            }

            [Test]
            public void fVal_P()
            {
                // The space is skipped and the second point then ends the number, so '1.0 .'
                // parses as 1.
                Assert.AreEqual(1, CalreRio.fVal("1.0 ."));
            }

            [Test]
            public void fVal_Pa()
            {
                // Leading spaces are removed by the scanner, so they never reach TryParse.
                Assert.AreEqual((double)1, CalreRio.fVal(" 1.0"));
            }

            [Test]
            public void fVal_Pb()
            {
                Assert.AreEqual((double)1, CalreRio.fVal("  1.0"));
            }

            [Test]
            public void fVal_P1()
            {
                Assert.AreEqual(1, CalreRio.fVal("1.0."));
            }

            [Test]
            public void fVal_P2()
            {
                // The next four inputs leave '-', '', '-' and '.' after scanning; none of them
                // parses, so fVal returns 0 for each.
                Assert.AreEqual((double)0, CalreRio.fVal("--"));
            }

            [Test]
            public void fVal_P3()
            {
                Assert.AreEqual((double)0, CalreRio.fVal("R"));
            }

            [Test]
            public void fVal_P4()
            {
                Assert.AreEqual((double)0, CalreRio.fVal("-"));
            }

            [Test]
            public void fVal_P5()
            {
                Assert.AreEqual((double)0, CalreRio.fVal("."));
            }


            [Test]
            public void EleminiereNachfolgendeNichtnumerischeZeichen_1()
            {
                // These tests check the strings the real-number scanner hands to TryParse; here
                // the scan stops at 'X' after skipping the space.
                Assert.That(CalreRio.EleminateTrailingNonnumericCharsReal("1.0 X"), Is.EqualTo("1.0"));
            }

            [Test]
            public void EleminiereNachfolgendeNichtnumerischeZeichen_2()
            {
                Assert.That(CalreRio.EleminateTrailingNonnumericCharsReal("1.0."), Is.EqualTo("1.0"));
            }

            [Test]
            public void EleminiereNachfolgendeNichtnumerischeZeichen_3()
            {
                Assert.That(CalreRio.EleminateTrailingNonnumericCharsReal("1.0-"), Is.EqualTo("1.0"));
            }

            [Test]
            public void EleminiereNachfolgendeNichtnumerischeZeichen_4()
            {
                Assert.That(CalreRio.EleminateTrailingNonnumericCharsReal("-1.0"), Is.EqualTo("-1.0"));
            }

            [Test]
            public void EleminiereNachfolgendeNichtnumerischeZeichen_5()
            {
                Assert.That(CalreRio.EleminateTrailingNonnumericCharsReal("-1.0-"), Is.EqualTo("-1.0"));
            }

            [Test]
            public void EleminiereNachfolgendeNichtnumerischeZeichen_6()
            {
                // Only the first minus is kept; the result '-' is still no number, which is why
                // fVal_P2 expects 0.
                Assert.That(CalreRio.EleminateTrailingNonnumericCharsReal("--"), Is.EqualTo("-"));
            }

            [Test]
            public void EleminiereNachfolgendeNichtnumerischeZeichen_7()
            {
                Assert.That(CalreRio.EleminateTrailingNonnumericCharsReal("R"), Is.EqualTo(""));
            }

            [Test]
            public void EleminiereNachfolgendeNichtnumerischeZeichen_8()
            {
                // A lone point is kept, since the real-number scanner allows one; parsing it fails
                // later and gives 0.
                Assert.That(CalreRio.EleminateTrailingNonnumericCharsReal("."), Is.EqualTo("."));
            }

            [Test]
            public void EleminiereNachfolgendeNichtnumerischeZeichen_9()
            {
                Assert.That(CalreRio.EleminateTrailingNonnumericCharsReal(" 1.0"), Is.EqualTo("1.0"));
            }

            [Test]
            public void EleminiereNachfolgendeNichtnumerischeZeichen_10()
            {
                Assert.That(CalreRio.EleminateTrailingNonnumericCharsReal("  1.0"), Is.EqualTo("1.0"));
            }


            [Test]
            public void EleminiereNachfolgendeNichtnumerischeZeichenI_1()
            {
                // The int scanner stops at the first '.', so '1.0 X', '1.0.' and '1.0-' all leave
                // '1'.
                Assert.That(CalreRio.EleminateTrailingNonnumericCharsInt("1.0 X"), Is.EqualTo("1"));
            }

            [Test]
            public void EleminiereNachfolgendeNichtnumerischeZeichenI_2()
            {
                Assert.That(CalreRio.EleminateTrailingNonnumericCharsInt("1.0."), Is.EqualTo("1"));
            }

            [Test]
            public void EleminiereNachfolgendeNichtnumerischeZeichenI_3()
            {
                Assert.That(CalreRio.EleminateTrailingNonnumericCharsInt("1.0-"), Is.EqualTo("1"));
            }

            [Test]
            public void EleminiereNachfolgendeNichtnumerischeZeichenI_4()
            {
                Assert.That(CalreRio.EleminateTrailingNonnumericCharsInt("-1.0"), Is.EqualTo("-1"));
            }

            [Test]
            public void EleminiereNachfolgendeNichtnumerischeZeichenI_5()
            {
                Assert.That(CalreRio.EleminateTrailingNonnumericCharsInt("-1.0-"), Is.EqualTo("-1"));
            }

            [Test]
            public void EleminiereNachfolgendeNichtnumerischeZeichenI_6()
            {
                Assert.That(CalreRio.EleminateTrailingNonnumericCharsInt("--"), Is.EqualTo("-"));
            }

            [Test]
            public void EleminiereNachfolgendeNichtnumerischeZeichenI_7()
            {
                Assert.That(CalreRio.EleminateTrailingNonnumericCharsInt("R"), Is.EqualTo(""));
            }

            [Test]
            public void EleminiereNachfolgendeNichtnumerischeZeichenI_8()
            {
                // The int scanner rejects '.' at once and gives an empty string, whereas the
                // real-number scanner keeps it.
                Assert.That(CalreRio.EleminateTrailingNonnumericCharsInt("."), Is.EqualTo(""));
            }

            [Test]
            public void EleminiereNachfolgendeNichtnumerischeZeichenI_9()
            {
                Assert.That(CalreRio.EleminateTrailingNonnumericCharsInt(" 1.0"), Is.EqualTo("1"));
            }

            [Test]
            public void EleminiereNachfolgendeNichtnumerischeZeichenI_10()
            {
                Assert.That(CalreRio.EleminateTrailingNonnumericCharsInt("  1.0"), Is.EqualTo("1"));
            }
            #endregion fVal

		    #region rVal
            /// <summary>
            /// Same as fVal
            /// </summary>
		    [Test]
		    public void rVal()
		    {
                Assert.AreEqual(1, CalreRio.rVal("1"));
                Assert.AreEqual(1, CalreRio.rVal("1.0"));
                Assert.AreEqual(-1, CalreRio.rVal("-1.0"));
                Assert.AreEqual(1, CalreRio.rVal("1.0"));
                double one_two = 1.2;
                Assert.AreEqual(one_two, CalreRio.rVal("1.2"));
                Assert.AreEqual(1, CalreRio.rVal("1.0"));

                // rVal follows fVal's rules: '-' alone gives 0, '1.0R' stops at R, and '1.0 -'
                // stops at the minus that is no longer first.
                Assert.AreEqual(0, CalreRio.rVal("-"));
                Assert.AreEqual(1, CalreRio.rVal("1.0R"));
                Assert.AreEqual(1, CalreRio.rVal("1.0 -"));
                Assert.AreEqual(1, CalreRio.rVal("1.0 ."));
		    }
		    #endregion rVal

		    #region iVal
		    [Test]
		    public void iVal()
		    {
                Assert.AreEqual(1, CalreRio.iVal("1"));
                Assert.AreEqual(1, CalreRio.iVal("1.0"));
                Assert.AreEqual(-1, CalreRio.iVal("-1.0"));
                Assert.AreEqual(1, CalreRio.iVal("1.0"));
			    // iVal cuts at the point, so 1.2 through 1.4 all give 1 without rounding.
			    Assert.AreEqual(1, CalreRio.iVal("1.2"));
			    Assert.AreEqual(1, CalreRio.iVal("1.3"));
			    Assert.AreEqual(1,CalreRio.iVal("1.4"));
			
		    }


		    [Test]
		    public void iVal_1()
		    {
			    // Truncation also holds above .5: 1.5 through 1.9999999 give 1 and 2.9 gives 2.
			    Assert.AreEqual(1, CalreRio.iVal("1.5"));
			    Assert.AreEqual(1, CalreRio.iVal("1.6"));

			    Assert.AreEqual(1, CalreRio.iVal("1.7"));
			    Assert.AreEqual(1,CalreRio.iVal("1.8"));
			    Assert.AreEqual(1, CalreRio.iVal("1.9"));
			    Assert.AreEqual(1,CalreRio.iVal("1.9999999"));
			    Assert.AreEqual(2, CalreRio.iVal("2.9"));
		    }
		    #endregion iVal

		    [Test]
		    public void T_grrad()
		    {
                // T_GrRad keeps the sign: positive gon map into [0, 2π) once whole turns are
                // removed, negative ones into (-2π, 0], and ±400 both give 0.
                double one = 0;
                Assert.AreEqual(one, CalreRio.T_GrRad(0));
                one = 1.5707963267948966;
                Assert.AreEqual(one,CalreRio.T_GrRad(100));
                one = 3.141592653589793;
                Assert.AreEqual(one, CalreRio.T_GrRad(200));
                one = 4.71238898038469;
                Assert.AreEqual(one, CalreRio.T_GrRad(300));
                one = 0;
                Assert.AreEqual(one, CalreRio.T_GrRad(400));
                one = 1.5707963267948966;
                Assert.AreEqual(one, CalreRio.T_GrRad(500));
                one = 3.141592653589793;
                Assert.AreEqual(one, CalreRio.T_GrRad(600));
                one = 4.71238898038469;
                Assert.AreEqual(one, CalreRio.T_GrRad(700));

                one = -1.5707963267948966;
                Assert.AreEqual(one, CalreRio.T_GrRad(-100));
                one = -3.141592653589793;
                Assert.AreEqual(one, CalreRio.T_GrRad(-200));
                one = -4.71238898038469;
                Assert.AreEqual(one, CalreRio.T_GrRad(-300));
                // The literal -0 is the integer 0, so this simply expects 0 from T_GrRad(-400).
                one = -0;
                Assert.AreEqual(one, CalreRio.T_GrRad(-400));
                one = -1.5707963267948966;
                Assert.AreEqual(one, CalreRio.T_GrRad(-500));			    
		    }
		


		    #region T_ADJRi

		    [Test]
		    public void T_ADJRi3()
		    {
                // 400 degrees is one turn plus 40, hence 40 twice below.
                Assert.AreEqual(0, CalreRio.T_ADJRi3(0));
                Assert.AreEqual(10, CalreRio.T_ADJRi3(10));
                Assert.AreEqual(350, CalreRio.T_ADJRi3(-10));
                Assert.AreEqual(0, CalreRio.T_ADJRi3(360));
                Assert.AreEqual(40, CalreRio.T_ADJRi3(400));
                Assert.AreEqual(40, CalreRio.T_ADJRi3(400));
		    }


		    [Test]
		    public void T_ADJRi()
		    {
                double one = 100;
                Assert.AreEqual(one, CalreRio.T_ADJRi(100));
                one = 200;
                Assert.AreEqual(one, CalreRio.T_ADJRi(200));
                one = 300;
                Assert.AreEqual(one, CalreRio.T_ADJRi(300));
                one = 0;
                Assert.AreEqual(one, CalreRio.T_ADJRi(400));
                one = 399.999999999;
                Assert.AreEqual(one, CalreRio.T_ADJRi(399.999999999));

                one = 300;
                Assert.AreEqual(one, CalreRio.T_ADJRi(-100));
                one = 310;
                Assert.AreEqual(one, CalreRio.T_ADJRi(-90));

                one = 200;
                Assert.AreEqual(one, CalreRio.T_ADJRi(-200));

                one = 100;
                Assert.AreEqual(one, CalreRio.T_ADJRi(-300));
                one = 0;
                Assert.AreEqual(one, CalreRio.T_ADJRi(-400));
                one = 300;
                Assert.AreEqual(one, CalreRio.T_ADJRi(-500));
                // Only an upper bound is asserted for the fold of -399.999999999, which leaves
                // room for the rounding error of adding 400.
                one = 0.000000001;
                Assert.Less(CalreRio.T_ADJRi(-399.999999999), one);
		    }
		    #endregion T_ADJRi

		    #region T_radgr
		    [Test]
		    public void T_radgr()
		    {
                double one = 0;
                Assert.AreEqual(one, CalreRio.T_RadGr(0));
                one = 100;
                Assert.AreEqual(one, CalreRio.T_RadGr(Math.PI / 2));
                one = 200;
                Assert.AreEqual(one,CalreRio.T_RadGr(Math.PI));
                one = 300;
                Assert.AreEqual(one,CalreRio.T_RadGr(3*Math.PI/2));
                one = 0;
                Assert.AreEqual(one,CalreRio.T_RadGr(2*Math.PI));
                // 6.283185307179583 lies just below 2π, so it maps to 399.9999999999998 and is not
                // folded to 0, while 2π itself folds to 0.
                one = 399.9999999999998;
                Assert.AreEqual(one, CalreRio.T_RadGr(6.283185307179583));
                one = 300;
                Assert.AreEqual(one, CalreRio.T_RadGr(-Math.PI / 2));
                one = 200;
                Assert.AreEqual(one,CalreRio.T_RadGr(-Math.PI));
		    }

		    #endregion T_radgr

		    #region T_RiACAD
		    [Test]
		    public void T_RiACAD()
		    {
                // Each quarter turn in gon moves the result 90 degrees the other way: 0, 100, 200
                // and 300 gon give 90, 0, 270 and 180, and 400 wraps back to 90.
                double one = 90;
                Assert.AreEqual(one, CalreRio.T_RiACAD(0));
                one = 0;
                Assert.AreEqual(one, CalreRio.T_RiACAD(100));
                one = 270;
                Assert.AreEqual(one, CalreRio.T_RiACAD(200));
                one = 180;
                Assert.AreEqual(one, CalreRio.T_RiACAD(300));
                one = 90;
                Assert.AreEqual(one, CalreRio.T_RiACAD(400));
            
		    }
		    #endregion T_RiACAD

		    #region T_DiffRi
		    [Test]
		    public void T_DiffRi()
		    {
                // Differences above 200 lose 200 instead of being taken from 400: 0 and 201 give 1
                // in either order, and -90 and 20 give 310 - 20 = 290, then 90.
                double one = 1;
                Assert.AreEqual(one, CalreRio.T_DiffRi(0, 1));
                one = 1;
                Assert.AreEqual(one, CalreRio.T_DiffRi(1, 0));
                one = 199;
                Assert.AreEqual(one, CalreRio.T_DiffRi(0, 199));
                one = 1;
                Assert.AreEqual(one, CalreRio.T_DiffRi(0, 201));

                one = 199;
                Assert.AreEqual(one, CalreRio.T_DiffRi(199, 0));
                one = 1;
                Assert.AreEqual(one, CalreRio.T_DiffRi(201, 0));

                one = 90;
                Assert.AreEqual(one, CalreRio.T_DiffRi(-90, 20));
                one = 110;
                Assert.AreEqual(one, CalreRio.T_DiffRi(-90, 0));
		    }

		    #endregion T_DiffRi

		    #region T_TO44
		    [Test]
		    public void T_To44()
		    {
                double one = 1;
                Assert.AreEqual(one, CalreRio.T_To44(1));
                one = -1;
                Assert.AreEqual(one, CalreRio.T_To44(-1));
                one = -1;
                Assert.AreEqual(one, CalreRio.T_To44(-401));
                one = 1;
                Assert.AreEqual(one, CalreRio.T_To44(401));
                // 501 loses one turn and becomes 101; 400 and -400 both reach 0 because both
                // bounds are tested with equality.
                one = 101;
                Assert.AreEqual(one, CalreRio.T_To44(501));
                one = 0;
                Assert.AreEqual(one, CalreRio.T_To44(400));
                Assert.AreEqual(one, CalreRio.T_To44(-400));
		    }

            [Test]
            public void VM_RoundDecimal_ToEven()
            {
                // 1.2345M and 1.2335M are exact decimal midpoints, so ToEven gives 1.234 for both;
                // the later cases with negative places use the manual scaling path.
                decimal one_x = 1.2M;
                decimal one = 1.234567M;
                Assert.AreEqual(one_x, CalreRio.VM_Round(one, 1, MidpointRounding.ToEven));

                one_x = 1.234M;
                one = 1.2345M;
                Assert.AreEqual(one_x, CalreRio.VM_Round(one, 3, MidpointRounding.ToEven));
                one_x = 1.234M;
                one = 1.2335M;
                Assert.AreEqual(one_x, CalreRio.VM_Round(one, 3, MidpointRounding.ToEven));
                one_x = 1.232M;
                one = 1.2325M;
                Assert.AreEqual(one_x, CalreRio.VM_Round(one, 3, MidpointRounding.ToEven));

                // 512123 at -1, -2 and -3 places is scaled to 51212.3, 5121.23 and 512.123,
                // rounded down and scaled back.
                one = 512123;
                Assert.AreEqual(512120M, CalreRio.VM_Round(one, -1, MidpointRounding.ToEven));
                one = 512123;
                Assert.AreEqual(512100M, CalreRio.VM_Round(one, -2, MidpointRounding.ToEven));
                one = 512123;
                Assert.AreEqual(512000M, CalreRio.VM_Round(one, -3, MidpointRounding.ToEven));

                // 513500 is a tie only at -3 places, where 513.5 rounds to the even 514; at -1 and
                // -2 the scaled values 51350 and 5135 are already whole.
                one = 513500;
                Assert.AreEqual(513500M, CalreRio.VM_Round(one, -1, MidpointRounding.ToEven));
                one = 513500;
                Assert.AreEqual(513500M, CalreRio.VM_Round(one, -2, MidpointRounding.ToEven));
                one = 513500;
                Assert.AreEqual(514000M, CalreRio.VM_Round(one, -3, MidpointRounding.ToEven));

                // 514.5 stays at the even 514, giving 514000.
                one = 514500;
                Assert.AreEqual(514000M, CalreRio.VM_Round(one, -3, MidpointRounding.ToEven));
            }

            [Test]
            public void VM_RoundDecimal_AwayFromZero()
            {
                // Same inputs with AwayFromZero: 1.2345M gives 1.235 and 514500 at -3 gives
                // 515000, while non-tie cases match the ToEven results.
                decimal one_x = 1.2M;
                decimal one = 1.234567M;
                Assert.AreEqual(one_x, CalreRio.VM_Round(one, 1, MidpointRounding.AwayFromZero));

                one_x = 1.235M;
                one = 1.2345M;
                Assert.AreEqual(one_x, CalreRio.VM_Round(one, 3, MidpointRounding.AwayFromZero));
                one_x = 1.234M;
                one = 1.2335M;
                Assert.AreEqual(one_x, CalreRio.VM_Round(one, 3, MidpointRounding.AwayFromZero));
                one_x = 1.233M;
                one = 1.2325M;
                Assert.AreEqual(one_x, CalreRio.VM_Round(one, 3, MidpointRounding.AwayFromZero));

                one = 512123;
                Assert.AreEqual(512120M, CalreRio.VM_Round(one, -1, MidpointRounding.AwayFromZero));
                one = 512123;
                Assert.AreEqual(512100M, CalreRio.VM_Round(one, -2, MidpointRounding.AwayFromZero));
                one = 512123;
                Assert.AreEqual(512000M, CalreRio.VM_Round(one, -3, MidpointRounding.AwayFromZero));

                one = 513500;
                Assert.AreEqual(513500M, CalreRio.VM_Round(one, -1, MidpointRounding.AwayFromZero));
                one = 513500;
                Assert.AreEqual(513500M, CalreRio.VM_Round(one, -2, MidpointRounding.AwayFromZero));
                one = 513500;
                Assert.AreEqual(514000M, CalreRio.VM_Round(one, -3, MidpointRounding.AwayFromZero));

                one = 514500;
                Assert.AreEqual(515000M, CalreRio.VM_Round(one, -3, MidpointRounding.AwayFromZero));
            }

            [Test]
            public void VM_RoundDecimal_0_m28_0()
            {
                // The boundary values -28 and 28 must not throw; at -28 DecimalPow has to build
                // 10^28.
                CalreRio.VM_Round(0.0M, -28, MidpointRounding.ToEven);
            }


            [Test]
            public void VM_RoundDecimal_0_28_0()
            {
                CalreRio.VM_Round(0.0M, 28, MidpointRounding.ToEven);
            }


            [Test]
            public void VM_RoundDecimal_OverflowException1()
            {
                // -29 and 29 places throw OverflowException from the range checks before any
                // rounding takes place.
                Assert.Throws<OverflowException>(_VM_RoundDecimal_OutOfRange1);
            }

            private void _VM_RoundDecimal_OutOfRange1()
            {
                CalreRio.VM_Round(0.0M, -29, MidpointRounding.ToEven);
            }

            [Test]
            public void VM_RoundDecimal_OutOfRange2()
            {
                Assert.Throws<OverflowException>(_VM_RoundDecimal_OutOfRange2);
            }

            private void _VM_RoundDecimal_OutOfRange2()
            {
                CalreRio.VM_Round(0.0M, 29, MidpointRounding.ToEven);
            }
        

            #endregion T_TO44

		    #region VM_GRnd
            /// <summary>
            /// Runden wie bei AutoCAD!!!
            /// Stellenweise etwas seltsam aber soll so bei AutoCAD sein.
            /// </summary>
            [Test]
            public void VM_GRnd()
            {
                // Values that are not ties round normally, as 1.234567 to 1.2, 1.23 and 1.235,
                // while inputs written as midpoints go to the even digit.
                double one = 1.2;

                Assert.AreEqual(one, CalreRio.VM_GRnd(1.234567, 1));
                one = 1.23;
                Assert.AreEqual(one, CalreRio.VM_GRnd(1.234567, 2));
                one = 1.235;
                Assert.AreEqual(one, CalreRio.VM_GRnd(1.234567, 3));
                one = 1.234;
                Assert.AreEqual(one, CalreRio.VM_GRnd(1.2345, 3));
                one = 1.235;
                // 1.23450001 stays above the midpoint after the decimal conversion and rounds up
                // to 1.235; 1.2345000000000002 does not, because its trailing digits are lost in
                // the conversion.
                Assert.AreEqual(one, CalreRio.VM_GRnd(1.23450001, 3));
                one = 1.234;
                Assert.AreEqual(one, CalreRio.VM_GRnd(1.2345000000000002, 3));
                one = 1.234;
                Assert.AreEqual(one, CalreRio.VM_GRnd(1.2335, 3));
                one = 1.232;
                Assert.AreEqual(one, CalreRio.VM_GRnd(1.2325, 3));


                one = 1.235;
                Assert.AreEqual(one, CalreRio.VM_GRnd(1.2345555, 3));

                one = 1.234;
                Assert.AreEqual(one, CalreRio.VM_GRnd(1.23351, 3));
                // VM_Round without a mode also rounds ToEven; the last two asserts compare it with
                // Math.Round on doubles for the same inputs.
                Assert.AreEqual(one, CalreRio.VM_Round(1.233501, 3));
                Assert.AreEqual(one, Math.Round(1.2335, 3, MidpointRounding.ToEven));
                Assert.AreEqual(one, Math.Round((double)1.233501, 3, MidpointRounding.ToEven));

                one = 1.2346;
                Assert.AreEqual(one, CalreRio.VM_GRnd(1.234567, 4));
                one = 1.2346;
                Assert.AreEqual(one, CalreRio.VM_GRnd(1.234567, 4));

                one = 1.23457;
                Assert.AreEqual(one, CalreRio.VM_GRnd(1.234567, 5));

                one = 1.234567;
                Assert.AreEqual(one, CalreRio.VM_GRnd(1.234567, 6));
            }
		    #endregion VM_GRnd

		    #region VM_POLARASK
            [Test]
            public void VM_RP()
            {
                // Each diagonal lands in the middle of its quadrant, at 50, 350, 150 and 250 gon
                // with length √2; the zero vector gives direction 0.
                double richt=0.0, s = 0.0;
                CalreRio.VM_RP(1, 1, ref richt, ref s);
                Assert.AreEqual(50, richt);
                Assert.AreEqual(Math.Sqrt(2), s);

                CalreRio.VM_RP(1, -1, ref richt, ref s);
                Assert.AreEqual(350, richt);
                Assert.AreEqual(Math.Sqrt(2), s);

                CalreRio.VM_RP(-1, 1, ref richt, ref s);
                Assert.AreEqual(150, richt);
                Assert.AreEqual(Math.Sqrt(2), s);

                CalreRio.VM_RP(-1, -1, ref richt, ref s);
                Assert.AreEqual(250, richt);
                Assert.AreEqual(Math.Sqrt(2), s);

                CalreRio.VM_RP(0, 0, ref richt, ref s);
                Assert.AreEqual(0, richt);
                Assert.AreEqual(Math.Sqrt(0), s);

                CalreRio.VM_RP(1, 0, ref richt, ref s);
                Assert.AreEqual(0, richt);
                Assert.AreEqual(Math.Sqrt(1), s);

                CalreRio.VM_RP(0, 1, ref richt, ref s);
                Assert.AreEqual(100, richt);
                Assert.AreEqual(Math.Sqrt(1), s);
            }


		    #endregion VM_POLARASK

            #region DecimalPow
            [Test]
            public void VM_DecimalPow_0_0__1()
            {
                // 0^0 gives 1 from the Exponent == 0 branch, which does not look at the base.
                Assert.That(CalreRio.DecimalPow(0, 0), Is.EqualTo(1));
            }

            [Test]
            public void VM_DecimalPow_0_1_0()
            {
                Assert.That(CalreRio.DecimalPow(0, 1), Is.EqualTo(0));
            }


            [Test]
            public void VM_DecimalPow_10_1_10()
            {
                Assert.That(CalreRio.DecimalPow(10, 1), Is.EqualTo(10));
            }

            [Test]
            public void VM_DecimalPow_10_0_0()
            {
                Assert.That(CalreRio.DecimalPow(10, 0), Is.EqualTo(1));
            }

            [Test]
            public void VM_DecimalPow_10_2_100()
            {
                Assert.That(CalreRio.DecimalPow(10, 2), Is.EqualTo(100));
            }

            [Test]
            public void VM_DecimalPow_m10_1_10()
            {
                Assert.That(CalreRio.DecimalPow(-10, 1), Is.EqualTo(-10));
            }

            [Test]
            public void VM_DecimalPow_m10_0_0()
            {
                Assert.That(CalreRio.DecimalPow(-10, 0), Is.EqualTo(1));
            }

            [Test]
            public void VM_DecimalPow_m10_2_100()
            {
                // An even exponent removes the sign of -10 and an odd one keeps it.
                Assert.That(CalreRio.DecimalPow(-10, 2), Is.EqualTo(100));
            }

            [Test]
            public void VM_DecimalPow_m10_3_100()
            {
                Assert.That(CalreRio.DecimalPow(-10, 3), Is.EqualTo(-1000));
            }

            [Test]
            public void VM_DecimalPow_0_m1_0()
            {
                // 0^-1 is refused with ArgumentOutOfRangeException, thrown through ThrowException.
                Assert.Throws<ArgumentOutOfRangeException>(_VM_DecimalPow_0_m1_0);
            }

            private void _VM_DecimalPow_0_m1_0()
            {
                CalreRio.DecimalPow(0, -1);
            }

            [Test]
            public void VM_DecimalPow_10_m1_10()
            {
                // Negative exponents return the reciprocal, so 10^-1 = 0.1 and (-10)^-3 = -0.001.
                Assert.That(CalreRio.DecimalPow(10, -1), Is.EqualTo(0.1M));
            }

            [Test]
            public void VM_DecimalPow_10_m2_01()
            {
                Assert.That(CalreRio.DecimalPow(10, -2), Is.EqualTo(0.01M));
            }

            [Test]
            public void VM_DecimalPow_10_m3_001()
            {
                Assert.That(CalreRio.DecimalPow(10, -3), Is.EqualTo(0.001M));
            }

            [Test]
            public void VM_DecimalPow_m10_m1_10()
            {
                Assert.That(CalreRio.DecimalPow(-10, -1), Is.EqualTo(-0.1M));
            }

            [Test]
            public void VM_DecimalPow_m10_m2_01()
            {
                Assert.That(CalreRio.DecimalPow(-10, -2), Is.EqualTo(0.01M));
            }

            [Test]
            public void VM_DecimalPow_m10_m3_001()
            {
                Assert.That(CalreRio.DecimalPow(-10, -3), Is.EqualTo(-0.001M));
            }

            #endregion DecimalPow

            #region T_TO22
            [Test]
            public void T_TO22_0_0()
            {
                Assert.That(CalreRio.T_TO22(0), Is.EqualTo(0));
            }

            [Test]
            public void T_TO22_30_30()
            {
                Assert.That(CalreRio.T_TO22(30), Is.EqualTo(30));
            }

            [Test]
            public void T_TO22_200_200()
            {
                // The range is [-200, 200): 200 and 600 both map to -200, as do -200 and -600,
                // while 201 maps to -199 and -201 to 199.
                Assert.That(CalreRio.T_TO22(200), Is.EqualTo(-200));
            }

            [Test]
            public void T_TO22_201_m199()
            {
                Assert.That(CalreRio.T_TO22(201), Is.EqualTo(-199));
            }

            [Test]
            public void T_TO22_m30_30()
            {
                Assert.That(CalreRio.T_TO22(-30), Is.EqualTo(-30));
            }

            [Test]
            public void T_TO22_m200_200()
            {
                Assert.That(CalreRio.T_TO22(-200), Is.EqualTo(-200));
            }

            [Test]
            public void T_TO22_m201_m199()
            {
                Assert.That(CalreRio.T_TO22(-201), Is.EqualTo(199));
            }

            [Test]
            public void T_TO22_430_30()
            {
                Assert.That(CalreRio.T_TO22(430), Is.EqualTo(30));
            }

            [Test]
            public void T_TO22_600_200()
            {
                Assert.That(CalreRio.T_TO22(600), Is.EqualTo(-200));
            }

            [Test]
            public void T_TO22_601_m199()
            {
                Assert.That(CalreRio.T_TO22(601), Is.EqualTo(-199));
            }

            [Test]
            public void T_TO22_m430_30()
            {
                Assert.That(CalreRio.T_TO22(-430), Is.EqualTo(-30));
            }

            [Test]
            public void T_TO22_m600_200()
            {
                Assert.That(CalreRio.T_TO22(-600), Is.EqualTo(-200));
            }

            [Test]
            public void T_TO22_m601_m199()
            {
                Assert.That(CalreRio.T_TO22(-601), Is.EqualTo(199));
            }

            [Test]
            public void T_TO22_400_0()
            {
                // Whole turns vanish: 400 and -400 give 0, 401 gives 1 and -401 gives -1.
                Assert.That(CalreRio.T_TO22(400), Is.EqualTo(0));
            }

            [Test]
            public void T_TO22_401_m1()
            {
                Assert.That(CalreRio.T_TO22(401), Is.EqualTo(1));
            }

            [Test]
            public void T_TO22_m400_0()
            {
                Assert.That(CalreRio.T_TO22(-400), Is.EqualTo(0));
            }

            [Test]
            public void T_TO22_m401_m199()
            {
                Assert.That(CalreRio.T_TO22(-401), Is.EqualTo(-1));
            }


            #endregion T_TO22

            #region VM_Round
            [Test]
            public void VM_Round_0_0()
            {
                // The default ToEven still sends 1.5 to 2 because 2 is even, and -1.5 to -2 for
                // the same reason.
                Assert.That(CalreRio.VM_Round(0, 0), Is.EqualTo(0));
            }

            [Test]
            public void VM_Round_m1_0()
            {
                Assert.That(CalreRio.VM_Round(-1, 0), Is.EqualTo(-1));
            }

            [Test]
            public void VM_Round_15_2()
            {
                Assert.That(CalreRio.VM_Round(1.5, 0), Is.EqualTo(2));
            }

            [Test]
            public void VM_Round_m15_m2()
            {
                Assert.That(CalreRio.VM_Round(-1.5, 0), Is.EqualTo(-2));
            }

            [Test]
            public void VM_Round_0()
            {
                Assert.That(CalreRio.VM_Round(0), Is.EqualTo(0));
            }

            [Test]
            public void VM_Round_m1()
            {
                Assert.That(CalreRio.VM_Round(-1), Is.EqualTo(-1));
            }

            [Test]
            public void VM_Round_15()
            {
                Assert.That(CalreRio.VM_Round(1.5), Is.EqualTo(2));
            }

            [Test]
            public void VM_Round_m15()
            {
                Assert.That(CalreRio.VM_Round(-1.5), Is.EqualTo(-2));
            }

            [Test]
            public void VM_Round_0_ToEven()
            {
                Assert.That(CalreRio.VM_Round(0, MidpointRounding.ToEven), Is.EqualTo(0.0));
            }

            [Test]
            public void VM_Round_m1_ToEven()
            {
                Assert.That(CalreRio.VM_Round(-1, MidpointRounding.ToEven), Is.EqualTo(-1.0));
            }

            [Test]
            public void VM_Round_15_ToEven()
            {
                Assert.That(CalreRio.VM_Round(1.5, MidpointRounding.ToEven), Is.EqualTo(2.0));
            }

            [Test]
            public void VM_Round_m15_ToEven()
            {
                Assert.That(CalreRio.VM_Round(-1.5, MidpointRounding.ToEven), Is.EqualTo(-2.0));
            }



            #endregion VM_Round

            #region VM_Round_ForStr

            [Test]
            public void VM_Round_ForStr_OutOfRange()
            {
                // 309 and -324 lie just outside the accepted -323..308 range, so both throw
                // ArgumentOutOfRangeException.
                Assert.Throws<ArgumentOutOfRangeException>(_VM_Round_ForStr_OutOfRange);
            }

            private void _VM_Round_ForStr_OutOfRange()
            {
                CalreRio.VM_Round_ForStr(0, 309);
            }

            [Test]
            public void VM_Round_ForStr_OutOfRange2()
            {
                Assert.Throws<ArgumentOutOfRangeException>(_VM_Round_ForStr_OutOfRange2);
            }

            private void _VM_Round_ForStr_OutOfRange2()
            {
                CalreRio.VM_Round_ForStr(0, -324);
            }

            [Test]
            public void VM_Round_ForStr_0_0()
            {
                Assert.That(CalreRio.VM_Round_ForStr(0, 0), Is.EqualTo(0));
            }

            [Test]
            public void VM_Round_ForStr_m1_0()
            {
                Assert.That(CalreRio.VM_Round_ForStr(-1, 0), Is.EqualTo(-1));
            }

            [Test]
            public void VM_Round_ForStr_m1_m0()
            {
                // -0.01 rounds to zero at 0 places, so the sign-keeping value -5e-324 comes back.
                Assert.That(CalreRio.VM_Round_ForStr(-0.01, 0), Is.EqualTo(-5e-324));
            }

            [Test]
            public void VM_Round_ForStr_15_0()
            {
                Assert.That(CalreRio.VM_Round_ForStr(1.5, 0), Is.EqualTo(2));
            }

            [Test]
            public void VM_Round_ForStr_m15_0()
            {
                Assert.That(CalreRio.VM_Round_ForStr(-1.5, 0), Is.EqualTo(-2));
            }

            [Test]
            public void VM_Round_ForStr_m140_0()
            {
                // A tiny positive value rounds to 0 and stays 0; only negative inputs get the
                // sign-keeping replacement.
                Assert.That(CalreRio.VM_Round_ForStr(0.0000000000000005, 0), Is.EqualTo(0.0M));
            }


            #endregion VM_Round_ForStr

            #region VM_Rnd
            [Test]
            public void VM_Rnd_AwayFromZero()
            {
                // Negative places up to 28 go through decimal: 512123 gives 512120, 512100 and
                // 512000 below.
                double d = 1.234567;

                // positive Werte
                Assert.That(CalreRio.VM_Rnd(d, 1), Is.EqualTo(1.2));
                Assert.That(d.VM_Rnd(1), Is.EqualTo(1.2));

                d = 1.2345000000000002;
                Assert.That(CalreRio.VM_Rnd(d, 3), Is.EqualTo(1.235));

                d = 1.2335;
                Assert.That(CalreRio.VM_Rnd(d, 3), Is.EqualTo(1.234));

                d = 1.2325;
                Assert.That(CalreRio.VM_Rnd(d, 3), Is.EqualTo(1.233));

                d = 512123;
                Assert.That(CalreRio.VM_Rnd(d, -1), Is.EqualTo(512120));
                Assert.That(CalreRio.VM_Rnd(d, -2), Is.EqualTo(512100));
                Assert.That(CalreRio.VM_Rnd(d, -3), Is.EqualTo(512000));

                d = 513500;
                Assert.That(CalreRio.VM_Rnd(d, -1), Is.EqualTo(513500));
                Assert.That(CalreRio.VM_Rnd(d, -2), Is.EqualTo(513500));
                Assert.That(CalreRio.VM_Rnd(d, -3), Is.EqualTo(514000));

                d = 514500;
                Assert.That(CalreRio.VM_Rnd(d, -3), Is.EqualTo(515000));

                // -32 places exceed 28, so ExtendedRound scales by 1E-32 in double and the
                // expected 9.9999999999999991E+31 shows the binary error, while -22 stays in
                // decimal and gives exactly 1E+22.
                Assert.That(CalreRio.VM_Rnd(0.5 * Math.Pow(10, 32), -32), Is.EqualTo(9.9999999999999991E+31));
                Assert.That(CalreRio.VM_Rnd(0.5 * Math.Pow(10, 22), -22), Is.EqualTo(1E+22));
                Assert.That(CalreRio.VM_Rnd(50, -2), Is.EqualTo(100.0));
                Assert.That(CalreRio.VM_Rnd(5, -1), Is.EqualTo(10.0));

                // Each value here is a written midpoint, and the decimal route makes every one
                // round up; compare the MathRound test, where Math.Round gives 1.00 for 1.005 at
                // two places.
                Assert.That(CalreRio.VM_Rnd(0.5, 0), Is.EqualTo(1.0));
                Assert.That(CalreRio.VM_Rnd(0.05, 1), Is.EqualTo(0.1));
                Assert.That(CalreRio.VM_Rnd(0.005, 2), Is.EqualTo(0.01));
                Assert.That(CalreRio.VM_Rnd(0.0005, 3), Is.EqualTo(0.001));
                Assert.That(CalreRio.VM_Rnd(0.00005, 4), Is.EqualTo(0.0001));
                Assert.That(CalreRio.VM_Rnd(0.000005, 5), Is.EqualTo(0.00001));
                Assert.That(CalreRio.VM_Rnd(0.0000005, 6), Is.EqualTo(0.000001));
                Assert.That(CalreRio.VM_Rnd(0.00000005, 7), Is.EqualTo(0.0000001));
                Assert.That(CalreRio.VM_Rnd(0.000000005, 8), Is.EqualTo(0.00000001));

                Assert.That(CalreRio.VM_Rnd(1.5, 0), Is.EqualTo(2.00));

                Assert.That(CalreRio.VM_Rnd(1.05, 1), Is.EqualTo(1.1));
                Assert.That(CalreRio.VM_Rnd(1.005, 2), Is.EqualTo(1.01));
                Assert.That(CalreRio.VM_Rnd(1.005000001, 2), Is.EqualTo(1.01));
                Assert.That(CalreRio.VM_Rnd(1.0005, 3), Is.EqualTo(1.001));
                Assert.That(CalreRio.VM_Rnd(1.00005, 4), Is.EqualTo(1.0001));
                Assert.That(CalreRio.VM_Rnd(1.000005, 5), Is.EqualTo(1.00001));
                Assert.That(CalreRio.VM_Rnd(1.0000005, 6), Is.EqualTo(1.000001));
                Assert.That(CalreRio.VM_Rnd(1.00000005, 7), Is.EqualTo(1.0000001));
                Assert.That(CalreRio.VM_Rnd(1.000000005, 8), Is.EqualTo(1.00000001));

                Assert.That(CalreRio.VM_Rnd(2.5, 0), Is.EqualTo(3.00));
                Assert.That(CalreRio.VM_Rnd(2.05, 1), Is.EqualTo(2.1));
                Assert.That(CalreRio.VM_Rnd(2.005, 2), Is.EqualTo(2.01));
                Assert.That(CalreRio.VM_Rnd(2.0005, 3), Is.EqualTo(2.001));
                Assert.That(CalreRio.VM_Rnd(2.00005, 4), Is.EqualTo(2.0001));
                Assert.That(CalreRio.VM_Rnd(2.000005, 5), Is.EqualTo(2.00001));
                Assert.That(CalreRio.VM_Rnd(2.0000005, 6), Is.EqualTo(2.000001));
                Assert.That(CalreRio.VM_Rnd(2.00000005, 7), Is.EqualTo(2.0000001));

                // 17 places still go through decimal, and 2 stays 2.0.
                Assert.That(CalreRio.VM_Rnd(2, 17), Is.EqualTo(2.0));


                // 25 places stay in decimal and give exactly 1E-25; 30 and 32 places go to
                // ExtendedRound and carry the error of the double division.
                Assert.That(CalreRio.VM_Rnd(5E-26, 25), Is.EqualTo(1E-25M));
                Assert.That(CalreRio.VM_Round(5E-26, 25, MidpointRounding.AwayFromZero), Is.EqualTo(1E-25M));
                Assert.That(CalreRio.VM_Rnd(5E-31, 30), Is.EqualTo(9.999999999999999E-31));
                Assert.That(CalreRio.VM_Rnd(5E-33, 32), Is.EqualTo(9.999999999999999E-33));
            
            }

            #endregion

            #region RoundExtended

            [Test]
            public void PreciseRound()
            {
            
            
                // positive Werte
                Assert.That(CalreRio.ExtendedRound(0.5, 0), Is.EqualTo(1));

                // ExtendedRound works on the double as stored, so some written midpoints round
                // down: 1.005 at two places gives 1.00 and 1.015 gives 1.01 with AwayFromZero.
                Assert.That(CalreRio.ExtendedRound(0.05, 1), Is.EqualTo(0.1));
                Assert.That(CalreRio.ExtendedRound(0.005, 2), Is.EqualTo(0.01));
                Assert.That(CalreRio.ExtendedRound(0.0005, 3), Is.EqualTo(0.001));
                Assert.That(CalreRio.ExtendedRound(0.00005, 4), Is.EqualTo(0.0001));
                Assert.That(CalreRio.ExtendedRound(0.000005, 5), Is.EqualTo(0.00001));
                Assert.That(CalreRio.ExtendedRound(0.0000005, 6), Is.EqualTo(0.000001));
                Assert.That(CalreRio.ExtendedRound(0.00000005, 7), Is.EqualTo(0.0000001));
                Assert.That(CalreRio.ExtendedRound(0.000000005, 8), Is.EqualTo(0.00000001));

                Assert.That(CalreRio.ExtendedRound(1.5, 0), Is.EqualTo(2.00));
                Assert.That(CalreRio.ExtendedRound(1.05, 1), Is.EqualTo(1.1));

                Assert.That(CalreRio.ExtendedRound(1.005, 2), Is.EqualTo(1.00));

                Assert.That(CalreRio.ExtendedRound(1.005000001, 2), Is.EqualTo(1.01));
                // With ToEven, 1.005 gives 1.00 either way: whether or not the scaled value counts
                // as a tie, 100 is even and half-up also gives 100.
                Assert.That(CalreRio.ExtendedRound(1.005, 2, MidpointRounding.ToEven), Is.EqualTo(1.00));
                Assert.That(CalreRio.ExtendedRound(1.005000001, 2, MidpointRounding.ToEven), Is.EqualTo(1.01));

                // VM_Round with ToEven converts to decimal first, where 1.005M is an exact tie and
                // 100 is even, so it also gives 1.00.
                Assert.That(CalreRio.VM_Round(1.005, 2, MidpointRounding.ToEven), Is.EqualTo(1.00));
                Assert.That(CalreRio.VM_Round(1.005000001, 2, MidpointRounding.ToEven), Is.EqualTo(1.01));

            
            
                Assert.That(CalreRio.ExtendedRound(1.015, 2), Is.EqualTo(1.01));
                Assert.That(CalreRio.ExtendedRound(1.015000001, 2), Is.EqualTo(1.02));

                // The Console lines print the inputs in round-trip form; ExtendedRound with ToEven
                // treats the scaled 1.015, just below 101.5, as a tie and moves the odd 101 to
                // 102.
                Console.WriteLine("1 " + 1.015.ToString("R"));
                Assert.That(CalreRio.ExtendedRound(1.015, 2, MidpointRounding.ToEven), Is.EqualTo(1.02));
                Console.WriteLine("2 " + 1.015000001.ToString("R"));
                Assert.That(CalreRio.ExtendedRound(1.015000001, 2, MidpointRounding.ToEven), Is.EqualTo(1.02));

                Console.WriteLine("3 " + 1.015.ToString("R"));
                // VM_Round reaches 1.02 by the decimal route instead, where 1.015M is an exact tie
                // and 101 is odd.
                Assert.That(CalreRio.VM_Round(1.015, 2, MidpointRounding.ToEven), Is.EqualTo(1.02));
                Console.WriteLine("4 " + 1.015000001.ToString("R"));
                Assert.That(CalreRio.VM_Round(1.015000001, 2, MidpointRounding.ToEven), Is.EqualTo(1.02));



                Assert.That(CalreRio.ExtendedRound(1.0005, 3), Is.EqualTo(1.001));
                Assert.That(CalreRio.ExtendedRound(1.00005, 4), Is.EqualTo(1.0001));
                Assert.That(CalreRio.ExtendedRound(1.000005, 5), Is.EqualTo(1.00001));
                Assert.That(CalreRio.ExtendedRound(1.0000005, 6), Is.EqualTo(1.000001));
                Assert.That(CalreRio.ExtendedRound(1.00000005, 7), Is.EqualTo(1.0000001));
                Assert.That(CalreRio.ExtendedRound(1.000000005, 8), Is.EqualTo(1.00000001));

                Assert.That(CalreRio.ExtendedRound(2.5, 0), Is.EqualTo(3.00));
                Assert.That(CalreRio.ExtendedRound(2.05, 1), Is.EqualTo(2.1));
                Assert.That(CalreRio.ExtendedRound(2.005, 2), Is.EqualTo(2.01));
                Assert.That(CalreRio.ExtendedRound(2.0005, 3), Is.EqualTo(2.001));
                Assert.That(CalreRio.ExtendedRound(2.00005, 4), Is.EqualTo(2.0001));
                // 2.000005 at five places gives 2.00: the scaled double falls short of the
                // midpoint and rounds down, the same result the MathRound test shows for
                // Math.Round.
                Assert.That(CalreRio.ExtendedRound(2.000005, 5), Is.EqualTo(2.00));
                Assert.That(CalreRio.ExtendedRound(2.0000005, 6), Is.EqualTo(2.000001));
                Assert.That(CalreRio.ExtendedRound(2.00000005, 7), Is.EqualTo(2.0000001));
                Assert.That(CalreRio.ExtendedRound(2.000000005, 8), Is.EqualTo(2.00000001));

                // Large positive places leave whole numbers as they are; 30 places scale 2 to
                // 2E+30 and back.
                Assert.That(CalreRio.ExtendedRound(2, 17), Is.EqualTo(2.0));
                Assert.That(CalreRio.ExtendedRound(2, 30), Is.EqualTo(2.0));


                // jetzt ein bischen krumm...
                Assert.That(CalreRio.ExtendedRound(5E-31, 30), Is.EqualTo(9.999999999999999E-31));
                // At 30 places the tie tolerance is 1E-40, yet ToEven still sees 5E-31 scaled as a
                // tie and keeps the even 0, while AwayFromZero makes it 1 and then
                // 9.999999999999999E-31 after the division; 1.5E-30 gives 2 in both modes.
                Assert.That(CalreRio.ExtendedRound(1.5E-30, 30), Is.EqualTo(1.9999999999999998E-30));
                Assert.That(CalreRio.ExtendedRound(5E-31, 30, MidpointRounding.ToEven), Is.EqualTo(0.0));
                Assert.That(CalreRio.ExtendedRound(1.5E-30, 30, MidpointRounding.ToEven), Is.EqualTo(1.9999999999999998E-30));

                Assert.That(CalreRio.ExtendedRound(5E-33, 32), Is.EqualTo(9.999999999999999E-33));
                Assert.That(CalreRio.ExtendedRound(1.5E-32, 32), Is.EqualTo(1.9999999999999998E-32));
                Assert.That(CalreRio.ExtendedRound(5E-33, 32, MidpointRounding.ToEven), Is.EqualTo(0.0));
                Assert.That(CalreRio.ExtendedRound(1.5E-32, 32, MidpointRounding.ToEven), Is.EqualTo(1.9999999999999998E-32));
            
            }


            #endregion RoundExtended

            #region MathRound
            [Test]
            public void MathRound()
            {
            
                // positive Werte
                Assert.That(Math.Round(0.5, 0, MidpointRounding.AwayFromZero), Is.EqualTo(1));

                // These asserts pin down Math.Round on doubles for the same inputs as the rounding
                // tests: 1.005 at two places gives 1.00 and 2.000005 at five places gives 2.00,
                // because the stored doubles lie just below those midpoints.
                Assert.That(Math.Round(0.05, 1, MidpointRounding.AwayFromZero), Is.EqualTo(0.1));
                Assert.That(Math.Round(0.005, 2, MidpointRounding.AwayFromZero), Is.EqualTo(0.01));
                Assert.That(Math.Round(0.0005, 3, MidpointRounding.AwayFromZero), Is.EqualTo(0.001));
                Assert.That(Math.Round(0.00005, 4, MidpointRounding.AwayFromZero), Is.EqualTo(0.0001));
                Assert.That(Math.Round(0.000005, 5, MidpointRounding.AwayFromZero), Is.EqualTo(0.00001));
                Assert.That(Math.Round(0.0000005, 6, MidpointRounding.AwayFromZero), Is.EqualTo(0.000001));
                Assert.That(Math.Round(0.00000005, 7, MidpointRounding.AwayFromZero), Is.EqualTo(0.0000001));
                Assert.That(Math.Round(0.000000005, 8, MidpointRounding.AwayFromZero), Is.EqualTo(0.00000001));

                Assert.That(Math.Round(1.5, 0, MidpointRounding.AwayFromZero), Is.EqualTo(2));
                Assert.That(Math.Round(1.05, 1, MidpointRounding.AwayFromZero), Is.EqualTo(1.1));
                Assert.That(Math.Round(1.005, 2, MidpointRounding.AwayFromZero), Is.EqualTo(1.00));
                Assert.That(Math.Round(1.0005, 3, MidpointRounding.AwayFromZero), Is.EqualTo(1.001));
                Assert.That(Math.Round(1.00005, 4, MidpointRounding.AwayFromZero), Is.EqualTo(1.0001));
                Assert.That(Math.Round(1.000005, 5, MidpointRounding.AwayFromZero), Is.EqualTo(1.00001));
                Assert.That(Math.Round(1.0000005, 6, MidpointRounding.AwayFromZero), Is.EqualTo(1.000001));
                Assert.That(Math.Round(1.00000005, 7, MidpointRounding.AwayFromZero), Is.EqualTo(1.0000001));
                Assert.That(Math.Round(1.000000005, 8, MidpointRounding.AwayFromZero), Is.EqualTo(1.00000001));

                Assert.That(Math.Round(2.5, 0, MidpointRounding.AwayFromZero), Is.EqualTo(3));
                Assert.That(Math.Round(2.05, 1, MidpointRounding.AwayFromZero), Is.EqualTo(2.1));
                Assert.That(Math.Round(2.005, 2, MidpointRounding.AwayFromZero), Is.EqualTo(2.01));
                Assert.That(Math.Round(2.0005, 3, MidpointRounding.AwayFromZero), Is.EqualTo(2.001));
                Assert.That(Math.Round(2.00005, 4, MidpointRounding.AwayFromZero), Is.EqualTo(2.0001));
                Assert.That(Math.Round(2.000005, 5, MidpointRounding.AwayFromZero), Is.EqualTo(2.00));
                Assert.That(Math.Round(2.0000005, 6, MidpointRounding.AwayFromZero), Is.EqualTo(2.000001));
                Assert.That(Math.Round(2.00000005, 7, MidpointRounding.AwayFromZero), Is.EqualTo(2.0000001));
                Assert.That(Math.Round(2.000000005, 8, MidpointRounding.AwayFromZero), Is.EqualTo(2.00000001));
            }
            #endregion MathRound

            #region double_Equals
            [Test]
            public void DoubleExt_Equal_m1()
            {
                // Precision -1 and 13 lie outside the 0..12 range covered by Digits, so both throw
                // ArgumentOutOfRangeException.
                Assert.Throws<ArgumentOutOfRangeException>(_DoubleExt_Equal_m1);
            }

            private void _DoubleExt_Equal_m1()
            {
                CalreRio.EqualsPrecision(0, 0.01, -1);
            }

            [Test]
            public void DoubleExt_Equal_13()
            {
                Assert.Throws<ArgumentOutOfRangeException>(_DoubleExt_Equal_13);
            }

            private void _DoubleExt_Equal_13()
            {
                CalreRio.EqualsPrecision(0, 0.01, 13);
            }

            [Test]
            public void DoubleExt_Equal()
            {
                // The comparison is strict: a difference of one full step, as 0.00 against 0.01 at
                // precision 2 or 0.009 against 0.01 at precision 3, counts as unequal, while 0.015
                // against 0.01 at precision 2 is equal because 0.005 < 0.01.
                double left = 0.01;
                Assert.That(0.00.EqualsPrecision(0.01, 0), Is.True);
                Assert.That(0.00.EqualsPrecision(0.01, 1), Is.True);
                Assert.That(0.00.EqualsPrecision(0.01, 2), Is.False);

                Assert.That(0.013.EqualsPrecision(0.01, 2), Is.True);
                Assert.That(0.014.EqualsPrecision(0.01, 2), Is.True);
                Assert.That(0.015.EqualsPrecision(0.01, 2), Is.True);

                Assert.That(0.009.EqualsPrecision(0.01, 3), Is.False);
                Assert.That(0.00999.EqualsPrecision(0.01, 3), Is.True);
                Assert.That(0.01001.EqualsPrecision(0.01, 3), Is.True);

                Assert.That(0.00999.EqualsPrecision(0.01, 4), Is.True);
                Assert.That(0.01001.EqualsPrecision(0.01, 4), Is.True);
                Assert.That(0.0099.EqualsPrecision(0.01, 4), Is.True);
                Assert.That(0.0101.EqualsPrecision(0.01, 4), Is.True);

                Assert.That(0.00999.EqualsPrecision(0.01, 5), Is.True);
                Assert.That(0.01001.EqualsPrecision(0.01, 5), Is.True);

                // 0.009999 against 0.01 is a nominal step of 1E-6 away and fails, while 0.010001
                // passes at the same precision; the stored doubles decide such boundary cases.
                Assert.That(0.009999.EqualsPrecision(0.01, 6), Is.False);
                Assert.That(0.010001.EqualsPrecision(0.01, 6), Is.True);
                Assert.That(0.0099999.EqualsPrecision(0.01, 6), Is.True);
                Assert.That(0.0100001.EqualsPrecision(0.01, 6), Is.True);

                left = 0.01;
                // Swapping the arguments gives the same results, since only the absolute
                // difference is compared.
                Assert.That(left.EqualsPrecision(0.00, 0), Is.True);
                Assert.That(left.EqualsPrecision(0.00, 1), Is.True);
                Assert.That(left.EqualsPrecision(0.00, 2), Is.False);

                Assert.That(left.EqualsPrecision(0.013, 2), Is.True);
                Assert.That(left.EqualsPrecision(0.014, 2), Is.True);
                Assert.That(left.EqualsPrecision(0.015, 2), Is.True);

                Assert.That(left.EqualsPrecision(0.009, 3), Is.False);
                Assert.That(left.EqualsPrecision(0.00999, 3), Is.True);
                Assert.That(left.EqualsPrecision(0.01001, 3), Is.True);

                Assert.That(left.EqualsPrecision(0.00999, 4), Is.True);
                Assert.That(left.EqualsPrecision(0.01001, 4), Is.True);
                Assert.That(left.EqualsPrecision(0.0099, 4), Is.True);
                Assert.That(left.EqualsPrecision(0.0101, 4), Is.True);

                Assert.That(left.EqualsPrecision(0.00999, 5), Is.True);
                Assert.That(left.EqualsPrecision(0.01001, 5), Is.True);

                Assert.That(left.EqualsPrecision(0.009999, 6), Is.False);
                Assert.That(left.EqualsPrecision(0.010001, 6), Is.True);
                Assert.That(left.EqualsPrecision(0.0099999, 6), Is.True);
                Assert.That(left.EqualsPrecision(0.0100001, 6), Is.True);
            }
            #endregion double_Equals

            #region VM_GSMod
            [Test]
            public void GsMod_OK()
            {
                double r = 0, h = 0, wi = 0;

                // The worked example of VM_GSMOD: lambda1 = 5/9 and lambda2 = 8/9 give the point
                // (1.111..., 4.444...) inside both segments, so only OK and ExtendNone are set.
                FM_GSMOD_MELD _Melde = CalreRio.VM_GSMOD(0, 10, 2, 0, 10, 0, 0, 5, ref r, ref h, ref wi);

                Assert.That(r, Is.EqualTo(1.1111111111111112));
                Assert.That(h, Is.EqualTo(4.444444444444445));

            
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.OK, Is.EqualTo((int)FM_GSMOD_MELD.OK), "0");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.PARALLEL, Is.EqualTo(0), "1");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendFirst, Is.EqualTo(0), "ExtendFirst");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendSecond, Is.EqualTo(0), "ExtendSecond");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendBoth, Is.EqualTo(0), "ExtendBoth");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendNone, Is.EqualTo((int)FM_GSMOD_MELD.ExtendNone), "ExtendNone");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.Identical, Is.EqualTo(0), "5");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.InversIdentical, Is.EqualTo(0), "6");
            
            }

            [Test]
            public void GsMod_ExtendFirst()
            {
                double r = 0, h = 0, wi = 0;

                FM_GSMOD_MELD _Melde = CalreRio.VM_GSMOD(0, 0, 2, 8, 8, 0, 0, 20, ref r, ref h, ref wi);

                Assert.That(_Melde & FM_GSMOD_MELD.OK, Is.EqualTo(FM_GSMOD_MELD.OK), _Melde.ToString());
                Assert.That(_Melde & FM_GSMOD_MELD.ExtendFirst, Is.EqualTo(FM_GSMOD_MELD.ExtendFirst));
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.PARALLEL, Is.EqualTo(0), "1");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendSecond, Is.EqualTo(0), "ExtendSecond");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendBoth, Is.EqualTo(0), "ExtendBoth");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendNone, Is.EqualTo(0), "ExtendNone");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.Identical, Is.EqualTo(0), "5");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.InversIdentical, Is.EqualTo(0), "6");

            }

            [Test]
            public void GsMod_ExtendFirst_Ortho()
            {
                double r = 0, h = 0, wi = 0;

                // A vertical first segment at r = 43, running from h 13 down to 6, meets the
                // horizontal h = 4 between r 37 and 48 below its end, at exactly (43, 4).
                FM_GSMOD_MELD _Melde = CalreRio.VM_GSMOD(43, 13, 43, 6, 37, 4, 48, 4, ref r, ref h, ref wi);

                Assert.That(r, Is.EqualTo(43));
                Assert.That(h, Is.EqualTo(4));

                Assert.That(_Melde & FM_GSMOD_MELD.OK, Is.EqualTo(FM_GSMOD_MELD.OK), _Melde.ToString());
                Assert.That(_Melde & FM_GSMOD_MELD.ExtendFirst, Is.EqualTo(FM_GSMOD_MELD.ExtendFirst), _Melde.ToString());
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.PARALLEL, Is.EqualTo(0), "1");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendSecond, Is.EqualTo(0), "ExtendSecond");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendBoth, Is.EqualTo(0), "ExtendBoth");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendNone, Is.EqualTo(0), "ExtendNone");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.Identical, Is.EqualTo(0), "5");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.InversIdentical, Is.EqualTo(0), "6");
            }

            [Test]
            public void GsMod_ExtendSecond()
            {
                double r = 0, h = 0, wi = 0;

                // Here solution = 102, lambda1 = 70/102 ≈ 0.69 lies inside segment 1, and lambda2
                // = -21/102 ≈ -0.21 lies before the start of segment 2.
                FM_GSMOD_MELD _Melde = CalreRio.VM_GSMOD(13, 0, 22, 12, 20, 7, 24, 1, ref r, ref h, ref wi);

                Assert.That(_Melde & FM_GSMOD_MELD.OK, Is.EqualTo(FM_GSMOD_MELD.OK), "1");
                Assert.That(_Melde & FM_GSMOD_MELD.ExtendSecond, Is.EqualTo(FM_GSMOD_MELD.ExtendSecond), "ExtendSecond");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.PARALLEL, Is.EqualTo(0), "1");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendFirst, Is.EqualTo(0), "ExtendFirst");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendBoth, Is.EqualTo(0), "ExtendBoth");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendNone, Is.EqualTo(0), "ExtendNone");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.Identical, Is.EqualTo(0), "5");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.InversIdentical, Is.EqualTo(0), "6");
            }

            [Test]
            public void GsMod_ExtendSecond_Ortho()
            {
                double r = 0, h = 0, wi = 0;

                // lambda1 = 1/3 gives h = 6 - 6/3, which is rounded before the comparison; r = 50
                // lies beyond segment 2, which ends at r = 48.
                FM_GSMOD_MELD _Melde = CalreRio.VM_GSMOD(50, 6, 50, 0, 37, 4, 48, 4, ref r, ref h, ref wi);

                Assert.That(r, Is.EqualTo(50));
                Assert.That(h.VM_Rnd(0), Is.EqualTo(4));

                Assert.That(_Melde & FM_GSMOD_MELD.OK, Is.EqualTo(FM_GSMOD_MELD.OK), "1");
                Assert.That(_Melde & FM_GSMOD_MELD.ExtendSecond, Is.EqualTo(FM_GSMOD_MELD.ExtendSecond), "ExtendSecond");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.PARALLEL, Is.EqualTo(0), "1");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendFirst, Is.EqualTo(0), "ExtendFirst");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendBoth, Is.EqualTo(0), "ExtendBoth");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendNone, Is.EqualTo(0), "ExtendNone");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.Identical, Is.EqualTo(0), "5");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.InversIdentical, Is.EqualTo(0), "6");
            }

            [Test]
            public void GsMod_ExtendBoth()
            {
                double r = 0, h = 0, wi = 0;

                // Here lambda1 = 131/98 ≈ 1.34 and lambda2 = -18/98 ≈ -0.18, both outside [0, 1],
                // so ExtendFirst, ExtendSecond and ExtendBoth are all set and ExtendNone is not.
                FM_GSMOD_MELD _Melde = CalreRio.VM_GSMOD(20, 7, 24, 1, 27, 1, 36, 12, ref r, ref h, ref wi);

                Assert.That(_Melde & FM_GSMOD_MELD.OK, Is.EqualTo(FM_GSMOD_MELD.OK), "0");
                Assert.That(_Melde & FM_GSMOD_MELD.ExtendFirst, Is.EqualTo(FM_GSMOD_MELD.ExtendFirst), "1");
                Assert.That(_Melde & FM_GSMOD_MELD.ExtendSecond, Is.EqualTo(FM_GSMOD_MELD.ExtendSecond), "ExtendSecond");
                Assert.That(_Melde & FM_GSMOD_MELD.ExtendBoth, Is.EqualTo(FM_GSMOD_MELD.ExtendBoth), "ExtendBoth");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.PARALLEL, Is.EqualTo(0), "1");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendNone, Is.EqualTo(0), "ExtendNone");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.Identical, Is.EqualTo(0), "5");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.InversIdentical, Is.EqualTo(0), "6");
            }

            [Test]
            public void GsMod_ExtendBoth_Ortho()
            {
                double r = 0, h = 0, wi = 0;

                // (51, 4) lies above segment 1, which runs from h 3 down to 0, and beyond the end
                // of segment 2 at r = 48.
                FM_GSMOD_MELD _Melde = CalreRio.VM_GSMOD(51, 3, 51, 0, 37, 4, 48, 4, ref r, ref h, ref wi);

                Assert.That(r, Is.EqualTo(51));
                Assert.That(h.VM_Rnd(0), Is.EqualTo(4));

                Assert.That(_Melde & FM_GSMOD_MELD.OK, Is.EqualTo(FM_GSMOD_MELD.OK), "0");
                Assert.That(_Melde & FM_GSMOD_MELD.ExtendFirst, Is.EqualTo(FM_GSMOD_MELD.ExtendFirst), "1");
                Assert.That(_Melde & FM_GSMOD_MELD.ExtendSecond, Is.EqualTo(FM_GSMOD_MELD.ExtendSecond), "ExtendSecond");
                Assert.That(_Melde & FM_GSMOD_MELD.ExtendBoth, Is.EqualTo(FM_GSMOD_MELD.ExtendBoth), "ExtendBoth");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.PARALLEL, Is.EqualTo(0), "1");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendNone, Is.EqualTo(0), "ExtendNone");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.Identical, Is.EqualTo(0), "5");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.InversIdentical, Is.EqualTo(0), "6");
            }

            [Test]
            public void GsMod_Parallel()
            {
                double r = 0, h = 0, wi = 0;

                // Two vertical segments at r = 0 and r = 2 have a zero cross product and different
                // coordinates, so PARALLEL comes back alone, without OK.
                FM_GSMOD_MELD _Melde = CalreRio.VM_GSMOD(0, 1, 0, 10, 2, 0, 2, 10, ref r, ref h, ref wi);

                Assert.That(_Melde, Is.EqualTo(FM_GSMOD_MELD.PARALLEL));
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.OK, Is.EqualTo(0), "0");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendFirst, Is.EqualTo(0), "ExtendFirst");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendSecond, Is.EqualTo(0), "ExtendSecond");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendBoth, Is.EqualTo(0), "ExtendBoth");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendNone, Is.EqualTo(0), "ExtendNone");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.Identical, Is.EqualTo(0), "5");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.InversIdentical, Is.EqualTo(0), "6");
            }

            [Test]
            public void GsMod_ParallelDiag()
            {
                double r = 0, h = 0, wi = 0;

                FM_GSMOD_MELD _Melde = CalreRio.VM_GSMOD(0, 0, 5, 5, 2, 0, 7, 5, ref r, ref h, ref wi);

                Assert.That(_Melde, Is.EqualTo(FM_GSMOD_MELD.PARALLEL));
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.OK, Is.EqualTo(0), "0");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendFirst, Is.EqualTo(0), "ExtendFirst");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendSecond, Is.EqualTo(0), "ExtendSecond");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendBoth, Is.EqualTo(0), "ExtendBoth");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendNone, Is.EqualTo(0), "ExtendNone");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.Identical, Is.EqualTo(0), "5");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.InversIdentical, Is.EqualTo(0), "6");
            }

            [Test]
            public void GsMod_Colinear()
            {
                double r = 0, h = 0, wi = 0;

                // Collinear overlapping segments also give PARALLEL alone; the overlap is not
                // examined.
                FM_GSMOD_MELD _Melde = CalreRio.VM_GSMOD(0, 0, 5, 5, 2, 2, 7, 7, ref r, ref h, ref wi);

                Assert.That(_Melde, Is.EqualTo(FM_GSMOD_MELD.PARALLEL));
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.OK, Is.EqualTo(0), "0");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendFirst, Is.EqualTo(0), "ExtendFirst");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendSecond, Is.EqualTo(0), "ExtendSecond");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendBoth, Is.EqualTo(0), "ExtendBoth");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendNone, Is.EqualTo(0), "ExtendNone");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.Identical, Is.EqualTo(0), "5");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.InversIdentical, Is.EqualTo(0), "6");
            }

            [Test]
            public void GsMod_ColinearNoOverlap()
            {
                double r = 0, h = 0, wi = 0;

                FM_GSMOD_MELD _Melde = CalreRio.VM_GSMOD(0, 0, 5, 5, 7, 7, 10, 10, ref r, ref h, ref wi);

                Assert.That(_Melde, Is.EqualTo(FM_GSMOD_MELD.PARALLEL));
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.OK, Is.EqualTo(0), "0");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendFirst, Is.EqualTo(0), "ExtendFirst");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendSecond, Is.EqualTo(0), "ExtendSecond");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendBoth, Is.EqualTo(0), "ExtendBoth");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendNone, Is.EqualTo(0), "ExtendNone");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.Identical, Is.EqualTo(0), "5");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.InversIdentical, Is.EqualTo(0), "6");
            }

            [Test]
            public void GsMod_Identical()
            {
                double r = 0, h = 0, wi = 0;

                // Identical coordinates give PARALLEL | Identical, and r and h keep their initial
                // 0.
                FM_GSMOD_MELD _Melde = CalreRio.VM_GSMOD(0, 0, 5, 5, 0, 0, 5, 5, ref r, ref h, ref wi);

                Assert.That(_Melde & FM_GSMOD_MELD.Identical, Is.EqualTo(FM_GSMOD_MELD.Identical));
                Assert.That(_Melde & FM_GSMOD_MELD.PARALLEL, Is.EqualTo(FM_GSMOD_MELD.PARALLEL));
            
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.OK, Is.EqualTo(0), "0");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendFirst, Is.EqualTo(0), "ExtendFirst");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendSecond, Is.EqualTo(0), "ExtendSecond");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendBoth, Is.EqualTo(0), "ExtendBoth");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendNone, Is.EqualTo(0), "ExtendNone");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.InversIdentical, Is.EqualTo(0), "6");
            }

            [Test]
            public void GsMod_InversIdentical()
            {
                double r = 0, h = 0, wi = 0;

                // Reversed coordinates add InversIdentical to Identical and PARALLEL.
                FM_GSMOD_MELD _Melde = CalreRio.VM_GSMOD(0, 0, 5, 5, 5, 5, 0, 0, ref r, ref h, ref wi);

                Assert.That(_Melde & FM_GSMOD_MELD.Identical, Is.EqualTo(FM_GSMOD_MELD.Identical));
                Assert.That(_Melde & FM_GSMOD_MELD.InversIdentical, Is.EqualTo(FM_GSMOD_MELD.InversIdentical));
                Assert.That(_Melde & FM_GSMOD_MELD.PARALLEL, Is.EqualTo(FM_GSMOD_MELD.PARALLEL));

                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.OK, Is.EqualTo(0), "0");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendFirst, Is.EqualTo(0), "ExtendFirst");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendSecond, Is.EqualTo(0), "ExtendSecond");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendBoth, Is.EqualTo(0), "ExtendBoth");
                Assert.That((int)_Melde & (int)FM_GSMOD_MELD.ExtendNone, Is.EqualTo(0), "ExtendNone");
            }
            #endregion VM_GSMOD



        }
        #endregion Unit Tests
    }
}

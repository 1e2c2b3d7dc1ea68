/*
 * Column definition for numeric input that carries decimal digits, value limits and digit grouping
 * alongside the base column data.
 */
using System.Collections.Generic;
namespace PelroTro.ViewModelSupport
{
    public sealed class fmNumericColumnDefinition : fmColumnDefinition
    {
        public int NumberDecimalDigits { get; set; }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public List<int> NumberGroupSizes { get; set; }

        public fmNumericColumnDefinition(string membername, string format, LabelMembers header, int numberDecimalDigits)
            : base(membername, format, header)
        {
            ColumnType = ColumnType.Numeric;
            NumberGroupSizes = new List<int>();

            NumberDecimalDigits = numberDecimalDigits;
            // The limits default to the full decimal range, so no bound applies until a caller
            // narrows them; NumberGroupSizes starts as an empty list.
            MinValue = decimal.MinValue;
            MaxValue = decimal.MaxValue;
        }
    }
}

/*
 * Turns nullable numbers and dates into plain values, returning the caller's fallback when the
 * input has no value. The methods hold no state.
 */
using System;

namespace Cyvevia.Bureau.Data.Services.Impl
{
    public class NullableInterpreter : INullableInterpreter
    {
        #region INullableInterpreter Members

        public double NullableDecimalToDouble(decimal? nullableDecimal, double nullValue = 0)
        {
            if (nullableDecimal.HasValue)
            {
                return (Decimal.ToDouble(nullableDecimal.Value));
            }
            return (nullValue);
        }

        /// <summary>
        /// Decimal.ToInt32 truncates toward zero, so 2.7 gives 2 and -2.7 gives -2. It throws
        /// OverflowException outside the int range.
        /// </summary>
        public int NullableDecimalToInt(decimal? nullableDecimal, int nullValue = 0)
        {
            if (nullableDecimal.HasValue)
            {
                return (Decimal.ToInt32(nullableDecimal.Value));
            }
            return (nullValue);
        }

        public int NullableIntToInt(int? nullableInt, int nullValue = 0)
        {
            if (nullableInt.HasValue)
            {
                return (nullableInt.Value);
            }
            return (nullValue);
        }

        /// <summary>
        /// The default fallback, new DateTime(), equals DateTime.MinValue.
        /// </summary>
        public DateTime NullableDateToDate(DateTime? nullableDateTime, DateTime nullValue = new DateTime())
        {
            if (nullableDateTime.HasValue)
            {
                return (nullableDateTime.Value);
            }
            return (nullValue);
        }

        #endregion
    }
}

/*
 * Declares four conversions from nullable values to plain ones, each with a fallback argument.
 * When a caller omits it, the fallback is 0 for the numeric methods and default(DateTime) for
 * dates.
 */
using System;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services
{
    public interface INullableInterpreter
    {
        double NullableDecimalToDouble(decimal? nullableDecimal, double nullValue = 0);
        int NullableDecimalToInt(decimal? nullableDecimal, int nullValue = 0);
        int NullableIntToInt(int? nullableInt, int nullValue = 0);
        DateTime NullableDateToDate(DateTime? nullableDateTime, DateTime nullValue = default(DateTime));
    }
}

/*
 * Bit flags combined with OR: None 0, IncludeInactive 1, IncludeClientName 2, so both set gives 3.
 */
using System;

namespace Cyvevia.Bureau.Data.Enums
{
    [Flags]
    public enum SearchFlagsEnum : int
    {
        None = 0,
        IncludeInactive = 1,
        IncludeClientName = 2
    }
}

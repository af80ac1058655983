/*
 * Data types a custom field can take, from List 1 through Currency 6.
 */
using System;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Data.Enums
{
    public enum CustomFieldTypeEnum : int
    {
        List = 1,
        Text,
        Date,
        Numeric,
        Boolean,
        Currency
    }
}

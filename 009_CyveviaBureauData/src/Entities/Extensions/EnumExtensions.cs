using System;

namespace Cyvevia.Bureau.Data.Entities.Extensions
{
    /// <summary>
    /// Converts enum values to the int ids of the lookup rows they stand for.
    /// </summary>
    public static class EnumExtensions
    {
        public static int ToInt(this Enum value)
        {
            return Convert.ToInt32(value);
        }
    }
}

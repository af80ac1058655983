using System;
using System.Collections.Generic;
using System.Linq;

namespace Cyvevia.Base.Services
{
    public static class EnumUtil
    {
        public static IEnumerable<T> GetValues<T>()
        {
            return Enum.GetValues(typeof(T)).Cast<T>();
        }

        /// <summary>
        /// Whether the value (a member, its name or its number) is defined in the enum T.
        /// </summary>
        public static bool IsDefined<T>(object value)
        {
            return value != null && Enum.IsDefined(typeof(T), value);
        }
    }
}

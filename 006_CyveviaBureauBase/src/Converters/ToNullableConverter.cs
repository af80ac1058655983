/*
 * Turns text, or any object's text form via Convert.ToString, into a nullable value type using
 * that type's TypeConverter.
 */
using System;
using System.ComponentModel;

namespace Cyvevia.Bureau.Base.Converters
{
    public static class ToNullableConverter
    {
        public static T? ToNullable<T>(this string s) where T : struct
        {
            T? result = new T?();
            // Null, empty or whitespace-only text yields null; otherwise the untrimmed text is
            // converted, and a conversion failure propagates.
            if (!string.IsNullOrEmpty(s) && s.Trim().Length > 0)
            {
                TypeConverter conv = TypeDescriptor.GetConverter(typeof(T));
                result = (T)conv.ConvertFrom(s);
            }
            return result;
        }

        public static T? ToNullable<T>(object o) where T : struct
        {
            return ToNullableConverter.ToNullable<T>(Convert.ToString(o));
        }
    }
}

// Part of the DevExpress replacement: reads a row's field by name (dotted paths, plain objects and data rows alike).
using System.ComponentModel;

namespace DevExpress.Data
{
    internal static class FieldValues
    {
        /// <summary>
        /// The value at a dotted path such as "Client.Name"; an empty path gives the row itself, and a
        /// missing property or a null on the way gives null.
        /// </summary>
        public static object Get(object row, string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName))
                return row;
            var current = row;
            foreach (var part in fieldName.Split('.'))
            {
                if (current == null)
                    return null;
                var property = TypeDescriptor.GetProperties(current).Find(part, false);
                if (property == null)
                    return null;
                current = property.GetValue(current);
            }
            return current;
        }

        /// <summary>
        /// True when the last property of the path exists and can be written.
        /// </summary>
        public static bool CanWrite(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName))
                return false;
            var lastDot = fieldName.LastIndexOf('.');
            var owner = lastDot < 0 ? row : Get(row, fieldName.Substring(0, lastDot));
            if (owner == null)
                return false;
            var property = TypeDescriptor.GetProperties(owner).Find(fieldName.Substring(lastDot + 1), false);
            return property != null && !property.IsReadOnly;
        }
    }
}

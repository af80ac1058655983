using System;
using System.Globalization;
using System.Linq;

namespace Cyvevia.Bureau.Base.Modules.CustomFieldsModule.Model
{
    /// <summary>
    /// Checks the text typed into a custom field (and the MNE number) before it is stored. Numbers
    /// and dates are read in the current culture, as the user typed them.
    /// </summary>
    public static class ValidationOfCustomFields
    {
        /// <summary>
        /// True when the text holds digits only. No text at all is accepted too, since it clears
        /// the field.
        /// </summary>
        public static bool IsTextNumeric(string text)
        {
            return string.IsNullOrEmpty(text) || text.All(c => c >= '0' && c <= '9');
        }

        /// <summary>
        /// True when the text reads as a number in the current culture.
        /// </summary>
        public static bool IsDecimal(string text)
        {
            decimal value;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out value);
        }

        /// <summary>
        /// True when the text reads as a date in the current culture.
        /// </summary>
        public static bool IsDate(string text)
        {
            DateTime value;
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out value);
        }
    }
}

/*
 * Turns a boxed date into display text and parses edited text back into a DateTime.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using Cyvevia.Base.Properties;



namespace Cyvevia.Base.Converters.Impl
{
    /// <summary>
    /// Summary for DateTimeToSingleOperationCellStringFormatConverter
    /// </summary>
    public class DateTimeToSingleOperationCellStringFormatConverter :
        IValueConverter
    {
        #region methods

        /// <summary>
        /// Formats the date with the date-only format; null yields a blank placeholder.
        /// </summary>
        /// <param name="value">DateTime value or null.</param>
        public object Convert(object value,
                              Type targetType,
                              object parameter,
                              System.Globalization.CultureInfo culture)
        {
            // Null gives the placeholder text; any other value is cast straight to DateTime, so a
            // boxed value of another type throws InvalidCastException.
            if(value != null)
            {
                return ((DateTime)value).ToString(Resources.Date_Only);
            }
            else
            {
                return ("  -  -  ");
            }
        }

        public object ConvertBack(object value,
                                  Type targetType,
                                  object parameter,
                                  System.Globalization.CultureInfo culture)
        {
            // DateTime.Parse without a provider uses the current thread culture, not the culture
            // argument; text that is not a date, including the placeholder, throws
            // FormatException.
            return DateTime.Parse(value.ToString());
        }

        #endregion methods
    }
}

using System;
using System.Windows.Data;
using System.Windows.Markup;
using Cyvevia.Base.Properties;

namespace Cyvevia.Base.Converters.Impl
{
    /// <summary>
    /// Shows a bool, or a string that parses as one, as the localised Yes or No; usable directly in
    /// XAML as a markup extension.
    /// </summary>
    public class BoolToStringConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool flag = value is bool ? (bool)value : bool.Parse(System.Convert.ToString(value));
            return flag ? Resources.Yes : Resources.No;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Resources.Yes.Equals(value);
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}

/*
 * Adapts a value for WPF bindings and also acts as a XAML markup extension. The same class serves
 * as both, so XAML can use it inline as the binding's converter.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Converters
{
    public class DigitalSignatureSignerToNameConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return "TODO";
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }

        /// <summary>
        /// Returning this lets XAML write the converter inline instead of declaring it as a static
        /// resource.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}

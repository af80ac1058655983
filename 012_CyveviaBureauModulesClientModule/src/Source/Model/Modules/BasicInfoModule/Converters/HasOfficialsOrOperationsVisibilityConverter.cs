/*
 * Maps a bound Person to Visible when it has any operations or any officials, and to Collapsed
 * otherwise, for XAML bindings; it makes the same test as HasNoOfficialsAndNoOperationsConverter
 * with the opposite sense.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.Converters
{
    public class HasOfficialsOrOperationsVisibilityConverter : MarkupExtension, IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null or non-Person value collapses the element.
            var person = value as Person;

            if (person != null)
            {
                // Operations are checked first; either collection being non-empty is enough on its
                // own to show the element.
                if (person.Operations.Any())
                {
                    return Visibility.Visible;
                }

                if (person.Officials.Any())
                {
                    return Visibility.Visible;
                }
            }
            return Visibility.Collapsed;
        }

     

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returning itself lets the converter be used inline in XAML without a resource.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}

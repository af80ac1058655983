/*
 * One-way XAML converter that yields false when the bound value is a Person with any operations or
 * any officials, and true in every other case; it is the boolean inverse of the test in
 * HasOfficialsOrOperationsVisibilityConverter.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.Converters
{
    public class HasNoOfficialsAndNoOperationsConverter : MarkupExtension, IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null or non-Person value skips both checks and falls through to true.
            var person = value as Person;

            if (person != null)
            {
                if (person.Operations.Any())
                {
                    return false;
                }

                if (person.Officials.Any())
                {
                    return false;
                }
            }
            return true;
        }



        /// <summary>
        /// Throws, so bindings using this converter must be one-way.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returning itself lets the converter be written inline in XAML as a markup extension.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}

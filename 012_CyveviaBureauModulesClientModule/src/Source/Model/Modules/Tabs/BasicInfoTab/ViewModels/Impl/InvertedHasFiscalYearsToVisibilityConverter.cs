/*
 * WPF converter, usable straight from XAML as a markup extension, that turns a fiscal-year entity
 * collection into a Visibility, showing the element when there are no fiscal years.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModels.Impl {
    public class InvertedHasFiscalYearsToVisibilityConverter : MarkupExtension, IValueConverter {
        public InvertedHasFiscalYearsToVisibilityConverter() {
            TrueValue = Visibility.Visible;
            FalseValue = Visibility.Collapsed;
        }

        public Visibility TrueValue { get; set; }
        public Visibility FalseValue { get; set; }

        /// <summary>
        /// Null, any other type and an empty collection all give TrueValue; only a non-empty
        /// EntityCollection&lt;FiscalYear&gt; gives FalseValue, so with the defaults two fiscal
        /// years give Collapsed.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            if (value != null) {
                if (value is EntityCollection<FiscalYear> fiscalYears && fiscalYears.Any()) {
                    return FalseValue;
                }
            }
            return TrueValue;
        }

        /// <summary>
        /// Returns a bool that is true only when the value is a Visibility equal to TrueValue; no
        /// collection is rebuilt.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            return ((value as Visibility?) == TrueValue);
        }

        /// <summary>
        /// Returning this instance lets XAML use the converter inline without a resource entry.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }
    }
}

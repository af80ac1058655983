/*
 * Turns a DialogServiceIconEnum value into the path of an embedded image, for use as a binding
 * converter, and gives an empty string for null. Because it is also a markup extension that
 * returns itself, XAML can create it inline as a converter without a resource entry.
 */
using System;
using Cyvevia.Base.Services.DialogService.Resources.Views;
using System.Windows.Data;
using System.Windows.Markup;
using System.Globalization;

namespace Cyvevia.Base.Services.DialogService.Resources.Model
{
    public class MessageTypeIconEnumToSource : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // The value must be a boxed DialogServiceIconEnum; other types throw
                // InvalidCastException here. For example, Error gives
                // "/Cyvevia.Base;component/Images/Error.png".
                DialogServiceIconEnum icon = (DialogServiceIconEnum)value;
                return GetIconPath(icon);
            }
            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool originalBool = System.Convert.ToBoolean(value);
            bool flippedBool = !originalBool;
            return flippedBool;
        }

        /// <summary>
        /// Each XAML use yields this same instance, so no separate converter resource is declared.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        private string GetIconPath(DialogServiceIconEnum dialogServiceIconEnum)
        {
            // The paths point to images embedded in the Cyvevia.Base assembly. None and any
            // unlisted value give an empty string.
            switch (dialogServiceIconEnum)
            {
                case DialogServiceIconEnum.None:
                    return string.Empty;
                case DialogServiceIconEnum.Error:
                    return "/Cyvevia.Base;component/Images/Error.png";
                case DialogServiceIconEnum.Information:
                    return "/Cyvevia.Base;component/Images/Information.png";
                case DialogServiceIconEnum.Questionmark:
                    return "/Cyvevia.Base;component/Images/Questionmark.png";
                case DialogServiceIconEnum.Warning:
                    return "/Cyvevia.Base;component/Images/Warning.png";
                default:
                    return string.Empty;
            }
        }
    }
}

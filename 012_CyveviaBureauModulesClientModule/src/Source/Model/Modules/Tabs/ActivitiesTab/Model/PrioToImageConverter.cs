/*
 * A WPF value converter that maps an integer priority key to an image resource path for display.
 * Because it is also a markup extension, XAML can use it inline without declaring it as a
 * resource.
 */
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;


namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.ActivitiesTab.Model
{
    public class PrioToImageConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value is unboxed to int, so a null or non-int binding value throws here.
            return GetPrioIconPath((int)value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool isVisible = System.Convert.ToBoolean(value);
            bool result = !isVisible;
            return result;
        }

        /// <summary>
        /// Returns the instance itself, which is what makes the inline XAML use work.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        /// <summary>
        /// Keys 1, 4 and 7 give the alarm image and 3, 6 and 9 give the down arrow. Keys 2, 5 and
        /// 8, and any other number, give an empty string, so no image is shown; for example 4 gives
        /// alarm and 10 gives empty.
        /// </summary>
        private string GetPrioIconPath(int PrioFk)
        {
            if (PrioFk == 3 || PrioFk == 6 || PrioFk == 9)
            {
                return @"/Cyvevia.Bureau.Base;component/Resources/Images/arrow_down_blue.png";
            }
            else if (PrioFk == 2 || PrioFk == 5 || PrioFk == 8)
            {
                return string.Empty;
            }
            else if (PrioFk == 1 || PrioFk == 4 || PrioFk == 7)
            {
                return @"/Cyvevia.Bureau.Base;component/Resources/Images/alarm.png";
            }
            else
                return string.Empty;
        }
    }
}

using System;
using System.Collections;
using System.Globalization;
using System.Windows.Data;
using Cyvevia.Base.Services.StructuredInfoManagement.Model;

namespace Cyvevia.Base.Services.StructuredInfoManagement.Utils
{
    /// <summary>
    /// The children of an SNI group in the picker's tree: its child groups, or its codes when it
    /// has none.
    /// </summary>
    public class SniGroupChildrenConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var group = value as SniGroupInternal;
            if (group == null) return null;
            return (IEnumerable)group.ChildSniGroups ?? group.SniCodes;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

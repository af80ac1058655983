using System;
using System.Globalization;
using System.Windows.Data;
using Cyvevia.Bureau.Controls.Common.Common;

namespace Cyvevia.Bureau.Controls.Common
{
    /// <summary>
    /// Makes the search entity of a person search box: the bound value is the signed-in user's
    /// office id (none gives 0), the parameter names the SearchTypes member to search (none searches
    /// all persons). The search matches anywhere in the text and is not limited to an office.
    /// </summary>
    public class SearchEntityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return new PersonSearchEntity
            {
                LoggedUserOfficeId = value is int ? (int)value : 0,
                SearchType = parameter is SearchTypes ? (SearchTypes)parameter
                    : parameter == null ? SearchTypes.All : (SearchTypes)Enum.Parse(typeof(SearchTypes), parameter.ToString()),
                SearchPattern = SearchPatterns.Contains,
                SearchScope = SearchScopeEnum.None,
            };
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

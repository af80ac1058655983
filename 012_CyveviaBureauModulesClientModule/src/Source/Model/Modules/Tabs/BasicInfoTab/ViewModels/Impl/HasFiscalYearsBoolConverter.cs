/*
 * WPF value converter that yields true only when the bound value is an
 * EntityCollection<FiscalYear> holding at least one item, and false for null, any other type or an
 * empty collection. Because ProvideValue returns the instance itself, XAML can use it inline as a
 * markup extension without declaring a resource.
 */
#region References

using Cyvevia.Bureau.Data.Entities.Impl;
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModels.Impl
{
	public class HasFiscalYearsBoolConverter : MarkupExtension, IValueConverter
	{
		#region IValueConverter Members

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value != null)
			{
				if (value is EntityCollection<FiscalYear> fiscalYears)
				{
					if (fiscalYears.Any())
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// One-way only: a binding that writes back through this converter throws.
		/// </summary>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException("ConvertBack");
		}

		#endregion

		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}
	}
}

/*
 * View model contract for a custom field and its definition, able to hold a list of further view
 * models of the same interface. It exposes one bound Visibility per field type, the field's value
 * list, a tooltip caption, and currency and numeric values kept as plain strings.
 */
using Cyvevia.Bureau.Base.Modules.CustomFieldsModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.CustomFieldsModule.ViewModels
{
	public interface ICustomFieldsViewModel
	{
		/// <summary>
		/// Six visibility properties follow, one each for list, text, boolean, numeric, date and
		/// currency types.
		/// </summary>
		IBoundProperty<Visibility> IsCFTypeListVisibilityB { get; set; }
		IBoundProperty<Visibility> IsCFTypeTextVisibilityB { get; set; }
		IBoundProperty<Visibility> IsCFTypeBooleanVisibilityB { get; set; }
		IBoundProperty<Visibility> IsCFTypeNumericVisibilityB { get; set; }
		IBoundProperty<Visibility> IsCFTypeDateVisibilityB { get; set; }
		IBoundProperty<Visibility> IsCFTypeCurrencyVisibilityB { get; set; }
		IBoundProperty<CustomFieldDefinition> CfDefinitionB { get; set; }
		IBoundProperty<CustomField> CustomFieldObjectB { get; set; }
		IBoundProperty<string> TooltipCaptionB { get; set; }
		ICollection<CustomField> CustomFields { get; set; }
		ObservableCollection<ICustomFieldsViewModel> CustomFieldsList { get; set; }
		ObservableCollection<string> CFValueList { get; set; }
		string CurrencyValue { get; set; }
		string NumericValue { get; set; }

	}
}

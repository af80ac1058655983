/*
 * Picks a WPF data template for a custom-field editor from the field type its view model reports.
 * The six template properties are assigned from outside, such as in XAML, and SelectTemplate maps
 * each field type to exactly one of them.
 */
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors;
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Model.Selector {
    internal class CustomFieldEditorSelector : DataTemplateSelector {
        public DataTemplate TextTemplate { get; set; }
        public DataTemplate NumericTextTemplate { get; set; }
        public DataTemplate CurrencyTextTemplate { get; set; }
        public DataTemplate ListTemplate { set; get; }
        public DataTemplate DateTemplate { set; get; }
        public DataTemplate BooleanTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            var vm = item as ICustomFieldEditorVM;

            // Anything that is not a custom-field editor view model, null included, yields null
            // rather than an exception.
            if (vm == null) {
                return null;
            }

            switch (vm.Type) {
                case CustomFieldTypeEnum.List: {
                    return ListTemplate;
                }
                case CustomFieldTypeEnum.Text: {
                    return TextTemplate;
                }
                case CustomFieldTypeEnum.Numeric: {
                    return NumericTextTemplate;
                }
                case CustomFieldTypeEnum.Currency: {
                    return CurrencyTextTemplate;
                }
                case CustomFieldTypeEnum.Date: {
                    return DateTemplate;
                }
                case CustomFieldTypeEnum.Boolean: {
                    return BooleanTemplate;
                }
            }

            // Reached only for a field type with no case above. A template property that was never
            // assigned also returns null, from its own case.
            return null;
        }
    }
}

/*
 * Setting CfDefinitionB runs CheckCustomFieldType, which makes at most one of the six editors
 * visible and fills the tooltip and list choices. Setting CustomFieldObjectB copies the field's
 * Value into the backing text of both NumericValue and CurrencyValue without validating. Editing
 * either of those properties validates it with ValidationOfCustomFields and writes to the field
 * only on success. The result is recorded in validProperties, which drives the IDataErrorInfo
 * indexer and AllPropertiesValidB. Setting CustomFields replaces CustomFieldsList with child view
 * models from the configurator.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Base.Modules.CustomFieldsModule.Model;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.CustomFieldsModule.ViewModels.Impl
{
    /// <summary>
    /// Edits one custom field, or, once CustomFields is set, holds one child view model per field.
    /// Only the editor that matches the field's type is visible. Numeric and currency text is
    /// stored on the field only when it validates.
    /// </summary>
    public class CustomFieldsViewModel : NotificationObject, ICustomFieldsViewModel, IDataErrorInfo
    {
        private readonly ISetupConfigurator configurator;
        /// <summary>
        /// Holds the latest result per property name; a property never edited has no entry and
        /// counts as valid.
        /// </summary>
        private readonly Dictionary<string, bool> validProperties = new Dictionary<string, bool>();
        private ObservableCollection<string> cfValueList = new ObservableCollection<string>();
        private ICollection<CustomField> customFields;
        private ObservableCollection<ICustomFieldsViewModel> customFieldsList = new ObservableCollection<ICustomFieldsViewModel>();
        private string currencyValue;
        private string numericValue;
        /// <summary>
        /// Only the message of the most recent validation is kept, shared by all properties.
        /// </summary>
        private string error = string.Empty;

        public CustomFieldsViewModel(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            IsCFTypeListVisibilityB = configurator.Create(Visibility.Collapsed);
            IsCFTypeTextVisibilityB = configurator.Create(Visibility.Collapsed);
            IsCFTypeBooleanVisibilityB = configurator.Create(Visibility.Collapsed);
            IsCFTypeNumericVisibilityB = configurator.Create(Visibility.Collapsed);
            IsCFTypeDateVisibilityB = configurator.Create(Visibility.Collapsed);
            IsCFTypeCurrencyVisibilityB = configurator.Create(Visibility.Collapsed);
            TooltipCaptionB = configurator.Create<string>();
            // Starts true because no property has been recorded yet.
            AllPropertiesValidB = configurator.Create(true);
            CfDefinitionB = configurator.Create<CustomFieldDefinition>();
            CfDefinitionB.After = CheckCustomFieldType;
            CustomFieldObjectB = configurator.Create<CustomField>();
            // The backing fields are written directly, not through the setters, so loading a field
            // neither validates nor writes back to it; a null field leaves both texts null.
            CustomFieldObjectB.After = customField =>
            {
                numericValue = customField?.Value;
                currencyValue = customField?.Value;
                RaisePropertyChanged(nameof(NumericValue));
                RaisePropertyChanged(nameof(CurrencyValue));
            };
        }

        public IBoundProperty<Visibility> IsCFTypeListVisibilityB { get; set; }
        public IBoundProperty<Visibility> IsCFTypeTextVisibilityB { get; set; }
        public IBoundProperty<Visibility> IsCFTypeBooleanVisibilityB { get; set; }
        public IBoundProperty<Visibility> IsCFTypeNumericVisibilityB { get; set; }
        public IBoundProperty<Visibility> IsCFTypeDateVisibilityB { get; set; }
        public IBoundProperty<Visibility> IsCFTypeCurrencyVisibilityB { get; set; }
        public IBoundProperty<CustomFieldDefinition> CfDefinitionB { get; set; }
        public IBoundProperty<CustomField> CustomFieldObjectB { get; set; }
        public IBoundProperty<string> TooltipCaptionB { get; set; }
        public IBoundProperty<bool> AllPropertiesValidB { get; set; }

        /// <summary>
        /// Setting the fields builds one child view model per field, in definition order.
        /// </summary>
        public ICollection<CustomField> CustomFields
        {
            get { return customFields; }
            set
            {
                customFields = value;
                var children = new ObservableCollection<ICustomFieldsViewModel>();
                if (value != null)
                {
                    // Fields without a definition sort as order 0; OrderBy is stable, so ties keep
                    // their input order.
                    foreach (var customField in value.OrderBy(x => x.CustomFieldDefinition?.Order ?? 0))
                    {
                        var child = configurator.Resolve<ICustomFieldsViewModel>();
                        // Each child receives the definition and then the field, so its own After
                        // hooks set its editor visibility and its texts.
                        child.CfDefinitionB.Value = customField.CustomFieldDefinition;
                        child.CustomFieldObjectB.Value = customField;
                        children.Add(child);
                    }
                }
                // Replaces the whole collection through the setter so the view is notified; a null
                // value gives an empty list.
                CustomFieldsList = children;
            }
        }

        public ObservableCollection<ICustomFieldsViewModel> CustomFieldsList
        {
            get { return customFieldsList; }
            set
            {
                customFieldsList = value;
                RaisePropertyChanged(nameof(CustomFieldsList));
            }
        }

        public ObservableCollection<string> CFValueList
        {
            get { return cfValueList; }
            set
            {
                cfValueList = value;
                RaisePropertyChanged(nameof(CFValueList));
            }
        }

        public string CurrencyValue
        {
            get { return currencyValue; }
            set
            {
                currencyValue = value;
                // The typed text is kept even when invalid, so the box shows what was typed while
                // the field keeps its last valid value. Example: "12a" stays visible and the field
                // Value is unchanged.
                if (ValidateCurrencyValue(value) && CustomFieldObjectB.Value != null)
                {
                    CustomFieldObjectB.Value.Value = value;
                }
                RaisePropertyChanged(nameof(CurrencyValue));
            }
        }

        public string NumericValue
        {
            get { return numericValue; }
            set
            {
                numericValue = value;
                // Digits only: "-5" and "1.5" are rejected here, while an empty text is accepted.
                if (ValidateNumericValue(value) && CustomFieldObjectB.Value != null)
                {
                    CustomFieldObjectB.Value.Value = value;
                }
                RaisePropertyChanged(nameof(NumericValue));
            }
        }

        public string Error
        {
            get { return error; }
        }

        public string this[string columnName]
        {
            get
            {
                bool valid;
                // Unknown or valid properties report no error.
                if (validProperties.TryGetValue(columnName, out valid) && !valid)
                {
                    // Returns the shared last message, which a later valid result on another
                    // property may already have cleared.
                    return error;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Shows the editor of the definition's type and fills the list choices and tooltip.
        /// </summary>
        private void CheckCustomFieldType(CustomFieldDefinition definition)
        {
            // A null definition yields a null type, so every comparison below fails and all
            // editors collapse; otherwise the foreign key number is cast to the enum.
            var type = definition == null ? (CustomFieldTypeEnum?)null : (CustomFieldTypeEnum)definition.CustomFieldTypeFk;
            IsCFTypeListVisibilityB.Value = type == CustomFieldTypeEnum.List ? Visibility.Visible : Visibility.Collapsed;
            IsCFTypeTextVisibilityB.Value = type == CustomFieldTypeEnum.Text ? Visibility.Visible : Visibility.Collapsed;
            IsCFTypeBooleanVisibilityB.Value = type == CustomFieldTypeEnum.Boolean ? Visibility.Visible : Visibility.Collapsed;
            IsCFTypeNumericVisibilityB.Value = type == CustomFieldTypeEnum.Numeric ? Visibility.Visible : Visibility.Collapsed;
            IsCFTypeDateVisibilityB.Value = type == CustomFieldTypeEnum.Date ? Visibility.Visible : Visibility.Collapsed;
            IsCFTypeCurrencyVisibilityB.Value = type == CustomFieldTypeEnum.Currency ? Visibility.Visible : Visibility.Collapsed;

            TooltipCaptionB.Value = definition?.Description;
            // A new collection is built on each call, ordered by SortIndex; a missing Values list
            // gives no choices.
            CFValueList = new ObservableCollection<string>(definition?.Values == null
                ? Enumerable.Empty<string>()
                : definition.Values.OrderBy(x => x.SortIndex).Select(x => x.Value));
        }

        private bool ValidateNumericValue(string value)
        {
            return ValidateProperties(nameof(NumericValue), ValidationOfCustomFields.IsTextNumeric(value));
        }

        private bool ValidateCurrencyValue(string value)
        {
            // An empty text is accepted here explicitly because decimal.TryParse rejects an empty
            // string.
            return ValidateProperties(nameof(CurrencyValue),
                string.IsNullOrEmpty(value) || ValidationOfCustomFields.IsDecimal(value));
        }

        /// <summary>
        /// Records one property's result; AllPropertiesValidB is true only when every recorded
        /// property is valid.
        /// </summary>
        private bool ValidateProperties(string propertyName, bool isValid)
        {
            validProperties[propertyName] = isValid;
            // The message is the definition's name, or the property name when no definition is
            // set, for example "CurrencyValue".
            error = isValid ? string.Empty : CfDefinitionB.Value?.Name ?? propertyName;
            // One invalid entry keeps this false until that same property validates successfully
            // again.
            AllPropertiesValidB.Value = validProperties.Values.All(x => x);
            return isValid;
        }
    }
}

/*
 * Lists the names for a custom-fields view model as string constants equal to their identifiers,
 * and wraps fifteen of them in WPF PropertyPath objects. The six IsCFType...VisibilityB names form
 * one group, one name per field kind. The lower-case names and the check and validation names
 * exist only as strings. Each Path getter builds a new PropertyPath on every read, so nothing is
 * shared or cached.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.CustomFieldsModule.ViewModels.Impl.Metadata
{
    public static class CustomFieldsViewModelMetadata
    {
        /// <summary>
        /// The lower-case constants pair with Pascal-case ones further down, such as cfValueList
        /// with CFValueList and error with Error. The strings in each pair differ by case, so the
        /// two members of a pair are not interchangeable.
        /// </summary>
        public const string cfValueList = "cfValueList";
        public const string customFields = "customFields";
        public const string customFieldsList = "customFieldsList";
        public const string configurator = "configurator";
        public const string currencyValue = "currencyValue";
        public const string numericValue = "numericValue";
        public const string validProperties = "validProperties";
        public const string error = "error";
        /// <summary>
        /// Each of these six names gets its own Path property below, and all six also appear with
        /// the same values in ICustomFieldsViewModelMetadata.
        /// </summary>
        public const string IsCFTypeListVisibilityB = "IsCFTypeListVisibilityB";
        public const string IsCFTypeTextVisibilityB = "IsCFTypeTextVisibilityB";
        public const string IsCFTypeBooleanVisibilityB = "IsCFTypeBooleanVisibilityB";
        public const string IsCFTypeNumericVisibilityB = "IsCFTypeNumericVisibilityB";
        public const string IsCFTypeDateVisibilityB = "IsCFTypeDateVisibilityB";
        public const string IsCFTypeCurrencyVisibilityB = "IsCFTypeCurrencyVisibilityB";
        public const string CfDefinitionB = "CfDefinitionB";
        public const string CustomFieldObjectB = "CustomFieldObjectB";
        /// <summary>
        /// AllPropertiesValidB has a Path property here but no counterpart in
        /// ICustomFieldsViewModelMetadata. The same is true of Error.
        /// </summary>
        public const string AllPropertiesValidB = "AllPropertiesValidB";
        public const string CustomFields = "CustomFields";
        public const string CustomFieldsList = "CustomFieldsList";
        public const string CFValueList = "CFValueList";
        public const string CurrencyValue = "CurrencyValue";
        public const string NumericValue = "NumericValue";
        /// <summary>
        /// CheckCustomFieldType and the three Validate names have no Path property, while Error,
        /// which sits between them, does have one.
        /// </summary>
        public const string CheckCustomFieldType = "CheckCustomFieldType";
        public const string Error = "Error";
        public const string ValidateProperties = "ValidateProperties";
        public const string ValidateNumericValue = "ValidateNumericValue";
        public const string ValidateCurrencyValue = "ValidateCurrencyValue";

        /// <summary>
        /// Each getter hands one plain property name, with no dots or indexers, to the PropertyPath
        /// constructor.
        /// </summary>
        public static PropertyPath IsCFTypeListVisibilityBPath { get { return new PropertyPath(IsCFTypeListVisibilityB); } }
        public static PropertyPath IsCFTypeTextVisibilityBPath { get { return new PropertyPath(IsCFTypeTextVisibilityB); } }
        public static PropertyPath IsCFTypeBooleanVisibilityBPath { get { return new PropertyPath(IsCFTypeBooleanVisibilityB); } }
        public static PropertyPath IsCFTypeNumericVisibilityBPath { get { return new PropertyPath(IsCFTypeNumericVisibilityB); } }
        public static PropertyPath IsCFTypeDateVisibilityBPath { get { return new PropertyPath(IsCFTypeDateVisibilityB); } }
        public static PropertyPath IsCFTypeCurrencyVisibilityBPath { get { return new PropertyPath(IsCFTypeCurrencyVisibilityB); } }
        public static PropertyPath CfDefinitionBPath { get { return new PropertyPath(CfDefinitionB); } }
        public static PropertyPath CustomFieldObjectBPath { get { return new PropertyPath(CustomFieldObjectB); } }
        public static PropertyPath AllPropertiesValidBPath { get { return new PropertyPath(AllPropertiesValidB); } }
        public static PropertyPath CustomFieldsPath { get { return new PropertyPath(CustomFields); } }
        public static PropertyPath CustomFieldsListPath { get { return new PropertyPath(CustomFieldsList); } }
        public static PropertyPath CFValueListPath { get { return new PropertyPath(CFValueList); } }
        public static PropertyPath CurrencyValuePath { get { return new PropertyPath(CurrencyValue); } }
        public static PropertyPath NumericValuePath { get { return new PropertyPath(NumericValue); } }
        public static PropertyPath ErrorPath { get { return new PropertyPath(Error); } }
    }
}

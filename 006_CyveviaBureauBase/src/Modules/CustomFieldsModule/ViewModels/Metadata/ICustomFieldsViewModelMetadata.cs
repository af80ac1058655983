/*
 * Repeats thirteen names from CustomFieldsViewModelMetadata with identical string values and gives
 * every one of them a PropertyPath wrapper. It carries the six field-kind visibility names, the
 * definition and object names, and the list and value names, but not AllPropertiesValidB or Error.
 * Because the values are const, they are copied into calling code at compile time, so a change
 * here reaches other assemblies only after those assemblies are rebuilt.
 */
using System.Windows;


namespace Cyvevia.Bureau.Base.Modules.CustomFieldsModule.ViewModels.Metadata
{
    public static class ICustomFieldsViewModelMetadata
    {
        /// <summary>
        /// Each value equals the same-named constant in CustomFieldsViewModelMetadata. Changing one
        /// without the other makes the two classes name different properties.
        /// </summary>
        public const string IsCFTypeListVisibilityB = "IsCFTypeListVisibilityB";
        public const string IsCFTypeTextVisibilityB = "IsCFTypeTextVisibilityB";
        public const string IsCFTypeBooleanVisibilityB = "IsCFTypeBooleanVisibilityB";
        public const string IsCFTypeNumericVisibilityB = "IsCFTypeNumericVisibilityB";
        public const string IsCFTypeDateVisibilityB = "IsCFTypeDateVisibilityB";
        public const string IsCFTypeCurrencyVisibilityB = "IsCFTypeCurrencyVisibilityB";
        public const string CfDefinitionB = "CfDefinitionB";
        public const string CustomFieldObjectB = "CustomFieldObjectB";
        public const string CustomFields = "CustomFields";
        public const string CustomFieldsList = "CustomFieldsList";
        public const string CFValueList = "CFValueList";
        public const string CurrencyValue = "CurrencyValue";
        public const string NumericValue = "NumericValue";

        /// <summary>
        /// Every read builds a new PropertyPath from the constant, so repeated reads return
        /// separate objects that carry the same path text.
        /// </summary>
        public static PropertyPath IsCFTypeListVisibilityBPath { get { return new PropertyPath(IsCFTypeListVisibilityB); } }
        public static PropertyPath IsCFTypeTextVisibilityBPath { get { return new PropertyPath(IsCFTypeTextVisibilityB); } }
        public static PropertyPath IsCFTypeBooleanVisibilityBPath { get { return new PropertyPath(IsCFTypeBooleanVisibilityB); } }
        public static PropertyPath IsCFTypeNumericVisibilityBPath { get { return new PropertyPath(IsCFTypeNumericVisibilityB); } }
        public static PropertyPath IsCFTypeDateVisibilityBPath { get { return new PropertyPath(IsCFTypeDateVisibilityB); } }
        public static PropertyPath IsCFTypeCurrencyVisibilityBPath { get { return new PropertyPath(IsCFTypeCurrencyVisibilityB); } }
        public static PropertyPath CfDefinitionBPath { get { return new PropertyPath(CfDefinitionB); } }
        public static PropertyPath CustomFieldObjectBPath { get { return new PropertyPath(CustomFieldObjectB); } }
        public static PropertyPath CustomFieldsPath { get { return new PropertyPath(CustomFields); } }
        public static PropertyPath CustomFieldsListPath { get { return new PropertyPath(CustomFieldsList); } }
        public static PropertyPath CFValueListPath { get { return new PropertyPath(CFValueList); } }
        public static PropertyPath CurrencyValuePath { get { return new PropertyPath(CurrencyValue); } }
        public static PropertyPath NumericValuePath { get { return new PropertyPath(NumericValue); } }
    }
}

/*
 * Gives the template names used by a custom-field editor selector as constant strings, each with a
 * matching PropertyPath built from it for binding code. Const values are copied into every
 * assembly that references them at compile time, so changing one means rebuilding those callers.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Model.Selector.Metadata {
    using System.Windows;

    /// <summary>
    /// This class contains metadata information for the CustomFieldEditorSelector properties.
    /// </summary>
    public static class CustomFieldEditorSelectorMetadata {

        #region Properties

        public const string TextTemplate = "TextTemplate";
        /// <summary>
        /// Each read builds a new PropertyPath parsed from the name, so callers never share one
        /// instance.
        /// </summary>
        public static PropertyPath TextTemplatePath => new PropertyPath(TextTemplate);

        public const string NumericTextTemplate = "NumericTextTemplate";
        public static PropertyPath NumericTextTemplatePath => new PropertyPath(NumericTextTemplate);

        public const string CurrencyTextTemplate = "CurrencyTextTemplate";
        public static PropertyPath CurrencyTextTemplatePath => new PropertyPath(CurrencyTextTemplate);

        public const string ListTemplate = "ListTemplate";
        public static PropertyPath ListTemplatePath => new PropertyPath(ListTemplate);

        public const string DateTemplate = "DateTemplate";
        public static PropertyPath DateTemplatePath => new PropertyPath(DateTemplate);

        public const string BooleanTemplate = "BooleanTemplate";
        public static PropertyPath BooleanTemplatePath => new PropertyPath(BooleanTemplate);

        /// <summary>
        /// Unlike the other names here, this one has no PropertyPath partner.
        /// </summary>
        public const string SelectTemplate = "SelectTemplate";

        #endregion
    }
}

/*
 * Holds the names TrueValue, FalseValue, Convert, ConvertBack and ProvideValue as string constants
 * for the inverted fiscal-years-to-visibility converter. The two value names also get PropertyPath
 * wrappers, so code can refer to them without bare literals.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModels.Impl.Metadata
{
    using System;
    using System.Windows;
    using System.Windows.Markup;

    public static class InvertedHasFiscalYearsToVisibilityConverterMetadata
    {

        public const string TrueValue = "TrueValue";
        public static PropertyPath TrueValuePath
        {
            get { return new PropertyPath(TrueValue); }
        }

        public const string FalseValue = "FalseValue";
        public static PropertyPath FalseValuePath
        {
            get { return new PropertyPath(FalseValue); }
        }

        /// <summary>
        /// These three are name-only constants with no path getter, unlike TrueValue and
        /// FalseValue.
        /// </summary>
        public const string Convert = "Convert";
        public const string ConvertBack = "ConvertBack";
        public const string ProvideValue = "ProvideValue";
    }
}

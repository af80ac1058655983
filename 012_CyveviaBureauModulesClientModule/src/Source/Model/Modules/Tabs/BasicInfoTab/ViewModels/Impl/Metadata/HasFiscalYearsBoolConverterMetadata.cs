/*
 * Three constants sharing names with the IValueConverter and MarkupExtension members Convert,
 * ConvertBack and ProvideValue.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModels.Impl.Metadata
{
    public static class HasFiscalYearsBoolConverterMetadata
    {
        public const string Convert = "Convert";
        public const string ConvertBack = "ConvertBack";
        public const string ProvideValue = "ProvideValue";
    }
}

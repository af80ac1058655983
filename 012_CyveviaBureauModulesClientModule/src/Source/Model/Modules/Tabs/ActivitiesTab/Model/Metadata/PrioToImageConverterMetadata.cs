/*
 * Four string constants equal to their identifiers. Convert, ConvertBack and ProvideValue share
 * their names with IValueConverter and MarkupExtension members; GetPrioIconPath is the fourth.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.ActivitiesTab.Model.Metadata
{
    public static class PrioToImageConverterMetadata
    {
        public const string Convert = "Convert";
        public const string ConvertBack = "ConvertBack";
        public const string ProvideValue = "ProvideValue";
        public const string GetPrioIconPath = "GetPrioIconPath";
    }
}

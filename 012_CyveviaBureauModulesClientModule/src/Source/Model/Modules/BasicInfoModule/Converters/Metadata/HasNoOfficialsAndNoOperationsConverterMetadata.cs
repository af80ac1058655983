/*
 * Holds Convert, ConvertBack and ProvideValue as string constants whose values equal their names.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.Converters.Metadata
{
    public static class HasNoOfficialsAndNoOperationsConverterMetadata
    {
        public const string Convert = "Convert";
        public const string ConvertBack = "ConvertBack";
        public const string ProvideValue = "ProvideValue";
    }
}

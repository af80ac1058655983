/*
 * Holds Convert, ConvertBack and ProvideValue as string constants, each value equal to its name.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.Converters.Metadata
{
    public static class HasOfficialsOrOperationsVisibilityConverterMetadata
    {
        public const string Convert = "Convert";
        public const string ConvertBack = "ConvertBack";
        public const string ProvideValue = "ProvideValue";
    }
}

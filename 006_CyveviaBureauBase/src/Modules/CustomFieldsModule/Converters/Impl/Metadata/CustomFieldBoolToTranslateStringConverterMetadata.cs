/*
 * Three string constants, Convert, ConvertBack and ProvideValue, each valued as its own name.
 */
namespace Cyvevia.Bureau.Base.Modules.CustomFieldsModule.Converters.Impl.Metadata
{
	public static class CustomFieldBoolToTranslateStringConverterMetadata
	{
		public const string Convert = "Convert";
		public const string ConvertBack = "ConvertBack";
		public const string ProvideValue = "ProvideValue";
	}
}

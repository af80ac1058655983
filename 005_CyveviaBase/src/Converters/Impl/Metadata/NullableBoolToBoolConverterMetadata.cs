/*
 * Supplies the strings Convert, ConvertBack and ProvideValue as constants whose values copy their
 * identifiers letter for letter.
 */
namespace Cyvevia.Base.Converters.Impl.Metadata
{
	public static class NullableBoolToBoolConverterMetadata
	{
		public const string Convert = "Convert";
		public const string ConvertBack = "ConvertBack";
		public const string ProvideValue = "ProvideValue";
	}
}

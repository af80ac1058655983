/*
 * Publishes three member names as compile-time string constants, each holding exactly the text of
 * its own identifier.
 */
namespace Cyvevia.Base.Converters.Impl.Metadata
{
	public static class IsNotNullConverterMetadata
	{
		public const string Convert = "Convert";
		public const string ConvertBack = "ConvertBack";
		public const string ProvideValue = "ProvideValue";
	}
}

/*
 * Two constants holding the literal texts "Convert" and "ConvertBack", exactly matching their
 * identifiers.
 */
namespace Cyvevia.Base.Converters.Impl.Metadata
{
	public static class IsStringEmptyOrNullConverterMetadata
	{
		public const string Convert = "Convert";
		public const string ConvertBack = "ConvertBack";
	}
}

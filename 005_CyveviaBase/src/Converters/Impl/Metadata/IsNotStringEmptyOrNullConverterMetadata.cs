/*
 * Holds two string constants, Convert and ConvertBack, whose values repeat their identifiers
 * verbatim.
 */
namespace Cyvevia.Base.Converters.Impl.Metadata
{
	public static class IsNotStringEmptyOrNullConverterMetadata
	{
		public const string Convert = "Convert";
		public const string ConvertBack = "ConvertBack";
	}
}

/*
 * Holds three name strings as constants; each value is the identifier text itself, with the same
 * capitalisation.
 */
namespace Cyvevia.Base.Converters.Impl.Metadata
{
	public static class VisibilityToInvertedVisibilityConverterMetadata
	{
		public const string Convert = "Convert";
		public const string ConvertBack = "ConvertBack";
		public const string ProvideValue = "ProvideValue";
	}
}

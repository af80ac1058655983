/*
 * Publishes three name strings, each constant's value identical to its identifier, usable wherever
 * a constant expression is required.
 */
namespace Cyvevia.Base.Converters.Impl.Metadata
{
	public static class IsNullConverterMetadata
	{
		public const string Convert = "Convert";
		public const string ConvertBack = "ConvertBack";
		public const string ProvideValue = "ProvideValue";
	}
}

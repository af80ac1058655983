/*
 * Provides three case-sensitive name strings as constants; each value is spelled exactly like the
 * identifier holding it.
 */
namespace Cyvevia.Base.Converters.Impl.Metadata
{
	public static class PassThroughConverterMetadata
	{
		public const string Convert = "Convert";
		public const string ConvertBack = "ConvertBack";
		public const string ProvideValue = "ProvideValue";
	}
}

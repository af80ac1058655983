/*
 * Three compile-time constants whose values equal their names; callers in other assemblies embed
 * these values when compiled.
 */
namespace Cyvevia.Base.Converters.Impl.Metadata
{
	public static class NullOrEmptyStringCollapsedConverterMetadata
	{
		public const string Convert = "Convert";
		public const string ConvertBack = "ConvertBack";
		public const string ProvideValue = "ProvideValue";
	}
}

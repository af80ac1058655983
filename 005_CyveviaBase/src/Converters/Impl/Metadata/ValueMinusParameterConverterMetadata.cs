/*
 * Declares the same three name constants as sibling converter classes; declaration order differs
 * but has no effect on values.
 */
namespace Cyvevia.Base.Converters.Impl.Metadata
{
	public static class ValueMinusParameterConverterMetadata
	{
		public const string ProvideValue = "ProvideValue";
		public const string Convert = "Convert";
		public const string ConvertBack = "ConvertBack";
	}
}

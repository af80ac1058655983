/*
 * Three string constants, each equal to its own identifier, so they can appear in attributes or
 * switch labels.
 */
namespace Cyvevia.Base.Converters.Impl.Metadata
{
	public static class SpaceToLineBreakConverterMetadata
	{
		public const string Convert = "Convert";
		public const string ConvertBack = "ConvertBack";
		public const string ProvideValue = "ProvideValue";
	}
}

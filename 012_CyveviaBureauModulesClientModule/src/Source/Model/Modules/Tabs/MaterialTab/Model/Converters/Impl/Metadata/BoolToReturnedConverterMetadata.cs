/*
 * Holds the names of the bool-to-returned converter's conversion and value-providing members as
 * constants.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.Converters.Impl.Metadata
{
	public static class BoolToReturnedConverterMetadata
	{
		public const string Convert         = nameof(Convert);
		public const string ConvertBack     = nameof(ConvertBack);
		public const string ProvideValue    = nameof(ProvideValue);
	}
}

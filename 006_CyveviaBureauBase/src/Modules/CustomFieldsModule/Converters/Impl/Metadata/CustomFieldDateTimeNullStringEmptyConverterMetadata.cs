/*
 * Same three name-valued constants as the bool converter's metadata, here for the date-time
 * converter.
 */
namespace Cyvevia.Bureau.Base.Modules.CustomFieldsModule.Converters.Impl.Metadata
{
	public static class CustomFieldDateTimeNullStringEmptyConverterMetadata
	{
		public const string Convert = "Convert";
		public const string ConvertBack = "ConvertBack";
		public const string ProvideValue = "ProvideValue";
	}
}

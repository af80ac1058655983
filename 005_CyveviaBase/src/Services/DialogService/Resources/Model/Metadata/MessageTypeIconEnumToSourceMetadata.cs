/*
 * Four constants whose values repeat their identifiers, including GetIconPath beside the three
 * converter names.
 */
namespace Cyvevia.Base.Services.DialogService.Resources.Model.Metadata
{
	public static class MessageTypeIconEnumToSourceMetadata
	{
		public const string Convert = "Convert";
		public const string ConvertBack = "ConvertBack";
		public const string ProvideValue = "ProvideValue";
		public const string GetIconPath = "GetIconPath";
	}
}

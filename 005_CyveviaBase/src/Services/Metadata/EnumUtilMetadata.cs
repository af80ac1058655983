/*
 * Five name constants matching their identifiers; each can be used as a compile-time value, for
 * example in a switch label.
 */
namespace Cyvevia.Base.Services.Metadata
{
	public static class EnumUtilMetadata
	{
		public const string Parse = "Parse";
		public const string GetValues = "GetValues";
		public const string IsDefined = "IsDefined";
		public const string GetValuesExcept = "GetValuesExcept";
		public const string GetDescription = "GetDescription";
	}
}

/*
 * Four name constants matching their identifiers. IsFocusedProperty and OnIsFocusedPropertyChanged
 * hold their full spelled-out texts, including the "Property" suffix.
 */
namespace Cyvevia.Base.Extensions.Metadata
{
	public static class FocusExtensionMetadata
	{
		public const string GetIsFocused = "GetIsFocused";
		public const string SetIsFocused = "SetIsFocused";
		public const string IsFocusedProperty = "IsFocusedProperty";
		public const string OnIsFocusedPropertyChanged = "OnIsFocusedPropertyChanged";
	}
}

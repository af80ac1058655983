/*
 * Six name constants, each value the exact text of its identifier. Because they are const strings,
 * they can appear as case labels or attribute arguments, and callers compiled against them keep
 * the old text until rebuilt.
 */
namespace Cyvevia.Base.Services.DialogService.Resources.Model.Behaviors.Metadata
{
	public static class IsDefaultButtonFocusBehaviorMetadata
	{
		public const string ButtonIsDefaultPropertyDescriptor = "ButtonIsDefaultPropertyDescriptor";
		public const string GetIsDefaultFocus = "GetIsDefaultFocus";
		public const string SetIsDefaultFocus = "SetIsDefaultFocus";
		public const string IsDefaultFocusProperty = "IsDefaultFocusProperty";
		public const string OnStartWithFocusIfIsDefault = "OnStartWithFocusIfIsDefault";
		public const string OnIsDefaultChanged = "OnIsDefaultChanged";
	}
}

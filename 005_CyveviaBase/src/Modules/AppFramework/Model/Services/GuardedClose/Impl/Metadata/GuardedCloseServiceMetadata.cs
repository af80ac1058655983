/*
 * Five name constants equal to their identifiers; the field-style guardedItems keeps its lowercase
 * spelling in the stored value.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose.Impl.Metadata
{
	public static class GuardedCloseServiceMetadata
	{
		public const string guardedItems = "guardedItems";
		public const string RegisterForGuard = "RegisterForGuard";
		public const string UnRegisterForGuard = "UnRegisterForGuard";
		public const string GuardedCloseAll = "GuardedCloseAll";
		public const string CanCloseAllGuarded = "CanCloseAllGuarded";
	}
}

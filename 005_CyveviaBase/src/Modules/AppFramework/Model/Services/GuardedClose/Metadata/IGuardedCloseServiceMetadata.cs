/*
 * Three name constants whose values match their identifiers and also match the equally named
 * constants in GuardedCloseServiceMetadata, so ordinal comparisons between the two classes'
 * constants succeed for RegisterForGuard, UnRegisterForGuard and GuardedCloseAll.
 */
using Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose;
using Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose.Impl;
using Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose.Metadata;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose.Metadata
{
	public static class IGuardedCloseServiceMetadata
	{
		public const string RegisterForGuard = "RegisterForGuard";
		public const string UnRegisterForGuard = "UnRegisterForGuard";
		public const string GuardedCloseAll = "GuardedCloseAll";
	}
}

/*
 * Holds four name strings as constants, each value identical to its identifier. Two of the values,
 * DefaultGuardedCloseSaveQuestion and DefaultGuardedCloseCantSaveQuestion, differ only by the
 * inner word "Cant". Being const, their texts are embedded into referencing assemblies at compile
 * time.
 */
using Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose;
using Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose.Impl;
using Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose.Metadata;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose.Metadata
{
	public static class ExtensionMethodsMetadata
	{
		public const string RegisterForGuardOnClose = "RegisterForGuardOnClose";
		public const string UnRegisterForGuardOnClose = "UnRegisterForGuardOnClose";
		public const string DefaultGuardedCloseSaveQuestion = "DefaultGuardedCloseSaveQuestion";
		public const string DefaultGuardedCloseCantSaveQuestion = "DefaultGuardedCloseCantSaveQuestion";
	}
}

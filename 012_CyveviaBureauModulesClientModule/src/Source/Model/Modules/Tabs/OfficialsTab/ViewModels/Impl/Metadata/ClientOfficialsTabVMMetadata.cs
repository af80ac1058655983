/*
 * Holds the name of the officials tab view model's SetFacade member.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.OfficialsTab.ViewModels.Impl.Metadata
{
	public static class ClientOfficialsTabVMMetadata
	{
		public const string SetFacade = nameof(SetFacade);
	}
}

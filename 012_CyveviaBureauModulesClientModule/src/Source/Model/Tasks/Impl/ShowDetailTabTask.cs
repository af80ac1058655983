using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Impl
{
	/// <summary>
	/// Opens the client shown in the list's preview as a detail tab; a tab already open for that
	/// client is shown instead of a second one.
	/// </summary>
	internal class ShowDetailTabTask : IShowDetailTabTask
	{
		public void Do(IClientListUpperTabGridVM listVM)
		{
			IClientListUpperTabClientDetailsVM preview = listVM.CurrentDetailVM;
			if (preview == null || preview.Subject == null)
				return;

			IClientListUpperTabClientDetailsVM vm = listVM.GetDetailTabItem(preview.Subject.Id) ?? preview;
			vm.OpenAsTab();
		}
	}
}

using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Impl
{
	/// <summary>
	/// Shows the selected client in the list's preview: a new detail view model loaded with the
	/// client, or none when no client is selected. A preview already showing the client is kept.
	/// </summary>
	internal class ShowPreviewTask : IShowPreviewTask
	{
		private readonly IUnityContainer container;

		public ShowPreviewTask(IUnityContainer container)
		{
			this.container = container;
		}

		public void Do(int? clientId, IClientListUpperTabGridVM clientListVM)
		{
			if (clientId == null)
			{
				clientListVM.CurrentDetailVM = null;
				return;
			}

			IClientListUpperTabClientDetailsVM current = clientListVM.CurrentDetailVM;
			if (current != null && current.Subject != null && current.Subject.Id == clientId.Value)
				return;

			IClientListUpperTabClientDetailsVM vm = container.Resolve<IClientListUpperTabClientDetailsVM>();
			vm.ListVM = clientListVM;
			vm.ShowAdminById(clientId.Value);
			clientListVM.CurrentDetailVM = vm;
		}
	}
}

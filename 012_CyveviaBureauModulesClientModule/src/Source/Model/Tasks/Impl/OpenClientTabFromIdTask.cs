/*
 * Opens client detail cards as tabs of a client list view model. Show and ShowNew both go through
 * SetSubjectAndOpenAsTab. It reuses the list's open tab for the person id if there is one,
 * otherwise it resolves a new detail view model. It then runs the given loading action and
 * refreshes and opens the card only when a subject was loaded. ShowNewClient and
 * ShowNewClientAsync always build a fresh view model, but only the async one checks the loaded
 * subject before opening a tab.
 */
using System.Threading.Tasks;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Enums;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Impl
{
	internal class OpenClientTabFromIdTask : IOpenClientTabFromIdTask
	{
		/// <summary>
		/// Person type id compared with Subject.PersonTypeFk in the Denmark-only branch of
		/// SetSubjectAndOpenAsTab.
		/// </summary>
		private const int UdenlandskFastEtableretPersonTypeId = 25;

		private readonly ISetupConfigurator configurator;
		public OpenClientTabFromIdTask(ISetupConfigurator configurator)
		{
			this.configurator = configurator;
		}

		/// <summary>
		/// Loads the person by id into the tab already open for that id, or into a new one, and
		/// returns NoDataFound if no subject was loaded.
		/// </summary>
		public OperationResult Show(IClientListUpperTabGridVM listVM, int personId)
		{
			// main client that role is attached to...
			return SetSubjectAndOpenAsTab(listVM, personId, x => x.ShowAdminById(personId));
		}

		/// <summary>
		/// Same path as Show, so an open tab for personId is reused here too; only the loading call
		/// differs.
		/// </summary>
		public OperationResult ShowNew(IClientListUpperTabGridVM listVM, int personId)
		{
			// main client that role is attached to...
			return SetSubjectAndOpenAsTab(listVM, personId, x => x.ShowNewFromSubjectId(personId));
		}

		public OperationResult ShowNewClient(IClientListUpperTabGridVM listVm, int personTypeId, string ssn)
		{
			// Unlike the other entry points, the view model is added to TabItems before loading,
			// OpenAsTab is not called, and Success is returned whatever the load produced.
			IClientListUpperTabClientDetailsVM vm = configurator.Resolve<IClientListUpperTabClientDetailsVM>();
			vm.ListVM = listVm;
			listVm.TabItems.Add(vm);
			vm.ShowNewClientFromPersonTypeId(personTypeId, ssn);

			return OperationResult.Success;
		}

		public async Task<OperationResult> ShowNewClientAsync(IClientListUpperTabGridVM listVm, int personTypeId, PersonTemplate personTemplate)
		{
			IClientListUpperTabClientDetailsVM vm = configurator.Resolve<IClientListUpperTabClientDetailsVM>();
			vm.ListVM = listVm;
			// OpenAsTab waits until this load has finished, so an empty load leaves no tab behind.
			await vm.ShowNewAsync(personTypeId, personTemplate);

			// The card stays empty when the package's client limit refuses a new client.
			if (vm.Subject == null)
				return OperationResult.NoDataFound;

			vm.OpenAsTab();
			return OperationResult.Success;
		}

		/// <summary>
		/// The action is expected to fill vm.Subject. Everything after it depends on that, whether
		/// the view model was reused or newly resolved.
		/// </summary>
		private OperationResult SetSubjectAndOpenAsTab(IClientListUpperTabGridVM listVM, int subjectid, System.Action<IClientListUpperTabClientDetailsVM> action)
		{
			// Hvis tabben findes, så vis denne...
			IClientListUpperTabClientDetailsVM vm = listVM.GetDetailTabItem(subjectid);

			// Null means no tab is open for this subject. ListVM is set on the new view model
			// before the action runs.
			if (vm == null)
			{
				vm = configurator.Resolve<IClientListUpperTabClientDetailsVM>();
				vm.ListVM = listVM;
			}

			action(vm);

			// Checked after the action, so a reused tab whose load left Subject null also returns
			// NoDataFound without refresh or opening.
			if (vm.Subject == null)
				return OperationResult.NoDataFound;

			// Fix for Denmark
			if (ThreadCurrentCulturesHelper.IsDenmark)
			{
				var personType = vm.Subject.PersonTypeFk;
				bool isClient = vm.Subject.IsClient;
				// Both conditions must hold; a subject of this person type with IsClient false
				// keeps its flag as is.
				if (personType == UdenlandskFastEtableretPersonTypeId && isClient)
				{
					// Only a null value is replaced; an existing true or false is kept.
					if (vm.Subject.DK_IsLonmodtagerHovedaktionaer == null)
					{
						vm.Subject.DK_IsLonmodtagerHovedaktionaer = false;
					}
				}

			}

			// Refresh runs after the Denmark default is applied and before the tab is opened.
			vm.Refresh(true);
			vm.OpenAsTab();
			return OperationResult.Success;
		}
	}
}

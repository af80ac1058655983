/*
 * Opens a modal editor for the official roles one person holds on behalf of another and, once the
 * user confirms, applies the edited list through the data facade. Do resolves a fresh editor view
 * model, fills its bound properties and facade, and lets it load its rows for the optional type
 * id. It then shows the dialog and returns the view model whether or not OK was pressed. Each row
 * in the edited list is then added, updated or deleted, depending on whether it already exists and
 * whether it is still selected.
 */
using System;
using System.Linq;
using Cyvevia.Bureau.Base.Modules.RolesModule.Tasks;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.RolesModule.Views;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.Tasks.Impl
{
	public class EditOfficialInfoTask : IEditOfficialInfoTask
	{
		private readonly ISetupConfigurator configurator;

		public EditOfficialInfoTask(ISetupConfigurator configurator)
		{
			this.configurator = configurator;
		}

		public IClientOfficialEditorVM Do(Person officialParent, Person officialPerson, int? officialTypeId, DateTime startDate, DateTime endDate, IClientDataFacade clientDataFacade)
		{
			var clientOfficialEditor = configurator.Resolve<IClientOfficialEditorVM>();

			clientOfficialEditor.ChildClientOfficialB.Value = officialPerson;
			clientOfficialEditor.CurrentPeriodStartDateB.Value = startDate;
			clientOfficialEditor.CurrentPeriodEndDateB.Value = endDate;
			clientOfficialEditor.ParentOfficialB.Value = officialParent;
			clientOfficialEditor.Facade = clientDataFacade;
			// Called only after the facade and bound values are in place; the optional type id is
			// passed through unchanged, null included.
			clientOfficialEditor.SetClientOfficialData(officialTypeId);
			DisplayOfficialInfoDialog(clientOfficialEditor, officialParent, officialPerson);

			return clientOfficialEditor;
		}


		private void DisplayOfficialInfoDialog(IClientOfficialEditorVM vm, Person parentOfficial, Person clientOfficial)
		{
			CreateInfoDialog(vm, parentOfficial, clientOfficial);
			// OkClicked is read after the dialog has been shown; on cancel or close no changes are
			// applied.
			if (vm.OkClicked)
				PerformChangesForClientOfficials(vm);
		}

		private void PerformChangesForClientOfficials(IClientOfficialEditorVM vm)
		{
			var facade = vm.Facade;
			foreach (var clientOfficial in vm.ClientOfficialList)
			{
				// Looks the row up through the facade first, then falls back to entities the
				// context already tracks in memory, such as rows added earlier in the same
				// session.
				var dbClientOfficial = facade.GetClientOfficialById(clientOfficial.Id) ??
									   facade.Context.ClientOfficials.Local.FirstOrDefault(x => x.Id == clientOfficial.Id);
				// A row with no stored match is added only if selected; unselected new rows are
				// ignored.
				if (dbClientOfficial == null)
				{
					if (clientOfficial.IsSelected)
					{
						//set the flag to true.
						var childOfficial = facade.GetPersonById(clientOfficial.OfficialFk);
						// The person lookup may return null; the link is still added, only the
						// flags are skipped.
						if (childOfficial != null) 
						{
							childOfficial.IsActiveOfficial = true;
							childOfficial.IsOfficial = true;
						}
						facade.AddOfficialClient(clientOfficial);
					}
				}
				else 
				{
					// For an existing row, keeping it selected copies the edited values onto the
					// tracked entity, while unticking it deletes the stored link.
					if(clientOfficial.IsSelected)
					{
						dbClientOfficial.Official.IsOfficial = true;
						vm.CopyClientOfficial(clientOfficial, dbClientOfficial);
					}
					else
						facade.DeleteClientOfficials(dbClientOfficial);
				}
			}
		}


		private void CreateInfoDialog(IClientOfficialEditorVM vm, Person holderOfOfficial, Person officialPerson)
		{
			// A resizable 1000x700 window whose title names the holder's client name and the
			// official's name.
			var options = new DialogProvider.DialogOptions
			{
				AllowResize = true,
				ShowInTaskBar = false,
				DialogTitle = string.Format(ResourcesBureauBase.Functions_On_X_That_Y_Has, holderOfOfficial.ClientFullName, officialPerson.PersonFullNameWithCompanyFallback),
				UseCloseButton = true,
				DialogSize = new System.Windows.Size(1000, 700)
			};
			DialogProvider.ShowDialogDefault.ShowDialog<ClientOfficialEditView>(vm, options);
		}
	}
}

/*
 * Base view model for the add-person dialogs: it holds the new person being edited, decides
 * whether OK is allowed, and saves the person. When PersonB changes, the after-set callback moves
 * the change handler to the new person, passes it to the editor view model and gets a fresh SSN
 * monitor agent. Each Ssn change is validated by that agent. If the agent reports an existing
 * subject to use instead, the unsaved person is detached, PreExistingToUseInstead is loaded and
 * the dialog closes. The callback reads PersonVMB.Value, so derived classes assign PersonVMB
 * before PersonB.
 */
using System.Linq;
using Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels;
using Cyvevia.Bureau.Base.Services.Dialogs.Model;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Services;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.DbFacades.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl
{
	public class BaseAddNewPersonVM : ViewModelBase
	{
		private readonly IPersonDbFacade personDbFacade;
		private readonly ISsnDuplicateHandlerFacade ssnDuplicateHandlerFacade;
		/// <summary>
		/// Replaced on every non-null person set; it stays null until the first one.
		/// </summary>
		private Services.SsnDuplicateHandler.Model.Agents.ISsnMonitorAgent ssnSingleDialogSubjectMonitorAgent;
		public IClientDataFacade facade { get; set; }

		protected BaseAddNewPersonVM(ISetupConfigurator configurator)
		{
			personDbFacade = configurator.Resolve<IPersonDbFacade>();
			PersonB = configurator.Create<Person>();
			PersonB.After = AfterSetPerson;
			ssnDuplicateHandlerFacade = configurator.Resolve<ISsnDuplicateHandlerFacade>();
			facade = configurator.Resolve<IClientDataFacade>();
		}

		public IBoundProperty<Person> PersonB { get; set; }
		public IBoundProperty<IBasePersonVM> PersonVMB { get; set; }
		public Person PreExistingToUseInstead { get; set; }

		public bool IsOkAllowed()
		{
			// OK needs a valid person whose SSN the duplicate handler accepts for a new subject.
			return PersonB.Value.IsValid() && ssnDuplicateHandlerFacade.CanSaveAsNewSubject(PersonB.Value);
		}

		private void AfterSetPerson(Person oldPerson)
		{
			// Unhooking the old person stops its edits from triggering validation.
			if (oldPerson != null)
				oldPerson.PropertyChanged -= PersonPropertyChanged;
			PersonVMB.Value.PersonB.Value = PersonB.Value;
			if (PersonB.Value != null)
			{
				ssnSingleDialogSubjectMonitorAgent = ssnDuplicateHandlerFacade.GetSingleDialogSubjectMonitorAgent(UsePreExistingAsNew);
				PersonB.Value.PropertyChanged += PersonPropertyChanged;
			}
		}

		/// <summary>
		/// Receives the id of an existing person chosen instead of the new one.
		/// </summary>
		private void UsePreExistingAsNew(int id)
		{

			if (PersonB.Value != null)
			{
				var objectContext = facade.Context.ObjectContext;
				// Detached only while in the Added state, so the new unsaved person is not
				// inserted on a later save.
				var foundInChanges = objectContext.ObjectStateManager.GetObjectStateEntries(System.Data.Entity.EntityState.Added).Any(x => x.Entity == PersonB.Value);
				if (foundInChanges) objectContext.Detach(PersonB.Value);
			}
			PersonB.Value = null;
			PreExistingToUseInstead = facade.GetPersonById(id);
			DialogWorkspace.CloseActiveWorkspace(true);
		}

		private void PersonPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Ssn")
				ssnSingleDialogSubjectMonitorAgent.Validate(PersonB.Value);
		}

		public void SavePerson()
		{
			// Saves through the shared facade context, the same one the duplicate lookup uses.
			personDbFacade.SavePerson(facade.Context, PersonB.Value, null, false);
		}
	}
}

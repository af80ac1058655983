/*
 * Keeps the list of the current subject's activities in step with the card's data context. When
 * the subject is set, the card's client facade and an activity facade on its context are resolved,
 * and RefreshActivitiesList rebuilds the list from the context's local entities. Create and edit
 * open the activity dialog on that same context and refresh when it returns, while delete goes
 * through the activity facade and refreshes. Toggling IsShowActiveActivitiesB also refreshes, and
 * each refresh clears the selection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ActivitiesModule.Source.Model.Tasks;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.ActivitiesTab.ViewModels.Impl
{
    /// <summary>
    /// Activities tab of the client card: lists the client's activities (only the unfinished ones
    /// while IsShowActiveActivitiesB is set), and creates, edits and deletes them in the card's
    /// context, so the changes are written with the card's save.
    /// </summary>
    internal class ClientActivitiesTabVM : InnerTabTabBaseVM, IClientActivitiesTabVM
    {
        private readonly ISetupConfigurator configurator;
        /// <summary>
        /// Null until a subject is first set; the create command and the refresh both wait for it.
        /// </summary>
        private IClientDataFacade _clientFacade;
        private Activity selectedActivityItem;

        public ClientActivitiesTabVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            ActivityItemVMListB = configurator.Create(new List<Activity>());
            IsShowActiveActivitiesB = configurator.Create(true);
            // Any change of the flag rebuilds the list.
            IsShowActiveActivitiesB.PropertyChanged += (sender, e) => RefreshActivitiesList();
            CommandsInit();
        }

        public IClientDataFacade ClientFacade
        {
            get { return _clientFacade; }
        }

        public IActivityDataFacade ActivityFacade { get; private set; }

        public IBoundProperty<List<Activity>> ActivityItemVMListB { get; private set; }

        public IBoundProperty<bool> IsShowActiveActivitiesB { get; private set; }

        public Activity SelectedActivityItem
        {
            get { return selectedActivityItem; }
            set
            {
                selectedActivityItem = value;
                RaisePropertyChanged(() => SelectedActivityItem);
            }
        }

        public ICommand CreateNewActivityCommand { get; private set; }
        public ICommand EditActivityCommand { get; private set; }
        public ICommand DeleteActivityCommand { get; private set; }

        private void CommandsInit()
        {
            // Create needs both a subject and the card's facade; edit and delete need only a
            // selected activity.
            CreateNewActivityCommand = configurator.CreateCommand(CreateNewActivityCommandExecute, () => Subject != null && _clientFacade != null);
            EditActivityCommand = configurator.CreateCommand(EditActivityCommandExecute, () => SelectedActivityItem != null);
            DeleteActivityCommand = configurator.CreateCommand(DeleteActivityCommandExecute, () => SelectedActivityItem != null);
        }

        protected override void OnSubjectChanged()
        {
            base.OnSubjectChanged();

            // With no subject the facade is left as it was; the refresh below then shows an empty
            // list because Subject is null.
            if (Subject != null)
            {
                LoadClientFacade();
            }

            RefreshActivitiesList();
        }

        private void LoadClientFacade()
        {
            // The card's own facade, so new and edited activities are saved with the card.
            _clientFacade = configurator.Container.Resolve<IClientDataFacade>("ClientDetailVM.ClientWorkspaceContext");
            // The activity facade gets the client facade's context through the constructor
            // parameter named context, so its deletes act on that same context.
            ActivityFacade = configurator.Container.Resolve<IActivityDataFacade>(new ParameterOverride("context", _clientFacade.Context));
            RaisePropertyChanged(() => ClientFacade);
        }

        public void RefreshActivitiesList()
        {
            // Cleared first, so the selection never points at an activity the new list leaves out.
            SelectedActivityItem = null;
            if (Subject == null || _clientFacade == null)
            {
                ActivityItemVMListB.Value = new List<Activity>();
                return;
            }

            int clientId = Subject.Id;
            var activities = _clientFacade.Context.Activities;
            // Loads the stored rows into the context; the local view then holds them with the
            // ones added and without the ones deleted since the last save.
            activities.Where(x => x.ClientFk == clientId).ToList();
            // With the flag set, activities whose status is Klart are left out; the rest are
            // sorted by latest start first, e.g. starts on day 3 and day 1 list day 3 first.
            ActivityItemVMListB.Value = activities.Local
                .Where(x => x.ClientFk == clientId
                            && (!IsShowActiveActivitiesB.Value || x.StatusFk != (int)ActivityStatusEnum.Klart))
                .OrderByDescending(x => x.StartDate)
                .ToList();
        }

        private void CreateNewActivityCommandExecute()
        {
            // No activity is passed, which opens the dialog for a new one; the callback rebuilds
            // the list when the dialog returns.
            configurator.Resolve<IOpenActivityDialogTask>().Do(_clientFacade.Context, Subject, null, vm => RefreshActivitiesList(), null, null);
        }

        private void EditActivityCommandExecute()
        {
            configurator.Resolve<IOpenActivityDialogTask>().Do(_clientFacade.Context, Subject, SelectedActivityItem, vm => RefreshActivitiesList(), null, null);
        }

        private void DeleteActivityCommandExecute()
        {
            // The list is rebuilt right after, which also clears the selection.
            ActivityFacade.DeleteActivity(SelectedActivityItem);
            RefreshActivitiesList();
        }
    }
}

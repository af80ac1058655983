/*
 * Backs the client communication tab. It holds a communication list view model resolved from the
 * Unity container, plus five commands that start new communications for the current subject. When
 * the inherited Subject changes to a non-null person, that subject is handed to the list and the
 * list is loaded. The note, telephone, SMS and visit commands share one handler, which resolves a
 * creation task, passes it the active administrator, and refreshes the list after OK. The e-mail
 * command is enabled only when both the logged-in user and the subject have valid addresses, and
 * it shows any failure of the send task in a message box.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.CommunicationTab.Model.Tasks;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.CommunicationTab.ViewModels.Impl
{
    internal class ClientCommunicationTabVM : InnerTabTabBaseVM, IClientCommunicationTabVM
    {
        internal readonly IAppServices appServices;
        private readonly IUnityContainer container;

        /// <summary>
        /// Reassigned on each new-communication click and kept in a field, so the handler can read
        /// the task's dialog result after Do returns.
        /// </summary>
        private ICreateNewCommunicationTask createNewCommunicationTask;

        private CommunicationModel _selectedCommunicationItem;
        public CommunicationModel SelectedCommunicationItem
        {
            get
            {
                return _selectedCommunicationItem;
            }
            set
            {
                _selectedCommunicationItem = value;
                RaisePropertyChanged("SelectedCommunicationItem");
            }
        }


        private ICommunicationListVM _communicationListVM;
        public ICommunicationListVM CommunicationListVM
        {
            get { return _communicationListVM; }
            set
            {
                _communicationListVM = value;
                RaisePropertyChanged("CommunicationListVM");
            }
        }


        public ICommand NoteCommunicationCommand { get; set; }
        public ICommand TelephoneCommunicationCommand { get; set; }
        public ICommand EmailCommunicationCommand { get; set; }
        public ICommand SMSCommunicationCommand { get; set; }
        public ICommand VisitCommunicationCommand { get; set; }

        public ClientCommunicationTabVM(IUnityContainer container, IAppServices appServices)
        {
            this.appServices = appServices;
            this.container = container;

            // Resolved once per tab; OnSubjectChanged later gives it the subject and loads it.
            CommunicationListVM = container.Resolve<ICommunicationListVM>();

            NoteCommunicationCommand = new DelegateCommand(() => NewCommunicationCommandExecute(CommunicationTypeEnum.Note));
            TelephoneCommunicationCommand = new DelegateCommand(() => NewCommunicationCommandExecute(CommunicationTypeEnum.Telephone));
            SMSCommunicationCommand = new DelegateCommand(() => NewCommunicationCommandExecute(CommunicationTypeEnum.SMS));
            VisitCommunicationCommand = new DelegateCommand(() => NewCommunicationCommandExecute(CommunicationTypeEnum.Visit));

            //Email
            EmailCommunicationCommand = new DelegateCommand(EmailCommunicationCommandExecute, SendEmailCanExecute);

            // The SMS entry starts collapsed.
            NewSmsVisibility = Visibility.Collapsed;
        }

        private Visibility _newSmsVisibility;
        public Visibility NewSmsVisibility
        {
            get
            {
                return _newSmsVisibility;
            }
            set
            {
                _newSmsVisibility = value;
                RaisePropertyChanged("NewSmsVisibility");
            }
        }

        protected override void OnSubjectChanged()
        {
            base.OnSubjectChanged();

            // A null subject leaves the list with the previous subject and its loaded items. The
            // as-cast below needs the list to implement ISubjectHolder, otherwise the assignment
            // throws a NullReferenceException.
            if (Subject != null)
            {
                (CommunicationListVM as ISubjectHolder).Subject = Subject;
                CommunicationListVM.LoadCommunicationList();
            }
        }

        private void NewCommunicationCommandExecute(CommunicationTypeEnum communicationType)
        {
            // Resolved on every click, before the task is run with the chosen communication type.
            createNewCommunicationTask = container.Resolve<ICreateNewCommunicationTask>();

            // ActiveAdministratorId is nullable, and Value throws InvalidOperationException when
            // no administrator is active. The enum is passed as its underlying int value.
            createNewCommunicationTask.Do((int)communicationType, appServices.ActiveAdministratorId.Value, Subject, null, string.Empty, string.Empty, true);

            // The list takes in the new communication, which the dialog stored on its own, only
            // when the dialog was confirmed with OK, so a cancelled dialog costs no round trip.
            if (createNewCommunicationTask.CommunicationDialogVM.OkClicked)
            {
                CommunicationListVM.RefreshCommunicationList();
            }
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the inherited Subject, so reads and
        /// writes through ISubjectHolder act on the same value.
        /// </summary>
        Person ISubjectHolder.Subject
        {
            get
            {
                return Subject;
            }
            set
            {
                Subject = value;
            }
        }

        /// <summary>
        /// Subject is tested for null first, so Subject.Email is never read on a null subject. The
        /// empty checks keep empty strings away from the validator. For example, a subject with no
        /// e-mail address disables the command.
        /// </summary>
        private bool SendEmailCanExecute()
        {
            return Subject != null &&
                   !string.IsNullOrEmpty(appServices.LoggedInUserEmailId) &&
                   !string.IsNullOrEmpty(Subject.Email) &&
                   Cyvevia.Base.Validators.EmailValidator.IsValid(appServices.LoggedInUserEmailId) &&
                   Cyvevia.Base.Validators.EmailValidator.IsValid(Subject.Email);
        }

        private void EmailCommunicationCommandExecute()
        {
            try
            {
                // Any exception from resolving or running the send task lands in the catch below.
                container.Resolve<ISendEmailTask>().Do(
                    Subject,
                    appServices.LoggedInUserEmailId,
                    ResourcesClientModule.Choose_Client,
                    true
                    );
            }
            catch (Exception)
            {
                // The exception detail is dropped; the user sees only the localized Outlook
                // problem text with an error icon.
                DialogProvider.MessageBox.Ok.Show(ResourcesClientModule.Communication_Problem_With_Outlook, "Outlook", DialogServiceIconEnum.Error, false);
            }
        }
    }
}

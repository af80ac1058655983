/*
 * Shows the agreements of the current client (Subject) in a bound list and lets the user create,
 * edit and delete them through a dialog and a yes/no prompt. When the subject changes,
 * OnSubjectChanged resets IsShowExpired. That setter runs Refresh, which recomputes the
 * administration flags and rebuilds the list from the client facade. The document-administration
 * flag is cached in a field and handed to each dialog it opens. Create and edit both reload the
 * list after the dialog is confirmed. Delete removes the row locally instead of reloading.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Base.Services.DialogService;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.Authorization;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.Model.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.Views;
using Microsoft.Practices.Unity;
using Person = Cyvevia.Bureau.Data.Entities.Impl.Person;
using MessageBox = Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;
using Cyvevia.Bureau.Base.Services.Authorization.Constants;
using Cyvevia.Bureau.Data;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.ViewModels.Impl
{
    internal class ClientAgreementTabVM : InnerTabTabBaseVM, IClientAgreementTabVM
    {
        /// <summary>
        /// Supplies the logged-in and active administrator ids and the authorization checks used
        /// throughout the tab.
        /// </summary>
        internal readonly IAppServices appServices;
        private readonly ISetupConfigurator configurator;

        #region private fields

        private bool isShowExpired = false;
        /// <summary>
        /// Set in OnSubjectChanged and in Refresh for saved active clients; passed unchanged to the
        /// create and edit dialogs.
        /// </summary>
        private bool isAuthorizedToAdministrateDocuments;

        /// <summary>
        /// Backing field for the list selection; Delete and Edit do nothing when it is null.
        /// </summary>
        private ClientAgreementModel selectedClientAgreementItem;

        #endregion

        #region facades

        private readonly IAdminDataFacade adminFacade;
        private readonly IDocumentDataFacade documentFacade;

        /// <summary>
        /// Stays null until ClientFacade is first read, then holds the resolved facade for the life
        /// of this instance.
        /// </summary>
        private IClientDataFacade _clientFacade;

        #endregion

        /// <summary>
        /// Loads no agreements itself; the list is first filled when a subject is set and
        /// OnSubjectChanged triggers Refresh through IsShowExpired.
        /// </summary>
        public ClientAgreementTabVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;
            this.appServices = appServices;
            adminFacade = configurator.Resolve<IAdminDataFacade>();
            documentFacade = configurator.Resolve<IDocumentDataFacade>();

            CommandsInit();

            ClientAgreementsListB = configurator.CreateCollection<ClientAgreementModel>();

            IsAuthorizedUseOfAgreementAdministrationB = configurator.Create<bool>();
        }

        /// <summary>
        /// Lazy accessor: the first read resolves and caches the facade, and later reads reuse the
        /// cached instance.
        /// </summary>
        private IClientDataFacade ClientFacade
        {
            get { return _clientFacade ?? (_clientFacade = LoadClientFacade()); }
        }

        #region tab related

        private IClientDataFacade LoadClientFacade()
        {
            // Resolves the facade by a named registration rather than the default one for the
            // interface.
            return this.configurator.Container.Resolve<IClientDataFacade>("ClientDetailVM.ClientWorkspaceContext");
        }

        protected override void OnSubjectChanged()
        {
            // With no subject there is nothing to authorize or load, so the method stops after the
            // base handling.
            base.OnSubjectChanged();

            if (Subject == null)
            {
                return;
            }

            isAuthorizedToAdministrateDocuments = IsAuthorizedToAdministrateDocuments();
            // The setter does not compare values, so assigning false still runs Refresh and
            // reloads the list for the new subject with expired agreements hidden.
            IsShowExpired = false;
        }

        #endregion

        #region commands

        public ICommand CreateNewAgreementCommand { get; set; }

        public ICommand DeleteClientAgreementCommand { get; set; }

        public ICommand EditClientAgreementCommand { get; set; }

        #endregion

        #region bound properties

        public ClientAgreementModel SelectedClientAgreementItem
        {
            get { return selectedClientAgreementItem; }
            set
            {
                selectedClientAgreementItem = value;
                // Raises the notification on every assignment, even when the same item is set
                // again.
                RaisePropertyChanged(() => SelectedClientAgreementItem);
            }
        }

        public IBoundCollection<ClientAgreementModel> ClientAgreementsListB { get; set; }

        /// <summary>
        /// True only for a saved (positive id), active client whose user passes
        /// IsAuthorizedToAgreementAdministration; Refresh forces it to false otherwise.
        /// </summary>
        public IBoundProperty<bool> IsAuthorizedUseOfAgreementAdministrationB { get; set; }

        public bool IsShowExpired
        {
            get { return isShowExpired; }
            set
            {
                // Refresh reads the field, so it must be stored before the reload; Refresh also
                // dereferences Subject, so this setter needs a subject.
                isShowExpired = value;
                Refresh();
                RaisePropertyChanged(() => IsShowExpired);
            }

        }

        #endregion

        #region command execute

        /// <summary>
        /// Resolves rights in a fixed order. With no subject, only the all-clients right counts.
        /// For an unsaved client (negative id), the my-clients right applies when the subject's
        /// AdministratorFk equals the logged-in user. Otherwise the facade's
        /// CheckIfClientExists(client, user) result decides it. In every branch the all-clients
        /// right is the fallback. Example: with only the my-clients right, a check that reports
        /// true yields true, and one that reports false yields false.
        /// </summary>
        private bool IsAuthorizedToAgreementAdministration()
        {
            if (Subject == null)
            {
                return configurator.Resolve<IAppServices>().CheckAuthorization(ConstantsForClient.AuthAgreementAdministrationOnAllClients);
            }

            var currentClientId = Subject.Id;
            var loggedInAdminId = configurator.Resolve<IAppServices>().LoggedInUserId;

            // case when agreement belongs to new client because it is new client 
            if (currentClientId < 0)
            {
                if (Subject.AdministratorFk == loggedInAdminId &&
                    configurator.Resolve<IAppServices>().CheckAuthorization(ConstantsForClient.AuthAgreementAdministrationOnMyClients))
                {
                    return true;
                }
                
                return configurator.Resolve<IAppServices>().CheckAuthorization(ConstantsForClient.AuthAgreementAdministrationOnAllClients);
            }

            var isMyClient = ClientFacade.CheckIfClientExists(currentClientId, loggedInAdminId);

            if (isMyClient && configurator.Resolve<IAppServices>().CheckAuthorization(ConstantsForClient.AuthAgreementAdministrationOnMyClients))
            {
                return true;
            }

            return configurator.Resolve<IAppServices>().CheckAuthorization(ConstantsForClient.AuthAgreementAdministrationOnAllClients);
        }

        /// <summary>
        /// Opens a short-lived context and asks whether the client row with this id has the
        /// logged-in user as AdministratorFk. If it does and the first authorization passes, the
        /// result is true; otherwise the second authorization decides. The context is disposed
        /// before the fallback check. Subject must not be null.
        /// </summary>
        private bool IsAuthorizedToAdministrateDocuments()
        {
            var loggedInAdminId = appServices.LoggedInUserId;
            var clientId = Subject.Id;


            using (IBureauDbContext ctx = configurator.Resolve<IBureauDbContext>())
            {
                if (ctx.Clients.Any(x => x.Id == clientId && x.AdministratorFk == loggedInAdminId) &&
                    appServices.CheckAuthorization("CE9884AB-CDDE-4EF3-B1F1-D26730168E80")) { return true; }
            }

            return appServices.CheckAuthorization("A477C530-81D9-4E1D-953B-167D9FFE112C");
        }
        #endregion


        #region Commands

        /// <summary>
        /// Runs from the constructor before the collections exist; the execute methods only touch
        /// them when invoked.
        /// </summary>
        private void CommandsInit()
        {
            CreateNewAgreementCommand = configurator.CreateCommand(CreateNewAgreementCommandExecute);
            DeleteClientAgreementCommand = configurator.CreateCommand(DeleteClientAgreementCommandExecute);
            EditClientAgreementCommand = configurator.CreateCommand(EditClientAgreementCommandExecute);
        }

        #endregion

        private void Refresh()
        {
            // Unsaved clients (id zero or below) get no administration, but their list is still
            // reloaded.
            if (Subject.Id <= 0)
            {
                IsAuthorizedUseOfAgreementAdministrationB.Value = false;
            }
            else if (!Subject.IsActiveClient)
            {
                IsAuthorizedUseOfAgreementAdministrationB.Value = false;
            }
            else
            {
                IsAuthorizedUseOfAgreementAdministrationB.Value = IsAuthorizedToAgreementAdministration();
                isAuthorizedToAdministrateDocuments = IsAuthorizedToAdministrateDocuments();
            }

            // Clearing first keeps repeated refreshes from duplicating rows; previously listed row
            // objects are discarded.
            ClientAgreementsListB.Value.Clear();

            // The expired filter is passed through, so toggling IsShowExpired changes which
            // agreements come back.
            var dataSource = ClientFacade.GetClientAgreements(Subject.Id, IsShowExpired);

            foreach (var clientAgreement in dataSource)
            {
                // One row model per agreement; a null entry gets a model that is never added, so
                // it is skipped.
                var newPowerOfAttorney = new ClientAgreementModel();
                if (clientAgreement != null)
                {
                    if (clientAgreement.Administrator != null) //if new agreement is added on new client
                    {
                        newPowerOfAttorney.AdminName = clientAgreement.Administrator.AdministratorFullNameNoSignature;
                    }
                    else
                    {
                        // When the Administrator navigation is not loaded, the name is fetched
                        // through the admin facade by AdminFk.
                        newPowerOfAttorney.AdminName = adminFacade.GetAdminById(clientAgreement.AdminFk).AdministratorFullNameNoSignature;
                    }

                    if (clientAgreement.Agreement != null) // if new agreement is added on new client
                    {
                        newPowerOfAttorney.AgreementName = clientAgreement.Agreement.Name;
                        // If the agreement is loaded but its type is not, the row's type name and
                        // id stay at their defaults.
                        if (clientAgreement.Agreement.AgreementType != null)
                        {
                            newPowerOfAttorney.AgreementTypeName = clientAgreement.Agreement.AgreementType.Name;
                            newPowerOfAttorney.AgreementTypeId = clientAgreement.Agreement.AgreementTypeFk;
                        }
                    }
                    else
                    {
                        // Fallback when the Agreement navigation is missing: the facade loads the
                        // agreement together with its type.
                        Agreement agreement = ClientFacade.GetAgreementWithType(clientAgreement.AgreementFk);
                        newPowerOfAttorney.AgreementName = agreement.Name;
                        newPowerOfAttorney.AgreementTypeName = agreement.AgreementType.Name;
                        newPowerOfAttorney.AgreementTypeId = agreement.AgreementTypeFk;
                    }

                    // The flag is only ever set to true here; without a DocumentFk the model keeps
                    // its default.
                    if (clientAgreement.DocumentFk.HasValue)
                    {
                        newPowerOfAttorney.IsDocumentAttached = true;
                    }
                    // Keeps the entity on the row so Edit and Delete work on the underlying
                    // ClientAgreement.
                    newPowerOfAttorney.ClientAgreement = clientAgreement;
                    ClientAgreementsListB.Value.Add(newPowerOfAttorney);
                }
            }
        }



        #region commands

        /// <summary>
        /// Creats new client agreement
        /// </summary>
        private void CreateNewAgreementCommandExecute()
        {
            try
            {
                // Builds a fresh agreement for the current client with the active administrator
                // and the current time, then opens the dialog on it. Nothing is saved unless OK is
                // clicked.
                var vm = configurator.Resolve<IClientAgreementDialogVM>();
                var options = new DialogOptions
                {
                    DialogTitle = ResourcesClientModule.New_Agreement_With_Brackets,
                    AllowResize = true
                };

                //Creating client agreement and setting intial values
                var agreement = new ClientAgreement();
                agreement.ClientFk = Subject.Id;
                // ActiveAdministratorId must have a value; reading Value on an empty nullable
                // throws InvalidOperationException.
                agreement.AdminFk = appServices.ActiveAdministratorId.Value;
                agreement.StartDate = DateTime.Now;

                vm.ClientAgreement = agreement;

                vm.ClientAgreement.AdminFk = appServices.ActiveAdministratorId.Value;
                vm.IsNewB.Value = true;
                vm.ClientIdB.Value = Subject.Id;
                // First requires a non-empty agreement type list; it throws
                // InvalidOperationException on an empty one.
                vm.SelectedAgreementType = vm.AgreementTypeListB.Value.First();
                vm.Client = Subject;
                vm.IsAuthorizedToAdministrateDocuments = isAuthorizedToAdministrateDocuments;


                using (IBureauDbContext ctx = configurator.Resolve<IBureauDbContext>())
                {
                    // Looks up the active administrator's Person in a context that is disposed
                    // before the dialog opens.
                    vm.AdministratorB.Value = ctx.People.FirstOrDefault(x => x.Id == appServices.ActiveAdministratorId.Value);
                }

                // Runs only after the agreement, client and document flag are set on the dialog
                // model.
                vm.UpdateDokumentFileDependentProperties();
                //show dialog
                ShowDialogDefault.ShowDialog<AddClientAgreementView>(vm, options);

                // if user clicks OK button
                if (vm.OkClicked)
                {
                    // set agreement-agreementType values
                    vm.ClientAgreement.AgreementFk = vm.SelectedAgreementId;
                    vm.ClientAgreement.UpdatedOn = DateTime.Now;
                    vm.ClientAgreement.CreatedOn = DateTime.Now;

                    // save it to the DB
                    ClientFacade.AddClientAgreement(vm.ClientAgreement);

                    // Reloads so the new row appears with its administrator and agreement names
                    // resolved.
                    Refresh();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes selected client agreement
        /// </summary>
        private void DeleteClientAgreementCommandExecute()
        {
            if (SelectedClientAgreementItem != null)
            {
                // The selected agreement's Title is formatted into the confirmation text.
                string message = String.Format(ResourcesClientModule.Are_You_Sure_Want_To_Delete_Power_Of_Attorney, SelectedClientAgreementItem.ClientAgreement.Title);
                var result = MessageBox.YesNo.Show(message, ResourcesClientModule.Delete_Power_Of_Attorney);
                if (result == MessageBox.YesNoDialogResult.Yes)
                {
                    // The facade removes the entity, and the row is dropped from the bound list
                    // directly without a Refresh.
                    ClientFacade.RemoveClientAgreement(SelectedClientAgreementItem.ClientAgreement);
                    ClientAgreementsListB.Value.Remove(SelectedClientAgreementItem);
                }
            }
        }

        /// <summary>
        /// Copies the selected agreement's fields into a new ClientAgreement so the dialog edits a
        /// detached copy. Values are written back to the listed entity only on OK, so a cancel
        /// leaves it untouched. ClientFk is not copied.
        /// </summary>
        private void EditClientAgreementCommandExecute()
        {
            try
            {
                if (SelectedClientAgreementItem == null)
                {
                    return;
                }

                var vm = configurator.Resolve<IClientAgreementDialogVM>();

                var options = new DialogOptions
                {
                    DialogTitle = SelectedClientAgreementItem.AgreementTypeName,
                    AllowResize = true
                };

                var clientAgreement = new ClientAgreement();
                // creating client agreement and setting values
                clientAgreement.AdminFk = SelectedClientAgreementItem.ClientAgreement.AdminFk;
                clientAgreement.AgreementFk = SelectedClientAgreementItem.ClientAgreement.AgreementFk;
                clientAgreement.Description = SelectedClientAgreementItem.ClientAgreement.Description;
                clientAgreement.DocumentFk = SelectedClientAgreementItem.ClientAgreement.DocumentFk;
                clientAgreement.StartDate = SelectedClientAgreementItem.ClientAgreement.StartDate;
                clientAgreement.EndDate = SelectedClientAgreementItem.ClientAgreement.EndDate;
                clientAgreement.IssuedBy = SelectedClientAgreementItem.ClientAgreement.IssuedBy;
                clientAgreement.Title = selectedClientAgreementItem.ClientAgreement.Title;



                // The document name comes from the loaded Document when present; otherwise it is
                // fetched through the document facade by DocumentFk.
                if (SelectedClientAgreementItem.ClientAgreement.DocumentFk.HasValue)
                {
                    if (SelectedClientAgreementItem.ClientAgreement.Document == null)
                    {
                        clientAgreement.DocumentName = documentFacade.GetDocument(SelectedClientAgreementItem.ClientAgreement.DocumentFk.Value).FileName;
                    }
                    else
                    {
                        clientAgreement.DocumentName = SelectedClientAgreementItem.ClientAgreement.Document.FileName;
                    }

                    vm.IsDocumentAttachedB.Value = true;
                }

                vm.ClientAgreement = clientAgreement;
                vm.SelectedAgreementId = clientAgreement.AgreementFk;
                // SingleOrDefault gives null when no type matches and throws if more than one type
                // has that id.
                vm.SelectedAgreementType = vm.AgreementTypeListB.Value.SingleOrDefault(x => x.Id == (SelectedClientAgreementItem.AgreementTypeId));
                vm.ClientIdB.Value = Subject.Id;
                vm.IsAuthorizedToAdministrateDocuments = isAuthorizedToAdministrateDocuments;


                using (IBureauDbContext ctx = configurator.Resolve<IBureauDbContext>())
                {
                    // Unlike create, this loads the agreement's own administrator, not the active
                    // one.
                    vm.AdministratorB.Value = ctx.People.FirstOrDefault(x => x.Id == clientAgreement.AdminFk);
                }

                vm.UpdateDokumentFileDependentProperties();
                ShowDialogDefault.ShowDialog<AddClientAgreementView>(vm, options);

                if (vm.OkClicked)
                {
                    // save all properties to object in listbox if user clicks OK button
                    SelectedClientAgreementItem.ClientAgreement.Description = vm.ClientAgreement.Description;
                    SelectedClientAgreementItem.ClientAgreement.DocumentFk = vm.ClientAgreement.DocumentFk;
                    SelectedClientAgreementItem.ClientAgreement.AdminFk = vm.ClientAgreement.AdminFk;
                    SelectedClientAgreementItem.ClientAgreement.AgreementFk = vm.SelectedAgreementId;
                    // Replacing the Agreement navigation lets Refresh take its loaded-navigation
                    // branch and show the newly chosen name and type.
                    SelectedClientAgreementItem.ClientAgreement.Agreement = ClientFacade.GetAgreementWithType(vm.SelectedAgreementId);
                    SelectedClientAgreementItem.ClientAgreement.StartDate = vm.ClientAgreement.StartDate;
                    SelectedClientAgreementItem.ClientAgreement.EndDate = vm.ClientAgreement.EndDate;
                    SelectedClientAgreementItem.ClientAgreement.IssuedBy = vm.ClientAgreement.IssuedBy;
                    SelectedClientAgreementItem.ClientAgreement.Title = vm.ClientAgreement.Title;
                    Refresh();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    }
}

/*
 * Backs a dialog for creating or editing a client's agreement: the user picks an agreement type,
 * then one of its agreements filtered to the current culture, sets start and end dates, and can
 * attach a stored document or create a new Dokument file for the agreement. The constructor
 * resolves the data facades and file helpers from the configurator, creates the bound properties
 * and commands, and loads the type list. ClientAgreement is never assigned here, so it must be set
 * through its public setter before any command or selection change runs. The selection setters and
 * the attach, remove and open commands all call UpdateDokumentFileDependentProperties, which
 * recomputes button visibility and whether the type may still change. OK validates the dates, sets
 * OkClicked and raises CloseRequest; Cancel clears OkClicked and raises the same event, so the
 * caller reads OkClicked and the edited ClientAgreement once the dialog closes.
 */
using Cyvevia.Base.Services;
using Cyvevia.Base.Services.DialogService;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Services;
using Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Data.Services.Documents;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.Views;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.ViewModels.Impl
{
    [Guid("1B931BA9-5075-4250-B383-C07C101C9E12")]
    public class ClientAgreementDialogVM : ViewModelBase, IClientAgreementDialogVM, IOkCancelCommands, ICanRequestClose
    {
        #region Fields

        private readonly ISetupConfigurator configurator;
        private ClientAgreement clientAgreement;
        /// <summary>
        /// Holds the chosen agreement's id; 0 before any choice and -1 for the placeholder row, and
        /// any value of 0 or below keeps OK disabled.
        /// </summary>
        private int selectedAgreementId;
        private AgreementType selectedAgreementType;
        private Person client;

        private readonly IAdminDataFacade adminFacade;
        private readonly IDocumentDataFacade documentDataFacade;
        private readonly IDocumentFacade documentFacade;
        private readonly INjFileService njFileService;
        private readonly IReadWkProgramsFromRegistryTask readWkProgramsFromRegistryTask;
        private readonly IAgreementDokumentFileHelper agreementDokumentFileHelper;

        #endregion

        #region c'tor

        /// <summary>
        /// Bound properties and commands are created before SetAgreementTypeList runs, because that
        /// call fills AgreementTypeListB and needs adminFacade, which is resolved earlier in this
        /// constructor.
        /// </summary>
        public ClientAgreementDialogVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;

            AgreementTypeListB = this.configurator.CreateCollection<AgreementType>();
            AgreementListB = this.configurator.CreateCollection<Agreement>();
            IsDocumentAttachedB = this.configurator.Create<bool>();
            IsDokumentFileAttachedB = this.configurator.Create<bool>();
            AdministratorB = this.configurator.Create<Person>();

            AttachDocumentCommand = configurator.CreateCommand(AttachDocument);
            RemoveDocumentCommand = configurator.CreateCommand(RemoveDocument);
            AttachDokumentFileCommand = configurator.CreateCommand(AttachDokumentFile);
            OpenDocumentCommand = configurator.CreateCommand(OpenDocument);

            OkCommand = configurator.CreateCommand(OKCommandExecute, OKCommandCanExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute, CancelCommandCanExecute);
            UnsetEndDateCmd = configurator.CreateCommand(UnsetEndDate);
            SuggestEndDateCmd = configurator.CreateCommand(SuggestEndDate);

            adminFacade = configurator.Resolve<IAdminDataFacade>();
            documentDataFacade = configurator.Resolve<IDocumentDataFacade>();
            documentFacade = configurator.Resolve<IDocumentFacade>();
            njFileService = configurator.Resolve<INjFileService>();
            readWkProgramsFromRegistryTask = configurator.Resolve<IReadWkProgramsFromRegistryTask>();
            agreementDokumentFileHelper = configurator.Resolve<IAgreementDokumentFileHelper>();

            IsEnabledAgreementTypeB = configurator.Create(false);
            IsNewB = configurator.Create(false);
            ClientIdB = configurator.Create<int>();
            IsVisibleAttachDokumentFileB = configurator.Create(Visibility.Collapsed);
            LoggedInAdminOfficeIdB = configurator.Create<int>();
            LoggedInAdminIdB = configurator.Create<int?>();
            // Copies the active administrator's office and id at construction time; later changes
            // in appServices are not picked up by this dialog.
            LoggedInAdminOfficeIdB.Value = appServices.ActiveAdministratorOfficeId.Value;
            LoggedInAdminIdB.Value = appServices.ActiveAdministratorId;

            // Only agreement types returned by GetAgreementTypesWithAgreements are offered; the
            // agreement list stays empty until SelectedAgreementType is set.
            SetAgreementTypeList();
        }
        #endregion

        /// <summary>
        /// Sets the end date equal to the start date; that pair passes ValidateDates because equal
        /// dates are not "earlier". If StartDate is null, EndDate becomes null too.
        /// </summary>
        private void SuggestEndDate()
        {
            ClientAgreement.EndDate = ClientAgreement.StartDate;
        }

        private void UnsetEndDate()
        {
            ClientAgreement.EndDate = null;
        }

        #region Properties
        public bool OkClicked { get; set; }
        public bool IsAuthorizedToAdministrateDocuments { get; set; }
        public System.Windows.Input.ICommand OkCommand { get; set; }
        public System.Windows.Input.ICommand CancelCommand { get; set; }

        #endregion

        #region ICanRequestClose properties and methods
        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }

        /// <summary>
        /// Has no effect when no handler is subscribed to CloseRequest; the dialog only closes if
        /// the host listens for this event.
        /// </summary>
        private void CloseWindow()
        {
            if (CloseRequest != null)
            {
                CloseRequest(this, new EventArgs());
            }
        }
        #endregion

        #region OnCommand functions

        private bool OKCommandCanExecute()
        {
            // Disables OK for the default id 0 and for the -1 placeholder row inserted by
            // UpdateAgreementList, so a real agreement must be picked first.
            return SelectedAgreementId > 0;
        }

        /// <summary>
        /// Determines if the Cancel command can be executed
        /// </summary>
        /// <returns></returns>
        private bool CancelCommandCanExecute()
        {
            return true;
        }

        /// <summary>
        /// Executes the ok command
        /// </summary>
        private void OKCommandExecute()
        {
            // Requires AdministratorB.Value to be non-null. AdminFk is written before date
            // validation, so it stays changed on ClientAgreement even when validation fails and
            // the dialog remains open.
            ClientAgreement.AdminFk = AdministratorB.Value.Id;

            // Validate dates
            var success = ValidateDates();

            // On failure ValidateDates has already shown the warning, so this just returns and the
            // dialog stays open.
            if (!success)
            {
                return;
            }

            // The tracking id returned by StartTracking must be passed back to Finished to release
            // the wait cursor.
            Guid Id = WaitCursor.Instance.StartTracking(); // Lås musen med WaitCursor
            // OkClicked is the result the caller checks after the dialog closes; it is set only
            // when the dates are valid.
            OkClicked = true;
            WaitCursor.Instance.Finished(Id);
            CloseWindow();
        }

        /// <summary>
        /// Executes the cancel command
        /// </summary>
        private void CancelCommandExecute()
        {
            // Marks the dialog as cancelled; changes already made to ClientAgreement are not
            // reverted here.
            OkClicked = false;
            CloseWindow();
        }

        public IBoundProperty<int?> LoggedInAdminIdB { get; set; }
        public IBoundProperty<int> LoggedInAdminOfficeIdB { get; set; }
        public IBoundProperty<Person> AdministratorB { get; set; }
        public System.Windows.Input.ICommand UnsetEndDateCmd { get; set; }
        public System.Windows.Input.ICommand SuggestEndDateCmd { get; set; }
        public System.Windows.Input.ICommand OpenDocumentCommand { get; set; }
        public System.Windows.Input.ICommand AttachDocumentCommand { get; set; }
        public System.Windows.Input.ICommand AttachDokumentFileCommand { get; set; }
        public System.Windows.Input.ICommand RemoveDocumentCommand { get; set; }


        public ClientAgreement ClientAgreement
        {
            get { return clientAgreement; }
            set
            {
                clientAgreement = value;
                RaisePropertyChanged(() => ClientAgreement);
            }
        }

        /// <summary>
        /// Changing the type rebuilds the agreement list; if the previous agreement id is not in
        /// the new list, the selection falls back to the first entry, which is always the -1
        /// placeholder because UpdateAgreementList inserts it at index 0. Example: selected id 12
        /// and the new type lacks 12, so the id becomes -1 and OK is disabled until a real
        /// agreement is chosen.
        /// </summary>
        public AgreementType SelectedAgreementType
        {
            get { return selectedAgreementType; }
            set
            {
                selectedAgreementType = value;
                UpdateAgreementList();
                // The -1 placeholder is always present, so First() below cannot fail on an empty
                // list.
                if (!AgreementListB.Value.Any(x => x.Id == SelectedAgreementId)) //If we have selected a new type that do not contain the previously selected agreementtype
                {
                    SelectedAgreementId = AgreementListB.Value.First().Id;
                }
                // Runs after the id may have changed, so visibility and the type lock reflect the
                // new agreement.
                UpdateDokumentFileDependentProperties();
                RaisePropertyChanged(() => SelectedAgreementType);
                RaisePropertyChanged(() => SelectedAgreementId);
            }
        }

        /// <summary>
        /// Setting the id refreshes the Dokument file button and the type lock, because
        /// CanCreateAgreementInDokument depends on the selected id.
        /// </summary>
        public int SelectedAgreementId
        {
            get { return selectedAgreementId; }
            set
            {
                selectedAgreementId = value;
                RaisePropertyChanged(() => SelectedAgreementId);

                UpdateDokumentFileDependentProperties();
            }
        }

        /// <summary>
        /// Plain property with no change notification; the view is not told when Client is
        /// replaced.
        /// </summary>
        public Person Client
        {
            get { return client; }
            set { client = value; }
        }

        public IBoundProperty<bool> IsEnabledAgreementTypeB { get; set; }
        public IBoundProperty<Visibility> IsVisibleAttachDokumentFileB { get; set; }

        #endregion

        #region IBind properties
        public IBoundCollection<AgreementType> AgreementTypeListB { get; set; }
        public IBoundCollection<Agreement> AgreementListB { get; set; }
        public IBoundProperty<bool> IsNewB { get; set; }
        public IBoundProperty<bool> IsDocumentAttachedB { get; set; }
        public IBoundProperty<bool> IsDokumentFileAttachedB { get; set; }
        public IBoundProperty<int> ClientIdB { get; set; }
        #endregion

        #region Update agreement type collections
        /// <summary>
        /// Clears and refills the bound collection in place rather than replacing it, so existing
        /// bindings keep the same collection instance.
        /// </summary>
        private void SetAgreementTypeList()
        {
            AgreementTypeListB.Value.Clear();
            foreach (var item in adminFacade.GetAgreementTypesWithAgreements())
            {
                AgreementTypeListB.Value.Add(item);
            }
        }

        /// <summary>
        /// Keeps only agreements whose CultureName matches the current thread culture, then adds a
        /// placeholder with Id -1 at the top as the "none selected" entry. SelectedAgreementType
        /// must be set before this runs.
        /// </summary>
        private void UpdateAgreementList()
        {
            AgreementListB.Value.Clear();
            foreach (var item in SelectedAgreementType.Agreement.Where(x => x.CultureName == ThreadCurrentCulturesHelper.CultureName).ToList())
            {
                AgreementListB.Value.Add(item);
            }

            AgreementListB.Value.Insert(0, new Agreement { Id = -1 });
        }
        #endregion

        #region Attach/Remove The Attachment

        /// <summary>
        /// Computed from IsDocumentAttachedB, so it does not notify on its own; AttachDocument and
        /// RemoveDocument raise PropertyChanged for it after changing the flag.
        /// </summary>
        public string AttachDocumentButtonText
        {
            get
            {
                if (IsDocumentAttachedB.Value)
                {
                    return ResourcesClientModule.Replace_Attachment;
                }

                return ResourcesClientModule.Attach_The_Attachment;
            }
        }

        public string AttachDokumentFileButtonText
        {
            get
            {
                return ResourcesClientModule.Attach_A_Dokument_File;
            }
        }

        /// <summary>
        /// Recomputes three bound values from the current state. A Dokument file counts as attached
        /// only if a document is attached, ClientAgreement.DocumentName is non-empty and the file
        /// service recognises the name. The attach-Dokument-file button shows only when nothing is
        /// attached and the agreement qualifies. The type selector is enabled for new agreements,
        /// or for existing ones without a Dokument file. Example: editing an existing agreement
        /// with a Dokument file gives false || !true, so the type is locked.
        /// </summary>
        public void UpdateDokumentFileDependentProperties()
        {
            IsDokumentFileAttachedB.Value = false;
            IsVisibleAttachDokumentFileB.Value = Visibility.Collapsed;

            // The && chain stops at the first false test, so ClientAgreement is read only when
            // IsDocumentAttachedB is true.
            if (IsDocumentAttachedB.Value && !string.IsNullOrEmpty(ClientAgreement.DocumentName) && njFileService.CheckIfNjFileIsDokument(ClientAgreement.DocumentName))
            {
                IsDokumentFileAttachedB.Value = true;
            }

            if (!IsDocumentAttachedB.Value && CanCreateAgreementInDokument(SelectedAgreementId))
            {
                IsVisibleAttachDokumentFileB.Value = Visibility.Visible;
            }

            IsEnabledAgreementTypeB.Value = IsNewB.Value || !IsDokumentFileAttachedB.Value;
        }

        /// <summary>
        /// True only for a fixed set of four agreement ids and only when the UseDocumentTotal
        /// version setting is on; any other id, including -1 and 0, returns false.
        /// </summary>
        private bool CanCreateAgreementInDokument(int agreementId)
        {
            return (agreementId == 32 ||
                    agreementId == 33 ||
                    agreementId == 34 ||
                    agreementId == 17) &&
                   BureauGeneralVersionSettings.UseDocumentTotal;
        }
        
        /// <summary>
        /// Looks up the Dokument program among those read from the registry by matching ProgramName
        /// to SystemManager.DokumentFolderName and returns false if it is not found. Its
        /// FileVersion must be at least 2016.3, or 2017.1 when the current culture is Norwegian.
        /// Example: a file version of 2016.4.0.0 passes elsewhere but fails in Norway.
        /// Version.Parse throws if FileVersion is not dotted numeric, and AttachDokumentFile's
        /// catch shows that message.
        /// </summary>
        private bool IsCorrectVersionOfDokumentInstalled()
        {
            var list = readWkProgramsFromRegistryTask.Do(true, false, false);
            var dokuemnt = list.FirstOrDefault(x => x.ProgramName == SystemManager.DokumentFolderName);
            if (dokuemnt == null)
            {
                return false;
            }

            var version = Version.Parse(dokuemnt.FileVersion);
            var minimumVersionString = "2016.3";
            if (ThreadCurrentCulturesHelper.IsNorway)
            {
                minimumVersionString = "2017.1";
            }
            var minimumVersion = Version.Parse(minimumVersionString);
            return version.CompareTo(minimumVersion) >= 0;
        }
        #endregion

        #region OnCommand implementation
        private void AttachDocument()
        {
            try
            {
                if (ClientIdB.Value == 0) //Return if running from DocumentManager
                {
                    return;
                }

                // The selection dialog is scoped to this client and set to single select, so the
                // loop below normally handles one document.
                ISelectDocumentDialogVM dialogVM = configurator.Resolve<ISelectDocumentDialogVM>();
                dialogVM.ClientIdB.Value = ClientIdB.Value;
                dialogVM.AllowMultiSelectB.Value = false;
                dialogVM.Refresh();
                var options = new DialogOptions
                {
                    DialogTitle = IsDocumentAttachedB.Value ? ResourcesClientModule.Replace_Attachment_Of_Power_Of_Attorney : ResourcesClientModule.Connect_Attachment_To_Power_Of_Attorney,
                    AllowResize = true,
                    DialogSize = new Size(1000, 400)
                };
                dialogVM.ShowDialog<SelectDocumentDialogView>(options);

                if (dialogVM.OkClicked)
                {
                    if (dialogVM.DocumentManagerVMB != null && //Should not be possible, jic we make som gui change
                        dialogVM.DocumentManagerVMB.Value.GetSelectedDocuments().Any())
                    {
                        foreach (var document in dialogVM.DocumentManagerVMB.Value.GetSelectedDocuments())
                        {
                            var name = document.FileName;
                            var id = document.Id;
                            var add = true;
                            // Asks for confirmation only when a different document is already
                            // attached; choosing the same document again skips the prompt and
                            // rewrites the same values.
                            if (ClientAgreement.DocumentFk.HasValue && id != ClientAgreement.DocumentFk)
                            {
                                var message = string.Format(ResourcesClientModule.You_can_Only_Attach_One_Document_Replace_Previously_Attached_Document, name, ClientAgreement.DocumentName);
                                var result = OkCancel.Show(message);
                                if (result == OkCancelDialogResult.Cancel)
                                {
                                    add = false;
                                }
                            }

                            if (add)
                            {
                                ClientAgreement.DocumentFk = id;
                                ClientAgreement.DocumentName = name;
                                IsDocumentAttachedB.Value = true;
                                // The flag must be set before this call so the Dokument-file state
                                // and type lock are computed from the new attachment.
                                UpdateDokumentFileDependentProperties();
                                RaisePropertyChanged(() => AttachDocumentButtonText);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Each guard returns early: no client id, no authorization, no start date, or an
        /// unsuitable Dokument version. Only the authorization and version checks tell the user
        /// why. Any exception from the helpers is caught and shown in an error box instead of
        /// propagating.
        /// </summary>
        private void AttachDokumentFile()
        {
            try
            {
                if (ClientIdB.Value == 0) //Return if running from DocumentManager
                {
                    return;
                }

                if (!CheckIfAuthorizedToAdministrateDocuments())
                {
                    return;
                }

                if (!ClientAgreement.StartDate.HasValue)
                {
                    return;
                }

                if (!IsCorrectVersionOfDokumentInstalled())
                {
                    Ok.Show(ResourcesClientModule.Correct_Version_Of_Dokument_Is_Not_Installed, ResourcesClientModule.Information, DialogServiceIconEnum.Information);
                    return;
                }

                var documentTypeEnum = agreementDokumentFileHelper.GetDocumentTypeEnumForDokument();

                // First throws if SelectedAgreementId is not in the current list; the catch below
                // then shows the message.
                var agreementName = AgreementListB.Value.First(x => x.Id == SelectedAgreementId).Name;
                Document dokumentFileToConvert = null;
                // The helper returns null when the user cancels and may also return, through the
                // out parameter, an existing file to convert instead of creating a blank one.
                var documentId = agreementDokumentFileHelper.GetNewDocumentIdForDokumentFile(
                    ClientIdB.Value,
                    SelectedAgreementId,
                    agreementName,
                    ClientAgreement.StartDate.Value,
                    documentTypeEnum,
                    out dokumentFileToConvert);

                if (!documentId.HasValue) //User canceled
                {
                    return;
                }

                var document = documentDataFacade.GetDocumentWithDocumentNode(documentId.Value);
                // LoggedInAdminIdB.Value.Value requires a logged-in administrator id; a null value
                // throws and is reported by the catch.
                agreementDokumentFileHelper.OpenDokumentToCreateNewOrOpenConvertedFile(
                    SelectedAgreementId,
                    document,
                    dokumentFileToConvert,
                    documentTypeEnum,
                    ClientIdB.Value,
                    LoggedInAdminIdB.Value.Value);

                ClientAgreement.DocumentFk = document.Id;
                ClientAgreement.DocumentName = document.FileName;
                IsDocumentAttachedB.Value = true;
                UpdateDokumentFileDependentProperties();

                // Attaching a Dokument file also confirms the dialog: OKCommandExecute validates
                // the dates and, if they pass, sets OkClicked and closes the window.
                OKCommandExecute();
            }
            catch (Exception ex)
            {
                Ok.Show(ex.Message, ResourcesClientModule.Error, DialogServiceIconEnum.Stop);
            }
        }

        /// <summary>
        /// Shows the missing-authorization message itself, so callers only need to return when this
        /// gives false.
        /// </summary>
        private bool CheckIfAuthorizedToAdministrateDocuments()
        {
            if (!IsAuthorizedToAdministrateDocuments)
            {
                Ok.Show(ResourcesClientModule.You_Are_Not_Authorized_To_Administrate_Documents, ResourcesClientModule.Missing_Authorization, DialogServiceIconEnum.Information);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Requires a start date. Only the Date parts are compared, so an end time earlier on the
        /// same day as the start still passes, and a null end date is always accepted.
        /// </summary>
        private bool ValidateDates()
        {
            if (!ClientAgreement.StartDate.HasValue)
            {
                Ok.Show(ResourcesClientModule.You_Must_Enter_StartDate, ResourcesClientModule.Wrong_Date, DialogServiceIconEnum.Warning);
                return false;
            }

            if (ClientAgreement.EndDate != null)
            {
                if (ClientAgreement.EndDate.Value.Date < ClientAgreement.StartDate.Value.Date)
                {
                    Ok.Show(ResourcesClientModule.Enddate_Can_Not_Be_Earlier_Than_Startdate, ResourcesClientModule.Wrong_Date, DialogServiceIconEnum.Warning);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Acts only when a document is attached and the user confirms; DocumentName is cleared to
        /// an empty string rather than null, which UpdateDokumentFileDependentProperties treats the
        /// same through IsNullOrEmpty.
        /// </summary>
        private void RemoveDocument()
        {
            try
            {
                if (ClientAgreement.DocumentFk != null)
                {
                    var message = string.Format(ResourcesClientModule.Do_You_Want_To_Remove_Connected_Attachment, ClientAgreement.DocumentName);
                    var result = OkCancel.Show(message, ResourcesClientModule.Delete_Connected_Attachment);

                    if (result == OkCancelDialogResult.Ok)
                    {
                        ClientAgreement.DocumentFk = null;
                        ClientAgreement.DocumentName = string.Empty;
                        IsDocumentAttachedB.Value = false;
                        UpdateDokumentFileDependentProperties();
                        RaisePropertyChanged(() => AttachDocumentButtonText);
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// A Dokument file whose agreement has a command directive and whose stored file is still
        /// empty is filled on first open: an earlier file may be chosen for conversion and copied
        /// in, then the file is opened in Dokument. Every other document, including non-empty
        /// Dokument files, opens through the document manager helper. The user can cancel at either
        /// prompt, and any error is shown with the Open File title.
        /// </summary>
        private void OpenDocument()
        {
            if (ClientAgreement.DocumentFk != null)
            {
                try
                {
                    var document = documentDataFacade.GetDocumentWithDocumentNode(ClientAgreement.DocumentFk.Value);
                    if (document != null)
                    {
                        if (njFileService.CheckIfNjFileIsDokument(document.FileName) && agreementDokumentFileHelper.GetCyveviaCommandDirectiveForDokument(SelectedAgreementId) != null)
                        {
                            var path = documentFacade.GetDocumentPath(document);
                            if (documentFacade.IsFileEmpty(path))
                            {
                                //Fill directive for majorversion
                                var agreementName = AgreementListB.Value.FirstOrDefault(x => x.Id == SelectedAgreementId).Name;
                                Document dokumentFileToConvert;
                                // ClientAgreement.StartDate.Value requires a start date in this
                                // branch; a missing one throws and is shown by the catch.
                                if (!agreementDokumentFileHelper.GetDokumentFileToConvert(ClientIdB.Value, SelectedAgreementId, agreementName, ClientAgreement.StartDate.Value, out dokumentFileToConvert))
                                {
                                    return; //User canceled
                                }

                                if (dokumentFileToConvert != null)
                                {
                                    if (!agreementDokumentFileHelper.ReplaceFile(document, dokumentFileToConvert))
                                    {
                                        //User canceled
                                        return;
                                    }
                                }

                                agreementDokumentFileHelper.OpenDokumentToCreateNewOrOpenConvertedFile(SelectedAgreementId, document, dokumentFileToConvert, agreementDokumentFileHelper.GetDocumentTypeEnumForDokument(), ClientIdB.Value, LoggedInAdminIdB.Value.Value);
                                return;
                            }
                        }

                        var openDocumentManager = configurator.Resolve<IDocumentManagerHelper>();
                        // Passes a fixed context string to the document manager helper together
                        // with the loaded document.
                        openDocumentManager.OpenDocument(document, "ClientCard.Agreement");
                    }
                }
                catch (Exception ex)
                {
                    Ok.Show(ex.Message, ResourcesClientModule.Open_File, DialogServiceIconEnum.Stop);
                }
            }
        }
        #endregion
    }
}

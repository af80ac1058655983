/*
 * Drives the dialog in which a user creates, edits, archives or views a client's signing case: its
 * documents, signers with roles, copy recipients, message template, document type and send and
 * expiry dates. Init stores the client, admin and data facade and then loads by mode: read-only
 * pulls the matching signing flow from the signing service, archive reads stored signers from the
 * database, and create/edit fetches templates and default expiry from the service and merges the
 * client's signers. Archive and create/edit then run SetInitialData, which fills documents and
 * dialog fields from the case entity. Bound properties and collections hold all editable state,
 * and selecting a document type rebuilds the signer list from its role slots. OK validates,
 * creates a signing flow and saves, save as draft validates and saves without a flow, and both
 * close the dialog through CloseRequest.
 */
namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.ViewModels.Impl
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using System.Windows.Media;
    using DevExpress.Xpf.CodeView;
    using log4net;
    using Cyvevia.Base.Extensions;
    using Cyvevia.Base.Services;
    using Cyvevia.Base.Services.DialogService;
    using static Cyvevia.Base.Services.DialogService.DialogProvider;
    using Cyvevia.Bureau.Base;
    using Cyvevia.Bureau.Base.Properties;
    using Cyvevia.Bureau.Base.Services.SetupConfiguration;
    using Cyvevia.Bureau.Data.Contexts;
    using Cyvevia.Bureau.Data.Entities.Impl;
    using Cyvevia.Bureau.Data.Enums;
    using Cyvevia.Bureau.Data.Services;
    using Cyvevia.Bureau.Data.Services.Documents;
    using Cyvevia.Bureau.Modules.DigitalSignatureModule.Properties;
    using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Data;
    using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model;
    using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Services.SmartSignDocumentFactory;
    using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Tasks;
    using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Views;
    using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels;
    using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.Views;
    using Microsoft.Practices.Unity;
    using RestSharp.Extensions;
    using Wktaasc.Common.SmartSign.Model.v1.Domain;
    using Wktaasc.Common.SmartSign.Model.v1.Enums;
    using System.Reflection;

    public class ClientDigitalSignatureCaseFileDialogVM : SignatureCaseFileDialogBase, IClientDigitalSignatureCaseFileDialogVM, ShowDialogDefault.IOkCancelCommands, ICanRequestClose, IDataErrorInfo
    {
        /// <summary>
        /// Prefix removed from a stored signer's ExternalApplicationSignerTypeIds before the rest
        /// is split on ';' in SetInitialData and AddPreSelectedSigners.
        /// </summary>
        private const string SignerTypeSeparatorText = "SignerType Id: ";

        /// <summary>
        /// Resolved in the constructor; AddNewDocument uses it to turn each document chosen in the
        /// selection dialog into a file path on disk.
        /// </summary>
        private readonly IDocumentFacade documentFacade;

        /// <summary>
        /// Assigned only in Init, after the credential check passes; it stays null when Init
        /// returns early. Signers, copy recipient loading, GetPerson and saving all read through
        /// it.
        /// </summary>
        private IDigitalSignatureDataFacade dataFacade;
        /// <summary>
        /// Person id passed to Init. AddNewDocument does nothing while it is 0, and SaveCaseFile
        /// writes it to the case's ClientFk.
        /// </summary>
        private int clientId;
        /// <summary>
        /// Passed on to SaveNewCaseFile and to the download task; this class only stores it.
        /// </summary>
        private int adminId;

        private ILog log;
        private ISetupConfigurator _config;
        private ISmartSignService _smartSignService;
        private ISmartSignDocumentFactory _smartSignDocumentFactory;
        /// <summary>
        /// Set first thing in Init. It picks the loading path there, drives IsReadOnlyDialogMode,
        /// and decides whether roleless stored signers are added in
        /// GetSignersWithBureauRolesAndWithout.
        /// </summary>
        private DigitalSignatureCaseFileDialogMode _dialogMode;

        /// <summary>
        /// Creates every bound property and collection through the configurator, so commands and
        /// bindings find non-null containers before Init has run. Data loading happens later in
        /// Init; the constructor only sets defaults such as an empty name, no SMS and a reminder
        /// interval of 2.
        /// </summary>
        public ClientDigitalSignatureCaseFileDialogVM(ISetupConfigurator configurator, IAppServices appServices)
            : base(configurator, appServices)
        {
            this._config = configurator;
            _smartSignService = _config.Resolve<ISmartSignService>();
            _smartSignDocumentFactory = _config.Resolve<ISmartSignDocumentFactory>();

            log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

            this.DigitalSignatureCaseFileB = this.configurator.Create<DigitalSignatureCaseFile>();
            this.DigitalSignatureDocumentModelListB = this.configurator.CreateCollection<IDigitalSignatureDocumentModel>();
            this.SelectedDocumentB = this.configurator.Create<IDigitalSignatureDocumentModel>();
            this.DigitalSignatureSignerModelListB = this.configurator.CreateCollection<IDigitalSignatureSignerModel>();
            this.SelectedSignerB = this.configurator.Create<IDigitalSignatureSignerModel>();
            this.CaseFileName = string.Empty;
            this.SendSmsNotification = false;
            this.IsCaseFileTypesLoadedB = configurator.Create<bool>();
            this.IsSignersLoadedB = configurator.Create<bool>();
            this.ReminderIntervalB = configurator.Create<int?>();
            // Default of 2 from GetDefaultReminderInterval. Init overwrites it: archive mode
            // through ResolveReminderInterval, and SetInitialData with the case's ReminderDays.
            this.ReminderIntervalB.Value = this.GetDefaultReminderInterval();

            // Sending needs a message template (the signing service looks it up); a draft does not.
            this.OkCommand = this.configurator.CreateCommand(this.OKCommandExecute, () => this.OKCommandCanExecute() && this.SelectedSmartSignMessageTemplateB.HasValue);
            this.SaveAsDraftCommand = this.configurator.CreateCommand(this.SaveAsDraftCommandExecute, this.OKCommandCanExecute);
            this.CancelCommand = this.configurator.CreateCommand(this.CancelCommandExecute, this.CancelCommandCanExecute);
            this.ShowMessageTemplateCommand = this.configurator.CreateCommand(this.ShowMessageTemplate);
            this.PreviewSmartSignDocumentCommand = this.configurator.CreateCommand(this.PreviewSmartSignDocumentExecute);
            this.AddSignersCommand = this.configurator.CreateCommand(this.AddSigners);
            this.DeleteSignerCommand = this.configurator.CreateCommand(this.DeleteSigner);
            this.AddNewDocumentCommand = this.configurator.CreateCommand(this.AddNewDocument);
            this.DeleteDocumentCommand = this.configurator.CreateCommand(this.DeleteDocument);
            this.ShowSensitiveDataInfoCommand = this.configurator.CreateCommand(() => SensitiveDataInfoView.Show());
            this.AddCopyRecipientCommand = this.configurator.CreateCommand(this.AddCopyRecipientCommandExecute);
            this.DeleteCopyRecipientCommand = this.configurator.CreateCommand(this.DeleteCopyRecipient);
            this.DownloadAllDocuments = this.configurator.CreateCommand(() => this.DownloadAllDocumentsCommandExecute(), () => this.DownloadAllDocumentsCommandCanExecute());
            this.documentFacade = configurator.Resolve<IDocumentFacade>();
            this.SmartSignDocumentTypeListB = configurator.CreateCollection<SmartSignDocumentType>();
            this.SelectedSmartSignDocumentTypeB = configurator.Create<SmartSignDocumentType>();
            // Each time a document type is selected, LoadSignerRoles clears the signer list and
            // rebuilds it from that type's role slots, so signers entered before the selection are
            // dropped.
            this.SelectedSmartSignDocumentTypeB.After = o => this.AfterSmartSignDocumentTypeSelected();
            this.SmartSignMessageTemplateListB = configurator.CreateCollection<SmartSignMessageTemplate>();
            this.SelectedSmartSignMessageTemplateB = configurator.Create<SmartSignMessageTemplate>();
            this.SelectMultiSignersVm = configurator.Resolve<ISelectMultiSignersVM>();
            this.IsDataSensitiveB = configurator.Create<bool>(false);
            this.HasCopyRecipientsB = configurator.Create<bool>(false);
            this.CaseFileStatusColorB = configurator.Create<Brush>();
            this.CaseFileStatusTextB = configurator.Create<string>();
            this.DigitalSignatureCopyRecipientModelListB = configurator.CreateCollection<IDigitalSignatureCopyRecipientModel>();
            this.SelectedDigitalSignatureCopyRecipientModelB = configurator.Create<IDigitalSignatureCopyRecipientModel>();

            SSNNumberUnit.TSsnRules.GetInstance().SetLanguage(LCIDService.GetLCID());

            // Three fixed signer orders for the UI. Roles starts empty and only LoadAllRoles, run
            // in create/edit mode, fills it.
            this.SignerGroups = new List<ParticipantDocumentOrder> { ParticipantDocumentOrder.Mandatory, ParticipantDocumentOrder.Optional1, ParticipantDocumentOrder.Optional2 };
            this.Roles = new List<OrganizationRoleType>();
            // Country codes come from the document factory, and new signer models get the
            // factory's DefaultCountryCode as their starting value.
            this.CountryCodes = _smartSignDocumentFactory.GetCountryCodes();
        }

        /// <summary>
        /// Plain property with no change notification of its own. SetInitialData fills it from the
        /// case Title, the IDataErrorInfo indexer flags it when empty, and SaveCaseFile stores it
        /// trimmed.
        /// </summary>
        public string CaseFileName { get; set; }

        public bool SendSmsNotification { get; set; }

        /// <summary>
        /// SetInitialData copies it from the case, moved forward to now if it lies in the past.
        /// SaveCaseFile writes it back and also uses it as SentToSmartSignOn when a signing flow is
        /// created.
        /// </summary>
        public DateTime? SendToRecipientAt { get; set; }

        /// <summary>
        /// Both commands need it set, not before today and not before the case's SendToRecipientAt.
        /// Validate also rejects dates more than 90 days ahead, and CreateSflow reads its Value.
        /// </summary>
        public DateTime? ExpiredOn { get; set; }

        /// <summary>
        /// True only in ReadOnly mode; Archive mode does not set this flag.
        /// </summary>
        public bool IsReadOnlyDialogMode
        {
            get
            {
                return this._dialogMode == DigitalSignatureCaseFileDialogMode.ReadOnly;
            }
        }

        /// <summary>
        /// Init sets it false; SetCaseFileTypesAndSelect sets it true, and that runs only on the
        /// create/edit path.
        /// </summary>
        public IBoundProperty<bool> IsCaseFileTypesLoadedB { get; set; }

        /// <summary>
        /// Init sets it false; SetSignersAndSelect and LoadSignerRoles set it true. Read-only and
        /// archive loading leave it false.
        /// </summary>
        public IBoundProperty<bool> IsSignersLoadedB { get; set; }

        /// <summary>
        /// Nullable interval in days; SaveCaseFile stores 2 when it is null.
        /// </summary>
        public IBoundProperty<int?> ReminderIntervalB { get; set; }

        public IBoundCollection<SmartSignDocumentType> SmartSignDocumentTypeListB { get; set; }

        public IBoundProperty<SmartSignDocumentType> SelectedSmartSignDocumentTypeB { get; set; }

        public IBoundCollection<SmartSignMessageTemplate> SmartSignMessageTemplateListB { get; set; }

        public IBoundProperty<SmartSignMessageTemplate> SelectedSmartSignMessageTemplateB { get; set; }

        /// <summary>
        /// The case entity being edited. SaveCaseFile rewrites its fields and rebuilds its
        /// document, signer and copy recipient collections in place before saving it.
        /// </summary>
        public IBoundProperty<DigitalSignatureCaseFile> DigitalSignatureCaseFileB { get; set; }

        /// <summary>
        /// Each model wraps a document that is also held in the case entity's
        /// DigitalSignatureDocuments. AddNewDocument and DeleteDocument change both lists together,
        /// and SaveCaseFile rebuilds the entity list from these models.
        /// </summary>
        public IBoundCollection<IDigitalSignatureDocumentModel> DigitalSignatureDocumentModelListB { get; set; }

        public IBoundProperty<IDigitalSignatureDocumentModel> SelectedDocumentB { get; set; }

        /// <summary>
        /// Validate and SaveCaseFile only look at models whose InternalSignerPersonId is above -1.
        /// A positive value is a person id that becomes PersonFk, and 0 marks a signer with no
        /// person link.
        /// </summary>
        public IBoundCollection<IDigitalSignatureSignerModel> DigitalSignatureSignerModelListB { get; set; }

        public IBoundProperty<IDigitalSignatureSignerModel> SelectedSignerB { get; set; }

        public ISelectMultiSignersVM SelectMultiSignersVm { get; set; }

        public IBoundProperty<bool> IsDataSensitiveB { get; set; }

        public IBoundProperty<bool> HasCopyRecipientsB { get; set; }

        public IBoundProperty<System.Windows.Media.Brush> CaseFileStatusColorB { get; set; }

        /// <summary>
        /// All listed copy recipients are validated, but SaveCaseFile stores only those that are
        /// both selected and valid.
        /// </summary>
        public IBoundCollection<IDigitalSignatureCopyRecipientModel> DigitalSignatureCopyRecipientModelListB { get; set; }

        public IBoundProperty<IDigitalSignatureCopyRecipientModel> SelectedDigitalSignatureCopyRecipientModelB { get; set; }

        public IBoundProperty<string> CaseFileStatusTextB { get; set; }

        public ICommand AddSignersCommand { get; set; }

        public ICommand DeleteSignerCommand { get; set; }

        public ICommand SaveAsDraftCommand { get; set; }

        public ICommand AddNewDocumentCommand { get; set; }

        public ICommand DeleteDocumentCommand { get; set; }

        public ICommand ShowMessageTemplateCommand { get; set; }

        public ICommand PreviewSmartSignDocumentCommand { get; set; }

        public ICommand ShowSensitiveDataInfoCommand { get; set; }

        public ICommand DeleteCopyRecipientCommand { get; set; }

        public ICommand AddCopyRecipientCommand { get; set; }

        public ICommand DownloadAllDocuments { get; set; }

        /// <summary>
        /// Queries the data facade on every read and caches nothing, so it needs Init to have set
        /// dataFacade.
        /// </summary>
        public List<DigitalSignatureSigner> Signers
        {
            get
            {
                return this.dataFacade.GetDigitalSignatureSignersWithRoles(clientId);
            }
        }

        public List<ParticipantDocumentOrder> SignerGroups { get; set; }

        public List<OrganizationRoleType> Roles { get; set; }

        public List<string> CountryCodes { get; set; }

        /// <summary>
        /// Set true as soon as OK or save as draft starts, even when validation later fails, and
        /// false on cancel.
        /// </summary>
        public bool OkClicked { get; set; }

        public ICommand OkCommand { get; set; }

        public ICommand CancelCommand { get; set; }

        #region ICanRequestClose

        public event EventHandler CloseRequest;

        public Func<bool> CanBeClosed { get; set; }

        public Action PerformOnClose { get; set; }

        public object ReturnedOnClose { get; set; }

        /// <summary>
        /// Raises CloseRequest so the window host can close the dialog; nothing happens when no one
        /// has subscribed.
        /// </summary>
        private void CloseWindow()
        {
            this.CloseRequest?.Invoke(this, new EventArgs());
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Opens the file at the selected document's DocumentFullPath, which SetInitialData or
        /// AddNewDocument has set. It does nothing when no document, or no inner document, is
        /// selected.
        /// </summary>
        private void PreviewSmartSignDocumentExecute()
        {
            if (this.SelectedDocumentB.Value != null && this.SelectedDocumentB.Value.DigitalSignatureDocument != null)
            {
                this.configurator.Resolve<IOpenFileTask>().Do(this.SelectedDocumentB.Value.DigitalSignatureDocument.DocumentFullPath);
            }
        }

        /// <summary>
        /// The method is async void, so every exception from validation or saving is caught and
        /// logged here and never escapes. The dialog closes and expander states are saved only when
        /// SendSmartSignCaseFile returns true. The wait cursor is tracked by id and finished in
        /// finally, on failure too.
        /// </summary>
        private async void OKCommandExecute()
        {
            var operationId = WaitCursor.Instance.StartTracking();
            try
            {
                this.OkClicked = true;
                bool response = await this.SendSmartSignCaseFile();
                if (response)
                {
                    this.SaveExpanderState(ListViewTypeEnum.SmartSignAdvancedExpanderState);
                    this.SaveExpanderState(ListViewTypeEnum.SmartSignCopyRecipientsExpanderState);
                    this.CloseWindow();
                }
            }
            catch (Exception exception)
            {
                Log.Debug("OKCommandExecute : ");
                Log.Debug(ExceptionHelper.GetExceptionInformation(exception));
            }
            finally
            {
                WaitCursor.Instance.Finished(operationId);
            }
        }

        /// <summary>
        /// Stores the case without sending it to the signing service; the dialog closes once it
        /// is stored. The same checks as for sending apply.
        /// </summary>
        private async void SaveAsDraftCommandExecute()
        {
            var operationId = WaitCursor.Instance.StartTracking();
            try
            {
                this.OkClicked = true;
                // Validate shows its own message on failure; the dialog then stays open without
                // saving.
                if (this.Validate())
                {
                    // Without a signing flow, a case that has no identity yet gets a negative
                    // placeholder identity from SaveCaseFile before it is stored.
                    await this.SaveCaseFile(false);
                    this.SaveExpanderState(ListViewTypeEnum.SmartSignAdvancedExpanderState);
                    this.SaveExpanderState(ListViewTypeEnum.SmartSignCopyRecipientsExpanderState);
                    this.CloseWindow();
                }
            }
            catch (Exception exception)
            {
                Log.Debug("SaveAsDraftCommandExecute : ");
                Log.Debug(ExceptionHelper.GetExceptionInformation(exception));
            }
            finally
            {
                WaitCursor.Instance.Finished(operationId);
            }
        }

        /// <summary>
        /// Shared can-execute rule for OK and save as draft, checked in order: a case entity, a
        /// document type, a usable expiry, at least one document and at least one signer. An
        /// exception inside these checks is only logged and falls through to the name check.
        /// </summary>
        private bool OKCommandCanExecute()
        {
            try
            {
                if (this.DigitalSignatureCaseFileB == null || this.DigitalSignatureCaseFileB.Value == null)
                {
                    return false;
                }

                if (this.SelectedSmartSignDocumentTypeB == null || this.SelectedSmartSignDocumentTypeB.Value == null)
                {
                    return false;
                }

                // Compares against the case entity's SendToRecipientAt, not the dialog property.
                // Example: ExpiredOn is today at midnight and the case send time is today 14:00,
                // so ExpiredOn is earlier and the commands are disabled. A null send time makes
                // that comparison false and does not block.
                if (this.ExpiredOn == null || this.ExpiredOn < DateTime.Today || (this.ExpiredOn < this.DigitalSignatureCaseFileB.Value.SendToRecipientAt))
                {
                    return false;
                }

                if (this.DigitalSignatureDocumentModelListB == null || this.DigitalSignatureDocumentModelListB.Value == null || !this.DigitalSignatureDocumentModelListB.Value.Any())
                {
                    return false;
                }

                if (this.DigitalSignatureSignerModelListB == null || this.DigitalSignatureSignerModelListB.Value == null || !this.DigitalSignatureSignerModelListB.Value.Any())
                {
                    return false;
                }
            }
            catch (Exception exception)
            {
                Log.Debug("SaveAsDraftCommandCanExecute : ");
                Log.Debug(ExceptionHelper.GetExceptionInformation(exception));
            }

            // The name must contain something besides whitespace; a name of "  " passes the first
            // test but fails the trimmed one.
            if (string.IsNullOrEmpty(this.CaseFileName))
            {
                return false;
            }

            return !string.IsNullOrEmpty(this.CaseFileName.Trim());
        }

        private bool CancelCommandCanExecute()
        {
            return true;
        }

        /// <summary>
        /// Closes without saving the case, but still stores the expander states as the success
        /// paths do.
        /// </summary>
        private void CancelCommandExecute()
        {
            this.OkClicked = false;

            this.SaveExpanderState(ListViewTypeEnum.SmartSignAdvancedExpanderState);
            this.SaveExpanderState(ListViewTypeEnum.SmartSignCopyRecipientsExpanderState);

            this.CloseWindow();
        }

        /// <summary>
        /// The new recipient starts selected and is hooked so that any change to its validity runs
        /// ValidateCopyRecipients again. It is appended and becomes the selected row.
        /// </summary>
        private void AddCopyRecipientCommandExecute()
        {
            try
            {
                var digitalSignatureCopyRecipientModel = this.configurator.Resolve<IDigitalSignatureCopyRecipientModel>();
                digitalSignatureCopyRecipientModel.IsValidB.After = o => { ValidateCopyRecipients(); };
                digitalSignatureCopyRecipientModel.IsSelectedB.Value = true;
                this.DigitalSignatureCopyRecipientModelListB.Value.Add(digitalSignatureCopyRecipientModel);
                this.SelectedDigitalSignatureCopyRecipientModelB.Value = digitalSignatureCopyRecipientModel;
            }
            catch (Exception exception)
            {
                Log.Debug("AddCopyRecipientCommandExecute : ");
                Log.Debug(ExceptionHelper.GetExceptionInformation(exception));
            }
        }

        /// <summary>
        /// Removes the selected copy recipient from the list; nothing happens when none is
        /// selected.
        /// </summary>
        private void DeleteCopyRecipient()
        {
            try
            {
                if (this.SelectedDigitalSignatureCopyRecipientModelB.Value == null)
                {
                    return;
                }

                this.DigitalSignatureCopyRecipientModelListB.Value.Remove(this.SelectedDigitalSignatureCopyRecipientModelB.Value);
            }
            catch (Exception exception)
            {
                Log.Debug("CopyRecipient : ");
                Log.Debug(ExceptionHelper.GetExceptionInformation(exception));
            }
        }

        private bool DownloadAllDocumentsCommandCanExecute()
        {
            return true;
        }

        /// <summary>
        /// The download task gets the case together with the admin and client ids, and then every
        /// document model is asked to refresh its view.
        /// </summary>
        private void DownloadAllDocumentsCommandExecute()
        {
            var openFileTask = this.configurator.Resolve<IDownloadAllPenneoDocumentsTask>();
            openFileTask.Do(this.DigitalSignatureCaseFileB.Value, this.adminId, this.clientId);

            foreach (var documentModel in this.DigitalSignatureDocumentModelListB.Value)
            {
                documentModel.RefreshView();
            }
        }

        /// <summary>
        /// Must be called and awaited after construction, before the dialog is used. If either web
        /// API credential is empty it logs and returns before storing anything, so the facade stays
        /// null and every list stays empty.
        /// </summary>
        public async Task Init(int personId, int adminId, DigitalSignatureCaseFile digitalSignatureCaseFile, IDigitalSignatureDataFacade digitalSignatureDataFacade, DigitalSignatureCaseFileDialogMode dialogMode)
        {
            this._dialogMode = dialogMode;

            try
            {
                if (string.IsNullOrEmpty(this.appServices.SmartSignWebApiClientKey) || string.IsNullOrEmpty(this.appServices.SmartSignWebApiPassword))
                {
                    Log.Debug("SmartSign Username or SmartSign Password is empty");
                    return;
                }

                this.dataFacade = digitalSignatureDataFacade;
                this.clientId = personId;
                this.adminId = adminId;
                this.IsSignersLoadedB.Value = false;
                this.IsCaseFileTypesLoadedB.Value = false;
                this.DigitalSignatureCaseFileB.Value = digitalSignatureCaseFile;

                // Read-only mode skips SetInitialData, so the name, dates and signers keep their
                // constructor values and only the service-side document is listed.
                if (this._dialogMode == DigitalSignatureCaseFileDialogMode.ReadOnly)
                {
                    await LoadReadOnlyCaseFileData(digitalSignatureCaseFile);
                }
                else if (this._dialogMode == DigitalSignatureCaseFileDialogMode.Archive)
                {
                    this.LoadArchiveCaseFileData(digitalSignatureCaseFile);
                    this.SetInitialData();
                }
                else
                {
                    await this.LoadCreateEditCaseFileData(digitalSignatureCaseFile, this.appServices.SmartSignWebApiClientKey, this.appServices.SmartSignWebApiPassword);
                    this.SetInitialData();
                }                 
            }
            catch (AggregateException aggregateException)
            {
                aggregateException = aggregateException.Flatten();
                foreach (var exception in aggregateException.InnerExceptions)
                {
                    System.Windows.MessageBox.Show(ExceptionHelper.GetExceptionInformation(exception));
                    Log.Debug(ExceptionHelper.GetExceptionInformation(exception));
                }
            }
            catch (Exception exception)
            {
                Log.Debug("Init : ");
                Log.Debug(ExceptionHelper.GetExceptionInformation(exception));
            }
        }


        /// <summary>
        /// Loads the message templates from the signing service, mapping Name to Title and
        /// Description to Message, and its default expiry. Example: if the service returns 14, the
        /// case ExpiredOn becomes today plus 14 days. SetInitialData later copies that value into
        /// the dialog and may clear it.
        /// </summary>
        private async Task LoadCreateEditCaseFileData(DigitalSignatureCaseFile digitalSignatureCaseFile, string username, string password)
        {
            var messageTemplates = new List<SmartSignMessageTemplate>();
            try
            {
                var messageTemplatesTemp = await _smartSignService.GetMessageTemplates();
                messageTemplates = messageTemplatesTemp.Select(x =>
                    new SmartSignMessageTemplate
                    {
                        Id = x.Id,
                        Message = x.Description,
                        Subject = x.Subject,
                        Title = x.Name
                    }).ToList();

                var tempExpiredays = await _smartSignService.GetDefaultExpiryDays();
                if (tempExpiredays > 0)
                {
                    DigitalSignatureCaseFileB.Value.ExpiredOn = DateTime.Today.AddDays(tempExpiredays);
                }
            }
            catch
            {
                // Rethrows to Init, which logs the error. Nothing below runs, so the dialog lists
                // stay empty.
                throw;
            }

            var signers = this.GetSignersWithBureauRolesAndWithout(digitalSignatureCaseFile);
            var copyRecipients = this.dataFacade.GetDigitalSignatureCopyRecipients(digitalSignatureCaseFile.Id);
            var smartSignDocumentTypes = _smartSignDocumentFactory.GetSmartSignDocumentTypes();

            this.SetCaseFileAndMessageTemplates(smartSignDocumentTypes, messageTemplates);
            // The signers are listed before a type is preselected, whose role slots replace them.
            // The stored copy recipients follow, because their initial selection depends on the
            // signer emails.
            this.SetSignersAndSelect(digitalSignatureCaseFile.DigitalSignatureSigners, signers);
            this.LoadCopyRecipients(copyRecipients);
            // A case with no stored type id passes 0, which opens the culture-based default path
            // in SetCaseFileTypesAndSelect.
            this.SetCaseFileTypesAndSelect(digitalSignatureCaseFile.ExternalApplicationCaseFileTypeId.GetValueOrDefault());
            // SaveCaseFile stores the selected template id in ExternalApplicationCaseFileTypeId,
            // so here that stored value is matched against the template ids.
            this.SetMessageTemplatesAndSelect(digitalSignatureCaseFile.ExternalApplicationCaseFileTypeId);
            this.LoadAllRoles();

            // The status text shows the status name stored on the case entity.
            this.CaseFileStatusTextB.Value = this.DigitalSignatureCaseFileB.Value.StatusName;
        }

        private async Task LoadReadOnlyCaseFileData(DigitalSignatureCaseFile digitalSignatureCaseFile)
        {
            // Fetches every signing flow known to the service, and the loop keeps only the flow
            // whose id equals the case's ExternaApplicationIdentity.
            var plannedDocuments = await this._smartSignService.GetSmartSignSigningFlows();

            // One document model is created for the case file's own signing flow, when the service
            // still has it. Its document is null when no stored document has a matching
            // ExternaApplicationIdentity.
            foreach (var document in plannedDocuments.Where(x => x.Id == digitalSignatureCaseFile.ExternaApplicationIdentity))
            {
                var documentModel = this.configurator.Resolve<IDigitalSignatureDocumentModel>();
                documentModel.DigitalSignatureDocument =
                    this.DigitalSignatureCaseFileB.Value.DigitalSignatureDocuments.FirstOrDefault(x =>
                        x.ExternaApplicationIdentity == document.Id);
                this.DigitalSignatureDocumentModelListB.Value.Add(documentModel);
            }

            this.CaseFileStatusTextB.Value = this.DigitalSignatureCaseFileB.Value.StatusName;
        }

        /// <summary>
        /// Fills Roles with every OrganizationRoleType value except None. It clears the list first,
        /// so a repeated call does not add duplicates.
        /// </summary>
        private void LoadAllRoles()
        {
            this.Roles.Clear();

            foreach (var orgRole in Enum.GetValues(typeof(OrganizationRoleType)))
            {
                this.Roles.Add((OrganizationRoleType)orgRole);
            }

            this.Roles.Remove(OrganizationRoleType.None);
        }

        /// <summary>
        /// Replaces the signer list with one model per participant document, taking every signee
        /// group of the selected type in order and giving each model the factory's default country
        /// code. Example: two groups with two and one participant documents give three signer
        /// models.
        /// </summary>
        private void LoadSignerRoles()
        {
            this.DigitalSignatureSignerModelListB.Value.Clear();

            foreach (var signee in this.SelectedSmartSignDocumentTypeB.Value.SigneeGroups)
            {
                foreach (var document in signee.ParticipantDocuments)
                {
                    var digitalSignatureSignerModel = this.configurator.Resolve<IDigitalSignatureSignerModel>();
                    digitalSignatureSignerModel.ParticipantInfo = document;
                    digitalSignatureSignerModel.CountryCodeB.Value = _smartSignDocumentFactory.DefaultCountryCode;

                    this.DigitalSignatureSignerModelListB.Value.Add(digitalSignatureSignerModel);
                }
            }

            this.IsSignersLoadedB.Value = true;
        }


        /// <summary>
        /// Reads the stored signers straight from the database by CaseFileFk. Passing null
        /// templates leaves the template list untouched and empty, so no template can be selected
        /// in archive mode.
        /// </summary>
        private void LoadArchiveCaseFileData(DigitalSignatureCaseFile digitalSignatureCaseFile)
        {
            var context = this.configurator.Resolve<IBureauDbContext>();
            var smartSignDocumentTypes = _smartSignDocumentFactory.GetSmartSignDocumentTypes();
            var signers = context.DigitalSignatureSigners.Where(x => x.CaseFileFk == digitalSignatureCaseFile.Id).ToList();
            var copyRecipients = this.dataFacade.GetDigitalSignatureCopyRecipients(digitalSignatureCaseFile.Id);

            this.SetCaseFileAndMessageTemplates(smartSignDocumentTypes, null);

            foreach (var digitalSignatureSigner in signers)
            {
                var digitalSignatureSignerModel = this.configurator.Resolve<IDigitalSignatureSignerModel>();

                // Maps the stored ReminderDays through ResolveReminderInterval; the assignment
                // sits inside the loop, so it runs only when there is at least one stored signer.
                this.ReminderIntervalB.Value = ResolveReminderInterval(DigitalSignatureCaseFileB.Value.ReminderDays);

                digitalSignatureSignerModel.NameB.Value = digitalSignatureSigner.Name;
                digitalSignatureSignerModel.EmailB.Value = digitalSignatureSigner.Email;
                digitalSignatureSignerModel.PhoneNumberB.Value = digitalSignatureSigner.Phone;

                var selectedDocuments = smartSignDocumentTypes;
                if (selectedDocuments.Any())
                {
                    digitalSignatureSignerModel.SignerRoles = "TestRole";
                }

                this.DigitalSignatureSignerModelListB.Value.Add(digitalSignatureSignerModel);
            }

            // Archived cases show their status in dark red, as the localized archived text in
            // parentheses.
            this.CaseFileStatusColorB.Value = Brushes.DarkRed;
            this.CaseFileStatusTextB.Value = $"({Cyvevia.Bureau.Modules.DigitalSignatureModule.Properties.ResourcesDigitalSignature.DigitalSignatureCaseFileStatus_Archived})";

            // Copy recipients are loaded after the signers because their initial selection
            // compares emails with the signer models.
            this.LoadCopyRecipients(copyRecipients);
        }

        /// <summary>
        /// Maps a missing or non-positive interval to 0 and keeps any positive value. Example: null
        /// or -3 gives 0, and 5 gives 5.
        /// </summary>
        private int? ResolveReminderInterval(int? signingRequestReminderInterval)
        {
            if (signingRequestReminderInterval == null || signingRequestReminderInterval <= 0)
            {
                return 0;
            }

            return signingRequestReminderInterval;
        }

        /// <summary>
        /// Resolves each stored document's path through its original document, clears an expiry
        /// that falls before the send date, and lists document models by name. It then overlays
        /// stored signer data on the matching signer models and copies the case fields into the
        /// dialog properties. It runs after the mode-specific loading, because it works on the
        /// signer models that loading created.
        /// </summary>
        private void SetInitialData()
        {
            using (var context = this.configurator.Resolve<IBureauDbContext>())
            {
                foreach (var dsd in this.DigitalSignatureCaseFileB.Value.DigitalSignatureDocuments)
                {
                    if (!dsd.OriginalDocumentFk.HasValue)
                    {
                        continue;
                    }

                    // A document without OriginalDocumentFk, or whose original no longer exists,
                    // keeps its current DocumentFullPath. Otherwise the path is the document
                    // manager root, then the node path, then the file name.
                    var document = context.Documents.FirstOrDefault(x => x.Id == dsd.OriginalDocumentFk);
                    if (document == null)
                    {
                        continue;
                    }

                    dsd.DocumentFullPath = Path.Combine(SystemManager.RootFolderPathForDocumentManager, document.DocumentNode.Path, document.FileName);
                }
            }

            // Example: sending is set for day 10 and expiry for day 5, so ExpiredOn becomes null.
            // The OK and draft commands then stay disabled until a new expiry is chosen.
            if (this.DigitalSignatureCaseFileB.Value.ExpiredOn != null)
            {
                if (this.DigitalSignatureCaseFileB.Value.SendToRecipientAt > this.DigitalSignatureCaseFileB.Value.ExpiredOn)
                {
                    this.DigitalSignatureCaseFileB.Value.ExpiredOn = null;
                }
            }

            // Only the model list is sorted by Name; the entity's document collection keeps its
            // order.
            foreach (var digitalSignatureDocument in this.DigitalSignatureCaseFileB.Value.DigitalSignatureDocuments.OrderBy(x => x.Name))
            {
                var digitalSignatureDocumentModel = this.configurator.Resolve<IDigitalSignatureDocumentModel>();
                digitalSignatureDocumentModel.DigitalSignatureDocument = digitalSignatureDocument;
                this.DigitalSignatureDocumentModelListB.Value.Add(digitalSignatureDocumentModel);
            }

            foreach (var digitalSignatureSignerModel in this.DigitalSignatureSignerModelListB.Value)
            {
                DigitalSignatureSigner preSelectedSignerToAdd = null;
                // Models with no person link (id 0) are matched to stored signers by exact name
                // and email; person-linked models are matched by PersonFk. Only non-empty stored
                // name, email and phone values overwrite the model.
                if (digitalSignatureSignerModel.InternalSignerPersonId == 0)
                {
                    preSelectedSignerToAdd = this.DigitalSignatureCaseFileB.Value.DigitalSignatureSigners.FirstOrDefault(x => x.Name == digitalSignatureSignerModel.NameB.Value && x.Email == digitalSignatureSignerModel.EmailB.Value);
                }
                else
                {
                    preSelectedSignerToAdd = this.DigitalSignatureCaseFileB.Value.DigitalSignatureSigners.FirstOrDefault(x => x.PersonFk == digitalSignatureSignerModel.InternalSignerPersonId);
                }

                if (preSelectedSignerToAdd != null)
                {
                    string[] signerTypes = preSelectedSignerToAdd.ExternalApplicationSignerTypeIds.Replace(SignerTypeSeparatorText, string.Empty).Split(';');

                    if (signerTypes.Length > 0)
                    {
                        int val;
                        foreach (var id in signerTypes)
                        {
                            int.TryParse(id, out val);
                        }
                    }

                    if (!string.IsNullOrEmpty(preSelectedSignerToAdd.Name))
                    {
                        digitalSignatureSignerModel.NameB.Value = preSelectedSignerToAdd.Name;
                    }

                    if (!string.IsNullOrEmpty(preSelectedSignerToAdd.Email))
                    {
                        digitalSignatureSignerModel.EmailB.Value = preSelectedSignerToAdd.Email;
                    }

                    if (!string.IsNullOrEmpty(preSelectedSignerToAdd.Phone))
                    {
                        digitalSignatureSignerModel.PhoneNumberB.Value = preSelectedSignerToAdd.Phone;
                    }
                }
            }

            this.IsExpanderExpandedB.Value = true;

            //SendToRecipientAt
            if (this.DigitalSignatureCaseFileB.Value.SendToRecipientAt == null ||
                this.DigitalSignatureCaseFileB.Value.SendToRecipientAt < DateTime.Now)
            {
                this.DigitalSignatureCaseFileB.Value.SendToRecipientAt = DateTime.Now;
            }

            this.CaseFileName = this.DigitalSignatureCaseFileB.Value.Title;
            this.SendToRecipientAt = this.DigitalSignatureCaseFileB.Value.SendToRecipientAt;
            this.ExpiredOn = this.DigitalSignatureCaseFileB.Value.ExpiredOn;
            this.IsDataSensitiveB.Value = this.DigitalSignatureCaseFileB.Value.SensitiveData;
            this.ReminderIntervalB.Value = this.DigitalSignatureCaseFileB.Value.ReminderDays;
            // Tells bindings that the case entity's values may have changed after the edits above.
            this.DigitalSignatureCaseFileB.Value.RefreshAllBindings();
        }

        /// <summary>
        /// Selects the template whose id matches the given id, else the first template in the list.
        /// With an empty list the selection becomes null, which keeps the OK command disabled.
        /// </summary>
        private void SetMessageTemplatesAndSelect(int? preSelectedMessageTemplate)
        {
            if (preSelectedMessageTemplate != null)
            {
                var preSelectedMessageTemplateFoundByTypeId = this.SmartSignMessageTemplateListB.Value.FirstOrDefault(x => x.Id == preSelectedMessageTemplate);

                if (preSelectedMessageTemplateFoundByTypeId != null)
                {
                    this.SelectedSmartSignMessageTemplateB.Value = preSelectedMessageTemplateFoundByTypeId;
                }
                else
                {
                    this.SelectedSmartSignMessageTemplateB.Value = this.SmartSignMessageTemplateListB.Value.FirstOrDefault();
                }
            }
            else
            {
                this.SelectedSmartSignMessageTemplateB.Value = this.SmartSignMessageTemplateListB.Value.FirstOrDefault();
            }
        }

        /// <summary>
        /// Acts only when the case has no stored type (id 0 or less) and the culture is Sweden. It
        /// then preselects the type with that fixed name when the list has one, and that selection
        /// rebuilds the signers through LoadSignerRoles. In any other case no type is preselected,
        /// and the loaded flag is set either way.
        /// </summary>
        private void SetCaseFileTypesAndSelect(int preSelectCaseFileTemplateId)
        {
            if (preSelectCaseFileTemplateId <= 0 && ThreadCurrentCulturesHelper.IsSweden)
            {
                var digitalSignatureA = this.SmartSignDocumentTypeListB.Value.FirstOrDefault(x => x.Name == "Kontrakt");
                if (digitalSignatureA != null)
                {
                    this.SelectedSmartSignDocumentTypeB.Value = digitalSignatureA;
                }
            }

            this.IsCaseFileTypesLoadedB.Value = true;
        }

        /// <summary>
        /// Gets the client's signers with roles and, in edit mode, the case file's signers without a role.
        /// </summary>
        private List<DigitalSignatureSigner> GetSignersWithBureauRolesAndWithout(DigitalSignatureCaseFile digitalSignatureCaseFile)
        {
            var signers = this.dataFacade.GetDigitalSignatureSignersWithRoles(this.clientId);

            if (this._dialogMode == DigitalSignatureCaseFileDialogMode.Edit)
            {
                using (var context = this.configurator.Resolve<IBureauDbContext>())
                {
                    // Signers stored on this case with no PersonFk, which the roles query for the
                    // client does not return.
                    var signersWithoutRoleSoFar = context.DigitalSignatureSigners.Where(x => x.CaseFileFk == digitalSignatureCaseFile.Id && x.PersonFk == null).ToList();
                    signers.AddRange(signersWithoutRoleSoFar);
                }
            }

            return signers;
        }

        /// <summary>
        /// A null argument leaves that list as it is; a non-null one replaces the list's contents,
        /// sorted by Name for types and by Title for templates.
        /// </summary>
        private void SetCaseFileAndMessageTemplates(List<SmartSignDocumentType> smartSignDocumentTypes, List<SmartSignMessageTemplate> messageTemplates)
        {
            if (smartSignDocumentTypes != null)
            {
                this.SmartSignDocumentTypeListB.Value.Clear();
                var soc = new List<SmartSignDocumentType>();
                foreach (var smartSignDocumentType in smartSignDocumentTypes)
                {
                    soc.Add(smartSignDocumentType);
                }
                this.SmartSignDocumentTypeListB.Value.AddRange(soc.OrderBy(x => x.Name));
            }

            if (messageTemplates != null)
            {
                this.SmartSignMessageTemplateListB.Value.Clear();
                var listtemp = new List<SmartSignMessageTemplate>();

                foreach (var rrlMessage in messageTemplates)
                {
                    listtemp.Add(rrlMessage);
                }
                this.SmartSignMessageTemplateListB.Value.AddRange(listtemp.OrderBy(x => x.Title));
            }
        }

        /// <summary>
        /// Sets the case file signers in the UI.
        /// </summary>
        /// <param name="preSelectedSigners">Persons that have been previously selected and saved
        /// on the case file.</param>
        /// <param name="signers">List containing the case file signers.</param>
        private void SetSignersAndSelect(ObservableCollection<DigitalSignatureSigner> preSelectedSigners, List<DigitalSignatureSigner> signers)
        {
            foreach (var digitalSignatureSigner in signers)
            {
                var digitalSignatureSignerModel = this.configurator.Resolve<IDigitalSignatureSignerModel>();
                // Every signer model is hooked so that a change in its validity runs
                // ValidateCopyRecipients again.
                digitalSignatureSignerModel.IsValidB.After += (o) => { ValidateCopyRecipients(); };

                // For person-linked signers the stored name and email win, with the person's full
                // name and then Email, Email2 and EmailInvoice as fallbacks. The phone always
                // comes from the person: Phone1, then Phone2, then Phone3. Example: with Phone1
                // and Phone2 empty the model gets Phone3, even if that is empty too.
                if (digitalSignatureSigner.Person != null)
                {
                    digitalSignatureSignerModel.InternalSignerPersonId = digitalSignatureSigner.Person.Id;

                    if (string.IsNullOrEmpty(digitalSignatureSigner.Name))
                    {
                        digitalSignatureSignerModel.NameB.Value = digitalSignatureSigner.Person.PersonFullNameWithCompanyFallback;
                    }
                    else
                    {
                        digitalSignatureSignerModel.NameB.Value = digitalSignatureSigner.Name;
                    }

                    if (string.IsNullOrEmpty(digitalSignatureSigner.Email))
                    {
                        digitalSignatureSignerModel.EmailB.Value = !string.IsNullOrEmpty(digitalSignatureSigner.Person.Email) ?
                            digitalSignatureSigner.Person.Email :
                            (!string.IsNullOrEmpty(digitalSignatureSigner.Person.Email2) ? digitalSignatureSigner.Person.Email2 : digitalSignatureSigner.Person.EmailInvoice);
                    }
                    else
                    {
                        digitalSignatureSignerModel.EmailB.Value = digitalSignatureSigner.Email;
                    }

                    if (string.IsNullOrEmpty(digitalSignatureSigner.Person.Phone1))
                    {
                        digitalSignatureSignerModel.PhoneNumberB.Value = !string.IsNullOrEmpty(digitalSignatureSigner.Person.Phone2) ? digitalSignatureSigner.Person.Phone2 : digitalSignatureSigner.Person.Phone3;
                    }
                    else
                    {
                        digitalSignatureSignerModel.PhoneNumberB.Value = digitalSignatureSigner.Person.Phone1;
                    }

                    this.DigitalSignatureSignerModelListB.Value.Add(digitalSignatureSignerModel);

                    // Person-linked signers are matched to the case's saved signers by PersonFk,
                    // and other signers by their own Id.
                    var pSelectedSignerToAdd = preSelectedSigners.FirstOrDefault(x => x.PersonFk == digitalSignatureSigner.Person.Id);
                    this.AddPreSelectedSigners(pSelectedSignerToAdd, digitalSignatureSignerModel);
                }
                else
                {
                    digitalSignatureSignerModel.NameB.Value = digitalSignatureSigner.Name;
                    digitalSignatureSignerModel.EmailB.Value = digitalSignatureSigner.Email;
                    digitalSignatureSignerModel.PhoneNumberB.Value = digitalSignatureSigner.Phone;

                    this.DigitalSignatureSignerModelListB.Value.Add(digitalSignatureSignerModel);

                    var preSelectedSignerToAdd = preSelectedSigners.FirstOrDefault(x => x.Id == digitalSignatureSigner.Id);
                    this.AddPreSelectedSigners(preSelectedSignerToAdd, digitalSignatureSignerModel);
                }
            }

            this.IsSignersLoadedB.Value = true;
        }

        /// <summary>
        /// Generates <see cref="IDigitalSignatureCopyRecipientModel"/> out of <see cref="DigitalSignatureCopyRecipient"/> list.
        /// </summary>
        /// <param name="copyRecipients">Case file recipients</param>
        private void LoadCopyRecipients(List<DigitalSignatureCopyRecipient> copyRecipients)
        {
            foreach (var copyRecipient in copyRecipients)
            {
                var digitalSignatureCopyRecipientModel = this.configurator.Resolve<IDigitalSignatureCopyRecipientModel>();
                // SaveCaseFile stores the name as "name;surname".
                var names = copyRecipient.Name.Split(';');
                digitalSignatureCopyRecipientModel.NameB.Value = names[0];
                digitalSignatureCopyRecipientModel.SurnameB.Value = names.Length > 1 ? names[1] : null;
                digitalSignatureCopyRecipientModel.EmailB.Value = copyRecipient.Email;
                digitalSignatureCopyRecipientModel.IsSelectedB.Value = !this.DigitalSignatureSignerModelListB.Value.Any(x => x.EmailB.HasValue && x.EmailB.Value == copyRecipient.Email && x.IsValidB.Value);
                digitalSignatureCopyRecipientModel.CaseFile = this.DigitalSignatureCaseFileB.Value;
                digitalSignatureCopyRecipientModel.Person = copyRecipient.Person;
                digitalSignatureCopyRecipientModel.IsValidB.After += (o) => { ValidateCopyRecipients(); };

                this.DigitalSignatureCopyRecipientModelListB.Value.Add(digitalSignatureCopyRecipientModel);
            }

            // The flag reflects the full list count, selected or not.
            this.HasCopyRecipientsB.Value = this.DigitalSignatureCopyRecipientModelListB.Value.Count > 0;
        }

        /// <summary>
        /// Sets data in copy recipient UI list for signers without role assigned.
        /// </summary>
        private void SetCopyRecipientsAndSelect(List<DigitalSignatureCopyRecipient> copyRecipients)
        {
            // Clears the list, reloads the stored recipients, and then adds an unselected entry
            // for each signer whose email is missing or not yet among the recipients, looking up
            // that signer's person through GetPerson.
            this.DigitalSignatureCopyRecipientModelListB.Value.Clear();
            this.LoadCopyRecipients(copyRecipients);
            var notSelecteds = this.DigitalSignatureSignerModelListB.Value.Where(x => this.DigitalSignatureCopyRecipientModelListB.Value.Select(val => val.EmailB.Value).Contains(x.EmailB.Value) == false || !x.EmailB.HasValue);

            foreach (var sentToSelect in notSelecteds)
            {
                var digitalSignatureCopyRecipientModel = this.configurator.Resolve<IDigitalSignatureCopyRecipientModel>();
                digitalSignatureCopyRecipientModel.NameB.Value = sentToSelect.NameB.Value;
                digitalSignatureCopyRecipientModel.EmailB.Value = sentToSelect.EmailB.Value;
                digitalSignatureCopyRecipientModel.IsSelectedB.Value = false;
                digitalSignatureCopyRecipientModel.CaseFile = this.DigitalSignatureCaseFileB.Value;
                digitalSignatureCopyRecipientModel.Person = this.dataFacade.GetPerson(sentToSelect.InternalSignerPersonId);
                digitalSignatureCopyRecipientModel.IsValidB.After += (o) => { ValidateCopyRecipients(); };
                this.DigitalSignatureCopyRecipientModelListB.Value.Add(digitalSignatureCopyRecipientModel);
            }

            this.HasCopyRecipientsB.Value = this.DigitalSignatureCopyRecipientModelListB.Value.Count > 0;
        }

        /// <summary>
        /// Add any missing <see cref="IDigitalSignatureSignerModel"/> that are part of the case file.
        /// </summary>
        /// <param name="preSelectedSignerToAdd"><see cref="DigitalSignatureSigner"/> part of the case file</param>
        /// <param name="newSignerModel"><see cref="IDigitalSignatureSignerModel"/>that does not contain role yet.</param>
        private void AddPreSelectedSigners(DigitalSignatureSigner preSelectedSignerToAdd, IDigitalSignatureSignerModel newSignerModel)
        {
            if (preSelectedSignerToAdd != null)
            {
                // Removes the separator prefix and splits the stored ids on ';'; each piece is
                // passed to int.TryParse.
                string[] signerTypes = preSelectedSignerToAdd.ExternalApplicationSignerTypeIds.Replace(SignerTypeSeparatorText, string.Empty).Split(';');

                if (signerTypes.Length > 0)
                {
                    int val;
                    foreach (var id in signerTypes)
                    {
                        int.TryParse(id, out val);
                    }
                }
            }
        }

        /// <summary>
        /// Adds a blank signer model with the default country code, hooked to re-run copy recipient
        /// validation when its validity changes.
        /// </summary>
        private void AddSigners()
        {
            try
            {
                var digitalSignatureSignerModel = this.configurator.Resolve<IDigitalSignatureSignerModel>();
                digitalSignatureSignerModel.CountryCodeB.Value = _smartSignDocumentFactory.DefaultCountryCode;
                digitalSignatureSignerModel.IsValidB.After += o => { ValidateCopyRecipients(); };
                this.DigitalSignatureSignerModelListB.Value.Add(digitalSignatureSignerModel);
            }
            catch (Exception exception)
            {
                Log.Debug("AddSigners : ");
                Log.Debug(ExceptionHelper.GetExceptionInformation(exception));
            }
        }

        /// <summary>
        /// Removes the selected signer model; nothing happens when none is selected.
        /// </summary>
        private void DeleteSigner()
        {
            try
            {
                if (this.SelectedSignerB.Value == null)
                {
                    return;
                }

                this.DigitalSignatureSignerModelListB.Value.Remove(this.SelectedSignerB.Value);
            }
            catch (Exception exception)
            {
                Log.Debug("DeleteSigner : ");
                Log.Debug(ExceptionHelper.GetExceptionInformation(exception));
            }
        }

        /// <summary>
        /// Does nothing until a client is set. It opens a document picker limited to .pdf files for
        /// that client and, after OK, adds the chosen documents ordered by file name.
        /// </summary>
        private void AddNewDocument()
        {
            try
            {
                if (this.clientId == 0)
                {
                    return;
                }

                var selectDocumentDialogVM = this.configurator.Resolve<ISelectDocumentDialogVM>();
                selectDocumentDialogVM.ClientIdB.Value = this.clientId;
                selectDocumentDialogVM.FileExtensionFilter = ".pdf";
                selectDocumentDialogVM.Refresh();

                var dialogOptions = new DialogOptions
                {
                    DialogTitle = ResourcesDigitalSignature.New_Document,
                    AllowResize = true,
                    DialogSize = new System.Windows.Size(1000, 400)
                };

                ShowDialogDefault.ShowDialog<SelectDocumentDialogView>(selectDocumentDialogVM, dialogOptions);


                if (selectDocumentDialogVM.OkClicked && selectDocumentDialogVM.DocumentManagerVMB != null && selectDocumentDialogVM.DocumentManagerVMB.Value.GetSelectedDocuments().Any())
                {
                    foreach (var document in selectDocumentDialogVM.DocumentManagerVMB.Value.GetSelectedDocuments().OrderBy(x => x.FileName))
                    {
                        var documentPath = this.documentFacade.GetDocumentPath(document);
                        // Stops at the first missing file or the first file over 5,000,000 bytes,
                        // keeping documents already added. Example: with three files where the
                        // second is 6,000,000 bytes, the first is added, a message is shown and
                        // the third is never examined.
                        if (!File.Exists(documentPath))
                        {
                            MessageBox.Ok.Show(ResourcesBureauBase.The_Document_No_Longer_Exists, ResourcesBureauBase.Select_Document, DialogServiceIconEnum.Error, false);
                            return;
                        }

                        var fileInfo = new FileInfo(documentPath);
                        if (fileInfo.Length > 5000000)
                        {
                            MessageBox.Ok.Show(ResourcesBureauBase.Document_Max_Size_Description, ResourcesBureauBase.Document_Max_Size, DialogServiceIconEnum.Error, false);
                            return;
                        }

                        var digitalSignatureDocumentModel = this.configurator.Resolve<IDigitalSignatureDocumentModel>();
                        digitalSignatureDocumentModel.DigitalSignatureDocument.DocumentFullPath = documentPath;
                        digitalSignatureDocumentModel.DigitalSignatureDocument.CreatedOn = DateTime.Now;
                        digitalSignatureDocumentModel.DigitalSignatureDocument.Name = Path.GetFileNameWithoutExtension(documentPath);
                        // Both keys hold the document manager id. On reopen, SetInitialData
                        // resolves the path through OriginalDocumentFk, and SaveCaseFile copies it
                        // into ExternalAppDocumentTypeId.
                        digitalSignatureDocumentModel.DigitalSignatureDocument.OriginalDocumentFk = document.Id;
                        digitalSignatureDocumentModel.DigitalSignatureDocument.DocumentFk = document.Id;
                        this.DigitalSignatureDocumentModelListB.Value.Add(digitalSignatureDocumentModel);

                        this.UpdateDefaultSelectedDocumentType(digitalSignatureDocumentModel);

                        // The entity collection is kept in step with the model list;
                        // DeleteDocument removes from both.
                        this.DigitalSignatureCaseFileB.Value.DigitalSignatureDocuments.Add(digitalSignatureDocumentModel.DigitalSignatureDocument);
                    }
                }
            }
            catch (Exception exception)
            {
                Log.Debug("AddNewDocument : ");
                Log.Debug(ExceptionHelper.GetExceptionInformation(exception));
            }
        }

        private void SetDefaultSelectedDocumentType(IDigitalSignatureDocumentModel newDigitalSignatureDocumentModel)
        {
        }

        private void UpdateDefaultSelectedDocumentType(IDigitalSignatureDocumentModel newDigitalSignatureDocumentModel)
        {
        }

        /// <summary>
        /// Removes the selected document from the case entity and from the model list; nothing
        /// happens when none is selected.
        /// </summary>
        private void DeleteDocument()
        {
            if (this.SelectedDocumentB.Value == null)
            {
                return;
            }

            this.DigitalSignatureCaseFileB.Value.DigitalSignatureDocuments.Remove(this.SelectedDocumentB.Value.DigitalSignatureDocument);
            this.DigitalSignatureDocumentModelListB.Value.Remove(this.SelectedDocumentB.Value);
        }

        /// <summary>
        /// Shows the selected template in a fixed-size 600 by 500 dialog; nothing happens when no
        /// template is selected.
        /// </summary>
        private void ShowMessageTemplate()
        {
            try
            {
                if (this.SelectedSmartSignMessageTemplateB.Value == null)
                {
                    return;
                }
                var messageTemplateDialogVM = this.configurator.Resolve<IMessageTemplateDialogVM>();
                messageTemplateDialogVM.Init(this.SelectedSmartSignMessageTemplateB.Value);

                var dialogOptions = new DialogOptions
                {
                    DialogTitle = ResourcesDigitalSignature.View_Mail_Template,
                    AllowResize = false,
                    DialogSize = new System.Windows.Size(600, 500)
                };

                ShowDialogDefault.ShowDialog<MessageTemplateDialogView>(messageTemplateDialogVM, dialogOptions);
            }
            catch (Exception exception)
            {
                Log.Debug("ShowMessageTemplate : ");
                Log.Debug(ExceptionHelper.GetExceptionInformation(exception));
            }
        }

        
        private void AfterSmartSignDocumentTypeSelected()
        {
            this.LoadSignerRoles();
        }

        /// <summary>
        /// Asks the signing service to create a flow from the name, template id, document type,
        /// expiry, SMS flag and snapshots of the three lists. It reads ExpiredOn.Value and the
        /// template's Id, which the OK command's can-execute rule ensures are set.
        /// </summary>
        private async Task<SigningFlow> CreateSflow()
        {
            var smartSignService = configurator.Resolve<ISmartSignService>();
            SigningFlow signingFlow = await smartSignService.CreateSigningFlow(this.CaseFileName,
                this.SelectedSmartSignMessageTemplateB.Value.Id,
                this.SelectedSmartSignDocumentTypeB.Value,
                this.ExpiredOn.Value,
                this.SendSmsNotification,
                this.DigitalSignatureDocumentModelListB.Value.ToList(),
                this.DigitalSignatureSignerModelListB.Value.ToList(),
                this.DigitalSignatureCopyRecipientModelListB.Value.ToList()
                );

            return signingFlow;
        }

        private async Task SaveCaseFile(bool sendToSmartSign)
        {
            try
            {
                // The signing flow is created before any field of the case file entity is touched.
                // If the service call throws, the entity stays as it was and nothing is saved. A
                // draft creates no flow.
                var digitalSignatureCaseFile = sendToSmartSign ? await this.CreateSflow() : null;
                var name = this.SelectedSmartSignDocumentTypeB.Value.DocumentType;
                var type = this.SelectedSmartSignDocumentTypeB.Value.Name;

                // The selected template's id is stored in the case-type field, and -1 when no
                // template is selected.
                this.DigitalSignatureCaseFileB.Value.ExternalApplicationCaseFileTypeId = this.SelectedSmartSignMessageTemplateB.HasValue ? this.SelectedSmartSignMessageTemplateB.Value.Id : -1;
                this.DigitalSignatureCaseFileB.Value.Title = this.CaseFileName.Trim();
                this.DigitalSignatureCaseFileB.Value.EmailTemplateId = this.SelectedSmartSignMessageTemplateB.Value?.Id;
                this.DigitalSignatureCaseFileB.Value.SendToRecipientAt = this.SendToRecipientAt;
                // Only a case that got a signing flow records a sent time; a draft gets null.
                this.DigitalSignatureCaseFileB.Value.SentToSmartSignOn = digitalSignatureCaseFile != null ? this.SendToRecipientAt : null;
                this.DigitalSignatureCaseFileB.Value.ExpiredOn = this.ExpiredOn;
                // A null reminder interval is saved as 2.
                this.DigitalSignatureCaseFileB.Value.ReminderDays = this.ReminderIntervalB.Value.HasValue ? this.ReminderIntervalB.Value.Value : 2;

                //Save Smart Sign Identity Value
                int newId = -1;
                // Drafts get negative placeholder identities that count down. Example: the
                // smallest stored identity is -4, so newId is -5. An empty table, or one with no
                // negative identity, leaves newId at -1.
                using (var context = this.configurator.Resolve<IBureauDbContext>())
                {
                    if (context.DigitalSignatureCaseFiles.Any())
                    {
                        var currenMinSavedAppId = context.DigitalSignatureCaseFiles.Select(x => x.ExternaApplicationIdentity).Min();

                        if (currenMinSavedAppId < 0)
                        {
                            newId = currenMinSavedAppId.Value - 1;
                        }
                    }
                }

                // The entity's documents are rebuilt from the models. Each takes the flow's id as
                // its identity when one was created, otherwise newId.
                this.DigitalSignatureCaseFileB.Value.DigitalSignatureDocuments.Clear();
                foreach (var dslm in this.DigitalSignatureDocumentModelListB.Value)
                {
                    // A stored document without an original reference keeps no type id.
                    dslm.DigitalSignatureDocument.ExternalAppDocumentTypeId = dslm.DigitalSignatureDocument.OriginalDocumentFk;
                    if (digitalSignatureCaseFile != null)
                    {
                        dslm.DigitalSignatureDocument.ExternaApplicationIdentity = digitalSignatureCaseFile.Id;
                    }
                    else
                    {
                        dslm.DigitalSignatureDocument.ExternaApplicationIdentity = newId;
                    }

                    this.DigitalSignatureCaseFileB.Value.DigitalSignatureDocuments.Add(dslm.DigitalSignatureDocument);
                }

                this.DigitalSignatureCaseFileB.Value.DigitalSignatureSigners.Clear();
                // Same filter as in Validate, so only validated signers are saved. Their
                // ParticipantInfo is read below, and Validate has rejected any signer without it.
                var signers = this.DigitalSignatureSignerModelListB.Value.Where(x => x.InternalSignerPersonId > -1).ToList();
                foreach (var dslm in signers)
                {
                    var participantDocumentModel = dslm.ParticipantInfo;

                    // Example: a role whose enum value is 3 is stored as "SmartSignRoleTypeId:3".
                    var slagRoleId = "SmartSignRoleTypeId:" + (int)participantDocumentModel.OrganizationRoleType;

                    int? personFk = null;
                    int? signerType = null;
                    // A positive id links the signer to that person with OfficialTypeFk 1; for id
                    // 0 both stay null.
                    if (dslm.InternalSignerPersonId > 0)
                    {
                        personFk = dslm.InternalSignerPersonId;
                        signerType = 1;
                    }

                    // The name is stored as "name;surname", the same form LoadCopyRecipients
                    // splits for copy recipients.
                    var signer = new DigitalSignatureSigner()
                    {
                        PersonFk = personFk,
                        ExternalApplicationSignerTypeIds = slagRoleId,
                        Name = dslm.NameB.Value + ";" + dslm.SurnameB.Value,
                        Email = dslm.EmailB.Value,
                        Phone = dslm.PhoneNumberB.Value,
                        OfficialTypeFk = signerType
                    };

                    this.DigitalSignatureCaseFileB.Value.DigitalSignatureSigners.Add(signer);
                }

                this.DigitalSignatureCaseFileB.Value.DigitalSignatureCopyRecipients.Clear();
                // Unselected or invalid recipients are left out of the saved case.
                var copyRecipients = this.DigitalSignatureCopyRecipientModelListB.Value.Where(x => x.IsSelectedB.Value && x.IsValidB.Value).ToList();
                foreach (var dslm in copyRecipients)
                {
                    var cr = new DigitalSignatureCopyRecipient()
                    {
                        Name = dslm.NameB.Value + ";" + dslm.SurnameB.Value,
                        Email = dslm.EmailB.Value,
                        PersonFk = dslm.Person?.Id
                    };

                    cr.CaseFileFk = this.DigitalSignatureCaseFileB.Value.Id;

                    this.DigitalSignatureCaseFileB.Value.DigitalSignatureCopyRecipients.Add(cr);
                }

                this.DigitalSignatureCaseFileB.Value.ClientFk = this.clientId;
                this.DigitalSignatureCaseFileB.Value.SensitiveData = this.IsDataSensitiveB.Value;

                // Only a case file whose identity is still 0 (or not set) is saved. A positive identity throws;
                // like any failure here, that exception is logged below and passed on, so the dialog
                // stays open. A negative identity reaches neither branch.
                if (this.DigitalSignatureCaseFileB.Value.ExternaApplicationIdentity > 0)
                {
                    if (ThreadCurrentCulturesHelper.IsDenmark)
                    {
                        throw new Exception("Kan ikke gemme ændringer til en sag der er afsendt.");
                    }
                    throw new Exception("Cannot save changes to a case that has been sent.");
                }
                else if (this.DigitalSignatureCaseFileB.Value.ExternaApplicationIdentity.GetValueOrDefault() == 0)
                {
                    // When sending, the case takes the flow's id; a draft takes the placeholder
                    // from above, for example -5.
                    if (digitalSignatureCaseFile != null)
                    {
                        this.DigitalSignatureCaseFileB.Value.ExternaApplicationIdentity = digitalSignatureCaseFile.Id;
                    }
                    else
                    {
                        this.DigitalSignatureCaseFileB.Value.ExternaApplicationIdentity = newId;
                    }
                    this.dataFacade.SaveNewCaseFile(this.DigitalSignatureCaseFileB.Value, this.adminId);
                }
            }
            catch (Exception exception)
            {
                // Logs the failure and rethrows, so the calling command skips closing the dialog.
                Log.Debug("SaveCase : ");
                Log.Debug(ExceptionHelper.GetExceptionInformation(exception));
                throw;
            }
        }

        /// <summary>
        /// Checks if the mandatory filter criteria has been completed.
        /// Checks that the entered persons all have the correct data filled in.
        /// </summary>
        /// <returns>True once the case file is validated and saved. Otherwise false with a warning message for the user to show; a failed save throws.</returns>
        private async Task<bool> SendSmartSignCaseFile()
        {
            if (!this.Validate())
            {
                return false;
            }
            await this.SaveCaseFile(true);
            return true;
        }

        /// <summary>
        /// Runs its checks in order, and the first failure shows a message and returns false.
        /// Signers need a participant slot, name, surname, email and a role other than None, plus a
        /// phone when SMS is on. Names and emails are then compared case-insensitively after
        /// trimming, first within signers, then within recipients, then across the two groups, and
        /// last the expiry is limited to 90 days.
        /// </summary>
        private bool Validate()
        {
            var legalNamesSigners = new List<string>();
            var emailsSigners = new List<string>();
            var legalNamesRecipients = new List<string>();
            var emailsRecipients = new List<string>();

            var pSigners = this.DigitalSignatureSignerModelListB.Value.Where(x => x.InternalSignerPersonId > -1).ToList();
            foreach (var s in pSigners)
            {
                // The role is rejected by the name of its value, so a role whose text is "None"
                // counts as missing.
                if (s.ParticipantInfo == null || !s.NameB.Value.HasValue() ||
                    s.RoleB.Value.ToString() == "None" || !s.SurnameB.Value.HasValue() ||
                    !s.EmailB.Value.HasValue() || (!s.PhoneNumberB.Value.HasValue() && SendSmsNotification))
                {
                    MessageBox.Ok.Show(ResourcesDigitalSignature.Incomplete_Role_Information, Cyvevia.Bureau.Base.Properties.ResourcesBureauBase.Information, DialogServiceIconEnum.Information, false);
                    return false;
                }

                legalNamesSigners.Add(s.NameB.Value + " " + s.SurnameB.Value);
                emailsSigners.Add(s.EmailB.Value);
            }

            for (var i = 0; i < legalNamesSigners.Count; i++)
            {
                var pLegalName = legalNamesSigners[i].ToUpper().Trim();
                var pEmail = emailsSigners[i].ToUpper().Trim();

                for (var j = 0; j < emailsSigners.Count; j++)
                {
                    string allLegalNames = legalNamesSigners[j].ToUpper().Trim();
                    string allEmails = emailsSigners[j].ToUpper().Trim();

                    // Only one email shared by different names is rejected. Example: "Ann Lee" at
                    // a@x and "Bo Ek" at A@X fail, while the same name and email listed twice
                    // passes.
                    if (pLegalName != allLegalNames && pEmail == allEmails)
                    {
                        MessageBox.Ok.Show(ResourcesDigitalSignature.Multiple_Signees_Same_Email + ",\r\n" + pEmail.ToLower() + "\r\n\r\n - " + legalNamesSigners[i] + "\r\n - " + legalNamesSigners[j], Cyvevia.Bureau.Base.Properties.ResourcesBureauBase.Information, DialogServiceIconEnum.Information, false);
                        return false;
                    }
                }
            }

            // Any invalid recipient in the list blocks validation, even an unselected one that
            // would not be saved. Valid recipients are checked whether selected or not.
            var pRecipients = this.DigitalSignatureCopyRecipientModelListB.Value.Where(x => x.IsValidB.Value).ToList();
            if (this.DigitalSignatureCopyRecipientModelListB.Value.Count > pRecipients.Count)
            {
                MessageBox.Ok.Show(ResourcesDigitalSignature.Incomplete_Copy_Recipient_Information, Cyvevia.Bureau.Base.Properties.ResourcesBureauBase.Information, DialogServiceIconEnum.Information, false);
                return false;
            }
            foreach (var r in pRecipients)
            {
                if (!r.NameB.Value.HasValue() || !r.SurnameB.Value.HasValue() || !r.EmailB.Value.HasValue())
                {
                    MessageBox.Ok.Show(ResourcesDigitalSignature.Incomplete_Copy_Recipient_Information, Cyvevia.Bureau.Base.Properties.ResourcesBureauBase.Information, DialogServiceIconEnum.Information, false);
                    return false;
                }

                legalNamesRecipients.Add(r.NameB.Value + " " + r.SurnameB.Value);
                emailsRecipients.Add(r.EmailB.Value);
            }

            for (var i = 0; i < legalNamesRecipients.Count; i++)
            {
                var pLegalName = legalNamesRecipients[i].ToUpper().Trim();
                var pEmail = emailsRecipients[i].ToUpper().Trim();

                for (var j = 0; j < emailsRecipients.Count; j++)
                {
                    string allLegalNames = legalNamesRecipients[j].ToUpper().Trim();
                    string allEmails = emailsRecipients[j].ToUpper().Trim();

                    if (pLegalName != allLegalNames && pEmail == allEmails)
                    {
                        MessageBox.Ok.Show(ResourcesDigitalSignature.Multiple_Copy_Recipients_Same_Email + ",\r\n" + pEmail.ToLower() + "\r\n\r\n - " + legalNamesRecipients[i] + "\r\n - " + legalNamesRecipients[j], Cyvevia.Bureau.Base.Properties.ResourcesBureauBase.Information, DialogServiceIconEnum.Information, false);
                        return false;
                    }
                }
            }

            for (var i = 0; i < legalNamesRecipients.Count; i++)
            {
                string legalNames = legalNamesRecipients[i].ToUpper().Trim();
                for (var j = 0; j < legalNamesSigners.Count; j++)
                {
                    string all = legalNamesSigners[j].ToUpper().Trim();
                    // A recipient whose full name equals a signer's full name is rejected,
                    // whatever the emails are.
                    if (legalNames == all)
                    {
                        MessageBox.Ok.Show(ResourcesDigitalSignature.Recipients_Same_As_Signee + ",\r\n\r\n - " + legalNamesRecipients[i], Cyvevia.Bureau.Base.Properties.ResourcesBureauBase.Information, DialogServiceIconEnum.Information, false);
                        return false;
                    }
                }
            }

            for (var i = 0; i < emailsRecipients.Count; i++)
            {
                var emailRecipient = emailsRecipients[i].ToUpper().Trim();
                for (var j = 0; j < emailsSigners.Count; j++)
                {
                    string emailSigner = emailsSigners[j].ToUpper().Trim();
                    if (emailRecipient == emailSigner)
                    {
                        MessageBox.Ok.Show(ResourcesDigitalSignature.Recipients_Same_Email_As_Signee + ",\r\n\r\n - " + emailsRecipients[i], Cyvevia.Bureau.Base.Properties.ResourcesBureauBase.Information, DialogServiceIconEnum.Information, false);
                        return false;
                    }
                }
            }

            // A null expiry passes, because the comparison is false. With midnight dates, today
            // plus 91 days is rejected and today plus 90 days passes.
            if (this.ExpiredOn > DateTime.Today.AddDays(90))
            {
                MessageBox.Ok.Show(ResourcesDigitalSignature.Duedate_Max_Days, Cyvevia.Bureau.Base.Properties.ResourcesBureauBase.Information, DialogServiceIconEnum.Information, false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs from the IsValidB hooks on signer and recipient models. Each recipient's selectable
        /// flag follows its validity, and an unselectable recipient is deselected, so SaveCaseFile
        /// leaves it out. Example: clearing a recipient's email makes it invalid and unselected.
        /// </summary>
        public void ValidateCopyRecipients()
        {
            foreach (var copyRecipientModel in this.DigitalSignatureCopyRecipientModelListB.Value)
            {
                if (copyRecipientModel.Person != null)
                {
                    copyRecipientModel.IsSelectableB.Value = copyRecipientModel.IsValidB.Value;
                }
                else
                {
                    copyRecipientModel.IsSelectableB.Value = copyRecipientModel.IsValidB.Value;
                }

                if (!copyRecipientModel.IsSelectableB.Value)
                {
                    copyRecipientModel.IsSelectedB.Value = false;
                }
            }
        }

        /// <summary>
        /// Returns null for a missing or non-positive interval and the value otherwise. Example: 0
        /// gives null, and 3 gives 3.
        /// </summary>
        private int? GetReminderInterval()
        {
            if (this.ReminderIntervalB.Value == null || this.ReminderIntervalB.Value <= 0)
            {
                return null;
            }

            return this.ReminderIntervalB.Value;
        }

        /// <summary>
        /// Interval in days used as the starting value in the constructor.
        /// </summary>
        private int? GetDefaultReminderInterval()
        {
            return 2;
        }
        #endregion

        /// <summary>
        /// IDataErrorInfo check for bindings. Only CaseFileName is checked: an empty name returns
        /// the text "Name" as its error, and every other column returns an empty string, meaning no
        /// error. A name of spaces passes here, although the command rule rejects it.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                string result = string.Empty;
                switch (columnName)
                {
                    case "CaseFileName":
                        if (string.IsNullOrEmpty(this.CaseFileName))
                        {
                            result = "Name";
                        }

                        break;
                }

                return result;
            }
        }

        public string Error { get; private set; }
    }
}

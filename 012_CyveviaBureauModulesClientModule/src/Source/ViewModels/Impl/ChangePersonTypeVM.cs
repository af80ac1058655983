/*
 * Runs the dialog that changes a client's person type, first as a preview and then as the real
 * change. Picking a new type runs AfterNewPersonTypeChanged with OkClicked false: the validators
 * only fill the message properties, and GenerateParagraphs renders them into FlowDocumentObject.
 * OK sets OkClicked true and runs the same validators inside a transaction, where they now act.
 * They delete fiscal years and officials, re-path the operation document nodes under a dated
 * folder, update the client, save, and move the operation folder on disk. Any step can clear the
 * shared isValidToCommitChanges flag, which gates every later step and the OK command. Init and
 * FlowDocumentObject must both be set before a type is picked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Transactions;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using log4net;
using Microsoft.Practices.Unity;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Controls.ViewModels;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Properties;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Data.Services.Documents;
using Cyvevia.Bureau.Modules.ClientModule.Properties;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl
{
    /// <summary>
    /// Acts as the dialog's view model: it supplies the OK/Cancel commands and raises CloseRequest,
    /// and it fills the dialog's FlowDocument through IFlowDocumentGenerator.
    /// </summary>
    public class ChangePersonTypeVM : IChangePersonTypeVM, IFlowDocumentGenerator, Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault.IOkCancelCommands, Cyvevia.Base.Services.DialogService.DialogProvider.ICanRequestClose
    {
        private readonly ISetupConfigurator configurator;
        private IAppServices appServices;
        private INjComboVMFactory comboVmFactory;
        /// <summary>
        /// Set by Init and used to reload the client from whichever context is current.
        /// </summary>
        private int clientId;
        private readonly IDocumentFolderFacade documentFolderFacade;
        private readonly IDocumentFacade documentFacade;
        /// <summary>
        /// Static logger for this class; exception details go to debug level only.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private IGetPrivatePersonEnumTask getPrivatePersonEnumTask;
        /// <summary>
        /// Absolute path of the client's operation root folder, set only when the folder check runs
        /// with OK clicked and still valid, and read by both folder-move methods.
        /// </summary>
        private string sourceClientOperationNodeFullPath;
        /// <summary>
        /// Starts true and is reset to true only in AfterNewPersonTypeChanged. Any failed check
        /// sets it to false, after which OKCommandCanExecute returns false and the gated steps in
        /// ChangePersonTypeExecute are skipped.
        /// </summary>
        private bool isValidToCommitChanges = true;
        /// <summary>
        /// Stays empty until CreateDestinationFolderInDatabase runs. Directory.Exists returns false
        /// for an empty path, so until then MoveBackToFiscalYearFolder does nothing.
        /// </summary>
        private string destinationClientOperationNodeFullPath = string.Empty;
        /// <summary>
        /// Set by CheckFiscalYearTypeAndFiscalYears when the client's fiscal year type is not
        /// January–December; it makes the save set that type.
        /// </summary>
        private bool isSetFiscalYearToJanDec;
        /// <summary>
        /// True when a stored fiscal year does not run from 1 January to 31 December; it triggers
        /// the folder check, deletion of fiscal years and the folder move.
        /// </summary>
        private bool isChangeFiscalYear;
        private FlowDocument flowDocumentObject;
        /// <summary>
        /// Decides whether the new type is allowed for the client's SSN; used by ValidateSsn.
        /// </summary>
        private ICanChangeClientTypeTask canChangeClientTypeTaskTask;
        /// <summary>
        /// setconfigurations client
        /// </summary>
        /// <param name="configurator"></param>
        /// <param name="appServices"></param>
        /// <param name="canChangeClientTypeTask"></param>
        public ChangePersonTypeVM(ISetupConfigurator configurator, IAppServices appServices, ICanChangeClientTypeTask canChangeClientTypeTask)
        {
            this.canChangeClientTypeTaskTask = canChangeClientTypeTask;
            this.configurator = configurator;
            this.appServices = appServices;
            // Each command gets its execute and can-execute delegates. OKCommandCanExecute reads
            // isValidToCommitChanges, so the OK button follows the last validation.
            OkCommand = configurator.CreateCommand(OKCommandExecute, OKCommandCanExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute, CancelCommandCanExecute);
            documentFolderFacade = configurator.Resolve<IDocumentFolderFacade>();
            documentFacade = configurator.Resolve<IDocumentFacade>();
            // The client property starts with a null Value and is filled from the database on the
            // first validation.
            ClientB = configurator.Create<Person>();
            OrginalPersonTypeIdB = configurator.Create<int>();
            NewPersonTypeIdB = configurator.Create<int>();
            // Every new selection in the type combo re-runs the whole preview through this
            // callback.
            NewPersonTypeIdB.After = o => 
            {
                AfterNewPersonTypeChanged();
            };
            comboVmFactory = configurator.Resolve<INjComboVMFactory>();
            MessageSsnB = configurator.Create<string>();
            MessageFiscalYearB = configurator.Create<string>();
            MessageClientOfficialsB = configurator.Create<string>();
            ErrorMessageB = configurator.Create<string>();
            ErrorMessageDocumentB = configurator.Create<string>();
            getPrivatePersonEnumTask = configurator.Resolve<IGetPrivatePersonEnumTask>();
        }

        /// <summary>
        /// changes the companytype of a client
        /// </summary>
        private void AfterNewPersonTypeChanged()
        {
            // Each run starts from a valid state with empty messages. OkClicked is forced to false
            // so the validators only describe what would happen and change nothing.
            isValidToCommitChanges = true;
            MessageSsnB.Value = string.Empty; 
            MessageFiscalYearB.Value = string.Empty;
            MessageClientOfficialsB.Value = string.Empty;
            ErrorMessageB.Value = string.Empty;
            ErrorMessageDocumentB.Value = string.Empty;
            OkClicked = false;
            try
            {
                // Choosing the original type again shows an error and skips all checks. For
                // example, original 4 and new 4 gives the same-type message and leaves OK
                // disabled.
                if (OrginalPersonTypeIdB.Value == NewPersonTypeIdB.Value)
                {
                    ErrorMessageB.Value = ResourcesClientModule.Can_Not_Change_To_Same_Companytype;                                                            
                    isValidToCommitChanges = false;                   
                }                                
                
                if(isValidToCommitChanges)
                {                    
                    // The context is stored in the shared property so the validators and the
                    // facades read through it. It is disposed at the end of this block, which is
                    // why OK resolves a new one.
                    using (context = configurator.Resolve<IBureauDbContext>())
                    {
                        // The client is loaded only on the first validation; later selections
                        // reuse the same entity.
                        if (ClientB.Value == null)
                        {
                            ClientB.Value = context.Clients.SingleOrDefault(x => x.Id == clientId);
                        }

                        ValidateSsn(ClientB.Value);
                        // Document folders matter only when the fiscal years are replaced, so the
                        // move check runs only in that case.
                        if (ValidateIfNeedToChangeFiscalYear())
                        {
                            ValidateCanMoveFoldersAndFiles();
                        }
                        // In preview mode this only lists the officials that would lose their
                        // roles.
                        ValidateClientOfficials();
                    }                    
                }
                
            }
            catch (Exception ex)
            {
                // The generic error is appended, so any text set earlier in this run stays in
                // front of it.
                ErrorMessageB.Value += Environment.NewLine + ResourcesClientModule.Unexpected_Error_Occurred_Please_See_Log_File;
                Log.Debug(ExceptionHelper.ShowAllExceptionMessages(ex));
            }

            // Rendering sits outside the try so that errors from the catch are shown too.
            GenerateParagraphs(FlowDocumentObject);
        }

        /// <summary>
        /// Gets or sets flow document object
        /// </summary>
        public FlowDocument FlowDocumentObject
        {
            get
            {
                return flowDocumentObject;
            }

            set
            {
                flowDocumentObject = value;
            }
        }

        /// <summary>
        /// Displays the message to the flowdocument.
        /// </summary>
        /// <param name="flowDocument">the flow document</param>
        public void GenerateParagraphs(FlowDocument flowDocument)
        {
            // Blocks and resources are cleared on each call, so the document shows only the
            // current state.
            flowDocument.Blocks.Clear();

            // A zero-margin style keyed by the Paragraph type applies to every paragraph added
            // below, so the lines sit without gaps.
            Style paraStyle = new Style(typeof(Paragraph));
            paraStyle.Setters.Add(new Setter(Block.MarginProperty, new Thickness(0)));
            flowDocument.Resources.Clear();
            flowDocument.Resources.Add(typeof(Paragraph), paraStyle);

            // A selection of 0 or less shows no header. Otherwise the header depends on validity
            // and on OkClicked: valid and not clicked gives black "can be changed", invalid after
            // OK gives red "could not be changed".
            if (NewPersonTypeIdB.Value > 0)
            {
                if (isValidToCommitChanges)
                {
                    if(!OkClicked)
                    {
                        AddHeaderParagraph(flowDocument, ResourcesClientModule.CompanyType_Can_Be_Changed + "\n\n", Colors.Black);
                    }
                    else
                    {
                        // The header names the client through PersonFullNameWithCompanyFallback,
                        // which needs ClientB.Value to have been loaded.
                        AddHeaderParagraph(flowDocument, string.Format(ResourcesClientModule.CompanyType_Changed, ClientB.Value.PersonFullNameWithCompanyFallback) + "\n\n", Colors.Black);
                    }                    
                }
                else
                {
                    if(!OkClicked)
                    {
                        AddHeaderParagraph(flowDocument, ResourcesClientModule.CompanyType_Can_Not_Be_Changed + "\n\n", Colors.Red);
                    }
                    else
                    {
                        AddHeaderParagraph(flowDocument, string.Format(ResourcesClientModule.CompanyType_Could_Not_Be_Changed) + "\n\n", Colors.Red);
                    }
                }                
            }

            // When there is any error text, only the error section is shown and the planned change
            // messages are left out.
            if (!string.IsNullOrEmpty(ErrorMessageB.Value) || !string.IsNullOrEmpty(ErrorMessageDocumentB.Value))
            {
                AddHeaderParagraph(flowDocument, ResourcesClientModule.Error + ":", Colors.Red);
                if (!string.IsNullOrEmpty(ErrorMessageB.Value))
                {
                    AddToParagraph(flowDocument, ErrorMessageB.Value);
                }

                if (!string.IsNullOrEmpty(ErrorMessageDocumentB.Value))
                {
                    AddToParagraph(flowDocument, ErrorMessageDocumentB.Value);
                    return;
                }
            }
            else
            {
                // The "Changes" section lists the SSN, fiscal year and official messages in that
                // order, skipping empty ones.
                if (!string.IsNullOrEmpty(MessageSsnB.Value) || !string.IsNullOrEmpty(MessageFiscalYearB.Value) ||
                    !string.IsNullOrEmpty(MessageClientOfficialsB.Value))
                {
                    AddHeaderParagraph(flowDocument, ResourcesClientModule.Changes + ":", Colors.Black);

                    if (!string.IsNullOrEmpty(MessageSsnB.Value))
                    {
                        AddToParagraph(flowDocument, MessageSsnB.Value);
                    }

                    if (!string.IsNullOrEmpty(MessageFiscalYearB.Value))
                    {
                        AddToParagraph(flowDocument, MessageFiscalYearB.Value);
                    }

                    if (!string.IsNullOrEmpty(MessageClientOfficialsB.Value))
                    {
                        AddToParagraph(flowDocument, MessageClientOfficialsB.Value);
                    }
                }
            }            
        }

        /// <summary>
        /// Add header paragraph to flowdocument
        /// </summary>
        /// <param name="flowDocument">Flowdocument</param>
        /// <param name="line">Content</param>
        /// <param name="color">color</param>
        private void AddHeaderParagraph(FlowDocument flowDocument, string line, Color color)
        {
            // Headers are 14pt bold Arial in the given colour, with the text in a single Run.
            Paragraph paragraph = new Paragraph();
            paragraph.FontSize = 14;
            paragraph.FontWeight = FontWeights.Bold;
            paragraph.FontFamily = new FontFamily("Arial");
            paragraph.Foreground = new SolidColorBrush(color);
            Run run = new Run();
            run.Text = line;
            paragraph.Inlines.Add(run);
            flowDocument.Blocks.Add(paragraph);
        }

        /// <summary>
        /// Add content to flowdocument
        /// </summary>
        /// <param name="flowDocument">flowdocument</param>
        /// <param name="line">content</param>
        private void AddToParagraph(FlowDocument flowDocument, string line)
        {
            // Body lines are 12pt Arial in the default colour, and a newline is appended to each
            // line.
            Paragraph paragraph = new Paragraph();
            paragraph.FontSize = 12;
            paragraph.FontFamily = new FontFamily("Arial");
            Run run = new Run();
            run.Text = line + "\n";
            paragraph.Inlines.Add(run);
            flowDocument.Blocks.Add(paragraph);
        }
               
        /// <summary>
        /// Gets or sets client
        /// </summary>
        public IBoundProperty<Person> ClientB
        {
            get; set;           
        }

        /// <summary>
        /// Gets or sets orginal ClinetType of client
        /// </summary>
        public IBoundProperty<int> OrginalPersonTypeIdB
        {
            get;
            set;            
        }

        /// <summary>
        /// Gets or sets new Clinettype of client
        /// </summary>
        public IBoundProperty<int> NewPersonTypeIdB
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Company - types
        /// </summary>
        public INjComboVM PersonTypes { get; set; }
        
        /// <summary>
        /// Shared unit of work. Facades resolved with ParameterOverride("context", context) act on
        /// this same instance, so their deletes are saved with the client in a single SaveChanges
        /// call.
        /// </summary>
        private IBureauDbContext context { get; set; }
        
        /// <summary>
        /// Gets or sets message for ssn
        /// </summary>
        public IBoundProperty<string> MessageSsnB
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets message for fiscal year
        /// </summary>
        public IBoundProperty<string> MessageFiscalYearB
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets message for clientofficials
        /// </summary>
        public IBoundProperty<string> MessageClientOfficialsB
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets error message
        /// </summary>
        public IBoundProperty<string> ErrorMessageB
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets error message 
        /// If CO-Node not found or in Use
        /// </summary>
        public IBoundProperty<string> ErrorMessageDocumentB
        {
            get;
            set;
        }     
        /// <summary>
        /// Gets or sets Ok command
        /// </summary>
        public ICommand OkCommand { get; set; }

        /// <summary>
        /// Gets or sets Cancel command
        /// </summary>
        public ICommand CancelCommand { get; set; }

        /// <summary>
        /// Gets or sets clicked 
        /// </summary>
        public bool OkClicked { get; set; }        

        /// <summary>
        /// Closes the window
        /// </summary>
        private void CloseWindow()
        {
            // Raises CloseRequest only when the dialog host has subscribed.
            if(CloseRequest != null)
            {
                CloseRequest(this, new EventArgs());
            }
        }        
        #region IRequestCloseViewModel
        /// <summary>
        /// Event to close the window 
        /// </summary>
        public event EventHandler CloseRequest;

        /// <summary>
        /// Gets or sets Canbeclosed event
        /// </summary>
        public Func<bool> CanBeClosed { get; set; }

        /// <summary>
        /// Gets or sets PerformOnClose event
        /// </summary>
        public Action PerformOnClose { get; set; }

        /// <summary>
        /// Gets or sets the ReturnedOnClose event
        /// </summary>
        public object ReturnedOnClose { get; set; }
        #endregion
        /// <summary>
        /// Cancel Command
        /// </summary>
        private void CancelCommandExecute()
        {
            // Clears OkClicked before closing so that nothing reads the dialog as confirmed.
            OkClicked = false;
            CloseWindow();
        }
        #region IOkCancelCommands
        /// <summary>
        /// Ok Command can execute if isValidToCommitChanges is true
        /// and a new client type is selected
        /// </summary>
        /// <returns></returns>
        private bool OKCommandCanExecute()
        {
            // For example, a valid state with no type selected (0) still keeps OK disabled.
            if (isValidToCommitChanges && NewPersonTypeIdB.Value > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Cancel can always execute
        /// </summary>
        private bool CancelCommandCanExecute()
        {
            return true;
        }
        
        /// <summary>
        /// Executes the Ok command
        /// </summary>
        private void OKCommandExecute()
        {
            // A fresh context is needed because the preview's context was disposed. OkClicked is
            // set before the change runs, so the shared validators apply their changes instead of
            // previewing them.
            context = configurator.Resolve<IBureauDbContext>();
            OkClicked = true;
            ChangePersonTypeExecute(); 
            // The dialog closes after ChangePersonTypeExecute returns, whatever its result.
            CloseWindow();
        }
        #endregion
        /// <summary>
        /// Class properties are set in init
        /// </summary>
        public void Init(Person client)
        {
            // Must run before any type is picked: it fixes the client id and the original type.
            // client.PersonTypeFk must have a value, or reading .Value throws.
            clientId = client.Id;
            // The combo is built from the factory's PersonTypeForChangePersonType list.
            this.PersonTypes = comboVmFactory.GetComboBoxVM(ComboBoxType.PersonTypeForChangePersonType);
            this.OrginalPersonTypeIdB.Value = client.PersonTypeFk.Value;            
        }

        /// <summary>
        /// Changes the client type
        /// </summary>
        private bool ChangePersonTypeExecute()
        {
            bool wasChanged = true;
            // All database work runs in a new transaction that allows up to ten minutes. It
            // commits only if Complete is reached; disposing the scope without Complete rolls the
            // work back.
            using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.RequiresNew, new TimeSpan(0, 10, 0)))
            {
                // The client is reloaded through the OK context so that every change made to it is
                // tracked and saved there.
                ClientB.Value = context.Clients.SingleOrDefault(x => x.Id == clientId);
                try
                {                                        
                    // The order matters. The folder check creates the destination node and
                    // re-paths the nodes while it checks them, and fiscal years are deleted only
                    // if that check left the state valid.
                    if (ValidateIfNeedToChangeFiscalYear())
                    {
                        ValidateCanMoveFoldersAndFiles();
                        if (isValidToCommitChanges)
                        {
                            DeleteFiscalYearsAndOperations();
                        }
                    }

                    // Officials are removed only when the fiscal year and folder steps succeeded.
                    if (isValidToCommitChanges)
                    {
                        ValidateClientOfficials();
                    }
                                                           
                    if (isValidToCommitChanges)
                    {
                        // Names are adjusted to the target kind. Moving to the private type copies
                        // CompanyName into an empty FirstName. Moving away from private sets
                        // CompanyName from the first and last names, so "A" and "B" become "A_B";
                        // a null part counts as empty, giving "A_".
                        if (NewPersonTypeIdB.Value == (int)getPrivatePersonEnumTask.Do())
                        {
                            if (string.IsNullOrEmpty(ClientB.Value.FirstName) && !string.IsNullOrEmpty(ClientB.Value.CompanyName))
                            {
                                ClientB.Value.FirstName = ClientB.Value.CompanyName;
                            }
                        }
                        else if (OrginalPersonTypeIdB.Value == (int)getPrivatePersonEnumTask.Do() && NewPersonTypeIdB.Value != (int)getPrivatePersonEnumTask.Do())
                        {
                            ClientB.Value.CompanyName = ClientB.Value.FirstName + "_" + ClientB.Value.LastName;
                        }

                        // The new type is set on the tracked entity and is written only by the
                        // SaveChanges call below.
                        ClientB.Value.PersonTypeFk = NewPersonTypeIdB.Value;
                        if (isSetFiscalYearToJanDec)
                        {
                            // Whenever the fiscal year check flagged it, the fiscal year type is
                            // set to January–December.
                            ClientB.Value.FiscalYearTypeFk = (int)FiscalYearTypeEnum.FiscalYearJanDec;
                        }

                        if (isChangeFiscalYear)
                        {
                            // The disk move happens before the save, so a failed save must undo
                            // it; DisposeTransaction does that.
                            MoveFiscalYearFolderToCompanyTypeFolder();                            
                        }

                        // A missing year folder clears the flag without throwing. Nothing is
                        // saved then, and the scope rolls back the database work.
                        if (!isValidToCommitChanges)
                        {
                            return false;
                        }
                        ContextSaveResultEnum result = context.SaveChanges();
                        // The transaction completes only when the save result is Ok. Otherwise
                        // SaveChanges has told the user of the conflict, and the database work is
                        // rolled back and the folder moved back as in the catch below.
                        if (result == ContextSaveResultEnum.Successful)
                        {
                            transaction.Complete();
                        }
                        else
                        {
                            // On a failed save the transaction is disposed at once and the folder
                            // is moved back, the same as in the catch.
                            wasChanged = false;
                            isValidToCommitChanges = false;
                            ErrorMessageB.Value += ResourceBureauData.Could_Not_Save_Try_Again;
                            DisposeTransaction(transaction);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions rethrown by the fiscal year deletion, the folder check or the
                    // folder move end up here. The database work is rolled back and the folder
                    // restored, but only the exception's message is logged.
                    wasChanged = false;
                    isValidToCommitChanges = false;
                    ErrorMessageB.Value += ResourcesClientModule.Unexpected_Error_Occurred_Please_See_Log_File;
                    DisposeTransaction(transaction);
                    Log.Debug(ex.Message);    
                }
            }

            // True unless the early return, the failed save or the catch changed it.
            return wasChanged;
        }

        /// <summary>
        /// Disposes the transaction
        /// </summary>
        /// <param name="transaction"></param>
        private void DisposeTransaction(TransactionScope transaction)
        {
            // Disposing without Complete rolls back the database changes; the disk move is then
            // undone separately.
            transaction.Dispose();
            try
            {
                // An IOException replaces the whole error text with its own message, while other
                // exceptions append the generic message.
                MoveBackToFiscalYearFolder();
            }
            catch (System.IO.IOException ex)
            {
                this.ErrorMessageB.Value = ex.Message;
                Log.Debug(ExceptionHelper.ShowAllExceptionMessages(ex));
            }
            catch (Exception ex)
            {
                Log.Debug(ExceptionHelper.ShowAllExceptionMessages(ex));
                this.ErrorMessageB.Value += ResourcesClientModule.Unexpected_Error_Occurred_Please_See_Log_File;
            }
       }

        /// <summary>
        /// Removes the client's FiscalYears and thereby its Creditnotes and Operation
        /// </summary>
        private void DeleteFiscalYearsAndOperations()
        {
            try
            {
                // The years are copied to a list first so the loop does not walk the collection
                // while deletions change it.
                List<FiscalYear> clientsFiscalYears = ClientB.Value.FiscalYears.ToList();
                // The facade is bound to the shared context so its deletions are saved with the
                // rest of the change.
                IFiscalYearDataFacade fiscalYearfacade = configurator.Container.Resolve<IFiscalYearDataFacade>(new ParameterOverride("context", context));                
                foreach (var fiscalYear in clientsFiscalYears)
                {
                    // A failed deletion does not stop the loop: the remaining years are still
                    // deleted, and the cleared flag blocks the later steps.
                    bool delete = fiscalYearfacade.DeleteFiscalYear(ClientB.Value, fiscalYear);
                    if(!delete)
                    {
                        isValidToCommitChanges = false;
                    }

                }
            }
            catch (Exception)
            {
                // Adds its own message and rethrows, so ChangePersonTypeExecute's catch rolls the
                // work back.
                isValidToCommitChanges = false;
                this.ErrorMessageB.Value += ResourcesClientModule.Something_Went_Wrong_While_Removing_Fiscalyear_And_Its_Operations + "\n";
                throw;
            }
        }        

        /// <summary>
        ///     Determines whether this instance [can change client type which is based on ssn].
        /// </summary>
        /// <remarks> if existing and new ctype are different,check if there is one client alreay exists with similar ssn </remarks>
        private bool ValidateSsn(Person client)
        {
            // The SSN task gets the client and the candidate type. Its message is shown only when
            // it refuses the change.
            MessageSsnB.Value = string.Empty;
            string message = string.Empty;
            bool isValid = canChangeClientTypeTaskTask.Do(client,NewPersonTypeIdB.Value, out message);
            if(!isValid)
            {
                isValidToCommitChanges = false;
                MessageSsnB.Value = message;
            }

            return isValid;
        }
                       
        /// <summary>
        /// Sets IsChangeFiscalYear when new and existing company types shall not have same operations
        /// ie :in sweden privates have varying year whereas ,Hb and Ab have calendar year operation 
        /// </summary>
        private bool ValidateIfNeedToChangeFiscalYear()
        {
            // The flags and the message are reset on every call so that results from a previous
            // selection do not carry over.
            MessageFiscalYearB.Value = string.Empty;
            isChangeFiscalYear = false;
            isSetFiscalYearToJanDec = false;
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                // In Sweden the check runs only when the client moves into the group of ids named
                // by these three constants from outside it. For example, original 2 and new 4 runs
                // the check, while original 1 and new 4 does not.
                const int privateInSweden = 1;
                const int handelsbolagInSweden = 4;
                const int egenforetagareInSweden = 49;
                if ((NewPersonTypeIdB.Value == privateInSweden || NewPersonTypeIdB.Value == handelsbolagInSweden || NewPersonTypeIdB.Value == egenforetagareInSweden)
                && (OrginalPersonTypeIdB.Value != privateInSweden && OrginalPersonTypeIdB.Value != handelsbolagInSweden && OrginalPersonTypeIdB.Value != egenforetagareInSweden))
                {
                    CheckFiscalYearTypeAndFiscalYears();
                }
            }
            else if (ThreadCurrentCulturesHelper.IsNorway)
            {
                // In Norway the check runs only when the type becomes the AS id from another type.
                const int AS_Norway = 9;
                if (NewPersonTypeIdB.Value == AS_Norway && OrginalPersonTypeIdB.Value != AS_Norway)
                {
                    CheckFiscalYearTypeAndFiscalYears();
                }
            }
            else if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                // In Denmark the check runs only when the type becomes the virksomhed id from
                // another type. Other cultures never change fiscal years here.
                const int virksomhed_Denmark = 25;
                if (NewPersonTypeIdB.Value == virksomhed_Denmark
                    && OrginalPersonTypeIdB.Value != virksomhed_Denmark)
                {
                    CheckFiscalYearTypeAndFiscalYears();
                }
            }
            

            // The message uses "will" wording in the preview and past-tense wording after OK. A
            // newline separates the two parts only when both apply.
            if (isChangeFiscalYear || isSetFiscalYearToJanDec)
            {
                if(!OkClicked)
                {
                    if(isSetFiscalYearToJanDec)
                    {
                        MessageFiscalYearB.Value += ResourcesClientModule.Changes_The_Fiscal_Year_To_January_December;
                    }

                    if (isChangeFiscalYear)
                    {
                        if(!string.IsNullOrEmpty(MessageFiscalYearB.Value))
                        {
                            MessageFiscalYearB.Value += "\n";
                        }

                        MessageFiscalYearB.Value += ResourcesClientModule.Operations_And_Checkpoints_Will_Be_Removed;
                    }
                }
                else
                {
                    if(isSetFiscalYearToJanDec)
                    {
                        MessageFiscalYearB.Value += ResourcesClientModule.Changed_The_Fiscal_Year_To_January_December;
                    }

                    if (isChangeFiscalYear)
                    {
                        if (!string.IsNullOrEmpty(MessageFiscalYearB.Value))
                        {
                            MessageFiscalYearB.Value += "\n";
                        }

                        MessageFiscalYearB.Value += ResourcesClientModule.Operations_And_Checkpoints_Was_Removed;
                    }
                }
            }
            
            // Only isChangeFiscalYear is returned, so a change of fiscal year type on its own does
            // not trigger the folder check or the deletion of fiscal years.
            return isChangeFiscalYear;
        }

        /// <summary>
        /// If fiscal year type is different in db it is changes in the method
        /// and if each fical year dates are different then IsChangeFiscalYear is set
        /// </summary>
        private void CheckFiscalYearTypeAndFiscalYears()
        {
            // A null fiscal year type is treated as not January–December and is flagged to be set.
            if(ClientB.Value.FiscalYearTypeFk != (int)FiscalYearTypeEnum.FiscalYearJanDec || ClientB.Value.FiscalYearTypeFk == null)
            {
                isSetFiscalYearToJanDec = true;
            }
            isChangeFiscalYear = HasAnyNonCalendarFiscalYear();
        }

        /// <summary>
        /// This method returns true if the fiscal years are not same as calender years. 
        /// </summary>
        private bool HasAnyNonCalendarFiscalYear()
        {
            // Only day and month are compared. A year from 1 July to 30 June returns true, and so
            // does one ending 30 June after starting on 1 January. A client with no fiscal years
            // returns false.
            foreach (var fiscalYear in ClientB.Value.FiscalYears)
            {
                if (fiscalYear.StartDate.Day != 1 || fiscalYear.StartDate.Month != 1 || fiscalYear.EndDate.Day != 31 || fiscalYear.EndDate.Month != 12)
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Gets destination file path and source file path
        /// if any file in the client's CO-folder is checked out then cannot move folder for commit type change
        /// </summary>
        private void ValidateCanMoveFoldersAndFiles()
        {
            try
            {
                // Errors are collected across all nodes and shown together at the end.
                StringBuilder errors = new StringBuilder();
                ErrorMessageDocumentB.Value = string.Empty;
                DocumentNode rootNode = documentFolderFacade.GetClientOperationParentNode(this.context,ClientB.Value.Id.ToString());
                List<DocumentNode> documentNodes = new List<DocumentNode>();
                // The root node is added in front of its descendants so it gets the same checks
                // and re-pathing.
                List<DocumentNode> totalNodes = documentFolderFacade.GetAllChildNodes(this.context,documentNodes, rootNode);
                totalNodes.Insert(0, rootNode);// add root node also 
                bool isCheckedOut = false;
                string destinationNodeRelativePath = string.Empty;
                DocumentNode changeCompanyTypeRootNode = null;
                // With OK clicked, a dated destination folder node is created and the operation
                // root is moved under it in the database. The absolute source path is kept for the
                // disk move.
                if(OkClicked && isValidToCommitChanges)
                {                    
                    changeCompanyTypeRootNode = CreateDestinationFolderInDatabase(out destinationNodeRelativePath);
                    rootNode.ParentNodeFk = changeCompanyTypeRootNode.Id;
                    sourceClientOperationNodeFullPath = Path.Combine(SystemManager.RootFolderPathForDocumentManager, documentFolderFacade.GetClientRootNode(ClientB.Value.Id.ToString()).Path, SystemManager.OperationRootFolderName);
                }
                foreach (var node in totalNodes)
                {
                    if (OkClicked && isValidToCommitChanges)
                    {
                        // Re-pathed nodes lose their fiscal year link and their system-defined
                        // mark, since the fiscal years they belonged to are deleted.
                        node.FiscalYearFk = null;
                        node.IsSystemDefined = false;
                    }

                    List<Document> documents = node.Documents.ToList();
                    foreach (var doc in documents)
                    {
                        // A checked-out document blocks the change and is listed with its folder
                        // path and file name.
                        if (doc.IsCheckedOut)
                        {
                            isCheckedOut = true;                            
                            string documentPath = Path.Combine(doc.DocumentNode.Path, doc.FileName);
                            string error = string.Format("{0}\n {1}",ResourcesClientModule.File_Is_Checkedout,documentPath);
                            errors.Append(error).AppendLine();
                            isValidToCommitChanges = false;
                        }

                        if (OkClicked && isValidToCommitChanges)
                        {
                            doc.OperationEndMonth = null;
                        }
                    }

                    // isCheckedOut is never reset inside the loop. After the first checked-out
                    // document, the existence and in-use checks are skipped for every later node.
                    if (!isCheckedOut)
                    {
                        foreach (var doc in documents)
                        {
                            string documentFilePath = documentFacade.GetDocumentPath(doc);
                            // A file that is missing on disk, or that cannot be opened for
                            // read/write, blocks the move.
                            if (!File.Exists(documentFilePath))
                            {
                                string error = string.Format("{0} \n {1}",ResourcesClientModule.File_Missing_Must_Be_Corrected_In_Missing_Documents, documentFilePath);
                                errors.Append(error).AppendLine();
                                isValidToCommitChanges = false;
                            }
                            else if (documentFacade.IsFileInUseBadMethodWithReadWriteAccess(documentFilePath))
                            {
                                string fileInUse = string.Format("{0} \n {1}", ResourcesClientModule.File_Islocked_Or_Is_Already_Inuse_By_Another_Application, documentFilePath);
                                errors.Append(fileInUse).AppendLine();
                                isValidToCommitChanges = false;
                            }

                            if (OkClicked && isValidToCommitChanges)
                            {
                                doc.OperationEndMonth = null;
                            }
                        }
                    }

                    // Once the flag is false, later nodes are left unchanged. Nothing is saved in
                    // that case, because the rest of ChangePersonTypeExecute is gated on the flag.
                    if (OkClicked && isValidToCommitChanges)
                    {
                        string oldFiscalFolderRelativeFilePath = Path.Combine(ClientB.Value.Id.ToString(), SystemManager.ParentDocumentFolderName, SystemManager.OperationRootFolderName);
                        // The old relative prefix "<client id>/<parent folder>/<operation root>"
                        // is replaced by the destination path. For example, "42\P\O\X" becomes
                        // "<destination>\X".
                        node.Path = node.Path.Replace(oldFiscalFolderRelativeFilePath, destinationNodeRelativePath);
                    }
                }                                
                if (!isValidToCommitChanges)
                {
                    ErrorMessageDocumentB.Value = errors.ToString();
                }
            }
            catch (System.Exception ex)
            {
                // Logs the exception and rethrows, leaving the rollback to the caller.
                isValidToCommitChanges = false;
                Log.Debug(ExceptionHelper.ShowAllExceptionMessages(ex));
                throw;
            }
        }

        /// <summary>
        /// This Method creates the destination folder in the database.
        /// </summary>
        /// <param name="destinationNodeRelativePath">The destination node relative path.</param>
        /// <returns>Returns the the destination node in the database</returns>
        private DocumentNode CreateDestinationFolderInDatabase(out string destinationNodeRelativePath)
        {
            // The dated folder sits under the client's change-company-type folder, which sits
            // under the client root node.
            var clientRootNode = documentFolderFacade.GetClientRootNode(ClientB.Value.Id.ToString());
            var changeCompanyTypeFolder = documentFolderFacade.GetChangeCompanyTypeFolderWithCheckInDb(ClientB.Value.Id.ToString(), clientRootNode.Id);
            // The name is the current date in the resource format plus hour, minute and second
            // without zero padding, so 9:05:07 gives "<date> 9_5_7".
            var folderName = DateTime.Now.Date.ToString(ResourcesClientModule.DateTime_Format) + " " + DateTime.Now.Hour
                             + "_" + DateTime.Now.Minute + "_" + DateTime.Now.Second;
            var changeCompanyTypeByDateFolder = documentFolderFacade.GetDocumentNodeWithCheckInDb(ClientB.Value.Id.ToString(), folderName, changeCompanyTypeFolder, null, false, false);
            destinationNodeRelativePath = Path.Combine(changeCompanyTypeByDateFolder.Path, SystemManager.OperationRootFolderName);
            // Stored for MoveFiscalYearFolderToCompanyTypeFolder and MoveBackToFiscalYearFolder.
            destinationClientOperationNodeFullPath = Path.Combine(SystemManager.RootFolderPathForDocumentManager, destinationNodeRelativePath);
            return changeCompanyTypeByDateFolder;
        }
        
        /// <summary>
        /// This method removes all client official whose roles is not equal
        /// to the new companytype's role permission
        /// i.e : When as per new company type client / parent companies have 2 roles
        ///       eg: A client having 4 roles in swedish company type.
        ///         when changes to bolag (russia, norway ) it shall have place of responsibility and aktieagare role alone.
        /// </summary>
        private bool ValidateClientOfficials()
        {
            // Returns true only when the whole loop finished. Any exception is logged, clears the
            // flag and shows the user no message of its own.
            bool isValid = false;
            try
            {
                MessageClientOfficialsB.Value = string.Empty;

                // Officials are copied to a list first, because OK mode deletes them during the
                // loop.
                var clientOfficials = ClientB.Value.Officials.ToList();

                IClientDataFacade facade = this.configurator.Container.Resolve<IClientDataFacade>(new ParameterOverride("context", context));

                // The role check depends on culture: Sweden and Norway use their own display
                // rules, and every other culture uses the Danish rules.
                Func<ClientOfficial, bool> checkIfTheRoleShouldBeRemoved = null;

                if (ThreadCurrentCulturesHelper.IsSweden)
                {
                    var officialTypeToDisplay = this.configurator.Resolve<ISE_OfficialTypeDisplay>();
                    checkIfTheRoleShouldBeRemoved =
                        clientOfficial => officialTypeToDisplay.SetControlVisibility(
                            NewPersonTypeIdB.Value, clientOfficial.OfficialType);
                }
                else if (ThreadCurrentCulturesHelper.IsNorway)
                {
                    var officialTypeToDisplay = this.configurator.Resolve<INO_OfficialTypeDisplay>();
                    checkIfTheRoleShouldBeRemoved =
                        clientOfficial => officialTypeToDisplay.SetControlVisibility(
                            NewPersonTypeIdB.Value, clientOfficial.OfficialType);
                }
                else
                {
                    var officialTypeToDisplay = this.configurator.Resolve<IDK_OfficialTypeDisplay>();
                    checkIfTheRoleShouldBeRemoved =
                        clientOfficial => officialTypeToDisplay.SetControlVisibility(
                            NewPersonTypeIdB.Value, clientOfficial.OfficialType);
                }

                foreach (var clientOfficial in clientOfficials)
                {
                    // A false result means the role is not shown for the new type, so that
                    // official loses it.
                    if (!checkIfTheRoleShouldBeRemoved(clientOfficial))
                    {
                        string operation = string.Empty;

                        if(!OkClicked)
                        {
                            operation = ResourcesClientModule.Official_Will_Be_Removed_From_Role + "\n";
                        }
                        else
                        {
                            operation = ResourcesClientModule.Official_Removed_From_Role + "\n";
                        }
                        // The resource text takes the official's name as {0} and the role name as
                        // {1}.
                        string messageToUser =
                            string.Format(operation,
                                clientOfficial.Official.PersonFullNameWithCompanyFallback,
                                clientOfficial.OfficialType.Name);

                        this.MessageClientOfficialsB.Value += messageToUser;

                        if (OkClicked)
                        {
                            // The facade shares the context, so this deletion is saved with the
                            // client.
                            facade.DeleteClientOfficials(clientOfficial);
                        }
                    }
                }

                isValid = true;
            }
            catch (Exception ex)            
            {
                isValid = false;
                isValidToCommitChanges = false;
                Log.Debug(ex.Message);
            }

            return isValid;
        }
        /// <summary>
        /// Moves source FiscalYear folder to destination FiscalYear folder
        /// </summary>
        private void MoveFiscalYearFolderToCompanyTypeFolder()
        {
            try
            {
                // An existing destination is removed first because Directory.Move needs a
                // destination that does not exist yet. Directory.Delete without recursion fails if
                // that folder has content.
                if (Directory.Exists(destinationClientOperationNodeFullPath))
                {
                    Directory.Delete(destinationClientOperationNodeFullPath);
                }

                if (Directory.Exists(sourceClientOperationNodeFullPath))
                {
                    Directory.Move(sourceClientOperationNodeFullPath, destinationClientOperationNodeFullPath);
                }
                else
                {
                    // A missing source is not thrown. It clears the flag, and
                    // ChangePersonTypeExecute then returns before saving.
                    ErrorMessageB.Value += ResourcesClientModule.Year_Folder_Missing;
                    isValidToCommitChanges = false;
                    return;
                }

                // An empty operation root is recreated so the client still has that folder after
                // its content has moved.
                if (!Directory.Exists(sourceClientOperationNodeFullPath))
                {
                    Directory.CreateDirectory(sourceClientOperationNodeFullPath);
                }               
            }
            catch (Exception ex) 
            { 
                // Adds the folder-move error and rethrows so that the caller's catch rolls back
                // and moves the folder back.
                isValidToCommitChanges = false;
                ErrorMessageB.Value += ResourcesClientModule.Error_When_Moving_FiscalYear_Folder + "\n";
                Log.Debug(ExceptionHelper.ShowAllExceptionMessages(ex));
                throw;
            }
        }

        /// <summary>
        /// Moves back the changed company type folder to FiscalYear folder if it is changed
        /// </summary>
        private void MoveBackToFiscalYearFolder()
        {
            if (Directory.Exists(destinationClientOperationNodeFullPath))
            {
                // This runs only when the destination exists, that is, when the forward move got
                // that far. The empty operation root recreated after that move is removed first,
                // since Directory.Move needs a destination that does not exist yet.
                if (Directory.Exists(sourceClientOperationNodeFullPath))
                {
                    Directory.Delete(sourceClientOperationNodeFullPath);
                }

                // Returns the operation folder and its files to their original place under the
                // client.
                Directory.Move(destinationClientOperationNodeFullPath, sourceClientOperationNodeFullPath);
            }
        }
    }
}

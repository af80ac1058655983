/*
 * Anonymizes a bureau database by running a fixed set of area updates through the resolved
 * anonymizer service, reporting each area's state on a shared status object. Do can point the
 * static data-context connection string at another database. It then builds the person-name
 * generator synchronously, starts every area at once, combines them with Task.WhenAll and puts the
 * connection string back when they all finish. Each area method sets its label to in-progress,
 * runs its service call on a pool thread, shows any exception in a message box instead of
 * rethrowing, and then sets its label to done. The name generator field must be built before the
 * areas start, because the people area reads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Contexts.Impl;
using Cyvevia.Bureau.Data.Services.Backups.Impl;
using Cyvevia.Bureau.Base.Services.Anonymization.Impl;
using Cyvevia.Bureau.Base.Services.Anonymization.Models;
using Cyvevia.Bureau.Base.Services.Anonymization.Resources;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Services.Anonymization.Tasks.Impl
{
    /// <summary>
    /// Holds the service and context resolved once at construction, plus a name generator that each
    /// Do call rebuilds and all of that call's concurrent areas share.
    /// </summary>
    public class BureauDbAnonymizationTask
    {
        /// <summary>
        /// Suffixes appended to each area's label in its status text. An area shows the in-progress
        /// suffix from its start until its service call returns, then the done suffix.
        /// </summary>
        private const string InProgressString = "In progress...";
        private const string DoneString = "Done";
        private const string SkippedString = "Skipped";

        private readonly IAnonymizerService anonymizerService;
        private readonly IBureauDbContext dbContext;
        /// <summary>
        /// Not readonly because UpdatePersonNames replaces it at the start of every Do call. Only
        /// the people area reads it.
        /// </summary>
        private PersonNamesGenerator personNamesGenerator;

        /// <summary>
        /// Both dependencies come from the configurator. The context is used only to read the
        /// connection string in effect before Do switches databases.
        /// </summary>
        public BureauDbAnonymizationTask(ISetupConfigurator configurator)
        {
            anonymizerService = configurator.Resolve<IAnonymizerService>();
            dbContext = configurator.Resolve<IBureauDbContext>();
        }

        /// <summary>
        /// When dbService is null the current database is used and nothing is switched or restored.
        /// The returned task completes when every area has finished and the connection string has
        /// been restored.
        /// </summary>
        public Task Do(DatabaseService dbService, AnonymizationStatus statusOutput, bool useCountrySpecificNames)
        {
            // Stays null when no database is switched, so each restore step below is skipped in
            // that case.
            string origConnectionString = null;
            if (dbService != null)
            {
                // The current string is read from the live context's connection before the static
                // value is overwritten, so it can be put back after the run.
                // BaseDataContext.ConnectionString is static, so the switch is shared across the
                // type rather than held by this instance.
                origConnectionString = dbContext.DbContext.Database.Connection.ConnectionString;
                BaseDataContext.ConnectionString = dbService.ConnectionString;
            }

            // Names are built synchronously before any area starts because the people area needs
            // the generator. A failure here, such as an unsupported culture from GetAllNames,
            // throws straight out of Do rather than through the returned task, so the connection
            // string is restored before rethrowing.
            try
            {
                UpdatePersonNames(useCountrySpecificNames);
            }
            catch
            {
                if (dbService != null)
                    BaseDataContext.ConnectionString = origConnectionString;
                throw;
            }
            // Building the array calls every area method in turn. Each one sets its status text
            // and hands its work to Task.Run, so all areas run concurrently, and WhenAll completes
            // once the last one finishes.
            var task = Task.WhenAll(AnonymizationTasks(statusOutput));
            
            // ContinueWith hands back the finished WhenAll task itself, giving a Task<Task>.
            // Unwrap turns that into one task carrying the inner task's outcome, so callers still
            // see any fault, but only after the connection string has been restored.
            if (dbService != null)
                task = task.ContinueWith(t =>
                {
                    BaseDataContext.ConnectionString = origConnectionString;
                    return t;
                }).Unwrap();

            return task;
        }

        /// <summary>
        /// The order here is only the start order; nothing makes the areas finish in this order.
        /// Each area except people overwrites the shared ProgressText as it starts, so that text
        /// does not track which area is currently working.
        /// </summary>
        private Task[] AnonymizationTasks(AnonymizationStatus statusOutput) {
            return new Task[] { 
                ChangePeopleInfoAsync(statusOutput),
                ChangeCommunicationsAsync(statusOutput),
                ChangeDocumentsAsync(statusOutput),
                ChangeAddressAsync(statusOutput),
                ChangeTimeBookSettingsAsync(statusOutput),
                ChangeOfficeInfoAsync(statusOutput),
                ChangeActionLogAsync(statusOutput),
                ChangeActionLogDataAsync(statusOutput),
                ChangeActivitiesAsync(statusOutput),
                ChangeMaterialFileAsync(statusOutput),
                ChangeOperationsAsync(statusOutput),
                ChangeExternalProvidersAsync(statusOutput),
                ChangeDigitalSignatureAsync(statusOutput),
                ChangeClientAgreementsAsync(statusOutput),
                ChangeCustomFieldsAsync(statusOutput),
                ChangeRespiteRequestsAsync(statusOutput),
                SetIsAnonymizedSetting(statusOutput)
            };
        }

        /// <summary>
        /// Blocks a pool thread on the service's returned task. Wait wraps a failure in an
        /// AggregateException, so ex.Message is that wrapper's message. The catch swallows it, so
        /// the area still ends with the done label and this task does not fault from the service
        /// call.
        /// </summary>
        private async Task ChangeRespiteRequestsAsync(AnonymizationStatus statusOutput)
        {
            statusOutput.RespiteRequestsB.Value = $"RespiteRequests: {InProgressString}";
            statusOutput.Progress.ProgressText.Value = "Processing Respite Requests info...";

            await Task.Run(() =>
            {
                try
                {
                    anonymizerService.ChangeRespiteRequests().Wait();
                }
                catch (Exception ex)
                {
                    // MessageBox.Show is modal and is called here on the pool thread, so it blocks
                    // that thread until the dialog is closed; the done label and the overall
                    // WhenAll wait on the user.
                    MessageBox.Show($"[Error for RespiteRequests : {ex.Message}; \n\n [Stacktrace]: {ex.StackTrace}", "Error for RespiteRequests");
                }
            });
            statusOutput.RespiteRequestsB.Value = $"RespiteRequest: {DoneString}";
        }

        /// <summary>
        /// Task.WaitAll with the single task from ChangeCustomFields blocks the pool thread just as
        /// Wait does. Failures arrive as an AggregateException and are shown, not rethrown.
        /// </summary>
        private async Task ChangeCustomFieldsAsync(AnonymizationStatus statusOutput)
        {
            statusOutput.CustomFieldStatusB.Value = $"Custom Fields: {InProgressString}";
            statusOutput.Progress.ProgressText.Value = "Processing Custom Fields info...";

            await Task.Run(() =>
            {
                try
                {
                    Task.WaitAll(anonymizerService.ChangeCustomFields());
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"[Error for custom fields : {ex.Message}; \n\n [Stacktrace]: {ex.StackTrace}", "Error for CustomFields");
                }
            });
            statusOutput.CustomFieldStatusB.Value = $"Custom Fields: {DoneString}";
        }

        /// <summary>
        /// Same pattern as the other awaited areas: block on the service task, show any failure,
        /// then mark done regardless of the outcome.
        /// </summary>
        private async Task ChangeClientAgreementsAsync(AnonymizationStatus statusOutput)
        {
            statusOutput.ClientAgreementStatusB.Value = $"ClientAgreement: {InProgressString}";
            statusOutput.Progress.ProgressText.Value = "Processing ClientAgreement info...";

            await Task.Run(() =>
            {
                try
                {
                    anonymizerService.ChangeClientAgreements().Wait();
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"[Error for UpdateClientAgreements: {ex.Message}; \n\n [Stacktrace]: {ex.StackTrace}", "Error for UpdateClientAgreements");
                }
            });
            statusOutput.ClientAgreementStatusB.Value = $"ClientAgreement: {DoneString}";
        }

        private async Task ChangeDigitalSignatureAsync(AnonymizationStatus statusOutput)
        {
            statusOutput.DigitalSignatureStatusB.Value = $"DigitalSignature: {InProgressString}";
            statusOutput.Progress.ProgressText.Value = "Processing DigitalSignature info...";

            await Task.Run(() =>
            {
                try
                {
                    Task.WaitAll(anonymizerService.ChangeDigitalSignatures());
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"[Error for digital signature: {ex.Message}; \n\n [Stacktrace]: {ex.StackTrace}", "Error for digital signature");
                }
            });
            statusOutput.DigitalSignatureStatusB.Value = $"DigitalSignature: {DoneString}";
        }

        /// <summary>
        /// Providers and their credentials are handled by one service call and reported under one
        /// status label.
        /// </summary>
        private async Task ChangeExternalProvidersAsync(AnonymizationStatus statusOutput)
        {
            statusOutput.ExternalProviderStatusB.Value = $"ExternalProviders and ExternalCredentails: {InProgressString}";
            statusOutput.Progress.ProgressText.Value = "Processing ExternalProviders and external credentials info...";

            await Task.Run(() =>
            {
                try
                {
                    Task.WaitAll(anonymizerService.ChangeExternalProvidersAndExternalCredentials());
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"[Error for UpdateOperations: {ex.Message}; \n\n [Stacktrace]: {ex.StackTrace}", "Error for UpdateOperations");
                }
            });
            statusOutput.ExternalProviderStatusB.Value = $"ExternalProviders and ExternalCredentails: {DoneString}";
        }

        /// <summary>
        /// A failure here is shown in a dialog and the label still changes to done, so the label
        /// reports completion, not success.
        /// </summary>
        private async Task ChangeOperationsAsync(AnonymizationStatus statusOutput)
        {
            statusOutput.OperationStatusB.Value = $"Operation: {InProgressString}";
            statusOutput.Progress.ProgressText.Value = "Processing operation info...";

            await Task.Run(() =>
            {
                try
                {
                    anonymizerService.ChangeOperations().Wait();
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"[Error for UpdateOperations: {ex.Message}; \n\n [Stacktrace]: {ex.StackTrace}", "Error for UpdateOperations");
                }
            });
            statusOutput.OperationStatusB.Value = $"Operation: {DoneString}";
        }

        /// <summary>
        /// WaitAll is given the single task from ChangeMaterialFiles; any failure it raises is
        /// shown, not passed up to Do's task.
        /// </summary>
        private async Task ChangeMaterialFileAsync(AnonymizationStatus statusOutput)
        {
            statusOutput.MaterialFileStatusB.Value = $"Material file: {InProgressString}";
            statusOutput.Progress.ProgressText.Value = "Processing material file info...";

            await Task.Run(() =>
            {
                try
                {
                    Task.WaitAll(anonymizerService.ChangeMaterialFiles());
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"[Error for UpdateMaterialFiles: {ex.Message}; \n\n [Stacktrace]: {ex.StackTrace}", "Error for UpdateMaterialFiles");
                }
            });
            statusOutput.MaterialFileStatusB.Value = $"Material file: {DoneString}";
        }

        private async Task ChangeActivitiesAsync(AnonymizationStatus statusOutput)
        {
            statusOutput.ActivitiesStatusB.Value = $"Activties: {InProgressString}";
            statusOutput.Progress.ProgressText.Value = "Processing activites info...";

            await Task.Run(() =>
            {
                try
                {
                    anonymizerService.ChangeActivities().Wait();
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"[Error for ChangeActivities: {ex.Message}; \n\n [Stacktrace]: {ex.StackTrace}", "Error for ChangeActivities");
                }
            });
            statusOutput.ActivitiesStatusB.Value = $"Activties: {DoneString}";
        }

        /// <summary>
        /// The return value of ChangeActionLog is not used. The done label is set as soon as the
        /// call returns on the pool thread.
        /// </summary>
        private async Task ChangeActionLogAsync(AnonymizationStatus statusOutput)
        {
            statusOutput.ActionLogStatusB.Value = $"Action log: {InProgressString}";
            statusOutput.Progress.ProgressText.Value = "Processing action log info...";

            await Task.Run(() =>
            {
                try
                {
                    anonymizerService.ChangeActionLog();
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"[Error while updating ActionLog]: {ex.Message}; \n\n [Stacktrace]: {ex.StackTrace}", "Error while UpdateActionLog");
                }
            });
            statusOutput.ActionLogStatusB.Value = $"Action log: {DoneString}";
        }

        /// <summary>
        /// Runs concurrently with the action log area above; the code gives the two no ordering
        /// between them.
        /// </summary>
        private async Task ChangeActionLogDataAsync(AnonymizationStatus statusOutput)
        {
            statusOutput.ActionLogDataStatusB.Value = $"Action log data: {InProgressString}";
            statusOutput.Progress.ProgressText.Value = "Processing action log data info...";

            await Task.Run(() =>
            {
                try
                {
                    anonymizerService.ChangeActionLogData();
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"[Error while updating ActionLog data]: {ex.Message}; \n\n [Stacktrace]: {ex.StackTrace}", "Error while UpdateActionLogDatas");
                }
            });
            statusOutput.ActionLogDataStatusB.Value = $"Action log data: {DoneString}";
        }

        /// <summary>
        /// The return value of ChangeOfficeInfo is not used. Only exceptions thrown directly by the
        /// call reach the catch.
        /// </summary>
        private async Task ChangeOfficeInfoAsync(AnonymizationStatus statusOutput)
        {
            statusOutput.OfficeInfoStatusB.Value = $"Office Info: {InProgressString}";
            statusOutput.Progress.ProgressText.Value = "Processing office info...";

            await Task.Run(() =>
            {
                try
                {
                    anonymizerService.ChangeOfficeInfo();
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"[Error for ChangeOfficeInfo]: {ex.Message}; \n\n [Stacktrace]: {ex.StackTrace}", "Error for ChangeOfficeInfo");
                }
            });
            statusOutput.OfficeInfoStatusB.Value =  $"Office Info: {DoneString}";
        }

        /// <summary>
        /// Reported under the DisableTimeBookIsBeingUsedStatusB label. The return value of the
        /// DisableTimeBookIsbeingUsed call is not used.
        /// </summary>
        private async Task ChangeTimeBookSettingsAsync(AnonymizationStatus statusOutput)
        {
            statusOutput.DisableTimeBookIsBeingUsedStatusB.Value = $"TimeBook setting: {InProgressString}";
            statusOutput.Progress.ProgressText.Value = "Processing time book setting...";

            await Task.Run(() =>
            {
                try
                {
                    anonymizerService.DisableTimeBookIsbeingUsed();
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"[Error for DisableTimeBookIsbeingUsed]: {ex.Message}; \n\n [Stacktrace]: {ex.StackTrace}", "Error for DisableTimeBookIsbeingUsed");
                }
            });
            statusOutput.DisableTimeBookIsBeingUsedStatusB.Value = $"TimeBook setting: {DoneString}";
        }

        /// <summary>
        /// The return value of ChangeAddresses is not used; the done label follows the call
        /// returning.
        /// </summary>
        private async Task ChangeAddressAsync(AnonymizationStatus statusOutput)
        {
            statusOutput.AddressesInfoStatusB.Value = $"Addresses: {InProgressString}";
            statusOutput.Progress.ProgressText.Value = "Processing addresses...";

            await Task.Run(() =>
            {
                try
                {
                    anonymizerService.ChangeAddresses();
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"[Error for Addresses]: {ex.Message}; \n\n [Stacktrace]: {ex.StackTrace}", "Error for Addresses");
                }
            });
            statusOutput.AddressesInfoStatusB.Value = $"Addresses: {DoneString}";
        }
        
        /// <summary>
        /// Same shape as the address area: call the service on a pool thread, show any thrown
        /// exception, then mark done.
        /// </summary>
        private async Task ChangeDocumentsAsync(AnonymizationStatus statusOutput)
        {
            statusOutput.DocumentsInfoStatusB.Value = $"Documents: {InProgressString}";
            statusOutput.Progress.ProgressText.Value = "Processing documents...";

            await Task.Run(() =>
            {
                try
                {
                    anonymizerService.ChangeDocuments();
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"[Error for Documents]: {ex.Message}; \n\n [Stacktrace]: {ex.StackTrace}", "Error for Documents");
                }
            });
            statusOutput.DocumentsInfoStatusB.Value = $"Documents: {DoneString}";
        }

        /// <summary>
        /// The return value of ChangeCommunications is not used; exceptions it throws directly are
        /// shown in a dialog.
        /// </summary>
        private async Task ChangeCommunicationsAsync(AnonymizationStatus statusOutput)
        {
            statusOutput.CommunicationsInfoStatusB.Value = $"Communications: {InProgressString}";
            statusOutput.Progress.ProgressText.Value = "Processing communications...";

            await Task.Run(() =>
            {
                try
                {
                    anonymizerService.ChangeCommunications();
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"[Error for Communications]: {ex.Message}; \n\n [Stacktrace]: {ex.StackTrace}", "Error for Communications");
                }
            });
            statusOutput.CommunicationsInfoStatusB.Value = $"Communications: {DoneString}";
        }
        
        /// <summary>
        /// The only area that does not set ProgressText itself. It passes the shared Progress
        /// object to the service along with the generator, which is already set because Do calls
        /// UpdatePersonNames before starting any area.
        /// </summary>
        private async Task ChangePeopleInfoAsync(AnonymizationStatus statusOutput)
        {
            statusOutput.PeopleInfoStatusB.Value = $"Persons: {InProgressString}";

            await Task.Run(() =>
            {
                try
                {
                    anonymizerService.ChangePeopleInfo(statusOutput.Progress, personNamesGenerator);
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"[Error for People]: {ex.Message}; \n\n [Stacktrace]: {ex.StackTrace}", "Error for People");
                }
            });
            statusOutput.PeopleInfoStatusB.Value = $"Persons: {DoneString}";
        }

        /// <summary>
        /// Runs concurrently with the other areas rather than after them, since it is just another
        /// entry in the array. Its done label only means the service call returned.
        /// </summary>
        private async Task SetIsAnonymizedSetting(AnonymizationStatus statusOutput)
        {
            statusOutput.AnonymizedSettingB.Value = $"SetIsAnonymizedSetting: {InProgressString}";
            statusOutput.Progress.ProgressText.Value = "Setting IsAnonymized...";

            await Task.Run(() =>
            {
                try
                {
                    anonymizerService.SetIsAnonymizedSetting().Wait();
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"[Error for SetIsAnonymizedSetting: {ex.Message}; \n\n [Stacktrace]: {ex.StackTrace}", "Error for SetIsAnonymizedSetting");
                }
            });
            statusOutput.AnonymizedSettingB.Value = $"SetIsAnonymizedSetting: {DoneString}";
        }

        /// <summary>
        /// Builds the generator from the name resource for the database's culture when
        /// useCountrySpecificNames is true, otherwise from two empty lists. Each line is read as
        /// last name, comma, first name. "X, Y" adds last name X and first name Y. ", Y" adds only
        /// first name Y. "X," adds only last name X. A line that splits into three or more
        /// non-empty parts is skipped.
        /// </summary>
        private void UpdatePersonNames(bool useCountrySpecificNames)
        {
            List<string> firstNames = new List<string>();
            List<string> lastNames = new List<string>();
            if (useCountrySpecificNames == true)
            {
                List<string> allNames = new List<string>();
                // The culture comes from the anonymizer service. Any culture not handled in
                // GetAllNames throws here, before any area starts.
                string cultureName = anonymizerService.DbCultureName;
                allNames = GetAllNames(cultureName);

                foreach (string combinedName in allNames)
                {
                    // RemoveEmptyEntries drops the empty piece beside a leading or trailing comma.
                    // That is why a single part is told apart by checking whether the raw line
                    // starts with a comma.
                    string[] singleNames = combinedName.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    if (singleNames.Length == 2)
                    {
                        lastNames.Add(singleNames[0].Trim());
                        firstNames.Add(singleNames[1].Trim());
                    }
                    else if (singleNames.Length == 1)
                    {
                        if (combinedName.StartsWith(","))
                        {
                            firstNames.Add(singleNames[0].Trim());
                        }
                        else
                        {
                            lastNames.Add(singleNames[0].Trim());
                        }
                    }
                }
            }

            // Distinct drops repeated names from either list, keeping each name's first-seen
            // order.
            firstNames = firstNames.Distinct().ToList();
            lastNames = lastNames.Distinct().ToList();
            personNamesGenerator = new PersonNamesGenerator(firstNames, lastNames);
                
        }

        /// <summary>
        /// Splitting on each character of Environment.NewLine treats CR and LF separately, so a
        /// CRLF pair leaves an empty entry between them; the Where filter drops those and any blank
        /// lines. Only the three culture names below are handled; any other value, including null,
        /// throws.
        /// </summary>
        private List<string> GetAllNames(string cultureName)
        {
            if (cultureName == "sv-SE")
            {
                return Names.sv_SE.Split(Environment.NewLine.ToCharArray()).Where(x => !string.IsNullOrEmpty(x)).ToList();
            }
            else if (cultureName == "nb-NO")
            {
                return Names.nb_NO.Split(Environment.NewLine.ToCharArray()).Where(x => !string.IsNullOrEmpty(x)).ToList();
            }
            else if (cultureName == "da-DK")
            {
                return Names.de_DK.Split(Environment.NewLine.ToCharArray()).Where(x => !string.IsNullOrEmpty(x)).ToList();
            }
            throw new Exception("Unsupported culture.");
        }


    }
}

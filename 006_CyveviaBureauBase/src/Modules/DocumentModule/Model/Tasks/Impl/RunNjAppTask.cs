using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using log4net;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl
{
    /// <summary>
    /// Starts one of the bureau's own (system-defined) programs for a client and fiscal year.
    /// No part of the suite names the command line these programs read, so this class takes the
    /// plainest reading of the Command row and the interface, and says what it chose:
    /// <list type="bullet">
    /// <item>The program is CommandType.Program, looked up among the program paths with
    /// IGetProgramPathFromDatabaseTask (as RunCustomAppTask does); no path means a message and
    /// no start.</item>
    /// <item>The argument line starts with the Command's CommandString (its "&lt;Name&gt;"
    /// placeholders filled by INjCommandOptionalParameterService when the client is known),
    /// followed by one Name=value item per argument, in the order of CheckAndExecuteCommand's
    /// parameters; empty values and zero ids are left out and values with a space or quote are
    /// quoted (see BuildArgumentLine).</item>
    /// <item>The administrator's signature goes on as the Signature item; the password that
    /// CheckAndExecuteCommand is handed goes last, as the Password item.</item>
    /// <item>Do takes the directive from the Command's CommandType, the operation type from an
    /// Operation's OperationTypeFk; the service and stage ids are 0 (no entity names them), the
    /// client guid is Person.GuidIdentifier, the end date is the operation's end month (yyyyMM,
    /// last day of that month) or else the fiscal year's end date.</item>
    /// <item>Nothing here creates an operation: NewlyAddedOperationId stays 0 and
    /// IsRefreshClientOnExecute is set true only when a program was started (it may change the
    /// client). The NjOperationCommandParameters flags are passed on as CreateNewFile /
    /// ConvertFromLastYear items, and IsRunFromDocument as FromDocument.</item>
    /// </list>
    /// </summary>
    public class RunNjAppTask : IRunNjAppTask
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(RunNjAppTask));

        private readonly IUnityContainer container;

        public RunNjAppTask(IUnityContainer container)
        {
            this.container = container;
        }

        public bool IsRefreshClientOnExecute { get; set; }

        public int NewlyAddedOperationId { get; set; }

        public void Do(Command njCommand, Person client, FiscalYear fiscalYear, OperationBase operationBase, int adminId, string filePath, NjOperationCommandParameters parameters, int? operationEndMonth, bool isRunFromDocument)
        {
            IsRefreshClientOnExecute = false;
            NewlyAddedOperationId = 0;
            if (njCommand == null || njCommand.CommandType == null)
            {
                Log.Warn("RunNjAppTask.Do called without a command or command type");
                return;
            }

            var commandStr = njCommand.CommandString;
            if (client != null && !string.IsNullOrEmpty(commandStr))
            {
                commandStr = container.Resolve<INjCommandOptionalParameterService>().ReplaceCustomStrings(commandStr, client);
            }

            var operation = operationBase as Operation;
            var operationTypeId = operation != null ? operation.OperationTypeFk : 0;
            var endDate = EndDateOf(operationEndMonth, fiscalYear);

            string signature = null;
            using (var context = container.Resolve<IBureauDbContext>())
            {
                signature = context.People.Where(x => x.Id == adminId).Select(x => x.Signature).FirstOrDefault();
            }

            var extra = new List<KeyValuePair<string, string>>();
            if ((parameters & NjOperationCommandParameters.CreateNewFile) != 0) extra.Add(new KeyValuePair<string, string>("CreateNewFile", "1"));
            if ((parameters & NjOperationCommandParameters.ConvertFromLastYear) != 0) extra.Add(new KeyValuePair<string, string>("ConvertFromLastYear", "1"));
            if (isRunFromDocument) extra.Add(new KeyValuePair<string, string>("FromDocument", "1"));

            Execute(adminId, njCommand.CommandType.Directive, operationTypeId, fiscalYear, njCommand.CommandType.Program,
                0, 0, commandStr, client != null ? client.GuidIdentifier : null, filePath, endDate, null, signature, 0, extra);
        }

        public void CheckAndExecuteCommand(int adminId, string cyveviaCommandDirective, int operationTypeId, FiscalYear fiscalYear, string cyveviaProgramId, int serviceId, int stageId, string cyveviaCommandStr, string clientGuid, string filePath, DateTime? operationEndDate, string newFileFolderPath, string adminSignature, string adminPassword, int documentId)
        {
            IsRefreshClientOnExecute = false;
            NewlyAddedOperationId = 0;
            Execute(adminId, cyveviaCommandDirective, operationTypeId, fiscalYear, cyveviaProgramId, serviceId, stageId,
                cyveviaCommandStr, clientGuid, filePath, operationEndDate, newFileFolderPath, adminSignature, documentId,
                new[] { new KeyValuePair<string, string>("Password", adminPassword) });
        }

        /// <summary>
        /// The end of the month yyyyMM when given, else the fiscal year's end date, else null.
        /// </summary>
        public static DateTime? EndDateOf(int? operationEndMonth, FiscalYear fiscalYear)
        {
            if (operationEndMonth.HasValue && operationEndMonth.Value > 100)
            {
                var year = operationEndMonth.Value / 100;
                var month = operationEndMonth.Value % 100;
                if (month >= 1 && month <= 12 && year >= 1 && year <= 9999)
                {
                    return new DateTime(year, month, DateTime.DaysInMonth(year, month));
                }
            }
            return fiscalYear != null ? fiscalYear.EndDate : (DateTime?)null;
        }

        /// <summary>
        /// CommandString first, then Name=value items in parameter order; null/empty values and
        /// zero ids are left out; a value with a space or quote is quoted, inner quotes doubled.
        /// Dates are yyyy-MM-dd; the fiscal year is its end date.
        /// </summary>
        public static string BuildArgumentLine(int adminId, string cyveviaCommandDirective, int operationTypeId, FiscalYear fiscalYear, int serviceId, int stageId, string cyveviaCommandStr, string clientGuid, string filePath, DateTime? operationEndDate, string newFileFolderPath, string adminSignature, int documentId, IEnumerable<KeyValuePair<string, string>> extra = null)
        {
            var items = new List<KeyValuePair<string, string>>
            {
                Item("AdminId", adminId),
                new KeyValuePair<string, string>("Directive", cyveviaCommandDirective),
                Item("OperationTypeId", operationTypeId),
                new KeyValuePair<string, string>("FiscalYear", fiscalYear != null ? fiscalYear.EndDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : null),
                Item("ServiceId", serviceId),
                Item("StageId", stageId),
                new KeyValuePair<string, string>("ClientGuid", clientGuid),
                new KeyValuePair<string, string>("FilePath", filePath),
                new KeyValuePair<string, string>("EndDate", operationEndDate.HasValue ? operationEndDate.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : null),
                new KeyValuePair<string, string>("NewFileFolderPath", newFileFolderPath),
                new KeyValuePair<string, string>("Signature", adminSignature),
                Item("DocumentId", documentId),
            };
            if (extra != null) items.AddRange(extra);

            var parts = new List<string>();
            if (!string.IsNullOrWhiteSpace(cyveviaCommandStr)) parts.Add(cyveviaCommandStr.Trim());
            parts.AddRange(items.Where(x => !string.IsNullOrEmpty(x.Value)).Select(x => x.Key + "=" + Quote(x.Value)));
            return string.Join(" ", parts);
        }

        private static KeyValuePair<string, string> Item(string name, int value)
        {
            return new KeyValuePair<string, string>(name, value != 0 ? value.ToString(CultureInfo.InvariantCulture) : null);
        }

        private static string Quote(string value)
        {
            if (value.IndexOfAny(new[] { ' ', '\t', '"' }) < 0) return value;
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        private void Execute(int adminId, string directive, int operationTypeId, FiscalYear fiscalYear, string programId, int serviceId, int stageId, string commandStr, string clientGuid, string filePath, DateTime? endDate, string newFileFolderPath, string signature, int documentId, IEnumerable<KeyValuePair<string, string>> extra)
        {
            if (string.IsNullOrEmpty(programId))
            {
                Log.Warn("RunNjAppTask: the command type names no program");
                DialogProvider.MessageBox.Ok.Show(ResourcesBureauBase.Cannot_Find_Application_Path, ResourcesBureauBase.Error, messageBoxIconEnum: DialogServiceIconEnum.Error);
                return;
            }

            string applicationPath;
            using (var context = container.Resolve<IBureauDbContext>())
            {
                applicationPath = container.Resolve<IGetProgramPathFromDatabaseTask>().DoGetProgramPath(adminId, programId, context);
            }
            if (string.IsNullOrEmpty(applicationPath))
            {
                DialogProvider.MessageBox.Ok.Show(ResourcesBureauBase.Cannot_Find_Application_Path, ResourcesBureauBase.Error, messageBoxIconEnum: DialogServiceIconEnum.Error);
                return;
            }

            var arguments = BuildArgumentLine(adminId, directive, operationTypeId, fiscalYear, serviceId, stageId, commandStr, clientGuid, filePath, endDate, newFileFolderPath, signature, documentId, extra);
            var startInfo = string.IsNullOrEmpty(arguments) ? new ProcessStartInfo(applicationPath) : new ProcessStartInfo(applicationPath, arguments);
            startInfo.UseShellExecute = true;
            try
            {
                Process.Start(startInfo);
                IsRefreshClientOnExecute = true;
            }
            catch (Win32Exception)
            {
                DialogProvider.MessageBox.Ok.Show(string.Format(ResourcesBureauBase.File_X_Not_Found, applicationPath), ResourcesBureauBase.Error, messageBoxIconEnum: DialogServiceIconEnum.Error);
            }
            catch (Exception ex)
            {
                Log.Error("RunNjAppTask: starting " + applicationPath + " failed", ex);
                DialogProvider.MessageBox.Ok.Show(ex.Message, ResourcesBureauBase.Error, messageBoxIconEnum: DialogServiceIconEnum.Error);
            }
        }
    }
}

using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using log4net;
using Microsoft.Practices.Unity;
using System.Linq;
using WK.Analytics;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl
{
    /// <summary>
    /// Opens a new document in the bureau's document program through IRunNjAppTask.CheckAndExecuteCommand
    /// (see RunNjAppTask for the argument line). Plainest reading of the caller, as chosen here:
    /// the directive is the one given, else the CommandType's Directive; the program is
    /// CommandType.Program; the command string is Command.CommandString; the client guid is the client's
    /// external guid, the administrator's signature is read from People by id; existingFileRelativePath goes in as
    /// the file path, newFileFolderRelativePath as the new-file folder path; the end date is the
    /// fiscal year's end date (none without a fiscal year); operation type, service, stage and
    /// document ids are 0 and the password is not passed. A null command (no system command found)
    /// is logged and nothing starts. The analytics event has the runner's form:
    /// "{prefix}.RunCommand" or "RunCommand", label "PersonId:{clientId}[,EndMonth:yyyyMM]".
    /// </summary>
    public class OpenNewNjDokumentProgramTask : IOpenNewNjDokumentProgramTask
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(OpenNewNjDokumentProgramTask));

        private readonly IUnityContainer container;
        private readonly IRunNjAppTask runNjAppTask;

        public OpenNewNjDokumentProgramTask(IUnityContainer container)
        {
            this.container = container;
            runNjAppTask = container.Resolve<IRunNjAppTask>();
        }

        public void Do(Command njCommand, int clientId, FiscalYear fiscalYear, int adminId, string newFileFolderRelativePath, string existingFileRelativePath, string analyticNamePrefix, string cyveviaCommandDirective = null)
        {
            if (njCommand == null || njCommand.CommandType == null)
            {
                Log.Warn("OpenNewNjDokumentProgramTask: no command to run");
                return;
            }

            SendAnalyticsEvent(njCommand, clientId, fiscalYear, analyticNamePrefix);

            string clientGuid;
            string signature;
            using (var externalGuidService = container.Resolve<IExternalGuidService>())
            {
                clientGuid = externalGuidService.FindGuid(ExternalGuidTypeEnum.Person, clientId);
            }
            using (var context = container.Resolve<IBureauDbContext>())
            {
                signature = context.People.Where(x => x.Id == adminId).Select(x => x.Signature).FirstOrDefault();
            }

            var directive = !string.IsNullOrEmpty(cyveviaCommandDirective) ? cyveviaCommandDirective : njCommand.CommandType.Directive;
            runNjAppTask.CheckAndExecuteCommand(adminId, directive, 0, fiscalYear, njCommand.CommandType.Program, 0, 0,
                njCommand.CommandString, clientGuid, existingFileRelativePath,
                fiscalYear != null ? fiscalYear.EndDate : (System.DateTime?)null,
                newFileFolderRelativePath, signature, null, 0);
        }

        private static void SendAnalyticsEvent(Command njCommand, int clientId, FiscalYear fiscalYear, string analyticNamePrefix)
        {
            var actionName = string.IsNullOrEmpty(analyticNamePrefix) ? "RunCommand" : string.Format("{0}.RunCommand", analyticNamePrefix);
            var label = string.Format("PersonId:{0}", clientId);
            if (fiscalYear != null)
            {
                label = string.Format("{0},EndMonth:{1}", label, fiscalYear.EndDate.ToString("yyyyMM"));
            }
            AnalyticsService.SendSingleEvent(eventName: actionName,
                                             eventLabel: label,
                                             eventCategory: string.Format("Command:{0}", njCommand.CommandType.Name),
                                             eventAction: string.Format("DocType:{0}", njCommand.CommandType.DocumentTypeName),
                                             eventCd1: null,
                                             eventCd2: null,
                                             eventCm1: 0);
        }
    }
}

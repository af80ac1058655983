/*
 * Runs one configured command by choosing a runner task from its command type, and reports the run
 * to analytics first. Callers set NjCommand and the context properties (Client, FiscalYear,
 * OperationBase, FilePath, OperationEndMonth, Parameters) before calling Do. The analytics event
 * is sent before dispatch, so it is recorded even when no runner ends up starting anything. After
 * a system-defined run, IsRefreshClientOnExecute and NewlyAddedOperationId hold what that runner
 * reported.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.CommandTypes.Impl;
using Microsoft.Practices.Unity;
using System;
using WK.Analytics;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl
{
    public class NjCommandRunnerTask : INjCommandRunnerTask
    {
        private readonly IUnityContainer container;
        private readonly IAppServices appServices;

        public NjCommandRunnerTask(IUnityContainer container)
        {
            this.container = container;
            // This is resolved once at construction, and Do reads its ActiveAdministratorId at run
            // time.
            appServices = this.container.Resolve<IAppServices>();
            IsRunFromDocument = false;
            Parameters = NjOperationCommandParameters.None;
        }

        public Command NjCommand { get; set; }
        public Person Client { get; set; }
        public FiscalYear FiscalYear { get; set; }
        public OperationBase OperationBase { get; set; }
        public string FilePath { get; set; }
        public int? OperationEndMonth { get; set; }

        public bool IsRefreshClientOnExecute { get; set; }
        public int NewlyAddedOperationId { get; set; }
        public string AnalyticNamePrefix { get; set; }

        public bool IsRunFromDocument { get; set; }
        public NjOperationCommandParameters Parameters { get; set; }

        public void Do()
        {
            SendAnalyticsEvent();
            // NjCommand, its CommandType and its Directive must be non-null here, since they are
            // dereferenced without checks; Directive matching is exact and case-sensitive.
            if (NjCommand.CommandType.Directive.Equals("AssociatedToFile"))
            {
                var runner = container.Resolve<IRunAssociatedFileTask>();
                runner.Do( NjCommand);
            }
            else if (NjCommand.CommandType.Directive.Equals("AssociatedToFileCopyFirst"))
            {
                var runner = container.Resolve<IRunAssociatedToFileCopyFirstTask>();
                runner.Do(NjCommand,Client);
            }
            else if (NjCommand.CommandType.IsSystemDefined && NjCommand.CommandType.GuidIdentifier!=CommandTypesRefData.ERPSystemGuid)
            {
                // System-defined commands other than the ERP system type need an active
                // administrator. Without one, nothing runs and the two result properties keep
                // their earlier values.
                if (appServices.ActiveAdministratorId!=null)
                {
                    var runner = container.Resolve<IRunNjAppTask>();
                    runner.Do(NjCommand, Client, FiscalYear, OperationBase,
                        appServices.ActiveAdministratorId.Value,FilePath,Parameters,OperationEndMonth, IsRunFromDocument);
                    this.IsRefreshClientOnExecute = runner.IsRefreshClientOnExecute;
                    this.NewlyAddedOperationId = runner.NewlyAddedOperationId;
                }
            }
            else
            {
                // Everything else, including the ERP system type excluded above, goes to the
                // custom application runner.
                var runner = container.Resolve<IRunCustomAppTask>();
                runner.Do(NjCommand, Client);
            }
        }

        #region Analytics

        private void SendAnalyticsEvent()
        {

            string actionName;
            // For example, prefix "Doc" gives "Doc.RunCommand", while a null or empty prefix gives
            // plain "RunCommand".
            if (!string.IsNullOrEmpty(AnalyticNamePrefix))
            {
                actionName = string.Format("{0}.RunCommand", AnalyticNamePrefix);
            }   
            else
            {
                actionName = "RunCommand";
            }

            string label = null;
            if (Client != null)
            {
                label = string.Format("PersonId:{0}", Client.Id);
                // OperationEndMonth takes precedence over FiscalYear: with Client.Id 7 and
                // OperationEndMonth 3, the label is "PersonId:7,EndMonth:3". Without a client, the
                // label stays null even if an end month is set.
                if (OperationEndMonth != null)
                {
                    label = string.Format("{0},EndMonth:{1}", label, OperationEndMonth.Value);
                }
                else if (FiscalYear != null)
                {
                    // Here the end month is the fiscal year's end date written as six digits, year
                    // then month.
                    label = string.Format("{0},EndMonth:{1}", label, FiscalYear.EndDate.ToString("yyyyMM"));
                }
            }

            string commandType = string.Format("Command:{0}", NjCommand.CommandType.Name);
            string documentType = string.Format("DocType:{0}", NjCommand.CommandType.DocumentTypeName);

            // The command type name is sent as the event category and the document type name as
            // the event action.
            AnalyticsService.SendSingleEvent(eventName: actionName,
                                             eventLabel: label,
                                             eventCategory: commandType,
                                             eventAction: documentType,
                                             eventCd1: null,
                                             eventCd2: null,
                                             eventCm1: 0);
        }

        #endregion
    }
}

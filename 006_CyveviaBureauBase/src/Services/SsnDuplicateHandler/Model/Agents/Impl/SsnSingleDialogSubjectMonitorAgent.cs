using System;
using System.Linq;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents.Impl
{
    /// <summary>
    /// Checks a new subject whose SSN has just become valid and, when others hold the number,
    /// offers one dialog to pick one of them instead; the pick's id goes to CallOnTakeOver.
    /// </summary>
    class SsnSingleDialogSubjectMonitorAgent : SsnMonitorAgentBase, ISsnSingleDialogSubjectMonitorAgent
    {
        private readonly ISetupConfigurator configurator;

        public SsnSingleDialogSubjectMonitorAgent(ISetupConfigurator setupConfigurator)
        {
            configurator = setupConfigurator;
        }

        public Action<int> CallOnTakeOver { get; set; }

        public override void Validate(Person subject)
        {
            string ssn;
            if (!SsnJustGotValid(subject.Ssn, subject.CVRPNumber, out ssn))
            {
                return;
            }

            using (var db = configurator.Resolve<IBureauDbContext>())
            {
                var pos = db.People.Where(x => x.Ssn == ssn && x.Id != subject.Id).ToList().OrderBy(x => x.SubjectFullName).ToList();
                if (pos.Any())
                {
                    configurator.Resolve<IPreExistingSsnOwnersDialogTask>().ShowSubjectSelectAndGet(TypeOfPersonBeingProcessedEnum.Official, pos, CallOnTakeOver, ssn, () => ResetSsnOnSubject(subject), ResourcesBureauBase.Change_SSN);
                }
            }
        }
    }
}

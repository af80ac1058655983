/*
 * Validate returns early unless the base check reports the SSN as newly valid. It then opens its
 * own context, loads every other person with that number and opens exactly one dialog, with
 * administrators taking precedence over private persons and private persons over everyone else.
 * Each dialog receives CallOnTakeOver unchanged, plus an abort action that resets the subject's
 * SSN.
 */
using System;
using System.Linq;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents.Impl
{
    /// <summary>
    /// Checks an administrator whose SSN has just become valid: another administrator with the
    /// number is offered to go to and the SSN is reset; a private person with it is offered to be
    /// made administrator; any other subject is offered to go to and the SSN is reset.
    /// </summary>
    class SsnDefaultAdministratorMonitorAgent : SsnMonitorAgentBase, ISsnDefaultAdministratorMonitorAgent
    {
        private readonly ISetupConfigurator configurator;

        public SsnDefaultAdministratorMonitorAgent(ISetupConfigurator setupConfigurator)
        {
            configurator = setupConfigurator;
        }

        /// <summary>
        /// Set by the caller before Validate; it is passed as the takeover callback to whichever
        /// dialog opens.
        /// </summary>
        public Action CallOnTakeOver { get; set; }

        public override void Validate(Person subject)
        {
            string ssn;
            if (!SsnJustGotValid(subject.Ssn, subject.CVRPNumber, out ssn))
            {
                return;
            }

            var dialogTask = configurator.Resolve<IPreExistingSsnOwnersDialogTask>();
            using (var db = configurator.Resolve<IBureauDbContext>())
            {
                // Matching uses only the number and the id, with no CVRP filter. Excluding the
                // subject's own id keeps a stored record from matching itself, and ToList lets the
                // later filters run in memory.
                var pos = db.People.Where(x => x.Ssn == ssn && x.Id != subject.Id).ToList();
                if (!pos.Any())
                {
                    return;
                }

                var privateType = configurator.Resolve<IGetPrivatePersonEnumTask>().Do();
                var admins = pos.Where(x => x.IsAdministrator).OrderBy(x => x.SubjectFullName).ToList();
                var privatePersons = pos.Where(x => !x.IsAdministrator && x.PersonTypeEnum == privateType).OrderBy(x => x.SubjectFullName).ToList();
                if (admins.Any())
                {
                    dialogTask.ShowAdminGoTo(TypeOfPersonBeingProcessedEnum.Administrator, admins, CallOnTakeOver, ssn, () => ResetSsnOnSubject(subject), ResourcesBureauBase.Change_SSN);
                }
                else if (privatePersons.Any())
                {
                    dialogTask.ShowAdminTransform(TypeOfPersonBeingProcessedEnum.Administrator, privatePersons, CallOnTakeOver, ssn, () => ResetSsnOnSubject(subject), ResourcesBureauBase.Change_SSN);
                }
                else
                {
                    // Here the admins and private persons are both empty, so every match is
                    // listed, sorted by name.
                    dialogTask.ShowIsNotAdminButNotPrivatePersonGoTo(TypeOfPersonBeingProcessedEnum.Administrator, pos.OrderBy(x => x.SubjectFullName).ToList(), CallOnTakeOver, ssn, () => ResetSsnOnSubject(subject), ResourcesBureauBase.Change_SSN);
                }
            }
        }
    }
}

/*
 * Checks a person's SSN against other people stored in the bureau database and, when matches
 * exist, opens a dialog that lists them. Validate first asks the inherited SsnJustGotValid for the
 * SSN and skips liquidated subjects. It then queries a database context that is resolved from the
 * configurator and disposed afterwards, and splits the matches into clients and non-clients. From
 * that split it picks one of three dialog calls. ICanSaveSsnAsNewClientTask decides whether the
 * dialog's extra option is a "use on the client" text with no action or a Change SSN option that
 * calls ResetSsnOnSubject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Base.Services.DialogService;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents.Impl
{
    class SsnDefaultClientMonitorAgent : SsnMonitorAgentBase, ISsnDefaultClientMonitorAgent
    {
        #region Fields (1) 

        /// <summary>
        /// Used on every Validate call to resolve the database context, the tasks and the dialog
        /// task, rather than holding them from construction.
        /// </summary>
        private readonly ISetupConfigurator configurator;

        #endregion Fields 

        #region Constructors (1) 

        public SsnDefaultClientMonitorAgent(ISetupConfigurator setupConfigurator)
        {
            configurator = setupConfigurator;
        }

        #endregion Constructors 

        #region Properties (1) 

        /// <summary>
        /// Passed unchanged to whichever dialog is shown; it stays null unless a caller sets it.
        /// </summary>
        public Action CallOnTakeOver { get; set; }

        #endregion Properties 

        #region Methods (1) 

        public override void Validate(Person subject)
        {
            string ssn;
            // The ssn is only filled for use below when SsnJustGotValid returns true; otherwise
            // nothing is queried or shown.
            if (SsnJustGotValid(subject.Ssn, subject.CVRPNumber, out ssn))
            {
                // Liquidated subjects are never checked for duplicates.
                if (subject.IsLiquidated)
                {
                    return;
                }
                // The context is disposed when the using block ends, which is why every query is
                // materialized with ToList inside it.
                using (var db = configurator.Resolve<IBureauDbContext>())
                {
                    List<Person> pos;
                    // In Denmark a match must also share CVRPNumber, and a subject with an empty
                    // or null CVRPNumber matches only people whose CVRPNumber is empty or null.
                    // Elsewhere the SSN alone decides. In every case the subject itself is
                    // excluded by Id.
                    if (Cyvevia.Base.Services.ThreadCurrentCulturesHelper.IsDenmark)
                    {
                        if (String.IsNullOrEmpty(subject.CVRPNumber))
                            pos = db.People.Where(x => x.Ssn == ssn && (x.CVRPNumber == string.Empty || x.CVRPNumber == null) && x.Id != subject.Id).ToList();
                        else
                            pos = db.People.Where(x => x.Ssn == ssn && x.CVRPNumber == subject.CVRPNumber && x.Id != subject.Id).ToList();
                    }
                    else
                        pos = db.People.Where(x => x.Ssn == ssn && x.Id != subject.Id).ToList();
                    // With no matches no dialog is shown.
                    if (pos.Any())
                    {
                        // Example: if pos holds two clients and one non-client, cls gets the two
                        // sorted by SubjectFullName, scs gets the one, and the combined dialog
                        // below is chosen.
                        var cls = pos.Where(x => x.IsClient).OrderBy(x => x.SubjectFullName).ToList();
                        var scs = pos.Where(x => !x.IsClient).OrderBy(x => x.SubjectFullName).ToList();
                        if (cls.Any() && scs.Any())
                        {
                            // When the task allows it, the option is a text with a null action;
                            // otherwise the option resets the subject's SSN.
                            if (configurator.Resolve<ICanSaveSsnAsNewClientTask>().Do(subject))
                            {
                                configurator.Resolve<IPreExistingSsnOwnersDialogTask>().ShowClientGoToAndClientTransform(TypeOfPersonBeingProcessedEnum.Client, cls, scs, CallOnTakeOver, ssn, null, string.Format(ResourcesBureauBase.Use_X_On_The_Client, ssn));
                            }
                            else
                            {
                                configurator.Resolve<IPreExistingSsnOwnersDialogTask>().ShowClientGoToAndClientTransform(TypeOfPersonBeingProcessedEnum.Client, cls, scs, CallOnTakeOver, ssn, () => ResetSsnOnSubject(subject), ResourcesBureauBase.Change_SSN);
                            }
                        }
                        else if (cls.Any())
                        {
                            if (configurator.Resolve<ICanSaveSsnAsNewClientTask>().Do(subject))
                            {
                                configurator.Resolve<IPreExistingSsnOwnersDialogTask>().ShowClientGoTo(TypeOfPersonBeingProcessedEnum.Client, cls, CallOnTakeOver, ssn, null, string.Format(ResourcesBureauBase.Use_X_On_The_Client, ssn));
                            }
                            else
                            {
                                configurator.Resolve<IPreExistingSsnOwnersDialogTask>().ShowClientGoTo(TypeOfPersonBeingProcessedEnum.Client, cls, CallOnTakeOver, ssn, () => ResetSsnOnSubject(subject), ResourcesBureauBase.Change_SSN);
                            }
                        }
                        else if(configurator.Resolve<ICanSaveSsnAsNewClientTask>().Do(subject))
                        {
                            configurator.Resolve<IPreExistingSsnOwnersDialogTask>().ShowClientTransform(TypeOfPersonBeingProcessedEnum.Client, pos, CallOnTakeOver, ssn, null, string.Format(ResourcesBureauBase.Use_X_On_The_Client, ssn));
                        }
                        else
                        {
                            configurator.Resolve<IPreExistingSsnOwnersDialogTask>().ShowClientTransform(TypeOfPersonBeingProcessedEnum.Client, pos, CallOnTakeOver, ssn, () => ResetSsnOnSubject(subject), ResourcesBureauBase.Change_SSN);
                        }
                    }
                }
            }
        }

        #endregion Methods 
    }
}

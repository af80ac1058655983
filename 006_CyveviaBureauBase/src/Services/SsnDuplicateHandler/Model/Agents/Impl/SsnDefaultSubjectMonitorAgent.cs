/*
 * Rejects an SSN that a person may not keep as a new subject. When SsnJustGotValid yields an SSN,
 * Validate opens a database context and asks ICanSaveSsnAsNewSubjectTask whether the SSN may be
 * saved. If the task refuses, it shows an information box naming the SSN and then calls
 * ResetSsnOnSubject. The task is resolved once at construction, while the context is resolved per
 * call and disposed afterwards.
 */
using System;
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
    class SsnDefaultSubjectMonitorAgent : SsnMonitorAgentBase, ISsnDefaultSubjectMonitorAgent
    {
        #region Fields (2) 

        private readonly ISetupConfigurator configurator;
        /// <summary>
        /// Resolved once in the constructor and reused for every Validate call, unlike the context.
        /// </summary>
        private readonly ICanSaveSsnAsNewSubjectTask canSaveSsnAsNewSubjectTask;


        #endregion Fields 

        #region Constructors (1) 

        public SsnDefaultSubjectMonitorAgent(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            canSaveSsnAsNewSubjectTask = configurator.Resolve<ICanSaveSsnAsNewSubjectTask>();
        }

        #endregion Constructors 

        #region Properties (1) 

        /// <summary>
        /// Validate here never reads this callback.
        /// </summary>
        public Action CallOnTakeOver { get; set; }

        #endregion Properties 

        #region Methods (1) 

        public override void Validate(Person subject)
        {
            string ssn;
            if (SsnJustGotValid(subject.Ssn, subject.CVRPNumber, out ssn))
            {
                using (var db = configurator.Resolve<IBureauDbContext>())
                {
                    // The task receives the open context so its check runs against it; the message
                    // is shown before the SSN is reset.
                    if (!canSaveSsnAsNewSubjectTask.Do(subject, ssn, db))
                    {
                        var message = String.Format(ResourcesBureauBase.X_Is_Already_Used_In_System, ssn);
                        DialogProvider.MessageBox.Ok.Show(message, ResourcesBureauBase.Information, DialogServiceIconEnum.Information, false);
                        ResetSsnOnSubject(subject);
                    }
                }
            }
        }

        #endregion Methods 
    }
}

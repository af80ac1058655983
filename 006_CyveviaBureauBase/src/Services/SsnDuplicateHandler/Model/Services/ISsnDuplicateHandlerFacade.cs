/*
 * Groups SSN duplicate handling for a Person: getters return ISsnMonitorAgent instances wired to a
 * take-over callback, and the CanSave and CanChange methods answer yes or no for a given Person.
 */
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents;
using Cyvevia.Bureau.Data.Entities.Impl;
using System;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Services
{
    public interface ISsnDuplicateHandlerFacade
    {
        ISsnMonitorAgent GetDefaultClientMonitorAgent(Action callOnTakeOver);
        ISsnMonitorAgent GetDefaultAdministratorMonitorAgent(Action callOnTakeOver);
        ISsnMonitorAgent GetDefaultSubjectMonitorAgent(Action callOnTakeOver);

        /// <summary>
        /// Only this getter takes an Action&lt;int&gt;, the callback shape of the id-passing agent
        /// variant.
        /// </summary>
        ISsnMonitorAgent GetSingleDialogSubjectMonitorAgent(Action<int> callOnTakeOver);

        bool CanSaveAsNewClient(Person subject);

        bool CanSaveAsNewAdministrator(Person subject);

        bool CanSaveAsNewSubject(Person subject);

        bool CanChangeIsLiquidation(Person subject);
    }
}

/*
 * Yes-or-no check whether a Person's SSN may be saved as administrator.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks
{
    public  interface ICanSaveSsnAsNewAdministratorTask
    {
        bool Do(Person subject);
    }
}

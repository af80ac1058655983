/*
 * Internal contract returning the current TaxYear, taking no inputs.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.RespiteModule.Model.Tasks
{
    internal interface IGetCurrentTaxYearTask
    {
        TaxYear Do();
    }
}

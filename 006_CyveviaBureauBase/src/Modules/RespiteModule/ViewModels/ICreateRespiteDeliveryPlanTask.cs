/*
 * Contract building a RespiteDeliveryPlan within a caller-supplied database context for a tax
 * year, an office and three date counts.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.RespiteModule.ViewModels
{
    public interface ICreateRespiteDeliveryPlanTask
    {
        RespiteDeliveryPlan Do(IBureauDbContext dbContext, TaxYear taxYear, int officeId,
            int respiteCountDate1, int respiteCountDate2, int respiteCountDate3);
    }
}

/*
 * Base for operation requests: it holds the action kind, the fiscal year concerned and a value
 * saying which dates changed.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Services
{
    public class OperationAction
    {
        public OperationActionTypeEnum ActionTypeEnum { get; set; }
        public FiscalYear FiscalYear { get; set; }
        public DatesChangedEnum DatesChanged { get; set; }
    }
}

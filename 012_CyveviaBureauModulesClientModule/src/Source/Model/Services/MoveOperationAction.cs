/*
 * Extends OperationAction with the operations to move and the fiscal year they move to.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Services
{
    public class MoveOperationAction : OperationAction
    {
        public List<Operation> Operations { get; set; }
        public FiscalYear ToFiscalYear { get; set; }

    }
}

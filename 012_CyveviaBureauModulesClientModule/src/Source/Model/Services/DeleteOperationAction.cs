/*
 * Extends OperationAction with the list of operations that a delete request applies to.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Services
{
    public class DeleteOperationAction : OperationAction
    {
        public List<Operation> Operations { get; set; }
    
    }
}

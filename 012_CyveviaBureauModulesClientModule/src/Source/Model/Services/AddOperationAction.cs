/*
 * Carries an add request for one operation: its type, an optional order among child operations,
 * and a template operation.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Services
{
    public class AddOperationAction : OperationAction
    {
        public OperationType OperationType { get; set; }
        public int? OrderAsChild { get; set; }
        public Operation OperationTemplate { get; set; }
    }
}

/*
 * Internal to its assembly, it answers one bool question through two overloads, taking either a
 * raw operation type id or an OperationBaseTypeWrapper.
 */
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks
{
    internal interface ITypeIsPeriodBoundTask
    {
        bool Get(int operationTypeId);
        bool Get(OperationBaseTypeWrapper operationTypeWrapper);
    }
}

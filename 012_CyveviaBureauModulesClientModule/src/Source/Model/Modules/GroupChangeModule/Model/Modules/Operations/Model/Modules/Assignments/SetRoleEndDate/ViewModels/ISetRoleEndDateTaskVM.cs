/*
 * Declares an interface for the role end-date task view model; it adds no members, so implementers
 * need only the IOperationManagerTaskVM contract.
 */
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetRoleEndDate.ViewModels
{
    public interface ISetRoleEndDateTaskVM : IOperationManagerTaskVM
    {
    }
}

/*
 * Marker interface for the delete role task view model; it adds nothing to the
 * IOperationManagerTaskVM members it inherits.
 */
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.DeleteRole.ViewModels
{
    public interface IDeleteRoleTaskVM : IOperationManagerTaskVM
    {
    }
}

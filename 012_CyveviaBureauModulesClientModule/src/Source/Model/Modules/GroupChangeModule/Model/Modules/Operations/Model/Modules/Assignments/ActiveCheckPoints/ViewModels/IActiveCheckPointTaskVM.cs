/*
 * Marker interface for the active checkpoint task view model; it adds nothing to the
 * IOperationManagerTaskVM members it inherits.
 */
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoints.ViewModels
{
    public interface IActiveCheckPointTaskVM : IOperationManagerTaskVM
    {
    }
}

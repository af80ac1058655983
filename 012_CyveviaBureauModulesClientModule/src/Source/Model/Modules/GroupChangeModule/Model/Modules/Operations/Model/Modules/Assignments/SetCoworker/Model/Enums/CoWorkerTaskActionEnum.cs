/*
 * Two actions with default underlying values Add = 0 and Remove = 1.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetCoworker.Model.Enums {
    public enum CoWorkerTaskActionEnum {
        Add,
        Remove
    }
}

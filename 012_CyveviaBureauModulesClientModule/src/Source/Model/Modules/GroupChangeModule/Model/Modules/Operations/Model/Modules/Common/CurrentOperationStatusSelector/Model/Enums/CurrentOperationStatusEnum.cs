/*
 * Three filters with default values Open = 0, Closed = 1 and All = 2.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Model.Enums {
    public enum CurrentOperationStatusEnum {
        Open,
        Closed,
        All
    }
}

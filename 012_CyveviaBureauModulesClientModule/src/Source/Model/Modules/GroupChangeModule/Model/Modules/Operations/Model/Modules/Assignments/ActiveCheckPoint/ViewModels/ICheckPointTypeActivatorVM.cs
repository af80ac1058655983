/*
 * Contract for one node of the checkpoint tree: bound flags and text that the view edits, plus
 * plain ids for the node.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoint.ViewModels
{
    /// <summary>
    /// A row of the operation-type and checkpoint tree of the activate-checkpoints task.
    /// </summary>
    public interface ICheckPointTypeActivatorVM
    {
        IBoundProperty<bool> IsCheckPointB { get; set; }
        IBoundProperty<bool> ProcessB { get; set; }
        IBoundProperty<string> DisplayTextB { get; set; }
        /// <summary>
        /// ChildrenB nests rows of the same type, so the tree can have any depth; a row with no
        /// checkpoint type leaves CheckPointTypeFk null.
        /// </summary>
        IBoundProperty<List<ICheckPointTypeActivatorVM>> ChildrenB { get; set; }
        int OperationTypeId { get; set; }
        int? EndMonth { get; set; }
        int? CheckPointTypeFk { get; set; }
        int OperationPeriodTypeFk { get; set; }
    }
}

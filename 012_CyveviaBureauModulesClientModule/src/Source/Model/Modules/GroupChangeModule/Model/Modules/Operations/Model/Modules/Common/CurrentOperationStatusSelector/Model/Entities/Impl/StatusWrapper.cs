using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Model.Enums;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Model.Entities.Impl
{
    /// <summary>
    /// A current-status choice (open, closed, all) with the name shown for it.
    /// </summary>
    public class StatusWrapper
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public CurrentOperationStatusEnum Status { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}

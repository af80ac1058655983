/*
 * Contract for running a command from an operation object for a client, steered by
 * NjOperationCommandParameters flags and given a name prefix; Do returns a bool. The two
 * read/write properties keep a refresh flag and an operation id on the task instance.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks
{
    public interface IRunNjCommandFromOperationBaseTask
    {
        bool Do(OperationBase operationObject, Person client, NjOperationCommandParameters parameters, string analyticNamePrefix);
        bool IsRefreshClientOnExecute { get; set; }
        int NewlyAddedOperationId { get; set; }
    }
}

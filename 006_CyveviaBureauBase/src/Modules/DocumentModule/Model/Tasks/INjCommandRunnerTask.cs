/*
 * Do takes no arguments. The command, client, fiscal year, operation base, file path, operation
 * end month, flags, prefix and parameters it works with are all supplied as settable properties on
 * the task.
 */
using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks
{
    public interface INjCommandRunnerTask
    {
        Command NjCommand { get; set; }
        Person Client { get; set; }
        FiscalYear FiscalYear { get; set; }
        OperationBase OperationBase { get; set; }
        void Do();

        string FilePath { get; set; }
        int? OperationEndMonth { get; set; }
        bool IsRefreshClientOnExecute { get; set; }
        bool IsRunFromDocument { get; set; }
        int NewlyAddedOperationId { get; set; }

        string AnalyticNamePrefix { get; set; }

        NjOperationCommandParameters Parameters { get; set; }
    }
}

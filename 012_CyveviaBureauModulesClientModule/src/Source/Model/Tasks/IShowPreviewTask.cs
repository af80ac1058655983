/*
 * Declares a task that shows a preview for an optional client id within the given client list.
 */
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks
{
    public interface IShowPreviewTask
    {
        void Do(int? clientId, IClientListUpperTabGridVM clientListVM);
    }
}

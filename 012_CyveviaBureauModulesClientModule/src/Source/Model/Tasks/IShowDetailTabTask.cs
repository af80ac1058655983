/*
 * Declares a task that shows the detail tab for a client list grid view model.
 */
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks
{
    public interface IShowDetailTabTask
    {
        void Do(IClientListUpperTabGridVM listVM);
    }
}

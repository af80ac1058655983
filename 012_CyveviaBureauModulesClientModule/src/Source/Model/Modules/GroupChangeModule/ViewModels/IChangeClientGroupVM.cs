/*
 * Declares a dialog call that takes a list of clients, a title and an optional year. It is generic
 * over any IGroupChangeManager type, such as IOperationChangeManagerVM.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels
{
    interface IChangeClientGroupVM
    {
        void ShowDialog<T>(IList<ISelectedClientVM> clientVMs, string dialogTitle, int? year) where T : IGroupChangeManager;
    }
}

/*
 * Fills a caller-supplied list of selected-client view models, either from all client ids in the
 * database or from given ids.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Model.Services
{
    public interface ISelectedClientVMFactory
    {
        void GetAllIdsInDatabase(IList<ISelectedClientVM> clientVMs);

        void Parse(IList<ISelectedClientVM> clientVMs, IEnumerable<int> clientIds, bool keepSortOrderFromGrid);
    }
}

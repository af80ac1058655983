using System.Threading.Tasks;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Enums;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks
{

    /// <summary>
    /// Opens a client detail tab by id, and reports the outcome as an OperationResult.
    /// </summary>
    public interface IOpenClientTabFromIdTask
    {
        OperationResult Show(IClientListUpperTabGridVM listVM, int personId);

        OperationResult ShowNew(IClientListUpperTabGridVM listVM, int personId);

        /// <summary>
        /// Starts a new client of the given person type, with the ssn filled in ahead of time.
        /// </summary>
        OperationResult ShowNewClient(IClientListUpperTabGridVM listVm, int personTypeId, string ssn);

        /// <summary>
        /// Opens the card of a new client of the given person type, with the template's
        /// properties when one is given; NoDataFound when no client may be created.
        /// </summary>
        Task<OperationResult> ShowNewClientAsync(IClientListUpperTabGridVM listVm, int personTypeId, PersonTemplate personTemplate);
    }
}

/*
 * Declares the client list's operations: it opens a client, a subject or a new client as a detail
 * tab, each returning an OperationResult, and it shows or focuses the client list.
 */
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Enums;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels
{
    public interface IClientListVM
    {
        OperationResult OpenClientDetailTab(int clientId);

        OperationResult OpenSubjectAsNewDetailTab(int id);

        OperationResult OpenNewClientDetailsTab(int personTypeId, string ssn);

        void ShowClientList(int id);

        void ActivateAndFocusClientListOnClientListTab();
    }
}

/*
 * Contract for client module services that take part in authorization. It opens client detail tabs
 * by client id, by subject id, or by person type and SSN, and it shows the client list. It also
 * opens communication and activity dialogs with a prefilled note and focuses the client list on
 * its tab.
 */
using Cyvevia.Bureau.Base.Services.Authorization;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Modules.ClientModule.Setup
{
    public interface IClientModuleServices : IAuthorizationCapable
    {
        object ReturnDefaultView();

        object OpenClientDetailTab(int clientId, bool useDefaultMissingClientBehavior = false);

        object OpenNewClientDetailTab(int subjectId, bool useDefaultMissingSubjectBehavior = false);

        object ShowClientList(int id);

        void ShowNewClientCommunicationDialog(int id, string newNote, CommunicationTypeEnum typeEnum);

        void ShowNewActivityDialog(int clientId, string newNote);

        object OpenNewClientDetailsTab(int personTypeId, string ssn);

        void ActivateAndFocusClientListOnClientListTab();
    }
}

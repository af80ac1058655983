/*
 * Backs the client agreement dialog with OK and cancel commands from IOkCancelCommands. It holds
 * the logged-in admin and office, the edited ClientAgreement and client, and bound lists of
 * agreement types and agreements. Some members are IBoundProperty or IBoundCollection, while
 * others, such as OkClicked and SelectedAgreementType, are plain properties.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.ViewModels
{
    public interface IClientAgreementDialogVM : IOkCancelCommands
    {
        /// <summary>
        /// Nullable, unlike the office id below, so it can hold no admin.
        /// </summary>
        IBoundProperty<int?> LoggedInAdminIdB { get; set;}
        IBoundProperty<int> LoggedInAdminOfficeIdB { get; set; }

        bool OkClicked { get; set; }

        bool IsAuthorizedToAdministrateDocuments { get; set; }

        ClientAgreement ClientAgreement { get; set; }

        IBoundCollection<AgreementType> AgreementTypeListB { get; set; }

        IBoundCollection<Agreement> AgreementListB { get; set; }

        AgreementType SelectedAgreementType { get; set; }

        int SelectedAgreementId { get; set; }

        IBoundProperty<bool> IsNewB { get; set; }

        IBoundProperty<bool> IsDocumentAttachedB { get; set; }

        IBoundProperty<int> ClientIdB { get; set; }

        Person Client { get; set; }
        IBoundProperty<Person> AdministratorB { get; set; }

        void UpdateDokumentFileDependentProperties();
    }
}

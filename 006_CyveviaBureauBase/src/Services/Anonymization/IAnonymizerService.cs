/*
 * Declares the steps of anonymizing a database. Some steps run synchronously, and others return
 * one Task or an array of Tasks for the caller to await. ChangePeopleInfo takes a progress object
 * and an optional name generator, and DbCultureName is read-only.
 */
using System.Data.SqlClient;
using System.Threading.Tasks;
using Cyvevia.Bureau.Base.Services.Anonymization.Impl;

namespace Cyvevia.Bureau.Base.Services.Anonymization
{
    // The SMO package in use connects through Microsoft.Data.SqlClient.
    using SqlConnection = Microsoft.Data.SqlClient.SqlConnection;

    public interface IAnonymizerService
    {
        void ChangePeopleInfo(AnonymizationProgress progress, PersonNamesGenerator generator = null);
        void ChangeCommunications();
        void ChangeDocuments();
        void ChangeAddresses();
        void DisableTimeBookIsbeingUsed();
        void SetDocumentRepositoryPath(string rootFolderPath);
        void ChangeOfficeInfo();
        void ChangeActionLog();
        void ChangeActionLogData();
        Task ChangeActivities();
        Task[] ChangeMaterialFiles();
        Task ChangeOperations();
        Task[] ChangeExternalProvidersAndExternalCredentials();
        Task[] ChangeDigitalSignatures();
        Task ChangeClientAgreements();
        Task[] ChangeCustomFields();
        Task ChangeRespiteRequests();
        Task SetIsAnonymizedSetting();
        string DbCultureName { get; }
        /// <summary>
        /// The alias sits inside the namespace, so SqlConnection here resolves to
        /// Microsoft.Data.SqlClient rather than to the System.Data.SqlClient type imported at the
        /// top.
        /// </summary>
        bool IsAlreadyAnonymized(SqlConnection sqlConnection);
    }
}

using System.Threading.Tasks;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Tasks;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Setup
{
    /// <summary>
    /// Entry of the digital-signature module: a child container of the application's, decorated with
    /// UnityForDigitalSignature, and the module's jobs on a client's signing cases (create or edit a case in
    /// the signing dialog, download its signed documents).
    /// </summary>
    public class DigitalSignatureModuleServices
    {
        private readonly IUnityContainer container;

        public DigitalSignatureModuleServices(IUnityContainer parent)
        {
            this.container = UnityForDigitalSignature.Mgr.Decorate(parent.CreateChildContainer());
        }

        /// <summary>
        /// The module's container (its registrations over the application's).
        /// </summary>
        public IUnityContainer Container
        {
            get { return this.container; }
        }

        /// <summary>
        /// Opens the signing dialog for a new case of the client (or for the given case) and returns the case.
        /// </summary>
        public Task<DigitalSignatureCaseFile> CreateNewCaseFile(Person client, int adminId, DigitalSignatureCaseFile caseFile = null)
        {
            return this.container.Resolve<ICreateNewCaseFileTask>().Do(client, adminId, caseFile);
        }

        /// <summary>
        /// Fetches the signed documents of a case into the client's document folder.
        /// </summary>
        public void DownloadAllDocuments(DigitalSignatureCaseFile caseFile, int adminId, int clientId)
        {
            this.container.Resolve<IDownloadAllPenneoDocumentsTask>().Do(caseFile, adminId, clientId);
        }
    }
}

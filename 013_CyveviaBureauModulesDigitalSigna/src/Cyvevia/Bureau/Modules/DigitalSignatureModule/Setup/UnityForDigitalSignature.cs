/*
 * Describes the digital-signature module's dependency registrations and wraps them in a
 * UnityManager held in a static field. The lambda receives a container and maps each interface to
 * its concrete class: view models, a data facade, document, signer and copy-recipient models, and
 * tasks. It then picks the smart-sign service and document factory by the current thread culture,
 * so the same code resolves country-specific implementations.
 */
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Data;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Data.Impl;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Impl;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Services;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Services.SmartSignDocumentFactory;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Services.SmartSignDocumentFactory.Impl;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Tasks;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Tasks.Impl;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.ViewModels.Impl;
using Cyvevia.Base.Services;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Setup
{
    public static class UnityForDigitalSignature
    {
        /// <summary>
        /// Each RegisterType call is made with no lifetime manager, so Unity builds a new instance
        /// for every resolve of that interface.
        /// </summary>
        public static UnityManager Mgr = new UnityManager(uc =>
            {
                // VIEWMODELS.
                uc.RegisterType<IClientDigitalSignatureCaseFileDialogVM, ClientDigitalSignatureCaseFileDialogVM>();
                uc.RegisterType<ISelectMultiSignersVM, SelectMultiSignersVM>();
                uc.RegisterType<IDigitalSignatureDataFacade, DigitalSignatureDataFacade>();
                uc.RegisterType<IMessageTemplateDialogVM, MessageTemplateDialogVM>();

                // Models.
                uc.RegisterType<IDigitalSignatureDocumentModel, DigitalSignatureDocumentModel>();
                uc.RegisterType<IDigitalSignatureSignerModel, DigitalSignatureSignerModel>();


                // TASKS.
                uc.RegisterType<ICreateNewCaseFileTask, CreateNewCaseFileTask>();
                uc.RegisterType<IDownloadAllPenneoDocumentsTask, DownloadAllPenneoDocumentsTask>();
                uc.RegisterType<IOpenFileTask, OpenFileTask>();
                uc.RegisterType<ISignatureCaseFileDialogBase, SignatureCaseFileDialogBase>();

                // Models.
                uc.RegisterType<IDigitalSignatureCopyRecipientModel, DigitalSignatureCopyRecipientModel>();

                // RELATED TO COUNTRY.
                if (ThreadCurrentCulturesHelper.IsDenmark)
                {
                    // The branches are checked in order Denmark, Norway, Sweden. Each registers a
                    // service and a document factory as a pair, so both belong to the same
                    // country. For any other culture this lambda registers neither interface.
                    uc.RegisterType<ISmartSignService, DKSmartSignService>();
                    uc.RegisterType<ISmartSignDocumentFactory, DKSmartSignDocumentFactory>();
                }
                else if (ThreadCurrentCulturesHelper.IsNorway)
                {
                    // Norway gets its own service and factory pair.
                    uc.RegisterType<ISmartSignService, NOSmartSignService>();
                    uc.RegisterType<ISmartSignDocumentFactory, NOSmartSignDocumentFactory>();
                }
                else if (ThreadCurrentCulturesHelper.IsSweden)
                {
                    // Sweden gets its own service and factory pair.
                    uc.RegisterType<ISmartSignService, SESmartSignService>();
                    uc.RegisterType<ISmartSignDocumentFactory, SESmartSignDocumentFactory>();
                }
            }
        );
    }
}

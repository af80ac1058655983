/*
 * Declares a synchronous task that downloads one case file's documents, given the acting admin and
 * client id; it returns nothing to the caller.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Services.MetaDataInfo;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Data;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Tasks
{
    public interface IDownloadAllPenneoDocumentsTask
    {
        void Do(DigitalSignatureCaseFile digitalSignatureCaseFile, int adminId, int clientId);
    }
}

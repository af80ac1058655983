using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Base.Services.Logger.Interfaces;
using Cyvevia.Base.Services.UnityContainerAccessor;
using Cyvevia.Bureau.Base.Services.MetaDataInfo;
using Cyvevia.Bureau.Base.Services.PathService;
using Cyvevia.Bureau.Base.Services.TranslationManager;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Data;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Tasks
{
    /// <summary>
    /// Opens a file from disk.
    /// </summary>
    public interface IOpenFileTask
    {
        /// <summary>
        /// Expects a full path, not a name relative to some folder.
        /// </summary>
        void Do(string fullPathToFile);
    }
}

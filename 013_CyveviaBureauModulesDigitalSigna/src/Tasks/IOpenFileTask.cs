/*
 * Declares a task that opens the file at a full path and returns nothing.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Services.MetaDataInfo;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Data;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Tasks
{
    public interface IOpenFileTask
    {
        void Do(string fullPathToFile);
    }
}

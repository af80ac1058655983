/*
 * Returns a yes-or-no dialog result for saving a client whose number may be non-unique, using the
 * given configurator.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface ICheckIfNonUniqueClientNumberTask
    {
        YesNoDialogResult AskIfUserWantToSaveIfNonUnique(ISetupConfigurator configurator, Person client);
    }
}

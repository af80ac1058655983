/*
 * Internal contract for the view model behind the renamed-files dialog, joining IOkCommand and
 * ICanRequestClose with an Init that receives the renamed files to show.
 */
using Cyvevia.Base;
using Cyvevia.Bureau.Base.Services.DuplicateFile.ViewModels.Metadata;
using Cyvevia.Bureau.Base.Services.DuplicateFile.Models;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using System.Collections.Generic;
using static Cyvevia.Base.Services.DialogService.DialogProvider;

namespace Cyvevia.Bureau.Base.Services.DuplicateFile.ViewModels
{
    interface IRenamedFilesViewModel : IOkCommand, ICanRequestClose
    {
        void Init(List<RenamedFileModel> renamedFiles);
    }
}

/*
 * Contract for showing a list of renamed files, taking the same RenamedFileModel list type that
 * IRenamedFilesViewModel.Init accepts.
 */
using Cyvevia.Bureau.Base.Services.DuplicateFile.Models;
using Cyvevia.Bureau.Base.Services.DuplicateFile.Services.Impl.Metadata;
using Cyvevia.Bureau.Base.Services.DuplicateFile.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Base.Services.DuplicateFile.Services
{
    public interface IRenamedFilesDialogService
    {
        void ShowRenamedFiles(List<RenamedFileModel> renamedFiles);
    }
}

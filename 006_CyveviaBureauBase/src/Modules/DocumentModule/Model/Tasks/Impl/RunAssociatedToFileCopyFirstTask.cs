/*
 * Copies the template file named by a command's CommandString into a client's document folder
 * under a fresh name, then opens the copy. If a file of that name already exists, it asks before
 * overwriting.
 */
using System;
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Diagnostics;
using System.IO;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base.Properties;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl
{
    public class RunAssociatedToFileCopyFirstTask : IRunAssociatedToFileCopyFirstTask
    {
        public void Do(Command njCommand, Person client)
        {
            // GetTempFileName creates an empty file in the temp folder; only its base name is
            // reused, joined to the template's extension.
            var fileName = Path.GetFileNameWithoutExtension(Path.GetTempFileName());
            var extension = Path.GetExtension(njCommand.CommandString);
            var newFileName = fileName + extension;

            // The target folder is root, then client id, then ParentDocumentFolderName, and it is
            // created when missing.
            var mainPath = Path.Combine(SystemManager.RootFolderPathForDocumentManager,client.Id.ToString());
            var filePath = Path.Combine(mainPath,SystemManager.ParentDocumentFolderName);

            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }

            var copyToPath = Path.Combine(filePath,newFileName);

            if (File.Exists(copyToPath))
            {
                DialogProvider.MessageBox.YesNoDialogResult result = DialogProvider.MessageBox.YesNo.Show(
                   String.Format(ResourcesBureauBase.File_With_Name_X_Exist_Over_Write, newFileName)
                   , ResourcesBureauBase.Copy_From_Template,
                   DialogProvider.MessageBox.YesNoDialogResult.Yes);

                // Yes is the default answer; No abandons the run without copying.
                if (result == DialogProvider.MessageBox.YesNoDialogResult.No)
                {
                    return;
                }
            }
            // Overwrite is set to true so that a Yes answer above replaces the existing file.
            File.Copy(njCommand.CommandString, copyToPath, true);
            
            Process.Start(copyToPath);            
        }
    }
}

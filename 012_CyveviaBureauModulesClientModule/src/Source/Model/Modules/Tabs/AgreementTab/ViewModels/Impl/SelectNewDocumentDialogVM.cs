/*
 * A file-naming dialog model built on the document selection dialog, which adds bound properties
 * for an edited file name and an extension. OK is enabled once a folder tree item is selected. On
 * OK the name is trimmed and rejected with an error when a document in the selected node has the
 * same name, ignoring extension and case. Otherwise the dialog marks OkClicked and closes.
 */
using System;
using System.IO;
using System.Linq;
using Cyvevia.Base.Services;
using Cyvevia.Base.Services.DialogService;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using MessageBox = Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels.Impl;


namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.ViewModels.Impl
{
    /// <summary>
    /// Class represents vm for new and edit dialog
    /// </summary>
    public class SelectNewDocumentDialogVm : SelectDocumentDialogVM, ISelectNewDocumentDialogVM
    {
        /// <summary>
        /// Replaces the inherited OK command with one that checks the file name before closing.
        /// </summary>
        public SelectNewDocumentDialogVm(ISetupConfigurator configurator, IAppServices appServices) : base(configurator, appServices)
        {
            EditedFileName = configurator.Create<string>();
            FileExtension = configurator.Create<string>();
            OkCommand = configurator.CreateCommand(OKCommandExecute, OKCommandCanExecute);
        }

        

        public IBoundProperty<string> EditedFileName { get; set; }

        public IBoundProperty<string> FileExtension { get; set; }


        private void OKCommandExecute()
        {
            // Trims before comparing, so " Report " is checked as "Report"; a null value throws
            // here.
            EditedFileName.Value = EditedFileName.Value.Trim();
            if (!IsFileNameUnique())
            {
                // On a duplicate the dialog stays open with OkClicked unchanged, so the user can
                // change the name.
                MessageBox.Ok.Show(ResourcesClientModule.Already_Exists_File_With_This_Filename, ResourcesClientModule.Error, DialogServiceIconEnum.Error);
                return;
            }

            // The wait cursor is tracked only around setting OkClicked and is finished before the
            // window closes.
            var currentWaitingGuid = WaitCursor.Instance.StartTracking();
            OkClicked = true;
            WaitCursor.Instance.Finished(currentWaitingGuid);
            CloseWindow();
        }

        private bool OKCommandCanExecute()
        {
            // Each link of the bound chain is checked for null, so OK stays disabled until a
            // folder item is selected.
            if (DocumentFolderTreeViewVMB != null && DocumentFolderTreeViewVMB.Value != null &&
                DocumentFolderTreeViewVMB.Value.SelectedFolderTreeViewItemB != null &&
                DocumentFolderTreeViewVMB.Value.SelectedFolderTreeViewItemB.Value != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Appends " (n)" to the original name until no document in the node matches it, ignoring
        /// extension and case. Example: if "Report.pdf" and "Report (1).docx" exist, "Report"
        /// becomes "Report (2)". The suffix is always built from the original name, not appended
        /// again to the previous attempt.
        /// </summary>
        private void GenerateUniqueFileName()
        {
            var sufix = 0;
            var node = DocumentFolderTreeViewVMB.Value.SelectedFolderTreeViewItemB.Value.SelectedDocumentNodeB.Value;

            var uniqueFileName = EditedFileName.Value;

            while (node.Documents.Any(x => string.Equals(Path.GetFileNameWithoutExtension(x.FileName), uniqueFileName, StringComparison.CurrentCultureIgnoreCase)))
            {
                sufix++;
                uniqueFileName = string.Format("{0} ({1})", EditedFileName.Value, sufix);
            }

            EditedFileName.Value = uniqueFileName;

        }

        private bool IsFileNameUnique()
        {
            // Extensions are stripped from the existing documents before comparing with
            // current-culture, case-insensitive equality, so "report.PDF" blocks "Report".
            var node = DocumentFolderTreeViewVMB.Value.SelectedFolderTreeViewItemB.Value.SelectedDocumentNodeB.Value;
            return !node.Documents.Any(x => string.Equals(Path.GetFileNameWithoutExtension(x.FileName), EditedFileName.Value, StringComparison.CurrentCultureIgnoreCase));
        }
    }
}

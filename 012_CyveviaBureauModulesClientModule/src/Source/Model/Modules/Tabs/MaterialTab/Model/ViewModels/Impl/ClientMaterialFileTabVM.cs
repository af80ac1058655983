/*
 * Material tab view model: it keeps a bound list of wrapped material files for the current client
 * and a count per material type of the files not yet returned. Refresh clears the list and the
 * selection, then reloads both from a fresh database context. It runs when the subject changes,
 * when the returned-files filter is toggled, and after each register, return or edit dialog. The
 * return command and the return dialog both take their files from FilesToReturn, which reads the
 * IsSelected marks in the list. Dispose sets notDisposed to false and empties the list.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Entities;
using Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.MaterialModule.Views;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.Views;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.ViewModels.Impl
{
    /// <summary>
    /// Material tab of the client card: lists the client's received and returned material files,
    /// counts the files not yet returned per material type, and opens the dialogs that register,
    /// edit and return files and show their receipts.
    /// </summary>
    public class ClientMaterialFileTabVM : InnerTabTabBaseVM, IClientMaterialFileTabVM, IDisposable
    {
        private readonly ISetupConfigurator configurator;

        private bool dontShowReturnedMaterialFiles;

        /// <summary>
        /// Starts as an empty list, so bindings see no counts before the first Refresh.
        /// </summary>
        private List<GroupedMaterialTypes> nrOfMaterialsNotReturnedPerType = new List<GroupedMaterialTypes>();

        public ClientMaterialFileTabVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;

            MaterialFilesB = configurator.CreateCollection<WrappedMaterialFile>();
            SelectedMaterialFileB = configurator.Create<WrappedMaterialFile>();

            // Both can-execute lambdas read the properties each time they are queried, so they
            // follow the current Subject and the marks in the list.
            ShowNewMaterialDialogCommand = configurator.CreateCommand(ShowNewMaterialFileDialog, () => CanShowNewMaterialFileDialog);
            ShowReturnMaterialDialogCommand = configurator.CreateCommand(ShowReturnMaterialFileDialog, () => CanShowReturnMaterialFileDialog);

            // Dispose sets this back to false and raises the change.
            notDisposed = true;
        }

        #region Bound Properties

        public ICommand ShowNewMaterialDialogCommand { get; set; }

        public ICommand ShowReturnMaterialDialogCommand { get; set; }

        /// <summary>
        /// True until the tab is disposed.
        /// </summary>
        public bool notDisposed { get; private set; }

        /// <summary>
        /// The client's material files; IsSelected marks those to hand back in the return dialog.
        /// </summary>
        public IBoundCollection<WrappedMaterialFile> MaterialFilesB { get; set; }

        public List<GroupedMaterialTypes> NrOfMaterialsNotReturnedPerType
        {
            get { return nrOfMaterialsNotReturnedPerType; }
            private set
            {
                nrOfMaterialsNotReturnedPerType = value;
                RaisePropertyChanged(() => NrOfMaterialsNotReturnedPerType);
            }
        }

        public IBoundProperty<WrappedMaterialFile> SelectedMaterialFileB { get; set; }

        /// <summary>
        /// Hides the files already returned; every change reloads the list.
        /// </summary>
        public bool DontShowReturnedMaterialFilesB
        {
            get { return dontShowReturnedMaterialFiles; }
            set
            {
                // The field is set before Refresh because Refresh's filter reads it. It only
                // affects the list; the per-type counts ignore it.
                dontShowReturnedMaterialFiles = value;
                Refresh();
                RaisePropertyChanged(() => DontShowReturnedMaterialFilesB);
            }
        }

        /// <summary>
        /// Files are registered only on a client already stored.
        /// </summary>
        public bool CanShowNewMaterialFileDialog
        {
            // A subject with Id 0 or below counts as not stored, the same test Refresh uses.
            get { return Subject != null && Subject.Id > 0; }
        }

        /// <summary>
        /// A return needs at least one chosen file that is not returned yet.
        /// </summary>
        public bool CanShowReturnMaterialFileDialog
        {
            // FilesToReturn is evaluated on each query. For example, two files are ticked and one
            // of them is already returned: one file remains, so the command is enabled.
            get { return Subject != null && Subject.Id > 0 && FilesToReturn().Any(); }
        }

        #endregion

        #region Dialogs

        public void ShowNewMaterialFileDialog()
        {
            var vm = configurator.Resolve<INewMaterialFileVM>();
            vm.Client = Subject;
            var options = new DialogOptions
            {
                AllowResize = false,
                DialogTitle = ResourcesBureauBase.Register_Submitted_Material,
                UseCloseButton = true,
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            };
            vm.ShowDialog<NewMaterialFileView>(options);

            // Refresh runs after ShowDialog returns, whatever the dialog did, so a newly
            // registered file appears in the list.
            Refresh();
        }

        public void ShowReturnMaterialFileDialog()
        {
            var vm = configurator.Resolve<IReturnMaterialFilesVM>();
            vm.Client = Subject;
            // Only the ticked, unreturned files are added to the dialog's own list, and this
            // happens before Initialize runs on it.
            foreach (var materialFile in FilesToReturn())
                vm.MaterialFilesB.Value.Add(materialFile);
            vm.Initialize();
            var options = new DialogOptions
            {
                AllowResize = false,
                UseCloseButton = true,
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            };
            vm.ShowDialog<ReturnMaterialFilesView>(options);

            Refresh();
        }

        /// <summary>
        /// Shows the receipt of the selected file; a file without that receipt shows nothing.
        /// </summary>
        public void ShowExistingReceiptDialog(bool isReturnReceipt)
        {
            var selected = SelectedMaterialFileB.Value;
            if (selected == null || selected.MaterialFile == null)
                return;

            // The flag picks which receipt key is used. A null key means that receipt does not
            // exist, so nothing opens.
            var receiptId = isReturnReceipt ? selected.MaterialFile.ReturnedReceiptFk : selected.MaterialFile.ReceivedReceiptFk;
            if (!receiptId.HasValue)
                return;

            ShowReceiptTask.ShowReceipt(configurator, Subject.Id, receiptId.Value);
        }

        public void ShowEditMaterialFileDialog(MaterialFile materialFile)
        {
            if (materialFile == null)
                return;

            var vm = configurator.Resolve<IEditMaterialFileVM>();
            vm.Client = Subject;
            // The file is passed as Refresh loaded it, with its type and both administrators
            // already included.
            vm.MaterialFile = materialFile;
            vm.Initialize();
            var options = new DialogOptions
            {
                AllowResize = false,
                UseCloseButton = true,
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            };
            vm.ShowDialog<EditMaterialFileView>(options);

            Refresh();
        }

        #endregion

        #region Loading

        /// <summary>
        /// Reloads the client's files, newest received first, and the count of files not returned
        /// per material type. An unsaved client has none.
        /// </summary>
        public void Refresh()
        {
            // Clearing first means that a missing or unsaved subject ends with an empty list and
            // no selection.
            MaterialFilesB.Value.Clear();
            SelectedMaterialFileB.Value = null;

            if (Subject == null || Subject.Id <= 0)
            {
                NrOfMaterialsNotReturnedPerType = new List<GroupedMaterialTypes>();
                return;
            }

            var clientId = Subject.Id;
            List<MaterialFile> materialFiles;
            // The context is resolved for this refresh only and disposed at the end of the using
            // block, so whatever is not included here is not loaded later.
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // The administrators are loaded with the files, since the edit dialog reads the
                // receiver after the context is gone.
                materialFiles = context.MaterialFiles
                    .Include(x => x.MaterialType)
                    .Include(x => x.ReceivedByAdministrator)
                    .Include(x => x.ReturnedByAdministrator)
                    .Where(x => x.ClientFk == clientId)
                    .OrderByDescending(x => x.ReceivedDate)
                    .ThenBy(x => x.Description)
                    .ToList();
            }

            // When the flag is false, every file is kept; when it is true, only the unreturned
            // files are kept. Each kept file is wrapped with IsSelected at its default.
            foreach (var materialFile in materialFiles.Where(x => !dontShowReturnedMaterialFiles || !x.IsReturned))
                MaterialFilesB.Value.Add(new WrappedMaterialFile { MaterialFile = materialFile });

            // The counts use all loaded files, not the filtered list. A file without a type is
            // grouped under the empty name, which sorts first. For example, three unreturned
            // files, two of type B and one without a type, give the rows ("", 1) and ("B", 2).
            NrOfMaterialsNotReturnedPerType = materialFiles
                .Where(x => !x.IsReturned)
                .GroupBy(x => x.MaterialType != null ? x.MaterialType.Name : "")
                .OrderBy(x => x.Key)
                .Select(x => new GroupedMaterialTypes { MaterialType = x.Key, NrOfMaterials = x.Count() })
                .ToList();
        }

        private IEnumerable<MaterialFile> FilesToReturn()
        {
            // The result is materialized with ToList, so each call reflects the marks as they
            // stand at that moment.
            return MaterialFilesB.Value.Where(x => x.IsSelected && x.MaterialFile != null && !x.MaterialFile.IsReturned)
                .Select(x => x.MaterialFile).ToList();
        }

        protected override void OnSubjectChanged()
        {
            base.OnSubjectChanged();

            // The base handling runs first, then the list reloads for the new subject.
            Refresh();
        }

        #endregion

        public void Dispose()
        {
            notDisposed = false;
            // Raised explicitly because the auto-property's setter does not notify.
            RaisePropertyChanged(() => notDisposed);
            MaterialFilesB.Value.Clear();
        }
    }
}

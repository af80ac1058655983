/*
 * Backs the renamed-files dialog: Init copies the given list into a bindable collection, and the
 * OK command, always enabled, sets OkClicked and raises CloseRequest so that the host can close
 * the window.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.DuplicateFile.Models;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Services.DuplicateFile.ViewModels.Impl
{
    public class RenamedFilesViewModel : IRenamedFilesViewModel, ShowDialogDefault.IOkCommand, ICanRequestClose
    {
        public RenamedFilesViewModel(ISetupConfigurator configurator)
        {
            // The command is built from the two private delegates below, so its enabling and
            // execution are decided in this class.
            OkCommand = configurator.CreateCommand(OKCommandExecute, OKCommandCanExecute);
        }

        public ObservableCollection<RenamedFileModel> RenamedFiles { get; set; }

        public void Init(List<RenamedFileModel> renamedFiles)
        {
            // The list is copied into a new collection, so later changes to the passed list do not
            // show in the dialog; a null list makes the ObservableCollection constructor throw
            // ArgumentNullException.
            RenamedFiles = new ObservableCollection<RenamedFileModel>(renamedFiles);
        }

        public ICommand OkCommand { get; set; }

        public bool OkClicked { get; set; }

        private void CloseWindow()
        {
            // With no subscriber, nothing closes the window, and OkClicked keeps whatever value
            // was just set.
            if (CloseRequest != null)
            {
                CloseRequest(this, new EventArgs());
            }
        }

        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }

        private void CancelCommandExecute()
        {
            OkClicked = false;
            CloseWindow();
        }

        private bool OKCommandCanExecute()
        {
            // Always true, so OK is never disabled, even for an empty list.
            return true;
        }

        private void OKCommandExecute()
        {
            // Set before CloseRequest fires, so a handler that reads OkClicked sees the final
            // value.
            OkClicked = true;
            CloseWindow();
        }
    }
}

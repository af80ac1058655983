/*
 * Backup view model contract: a selected path and a file name as bound string properties, plus a
 * command that opens a file dialog.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using System.Windows.Input;

namespace Cyvevia.Bureau.Base.Modules.DatabaseAdministrationModule.ViewModel
{
    public interface IBackupDatabaseVM
    {
        IBoundProperty<string> SelectedPath { get; set; }
        IBoundProperty<string> FileName { get; set; }
        ICommand OpenFileDialogCommand { get; set; }
    }
}

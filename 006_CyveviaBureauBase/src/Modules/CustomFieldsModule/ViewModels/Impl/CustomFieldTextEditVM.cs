/*
 * The dialog's two commands are created through the configurator, and FieldValue is bound to the
 * editor. Either command sets ReturnedOnClose first and then raises CloseRequest, so the result is
 * already in place when any listener reacts.
 */
using System;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.CustomFieldsModule.ViewModels.Impl
{
    /// <summary>
    /// Dialog view model for editing a custom field's text. OK returns the edited text through
    /// ReturnedOnClose; Cancel returns null.
    /// </summary>
    public class CustomFieldTextEditVM : ICustomFieldTextEditVM
    {
        public CustomFieldTextEditVM(ISetupConfigurator configurator)
        {
            OkCommand = configurator.CreateCommand(OkCommandExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute);
        }

        public string FieldValue { get; set; }

        public ICommand OkCommand { get; set; }
        public ICommand CancelCommand { get; set; }

        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }

        private void OkCommandExecute()
        {
            // Copies the text as it is at the moment OK runs.
            ReturnedOnClose = FieldValue;
            CloseRequest?.Invoke(this, EventArgs.Empty);
        }

        private void CancelCommandExecute()
        {
            // An OK with a null FieldValue also returns null, the same as Cancel.
            ReturnedOnClose = null;
            CloseRequest?.Invoke(this, EventArgs.Empty);
        }
    }
}

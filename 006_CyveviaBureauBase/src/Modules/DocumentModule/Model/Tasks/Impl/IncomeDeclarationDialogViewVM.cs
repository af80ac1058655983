/*
 * A message dialog's view model: it holds a bindable message and an OK command, and running that
 * command raises CloseRequest so that whatever shows the dialog can close it.
 */
using System;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl
{
    /// <summary>
    /// The message dialog shown when an income declaration must first be converted in the tax program.
    /// </summary>
    internal class IncomeDeclarationDialogViewVM : IIncomeDeclarationDialogViewVM
    {
        public IncomeDeclarationDialogViewVM(ISetupConfigurator configurator)
        {
            Message = configurator.Create<string>();
            // OK only raises CloseRequest; CanBeClosed, PerformOnClose and ReturnedOnClose are not
            // set here.
            OkCommand = configurator.CreateCommand(OnCloseRequest);
        }

        public IBoundProperty<string> Message { get; set; }

        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }
        public ICommand OkCommand { get; set; }

        private void OnCloseRequest()
        {
            // With no subscriber the event is null, so this check keeps OK from throwing.
            if (CloseRequest != null)
                CloseRequest(this, new EventArgs());
        }
    }
}

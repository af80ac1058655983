/*
 * View model for a dialog that shows one message template and reports whether the user confirmed
 * it. The constructor creates the OK command and the bound template property, Init puts the
 * template to show into that property, and the OK command sets OkClicked and raises CloseRequest
 * so the hosting window can close. The caller reads OkClicked after the dialog ends.
 */
using Cyvevia.Base.Services;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.ViewModels;
using System;
using System.Reflection;
using System.Windows.Input;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.ViewModels.Impl
{
    public class MessageTemplateDialogVM : IMessageTemplateDialogVM, Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault.IOkCommand, ICanRequestClose
    {
        public static log4net.ILog Log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public MessageTemplateDialogVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            // The OK button's command is bound to OKCommandExecute, which marks the dialog as
            // confirmed before asking to close.
            this.OkCommand = configurator.CreateCommand(this.OKCommandExecute);
            this.MessageTemplateB = configurator.Create<SmartSignMessageTemplate>();
        }

        public Cyvevia.Bureau.Base.Services.SetupConfiguration.IBoundProperty<SmartSignMessageTemplate> MessageTemplateB { get; set; }


        public void Init(SmartSignMessageTemplate SmartSignMessageTemplate)
        {
            // Init must run after construction, or the view shows the empty template created in
            // the constructor.
            this.MessageTemplateB.Value = SmartSignMessageTemplate;

        }




        #region dialog


        public bool OkClicked { get; set; }

        #region Commands

        public ICommand OkCommand { get; set; }

        public event EventHandler CloseRequest;

        public Func<bool> CanBeClosed { get; set; }

        public Action PerformOnClose { get; set; }

        public object ReturnedOnClose { get; set; }

        private void CloseWindow()
        {
            // With no subscriber nothing happens and the dialog stays open.
            if (CloseRequest != null)
                CloseRequest(this, new EventArgs());
        }

        private void OKCommandExecute()
        {
            try
            {
                this.OkClicked = true;
                this.CloseWindow();

            }
            catch (Exception exp)
            {
                // Exceptions from CloseRequest handlers are logged and swallowed; OkClicked is
                // already true by then.
                Log.Debug("OKCommandExecute : ");
                Log.Debug(ExceptionHelper.GetExceptionInformation(exp));
            }


        }

        private void CancelCommandExecute()
        {
            this.OkClicked = false;
            this.CloseWindow();
        }
        #endregion
        #endregion
    }

}

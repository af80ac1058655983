/*
 * A dialog view model for picking a document. It holds the candidate list, the selected document
 * and a message, and exposes open, OK and cancel commands. The injected configurator creates the
 * bound properties and commands in the constructor. OK and cancel record the outcome in OkClicked,
 * then raise CloseRequest so the host can close the window. Open instead closes the active dialog
 * workspace directly, and only does so when a document is selected.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Services.Dialogs.Model;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using System;
using System.Collections.Generic;

using System.Windows.Input;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels.Impl
{
   public class CyveviaDocumentSelectorVM : ICyveviaDocumentSelectorVM, IOkCancelCommands, ICanRequestClose
    {
        /// <summary>
        /// The bound properties are created before the commands, so the open command's check has a
        /// property to read as soon as the command exists. DocumentsList starts empty and is filled
        /// from outside.
        /// </summary>
        public CyveviaDocumentSelectorVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            this.SelectedDocumentB = configurator.Create<Document>();
            this.MessageB = configurator.Create<string>();
            this.DocumentsList = new List<Document>();

            OpenDocumentCommand =
                configurator.CreateCommand(OpenDocumentCommandExecute, OpenDocumentCommandCanExecute);
            OkCommand = configurator.CreateCommand(OKCommandExecute, OKCommandCanExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute, CancelCommandCanExecute);
        }


        #region Input Properties and Commands

        public ICommand OkCommand { get; set; }

        public ICommand CancelCommand { get; set; }

        private readonly ISetupConfigurator configurator;

        /// <summary>
        /// Request the dialog to be closed
        /// </summary>
        public event EventHandler CloseRequest;

        public Func<bool> CanBeClosed { get; set; }

        /// <summary>
        ///  perform some operation
        /// </summary>
        public Action PerformOnClose { get; set; }

        public object ReturnedOnClose { get; set; }

        public bool OkClicked { get; set; }

        public ICommand OpenDocumentCommand { get; set; }

        public List<Document> DocumentsList { get; set; }

        public IBoundProperty<Document> SelectedDocumentB { get; set; }
        public IBoundProperty<string> MessageB { get; set; }

        /// <summary>
        /// Does nothing without a selection. It leaves OkClicked unchanged and passes true to
        /// CloseActiveWorkspace.
        /// </summary>
        public void OpenDocumentCommandExecute()
        {
            if (this.SelectedDocumentB.Value != null)
            {
                DialogWorkspace.CloseActiveWorkspace(true);
            }
        }

        /// <summary>
        /// Enables opening only while a document is selected.
        /// </summary>
        public bool OpenDocumentCommandCanExecute()
        {
            if (this.SelectedDocumentB.Value != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// When no handler is subscribed, nothing is raised and the window stays open.
        /// </summary>
        void CloseWindow()
        {
            if (CloseRequest != null)
            {
                CloseRequest(this, new EventArgs());
            }
        }

        /// <summary>
        /// OK and cancel can always run.
        /// </summary>
        bool OKCommandCanExecute() { return true; }

        bool CancelCommandCanExecute() { return true; }

        /// <summary>
        /// The token from StartTracking is handed back to Finished to end the tracking. OkClicked
        /// is set before CloseWindow, so CloseRequest handlers already see the outcome.
        /// </summary>
        void OKCommandExecute()
        {
            Guid waitToken = global::Cyvevia.Base.Services.WaitCursor.Instance.StartTracking(null, null, 1);

            OkClicked = true;

            global::Cyvevia.Base.Services.WaitCursor.Instance.Finished(waitToken);

            CloseWindow();
        }

        /// <summary>
        /// Clears OkClicked before closing, so a host sees a cancel even after an earlier OK.
        /// </summary>
        void CancelCommandExecute()
        {
            OkClicked = false;
            CloseWindow();
        }

        #endregion


    }
}

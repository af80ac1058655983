/*
 * View model for an OK/Cancel dialog that lets the user pick one document node from a list, with a
 * bound selected node and message. OK can run only while a node is selected. Both commands record
 * which button was used in OkClicked and then raise CloseRequest so the hosting window can close.
 */
using Cyvevia.Base.Services;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.Documents;

using System;
using System.Collections.Generic;
using System.Windows.Input;


namespace Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels.Impl
{
    public class CyveviaDocumentNodeSelectorVM : ICyveviaDocumentNodeSelectorVM, ShowDialogDefault.IOkCancelCommands
    {
        private readonly ISetupConfigurator configurator;
        
        
        #region Constructor
        /// <summary>
        /// Bound properties and commands are produced by the configurator; the node list starts
        /// empty and must be filled before showing the dialog.
        /// </summary>
        public CyveviaDocumentNodeSelectorVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            this.SelectedDocumentNodeB = configurator.Create<DocumentNode>();
            MessageB = configurator.Create<string>();
            DocumentNodeList = new List<DocumentNode>();

            // The can-execute delegates are passed along with the handlers, so OK's availability
            // follows the current selection.
            this.OkCommand = configurator.CreateCommand(OKCommandExecute, OKCommandCanExecute);
            this.CancelCommand = configurator.CreateCommand(CancelCommandExecute, CancelCommandCanExecute);
        }

        #endregion

        #region IOkCancelCommands Members

        public ICommand OkCommand { get; set; }

        public ICommand CancelCommand { get; set; }

        #endregion

        #region ICanRequestClose Members

        public event EventHandler CloseRequest;

        /// <summary>
        /// Not assigned anywhere in this class; they stay null unless set from outside.
        /// </summary>
        public Func<bool> CanBeClosed { get; set; }

        public Action PerformOnClose { get; set; }

        public Object ReturnedOnClose { get; set; }

        public bool OkClicked { get; set; }

        #endregion

        #region Public Properties

        public List<DocumentNode> DocumentNodeList { get; set; }

        public IBoundProperty<DocumentNode> SelectedDocumentNodeB { get; set; }

        public IBoundProperty<string> MessageB { get; set; }

        #endregion

        #region Private methods

        private void CloseWindow()
        {
            // With no subscriber nothing closes, though OkClicked has already been set by the
            // caller.
            if (CloseRequest != null)
            {
                CloseRequest(this, new EventArgs());
            }
        }

        #region command handlers
        private bool OKCommandCanExecute()
        {
            // Disables OK until a node is selected in the bound property.
            return SelectedDocumentNodeB.Value != null;
        }

        private bool CancelCommandCanExecute()
        {
            return true;
        }

        private void OKCommandExecute()
        {
            // The id from StartTracking must be passed to Finished so the matching wait-cursor
            // request is ended.
            Guid waitCursorId = WaitCursor.Instance.StartTracking();
            OkClicked = true;
            WaitCursor.Instance.Finished(waitCursorId);
            CloseWindow();
        }

        private void CancelCommandExecute()
        {
            OkClicked = false;
            CloseWindow();
        }

        #endregion

        #endregion
    }
}

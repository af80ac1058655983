namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels.Impl
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Input;

    using Base;
    using Base.Entities.Impl;
    using Base.Services.SetupConfiguration;

    using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

    using static Cyvevia.Base.Services.DialogService.DialogProvider;

    using Views;

    /// <summary>
    /// Represents a class of view model for SelectedAdmin.
    /// </summary>
    public class SelectedAdminVM : ISelectedAdminVM, ShowDialogDefault.IOkCancelCommands, ICanRequestClose
    {
        /// <summary>
        /// The configurator.
        /// </summary>
        private ISetupConfigurator configurator;
        
        /// <summary>
        /// The Administrator facade.
        /// </summary>
        private IAdminDataFacade adminFacade;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SelectedAdminVM" /> class.
        /// </summary>
        /// <param name="configurator">The configurator.</param>
        /// <param name="appServices">The app services.</param>
        public SelectedAdminVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;
            this.adminFacade = configurator.Resolve<IAdminDataFacade>();
            this.ListOfAdministratorsB = configurator.CreateCollection<SelectableAdministrator>();
            // ReturnedOnClose is only assigned here in this class, so the dialog always hands back
            // false.
            this.ReturnedOnClose = false;

            // Cancel closes without setting OkClicked, so the caller sees false unless OK was
            // used.
            this.CancelCommand = configurator.CreateCommand(this.CloseDialog);
            // OkCommand is gated by OKCommandCanExecute, which requires exactly one selection.
            this.OkCommand = configurator.CreateCommand(this.OKCommandExecute, this.OKCommandCanExecute);
        }
        
        /// <summary>
        /// Gets or sets the list of administrators bound property.
        /// </summary>
        /// <value>
        /// The list of administrators bound property.
        /// </value>
        public IBoundCollection<SelectableAdministrator> ListOfAdministratorsB { get; set; }
      
        /// <summary>
        /// Gets the selected administrators.
        /// </summary>
        /// <value>
        /// The selected administrators.
        /// </value>
        public List<int> SelectedAdministrators
        {
            get
            {
                // Rebuilt from the IsSelected flags on every read, so each call returns a new
                // list.
                return this.ListOfAdministratorsB.Value.Where(p => p.IsSelected).Select(x => x.Id).ToList();
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether OkClicked.
        /// </summary>
        /// <value>
        /// The value indicating whether OkClicked.
        /// </value>
        public bool OkClicked { get; set; }

        /// <summary>
        /// Gets or sets the confirm command.
        /// </summary>
        /// <value>
        /// The confirm command.
        /// </value>
        public ICommand OkCommand { get; set; }

        /// <summary>
        /// Gets or sets the cancel command.
        /// </summary>
        /// <value>
        /// The cancel command.
        /// </value>
        public ICommand CancelCommand { get; set; }

        /// <summary>
        /// Event for closing window
        /// </summary>
        public event EventHandler CloseRequest;

        /// <summary>
        /// Gets or sets a value indicating whether window can be closed.
        /// </summary>
        /// <value>
        /// The value indicating whether window can be closed.
        /// </value>
        public Func<bool> CanBeClosed { get; set; }

        /// <summary>
        /// Gets or sets the action to perform on close if needed.
        /// </summary>
        /// <value>
        /// The action to perform on close if needed.
        /// </value>
        public Action PerformOnClose { get; set; }

        /// <summary>
        /// Gets or sets the object if any that must be return when window is closing..
        /// </summary>
        /// <value>
        /// The object if any that must be return when window is closing.
        /// </value>
        public object ReturnedOnClose { get; set; }
        
        /// <summary>
        /// OK command can execute.
        /// </summary>
        /// <returns>Value indicating whether OK command executes.</returns>
        private bool OKCommandCanExecute()
        {
            // OK is enabled only when exactly one administrator is selected: zero or two or more
            // disables it.
            if (SelectedAdministrators.Count > 1)
            {
                return false;
            }
            else
            {
                return SelectedAdministrators.Any();
            }
        }

        /// <summary>
        /// Executes OK command.
        /// </summary>
        public void OKCommandExecute()
        {
            // OkClicked is set before closing so that CloseRequest handlers already see it as
            // true.
            OkClicked = true;
            this.CloseDialog();
        }

        /// <summary>
        /// Closes dialog.
        /// </summary>
        private void CloseDialog()
        {
            // Without a subscriber, no close request is raised and the dialog stays open.
            if (CloseRequest != null)
            {
                this.CloseRequest(this, new EventArgs());
            }
        }

        /// <summary>
        /// Show dialog.
        /// </summary>
        /// <param name="listOfAdministratorsIds">List of administrators ids.</param>
        public void ShowDialog(List<int> listOfAdministratorsIds)
        {
            // The query is deferred and runs against the facade when the foreach below enumerates
            // it.
            var administratorslist = from admin in adminFacade.GetAllActiveAdministratorsForListAdminsIds(listOfAdministratorsIds)
                                     select new SelectableAdministrator()
                                     {
                                         Signature = admin.Signature,
                                         FirstName = admin.FirstName,
                                         LastName = admin.LastName,
                                         Id = admin.Id,
                                         IsSelected = false 
                                     };

            // Items are appended to whatever the collection already holds; it is not cleared
            // first.
            foreach (var itemAdminList in administratorslist)
            {
                this.ListOfAdministratorsB.Value.Add(itemAdminList);
            }

            // The size is given in WPF device-independent units, 450 wide by 400 high.
            ShowDialogDefault.ShowDialog<SelectAdminView>(
                this,
                new DialogOptions
                    {
                        DialogTitle = "Välja handläggare",
                        AllowResize = true,
                        DialogSize = new System.Windows.Size(450, 400)
                    });
        }
    }
}

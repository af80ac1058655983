/*
 * Backs the parent-company picker. Init fills the grid's list. OK is enabled only while a company
 * is selected, and it updates the client and closes. Cancel clears ReturnedOnClose and closes.
 * Both close by raising CloseRequest, so nothing closes unless something subscribes to that event.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.ParentCompany.Entities;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using System;
using System.Linq;
using System.Windows.Input;

namespace Cyvevia.Bureau.Base.Services.ParentCompany.ViewModels.Impl
{
    /// <summary>
    /// Lists non-private clients as companies. OK writes the chosen company's Id into
    /// Client.ParentClientFk.
    /// </summary>
    public class SelectParentCompanyVM : ViewModelBase, ISelectParentCompanyVM, ShowDialogDefault.IOkCancelCommands, ICanRequestClose
    {
        #region Fields

        private ISetupConfigurator configurator;
        /// <summary>
        /// Set only by Init within this class. OkExecute reads its Context, so Init must come
        /// before OK.
        /// </summary>
        public IClientDataFacade ClientFacade;

        #endregion

        #region Constructor

        public SelectParentCompanyVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;

            // CanOkExecute is passed as the enable check, so OK is available only while
            // SelectedCompany is non-null.
            OkCommand = configurator.CreateCommand(OkExecute, CanOkExecute);
            CancelCommand = configurator.CreateCommand(CancelExecute);
            // Starts empty. Init appends without clearing, so a second Init would list every
            // client twice, and the view's SingleOrDefault preselection would then throw on the
            // repeated ids.
            ListOfCompanies = configurator.CreateCollection<Company>();
        }

        #endregion

        #region Init


        public void Init(Person client, IClientDataFacade clientFacade)
        {
            this.Client = client;
            this.ClientFacade = clientFacade;

            // The private person type comes from a task resolved at Init time, not from a fixed
            // value. It is cast to int for the comparison below.
            var privatePersonTypeTask = configurator.Resolve<IGetPrivatePersonEnumTask>();
            var privatePersonType = privatePersonTypeTask.Do();

            //Get all juridical clients
            var rhodosClientList = ClientFacade.GetAllClients().Where(x => 
                x.PersonTypeFk != (int)privatePersonType 
                || !x.PersonTypeFk.HasValue).ToList(); 
            // A client passes when its PersonTypeFk differs from the private type or is null. If
            // the private type's value is P, a client of type P is dropped, while clients of any
            // other type or of no type are kept.
            foreach (var s in rhodosClientList)
            {
                var company = new Company();
                company.Id = s.Id;
                // Namn takes the full name with company fallback, and Orgnr takes the Ssn.
                company.Namn = s.PersonFullNameWithCompanyFallback;
                company.Orgnr = s.Ssn;
                ListOfCompanies.Value.Add(company);
            }

        }


        #endregion

        #region Events

        /// <summary>
        /// Raised by CloseDialog for both OK and Cancel. With no subscriber, neither command closes
        /// anything.
        /// </summary>
        public event EventHandler CloseRequest;

        #endregion

        #region Properties

        public ICommand OkCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        /// <summary>
        /// CanBeClosed and PerformOnClose are never assigned in this class. ReturnedOnClose is set
        /// only by Cancel, to null.
        /// </summary>
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public Object ReturnedOnClose { get; set; }


        public IBoundCollection<Company> ListOfCompanies { get; set; }
        public Company SelectedCompany { get; set; }
        public Person Client { get; set; }

        #endregion

        #region Command Methods

        /// <summary>
        /// True exactly when a company is selected. Client is not checked here, so OK can be
        /// enabled with no client; OkExecute then skips the update but still closes.
        /// </summary>
        public bool CanOkExecute()
        {
            if (SelectedCompany != null)
            {
                return true;
            }
            return false;
        }

        public void OkExecute()
        {
            if (SelectedCompany != null && Client != null)
            {
                // Only the foreign key is set. DetectChanges is then called on the facade's
                // context, and nothing here saves.
                Client.ParentClientFk = SelectedCompany.Id;
                ClientFacade.Context.DetectChanges();
            }
            // Closes even when nothing was written, for example when Client is null.
            CloseDialog();
        }

        private void CancelExecute()
        {
            ReturnedOnClose = null;
            CloseDialog();
        }

        #endregion

        /// <summary>
        /// The null check skips raising the event when no handler is attached.
        /// </summary>
        private void CloseDialog()
        {
            if (CloseRequest != null)
            {
                CloseRequest(this, new EventArgs());
            }
        }


    }
}

/*
 * View model for a dialog that picks a single person. The constructor fills in the logged-in
 * administrator's office and id and sets the search type to Office. CloseWithSelect is enabled
 * only once SelectedPersonIdB holds an id, and it closes the active dialog workspace, passing
 * true.
 */
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.Dialogs.Model;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Controls.Common.Common;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels.Impl
{
    public class ListOfPersonsVM : ViewModelBase, IListOfPersonsVM
    {
        private readonly ISetupConfigurator configurator;

        public ListOfPersonsVM(
            ISetupConfigurator configurator,
            IAppServices appServices)
        {
            this.configurator = configurator;

            LoggedInAdminOfficeIdB = configurator.Create<int>();
            LoggedInAdminIdB = configurator.Create<int?>();

            LoggedInAdminOfficeIdB.Value = appServices.ActiveAdministratorOfficeId.Value;
            LoggedInAdminIdB.Value = appServices.ActiveAdministratorId;

            SelectedPersonIdB = configurator.Create<int?>();
            
            SearchTypeB = configurator.Create(SearchTypes.Office);

            CloseWithSelect = configurator.CreateCommand(CloseWithSelectExecute,IsOkAllowed);

            Client = new Person();
        }

        /// <summary>
        /// Passing true marks the close as a confirmed selection; the chosen id is read by the
        /// caller from SelectedPersonIdB.
        /// </summary>
        private void CloseWithSelectExecute()
        {
            DialogWorkspace.CloseActiveWorkspace(true);
        }

        public IBoundProperty<int?> LoggedInAdminIdB { get; set; }

        public IBoundProperty<int> LoggedInAdminOfficeIdB { get; set; }

        public Person Client
        {
            get; set;
        }

        public ICommand NewPerson
        {
            get; set;
        }

        public ICommand CloseWithSelect
        {
            get; set;
        }

        public IBoundProperty<int?> SelectedPersonIdB
        {
            get; set;
        }

        public IBoundProperty<SearchTypes> SearchTypeB
        {
            get;
            set;
        }
        /// <summary>
        /// Returns true only when the bound property exists and holds an id; a null id keeps the
        /// select command disabled.
        /// </summary>
        public bool IsOkAllowed()
        {
            if (SelectedPersonIdB!=null)
            {
                if (SelectedPersonIdB.Value.HasValue)
                {
                    return true;
                }
            }
            return false;
        }


        public bool CreateNewPerson
        {
            get; set;
        }
    }
}

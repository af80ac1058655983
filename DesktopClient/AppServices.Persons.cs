using Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels.Impl;
using Cyvevia.Bureau.Client.Views;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Client
{
    /// <summary>
    /// The person, partner and administrator registers (bureau administration). A client opens in
    /// the client module's detail tab; any other person, administrators and partners included, in the
    /// person module's edit view (EditPersonVM). The registers' lists are declared nowhere in the
    /// parts, so those members say so.
    /// </summary>
    public partial class AppServices
    {
        /// <summary>
        /// A client the signed-in user may manage opens in the client detail tab; any other person
        /// opens in the person edit view.
        /// </summary>
        public void OpenPersonDetailTabByPermission(Person person)
        {
            if (person.IsClient && AuthorizationSystem.CheckPermission(person.Id))
            {
                OpenClientDetailTab(person.Id);
            }
            else
            {
                OpenPersonFromId(person.Id);
            }
        }

        public object OpenPersonList()
        {
            throw ViewDeclaredNowhere("person register list");
        }

        public object OpenPartnerList()
        {
            throw ViewDeclaredNowhere("partner register list");
        }

        public object OpenAdministratorList()
        {
            throw ViewDeclaredNowhere("administrator register list");
        }

        /// <summary>The person edit view loads the person by id and says so when none has it.</summary>
        public void OpenPersonFromId(int id)
        {
            var viewModel = container.Resolve<EditPersonVM>();
            viewModel.PersonId = id;
            ShowAsMainContent(new EditPersonView { DataContext = viewModel });
        }

        /// <summary>
        /// A partner is a person row too: the person edit view (the partner module's PartnerView has
        /// no IPartnerVM implementation to bind).
        /// </summary>
        public void OpenPartnerFromId(int id)
        {
            OpenPersonFromId(id);
        }

        /// <summary>An administrator is a person row: the person edit view.</summary>
        public void OpenAdministratorFromId(int id)
        {
            OpenPersonFromId(id);
        }

        /// <summary>
        /// An existing subject taken over as a new administrator: the person edit view with the
        /// subject made an administrator as the data layer makes one (active, administrator access
        /// level, the active administrator's office when it has none, the administrators' custom
        /// fields), in the view's own context, which saving stores.
        /// </summary>
        public void OpenNewAdministratorFromSubjectId(int id)
        {
            var viewContainer = container.CreateChildContainer();
            var context = viewContainer.Resolve<IBureauDbContext>();
            viewContainer.RegisterInstance(context);
            var viewModel = viewContainer.Resolve<EditPersonVM>();
            viewModel.PersonId = id;
            Person subject = viewModel.PersonVMB.Value.PersonB.Value;
            if (subject != null)
            {
                container.Resolve<IPersonDbFacade>().MakeAdministrator(context, subject, ActiveAdministratorId);
            }
            ShowAsMainContent(new EditPersonView { DataContext = viewModel });
        }

        public void ShowAdminList(int id)
        {
            throw ViewDeclaredNowhere("administrator register list");
        }

        public void ShowSubjectList(int id)
        {
            throw ViewDeclaredNowhere("person register list");
        }
    }
}

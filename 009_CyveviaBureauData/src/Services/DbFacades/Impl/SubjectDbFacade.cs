/*
 * Supports administrator saving and deletion checks: SaveAdministrator hands the person to the
 * person facade, while private helpers ask for OK/Cancel confirmation and block deletion when the
 * administrator still has clients. The person facade is resolved in the constructor from the
 * injected container, but the client facade is resolved lazily from UnityForData.Mgr on first use.
 * Messages builds the dialog texts from the ResourceBureauData resources.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Base;
using Cyvevia.Base.Services.DialogService;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Data.Properties;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    public class SubjectDbFacade : ISubjectDbFacade
    {
        private readonly IUnityContainer container;
        private readonly IPersonDbFacade personDbFacade;
        private IClientDbFacade clientDbFacade;

        public SubjectDbFacade(IUnityContainer container)
        {
            this.container = container;
            this.personDbFacade = container.Resolve<IPersonDbFacade>();
        }

        /// <summary>
        /// Resolved on first access and cached in the field, so later reads reuse one instance.
        /// </summary>
        public IClientDbFacade ClientDbFacade
        {
            get
            {

                if (clientDbFacade == null)
                {
                    clientDbFacade = UnityForData.Mgr.Resolve<IClientDbFacade>();
                }

                return clientDbFacade;
            }
        }

        public bool SaveAdministrator(IBureauDbContext context, Person person)
        {
            return personDbFacade.SavePerson(context, person, null, false);
        }

        private void DeleteClientViews(IBureauDbContext context, Person person)
        {
            // ToList copies the collection so removals do not change the sequence being iterated;
            // each view's children are removed before the view itself.
            foreach (var listView in person.ListViews.ToList())
            {
                foreach (var listViewField in listView.AllChildren)
                {
                    context.ListViews.Remove(listViewField);
                }

                context.ListViews.Remove(listView);
            }
        }

        private bool UserWantsToAbort(Person admin)
        {
            // Ok is the default button; any result other than Ok, including Cancel, counts as an
            // abort.
            var result = MessageBox.OkCancel.Show(Messages.VerifyDeletion, Messages.Header(admin),
                MessageBox.OkCancelDialogResult.Ok, DialogServiceIconEnum.Question);
            return result != MessageBox.OkCancelDialogResult.Ok;
        }

        private bool CannotBeDeleted(Person admin)
        {
            // One or more clients shows a warning with the count and blocks deletion; zero allows
            // it.
            var clients = ClientDbFacade.GetNumberOfClientsByAdmin(admin.Id);
            if (clients > 0)
            {
                MessageBox.Ok.Show(Messages.StillHasClientWarning(clients), Messages.Header(admin),
                    DialogServiceIconEnum.Warning, false);
                return true;
            }
            return false;
        }

        internal static class Messages
        {

            public static string StillHasClientWarning(int clientCount)
            {
                return string.Format(ResourceBureauData.Administrator_Can_Not_Be_Removed_Has_Responsibility_For_Clients,
                        clientCount);
            }

            public static string Header(Person admin)
            {
                return string.Format(ResourceBureauData.Removal_Of_Administrator_Name, admin.AdministratorFullName);
            }

            /// <summary>
            /// Unlike the two methods, which read their resources on every call, this field is read
            /// once when Messages is first used.
            /// </summary>
            public static string VerifyDeletion = ResourceBureauData.Are_You_Sure_You_Want_To_remove_This_Item;
        }
    }
}

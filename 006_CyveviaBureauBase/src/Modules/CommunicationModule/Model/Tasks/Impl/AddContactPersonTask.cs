/*
 * Opens a dialog for choosing a client's official contact persons and stores newly chosen ones as
 * client-official links. The constructor resolves the contact-person official type once.
 * GetContactPersonList uses that type to read the client's existing contact persons. Do splits
 * them into the dialog's selected and available lists and shows the dialog. For each selected
 * person not among the loaded ones, it calls CreateContactPerson, which saves a link of the same
 * type. Do returns null on cancel, otherwise the dialog's full selected list.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Views;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.Dialogs.Model;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using System.Linq;
namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Tasks.Impl
{
    public class AddContactPersonTask : IAddContactPersonTask
    {
        private readonly ISetupConfigurator configurator;
        /// <summary>
        /// Int value of the type from IGetContactPersonOfficialTypeEnumTask, fixed at construction;
        /// the read filter and new links both use it, so links created here are found again on the
        /// next load.
        /// </summary>
        private readonly int contactPersonTypeFk;

        public AddContactPersonTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            this.contactPersonTypeFk = (int)configurator.Resolve<IGetContactPersonOfficialTypeEnumTask>().Do();
        }

        /// <summary>
        /// Returns an empty list when client is null, which happens when FirstOrDefault in Do finds
        /// no person with that id.
        /// </summary>
        private List<SlimContactPerson> GetContactPersonList(Person client)
        {
            var output = new List<SlimContactPerson>();

            if (client == null)
            {
                return output;
            }

            var selectedOfficials = client.Officials.Where(x => x.OfficialTypeFk == contactPersonTypeFk);
            // The email falls back from Email to Email2 to EmailInvoice; ?? skips only nulls, so
            // an empty Email is kept as is, and all three null give a null EmailId.
            output = selectedOfficials.Select(x => new SlimContactPerson
            {
                PersonId = x.Official.Id,
                EmailId =x.Official.Email??x.Official.Email2??x.Official.EmailInvoice,
                FullName = x.Official.ClientFullNameNoClientNumber
            }).ToList();

            return output;
        }

        /// <summary>
        /// Fills the dialog from the database, then links persons newly added to the selected list
        /// to clientId; adminOfficeId only goes to the view model.
        /// </summary>
        public List<SlimContactPerson> Do(int clientId, List<int> alreadySelectedContactPersonIds, int adminOfficeId)
        {
            var viewModel = configurator.Resolve<IListOfContactPersonsVM>();
            viewModel.ParentClientFk = clientId;
            viewModel.LoggedInAdminOfficeIdB.Value = adminOfficeId;
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                var contactPersons = GetContactPersonList(context.People.FirstOrDefault(x => x.Id == clientId));

                foreach (var contactPersonEntity in contactPersons)
                {
                    // A null id list puts every loaded person on the available side; an id in the
                    // list moves that person to the selected side, e.g. ids {7} with persons 7 and
                    // 9 gives 7 selected and 9 available.
                    if (alreadySelectedContactPersonIds != null && alreadySelectedContactPersonIds.Contains(contactPersonEntity.PersonId))
                    {
                        contactPersonEntity.IsSelected = true;
                        viewModel.SelectedContactPersonsB.Value.Add(contactPersonEntity);
                    }
                    else
                    {
                        contactPersonEntity.IsSelected = false;
                        viewModel.ContactPersonsB.Value.Add(contactPersonEntity);
                    }
                }

                var view = new ListOfContactPersonsView {DataContext = viewModel};
                var dialogOptions = new DialogOptions
                                   {
                                       DialogTitle = ResourcesBureauBase.Add_Contact_Person,
                                       HideOkCancelButtons = false,
                                       AllowResize = true,
                                       DialogSize = new System.Windows.Size(500, 320)
                                   };
                var resultAdd = DialogWorkspace.ShowView(view, dialogOptions);
                // A null or false dialog result both count as cancel: nothing is written and null
                // is returned.
                if (!resultAdd.GetValueOrDefault())
                {
                    return null;
                }
   
                // Every entry in contactPersons already has a link, so only selected entries
                // outside that loaded list, as Contains compares them, get a new link.
                var selectedContactPersons = viewModel.SelectedContactPersonsB.Value
                                                          .Where(x => !contactPersons.Contains(x))
                                                          .Select(x=>x.PersonId)
                                                          .AsEnumerable();
                foreach(int contactId in selectedContactPersons)
                {
                    CreateContactPerson(context,clientId,contactId);
                }               
            }

            // Read after the context is disposed; the list holds both pre-linked and newly linked
            // persons.
            return viewModel.SelectedContactPersonsB.Value.ToList();
        }
        /// <summary>
        /// Creates one ClientOfficial link from the client (officialParentFk) to the person
        /// (officialFk) with no date range, and saves it at once, so each person in Do's loop is
        /// committed by its own SaveChanges.
        /// </summary>
        private void CreateContactPerson(IBureauDbContext context, int officialParentFk, int officialFk)
        {
            var officialNew = configurator.Resolve<IEntityFactory>().Create<ClientOfficial>();
            officialNew.FromDate = null;
            officialNew.ToDate = null;                   
            officialNew.OfficialParentFk = officialParentFk;
            officialNew.OfficialFk = officialFk;
            officialNew.OfficialTypeFk = contactPersonTypeFk;
            officialNew.IsSelected = true;           
         
            context.ClientOfficials.Add(officialNew);
            context.SaveChanges();
            // Official is read after the first SaveChanges; if the linked person is not an active
            // official, the person is flagged as official and active and saved in a second call.
            if (!officialNew.Official.IsActiveOfficial)
            {
                officialNew.Official.IsOfficial = true;
                officialNew.Official.IsActiveOfficial = true;
             
                context.SaveChanges();
            }
        }

    }
}

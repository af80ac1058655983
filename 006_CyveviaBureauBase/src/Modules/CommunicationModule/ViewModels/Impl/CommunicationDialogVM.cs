/*
 * Init, or Init_Edit, which also sets Client, loads a communication into the bound properties.
 * That covers its type, fields, addresses, contact persons, documents and tags, and Init also
 * records the original contact person and document ids. The user then changes these through the
 * commands, SelectedTag and the collections, while ContactPersonIds keeps ContactPersonNamesB
 * current. OK compares the current ids with the recorded ones and then takes one of two paths. It
 * either creates a new communication in its own context and saves it, or writes onto
 * CommunicationObject, storing any attached files as documents. OK leaves tags alone;
 * ApplySelectedTagsBToCommunicationObject applies them separately.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.Documents;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels.Impl
{
    /// <summary>
    /// Dialog for a new or an edited communication. OK on a new one stores it for the client with
    /// its contact persons and documents; OK on an edited one writes the fields onto the caller's
    /// tracked communication, which the caller saves, and leaves the contact person and document
    /// changes as id lists for the caller. Attached files go into the client's mail attachment
    /// folder, each with its Document row, and are linked to the communication.
    /// </summary>
    public class CommunicationDialogVM : ICommunicationDialogVM
    {
        private readonly ISetupConfigurator configurator;
        private readonly IAppServices appServices;
        private readonly ICommunicationHelperService communicationHelper;
        /// <summary>
        /// These are filled by Init. For a new communication they stay empty, so OK counts every
        /// chosen contact person as added.
        /// </summary>
        private List<int> originalContactPersonIds = new List<int>();
        private List<int> originalDocumentIds = new List<int>();

        public CommunicationDialogVM(ISetupConfigurator configurator, IAppServices appServices, ICommunicationHelperService communicationHelper)
        {
            this.configurator = configurator;
            this.appServices = appServices;
            this.communicationHelper = communicationHelper;

            HeaderTextB = configurator.Create<string>();
            TitleB = configurator.Create<string>();
            CommunicationTypesB = configurator.CreateCollection<CommunicationType>();
            CommunicationTextB = configurator.Create<string>();
            CommunicationTypeFkB = configurator.Create<int>();
            PersonFkB = configurator.Create<int>();
            StartDateB = configurator.Create<DateTime>();
            // Now is only the default for a new communication; Init overwrites it with the stored
            // date.
            StartDateB.Value = DateTime.Now;
            IsVisibleToCcBccFieldsB = configurator.Create<Visibility>();
            IsTextFieldReadOnlyB = configurator.Create<bool>();
            IsAlterableB = configurator.Create<bool>();
            // When a caller sets this to false, OK on an edited communication writes no fields and
            // links no files.
            IsAlterableB.Value = true;
            SelectedAdminB = configurator.Create<int>();
            SelectedTagsB = configurator.CreateCollection<ItemTag>();
            CanCreateActivityB = configurator.Create<bool>();

            RemovedDocumentIds = new List<int>();
            AddedContactPersonIds = new List<int>();
            RemovedContactPersonIds = new List<int>();

            ContactPersonIds = new ObservableCollection<int>();
            // Every change reloads the names, including each Add in a loop. Example: Init with 3
            // ids causes one reload for the Clear and three for the Adds.
            ContactPersonIds.CollectionChanged += (sender, e) => RefreshContactPersonNames();
            ContactPersonNamesB = configurator.Create<string>();
            // With no active administrator office, 0 is used.
            LoggedInAdminOfficeIdB = configurator.Create(appServices.ActiveAdministratorOfficeId.GetValueOrDefault());
            Documents = new ObservableCollection<Document>();
            AttachedFiles = new ObservableCollection<string>();
            FromEmailAddressesB = configurator.Create<string>();
            ToEmailAddressesB = configurator.Create<string>();
            CCEmailAddressesB = configurator.Create<string>();
            BCCEmailAddressesB = configurator.Create<string>();
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // The tags are loaded once and outlive the context. That is why tag comparisons
                // elsewhere go by Id, not by reference.
                AvailableTags = context.ItemTags.OrderBy(x => x.Name).ToList();
            }

            OkCommand = configurator.CreateCommand(OKCommandExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute);
            // Opening a document needs a selected document, and adding contact persons needs a
            // Client.
            OpenDocument = configurator.CreateCommand(OpenDocumentExecute, () => SelectedDocument != null);
            AddContactPersonCommand = configurator.CreateCommand(AddContactPersonExecute, () => Client != null);
            RemoveTagCommand = configurator.CreateCommand<ItemTag>(x => SelectedTagsB.Value.Remove(x));
        }

        public Communication CommunicationObject { get; set; }
        public Person Client { get; set; }

        public IBoundProperty<string> HeaderTextB { get; set; }
        public IBoundProperty<string> TitleB { get; set; }
        public IBoundCollection<CommunicationType> CommunicationTypesB { get; set; }
        public IBoundProperty<string> CommunicationTextB { get; set; }
        public IBoundProperty<int> CommunicationTypeFkB { get; set; }
        public IBoundProperty<int> PersonFkB { get; set; }
        public IBoundProperty<DateTime> StartDateB { get; set; }
        public IBoundProperty<Visibility> IsVisibleToCcBccFieldsB { get; set; }
        public IBoundProperty<bool> IsTextFieldReadOnlyB { get; set; }
        public IBoundProperty<bool> IsAlterableB { get; set; }
        public IBoundProperty<int> SelectedAdminB { get; set; }
        public IBoundCollection<ItemTag> SelectedTagsB { get; set; }
        public IBoundProperty<bool> CanCreateActivityB { get; set; }

        /// <summary>
        /// The chosen contact persons; ContactPersonNamesB shows their names.
        /// </summary>
        public ObservableCollection<int> ContactPersonIds { get; private set; }
        public IBoundProperty<string> ContactPersonNamesB { get; set; }
        public IBoundProperty<int> LoggedInAdminOfficeIdB { get; set; }

        /// <summary>
        /// The stored documents linked to the communication; one taken out of the list is unlinked.
        /// </summary>
        public ObservableCollection<Document> Documents { get; private set; }
        public Document SelectedDocument { get; set; }

        /// <summary>
        /// Paths of files to attach, stored on OK.
        /// </summary>
        public ObservableCollection<string> AttachedFiles { get; private set; }

        public IBoundProperty<string> FromEmailAddressesB { get; set; }
        public IBoundProperty<string> ToEmailAddressesB { get; set; }
        public IBoundProperty<string> CCEmailAddressesB { get; set; }
        public IBoundProperty<string> BCCEmailAddressesB { get; set; }

        /// <summary>
        /// The tags there are; picking one adds it to SelectedTagsB.
        /// </summary>
        public IList<ItemTag> AvailableTags { get; private set; }

        public ItemTag SelectedTag
        {
            // The getter always returns null, so the picker shows nothing chosen and picking the
            // same tag again still calls the setter. A tag whose Id is already in SelectedTagsB is
            // not added twice.
            get { return null; }
            set
            {
                if (value != null && SelectedTagsB.Value.All(x => x.Id != value.Id))
                    SelectedTagsB.Value.Add(value);
            }
        }

        public ICommand RemoveTagCommand { get; set; }
        public ICommand OpenDocument { get; set; }
        public ICommand AddContactPersonCommand { get; set; }

        public bool OkClicked { get; set; }
        public IList<int> RemovedDocumentIds { get; set; }
        public IList<int> AddedContactPersonIds { get; set; }
        public IList<int> RemovedContactPersonIds { get; set; }

        public ICommand CreateActivityCommand { get; set; }
        public ICommand OkCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }
        public event EventHandler CloseRequest;

        public void Init(CommunicationModel communicationItem)
        {
            var communication = communicationItem.CommunicationObject;
            CommunicationObject = communication;

            communicationHelper.GetCommunicationTypeName(communication, communicationItem);
            HeaderTextB.Value = communicationItem.CommunicationTypeName;
            // The type list is built only when empty, so a second Init keeps it. SMS and EMail are
            // left out of it.
            if (!CommunicationTypesB.Value.Any())
            {
                // The types a new communication may take, as the new-communication task offers
                // them.
                using (var context = configurator.Resolve<IBureauDbContext>())
                {
                    foreach (var type in context.CommunicationTypes.Where(x => x.Id != (int)CommunicationTypeEnum.SMS && x.Id != (int)CommunicationTypeEnum.EMail).OrderBy(x => x.Name).ToList())
                        CommunicationTypesB.Value.Add(type);
                }
            }

            // If the communication's own type is missing, for example an EMail communication, it
            // is added so the combo can still show it.
            if (!CommunicationTypesB.Value.Any(x => x.Id == communication.CommunicationTypeFk))
            {
                var communicationType = communication.CommunicationType ?? communicationHelper.GetCommunicationTypeNameById(communication.CommunicationTypeFk);
                if (communicationType != null)
                    CommunicationTypesB.Value.Add(communicationType);
            }

            CommunicationTypeFkB.Value = communication.CommunicationTypeFk;
            TitleB.Value = communication.Title;
            CommunicationTextB.Value = communication.Text;
            StartDateB.Value = communication.Date;
            // A null PersonFk is shown as 0, and WriteFields turns 0 back into null.
            PersonFkB.Value = communication.PersonFk ?? 0;
            SelectedAdminB.Value = communication.AdministratorFk;
            // The Cc and Bcc fields show only when some participant has an e-mail address.
            IsVisibleToCcBccFieldsB.Value = communication.CommunicationPerson.Any(x => !string.IsNullOrEmpty(x.EmailAddress)) ? Visibility.Visible : Visibility.Collapsed;

            var helper = configurator.Resolve<ICommunicationHelper>();
            FromEmailAddressesB.Value = helper.GetCommunicationPersonEmailAddressesAsString(communication, (int)EmailAddressTypeEnum.From);
            ToEmailAddressesB.Value = helper.GetCommunicationPersonEmailAddressesAsString(communication, (int)EmailAddressTypeEnum.To);
            CCEmailAddressesB.Value = helper.GetCommunicationPersonEmailAddressesAsString(communication, (int)EmailAddressTypeEnum.CC);
            BCCEmailAddressesB.Value = helper.GetCommunicationPersonEmailAddressesAsString(communication, (int)EmailAddressTypeEnum.BCC);
            originalContactPersonIds = helper.GetContactPersonIds(communication);
            ContactPersonIds.Clear();
            foreach (var id in originalContactPersonIds)
                ContactPersonIds.Add(id);

            Documents.Clear();
            // The original e-mail file and links without a loaded Document are left out. The
            // original file is opened through ShowOriginalEmailTask instead.
            foreach (var link in communication.Documents_Communications.Where(x => x.IsOriginalEmailFile != true && x.Document != null))
                Documents.Add(link.Document);
            originalDocumentIds = Documents.Select(x => x.Id).ToList();

            SelectedTagsB.Value.Clear();
            // The selected tags come from a separate context, so they are different objects from
            // AvailableTags even when the Ids match.
            var tagIds = communication.CommunicationItemTag.Select(x => x.ItemTagFk).ToArray();
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                foreach (var tag in context.ItemTags.Where(x => tagIds.Contains(x.Id)).OrderBy(x => x.Name).ToList())
                    SelectedTagsB.Value.Add(tag);
            }
        }

        public void Init_Edit(Person person, CommunicationModel communication)
        {
            // Client is set before Init because AddContactPersonExecute and StoreAttachedFiles
            // need it later.
            Client = person;
            Init(communication);
        }

        public void SetSelectedAdmin(int adminId)
        {
            // A value of 0 makes WriteFields fall back to the active administrator.
            SelectedAdminB.Value = adminId;
        }

        /// <summary>
        /// Links the communication to exactly the tags in SelectedTagsB. With a context the links
        /// are changed there and the caller saves; without one they are stored at once.
        /// </summary>
        public void ApplySelectedTagsBToCommunicationObject(IBureauDbContext context)
        {
            // A new communication has nothing to link until OK has stored it and set
            // CommunicationObject.
            if (CommunicationObject == null)
                return;

            if (context != null)
            {
                ApplyTags(context, CommunicationObject);
                return;
            }

            using (var ownContext = configurator.Resolve<IBureauDbContext>())
            {
                // The communication is reloaded by Id so the links are changed on an object from
                // ownContext. Single throws when no stored communication has that Id.
                var communication = ownContext.Communications.Single(x => x.Id == CommunicationObject.Id);
                ApplyTags(ownContext, communication);
                ownContext.SaveChanges();
            }
        }

        private void ApplyTags(IBureauDbContext context, Communication communication)
        {
            // Example: existing links to tags 1 and 2 with tags 2 and 3 selected remove the link
            // to 1 and add one for 3.
            var selectedIds = SelectedTagsB.Value.Select(x => x.Id).Distinct().ToList();

            // ToList takes a snapshot because the loop removes from the collection it reads. Each
            // link is also removed from the context's set, so the link row itself is removed.
            foreach (var link in communication.CommunicationItemTag.Where(x => !selectedIds.Contains(x.ItemTagFk)).ToList())
            {
                communication.CommunicationItemTag.Remove(link);
                context.CommunicationItemTags.Remove(link);
            }

            foreach (var tagId in selectedIds.Where(id => !communication.CommunicationItemTag.Any(x => x.ItemTagFk == id)))
                communication.CommunicationItemTag.Add(new CommunicationItemTag { ItemTagFk = tagId });
        }

        private void OKCommandExecute()
        {
            // Example: original contact persons 4 and 7, now 7 and 9, give added 9 and removed 4.
            // Except also drops duplicate ids.
            AddedContactPersonIds = ContactPersonIds.Except(originalContactPersonIds).ToList();
            RemovedContactPersonIds = originalContactPersonIds.Except(ContactPersonIds).ToList();
            RemovedDocumentIds = originalDocumentIds.Except(Documents.Select(x => x.Id)).ToList();

            if (CommunicationObject == null)
            {
                using (var context = configurator.Resolve<IBureauDbContext>())
                {
                    var communication = new Communication();
                    WriteFields(communication);
                    // New contact persons are stored with the ContactPerson address type.
                    foreach (var contactPersonId in AddedContactPersonIds.Distinct())
                        communication.CommunicationPerson.Add(new CommunicationPerson { PersonFk = contactPersonId, EmailAddressTypeFk = (int)EmailAddressTypeEnum.ContactPerson });
                    // The attachments are copied to the document store before this save, and their
                    // documents are linked together with the listed ones.
                    LinkDocuments(communication, Documents.Concat(StoreAttachedFiles()));

                    context.Communications.Add(communication);
                    context.SaveChanges();
                    // CommunicationObject is set so tags can then be applied through
                    // ApplySelectedTagsBToCommunicationObject.
                    CommunicationObject = communication;
                }
            }
            else if (IsAlterableB.Value)
            {
                // Nothing is saved here. The caller saves the tracked communication and applies
                // the removed document ids and the contact person changes.
                WriteFields(CommunicationObject);
                LinkDocuments(CommunicationObject, StoreAttachedFiles());
            }

            // OkClicked is true even when IsAlterableB is false and nothing was written.
            OkClicked = true;
            CloseWindow();
        }

        private void WriteFields(Communication communication)
        {
            communication.CommunicationTypeFk = CommunicationTypeFkB.Value;
            // With no administrator chosen, an active administrator is required.
            communication.AdministratorFk = SelectedAdminB.Value != 0 ? SelectedAdminB.Value : appServices.ActiveAdministratorId.Value;
            communication.PersonFk = PersonFkB.Value != 0 ? PersonFkB.Value : (int?)null;
            communication.Title = TitleB.Value;
            communication.Text = CommunicationTextB.Value;
            communication.Date = StartDateB.Value;
            communication.UpdatedDate = DateTime.Now;
        }

        private static void LinkDocuments(Communication communication, IEnumerable<Document> documents)
        {
            // Documents already linked by Id are skipped. ToList is needed because the Where reads
            // the same collection the loop adds to.
            foreach (var document in documents.Where(d => communication.Documents_Communications.All(x => x.DocumentFk != d.Id)).ToList())
                communication.Documents_Communications.Add(new Documents_Communications { DocumentFk = document.Id, IsOriginalEmailFile = false });
        }

        /// <summary>
        /// Copies the attached files into the client's mail attachment folder (a taken name gets
        /// the next free one) and returns their stored documents.
        /// </summary>
        private List<Document> StoreAttachedFiles()
        {
            var stored = new List<Document>();
            // Without files or without a Client nothing is stored, and AttachedFiles keeps its
            // paths.
            if (!AttachedFiles.Any() || Client == null)
                return stored;

            // The attachment folder is looked up by the client's id as text.
            var node = configurator.Resolve<IDocumentFolderFacade>().GetAttachmentsFromMailFolderWithCheckInDb(Client.Id.ToString());
            var helper = configurator.Resolve<IDocumentManagerHelper>();
            foreach (var path in AttachedFiles)
            {
                var fileName = Path.GetFileName(path);
                var document = helper.CopyFile(Path.Combine(SystemManager.RootFolderPathForDocumentManager, node.Path, fileName), fileName, node, path,
                    appServices.ActiveAdministratorId.Value, Client.Id, null, true);
                // A file for which CopyFile returns no document is left out of the result.
                if (document != null)
                    stored.Add(document);
            }

            // Clearing the list keeps a later OK from storing the same files again.
            AttachedFiles.Clear();
            return stored;
        }

        private void OpenDocumentExecute()
        {
            configurator.Resolve<IDocumentManagerHelper>().OpenDocument(SelectedDocument, "Communication");
        }

        /// <summary>
        /// Lets the user choose among the client's contact persons (or link new ones to the client)
        /// and takes the choice; a cancelled choice changes nothing.
        /// </summary>
        private void AddContactPersonExecute()
        {
            // The current ids are passed in so the choice starts from them. A null result means
            // the user cancelled.
            var chosen = configurator.Resolve<IAddContactPersonTask>().Do(Client.Id, ContactPersonIds.ToList(), LoggedInAdminOfficeIdB.Value);
            if (chosen == null)
                return;

            ContactPersonIds.Clear();
            // The choice replaces the whole list, with duplicate person ids removed.
            foreach (var id in chosen.Select(x => x.PersonId).Distinct())
                ContactPersonIds.Add(id);
        }

        private void RefreshContactPersonNames()
        {
            var ids = ContactPersonIds.ToList();
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // The names are built in memory after the query runs, in the order the database
                // returns them. Example: two people give "name1; name2".
                var names = context.People.Where(x => ids.Contains(x.Id)).ToList().Select(x => x.ClientFullNameNoClientNumber);
                ContactPersonNamesB.Value = string.Join("; ", names);
            }
        }

        private void CancelCommandExecute()
        {
            // Cancel writes nothing, and the id lists keep their previous values.
            OkClicked = false;
            CloseWindow();
        }

        private void CloseWindow()
        {
            CloseRequest?.Invoke(this, EventArgs.Empty);
        }
    }
}

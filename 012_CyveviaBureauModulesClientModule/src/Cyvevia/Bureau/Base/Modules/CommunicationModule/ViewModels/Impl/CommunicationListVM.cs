/*
 * Shows the communications of one person (Subject) as a list and runs delete, edit, copy, move,
 * original-email and group-tag actions on the selected rows. Each Communication entity is wrapped
 * in a CommunicationModel. The wrappers are exposed through a tag filter that the constructor sets
 * up over communicationModelList. LoadCommunicationList and RefreshCommunicationList both end in
 * UpdateCommunicationList, which clears and refills that same collection, so the filter keeps
 * watching the instance it was given. Database changes go through ClientDataFacade, a facade
 * resolved lazily from the container and replaced when it has been disposed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Contexts.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Data.Entities;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.CommunicationTab.Model.Tasks.Impl;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Views;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels.Impl
{
  /// <summary>
  /// Everything that reads the tag filter or the commands depends on the constructor having run
  /// Init and CommandsInit first.
  /// </summary>
  public class CommunicationListVM : ViewModelBase, ICommunicationListVM
  {
    #region [ Imports ]

    /// <summary>
    /// Copy and move read ActiveAdministratorId.Value from this, so they throw if no active
    /// administrator id is set.
    /// </summary>
    internal readonly IAppServices appServices;

    private readonly IUnityContainer container;
    /// <summary>
    /// A new dialog view model is resolved for each edit; this field keeps the last one after its
    /// dialog closes.
    /// </summary>
    private ICommunicationDialogVM communicationDialogViewModel;

    private ObservableCollection<Communication> communicationList;
    /// <summary>
    /// Unfiltered source for the tag filter. It is cleared and refilled but never reassigned, so
    /// the reference handed to tagFilter.Init stays the live list.
    /// </summary>
    private ObservableCollection<CommunicationModel> communicationModelList;
    private Communication communicationObject;

    /// <summary>
    /// Backing field that is read only through ClientDataFacade, which creates it or swaps it.
    /// </summary>
    private IClientDataFacade _clientDataFacade;
    private readonly ICommunicationHelperService communicationHelperService;
    private readonly IAdminDataFacade adminFacade;

    private readonly ISaveCommunicationGridStateTask saveCommunicationGridStateTask;
    /// <summary>
    /// Filtrowanie po tagach.
    /// </summary>
    private readonly ITagFilter tagFilter;
    #endregion

    #region Constructor
    /// <summary>
    /// The collections passed to tagFilter.Init are created before the call, so the filter receives
    /// the instances this class later fills. CommandsInit runs last, but always before any load,
    /// because UpdateCommunicationList copies EditCommunicationCommand into each model.
    /// </summary>
    public CommunicationListVM(IUnityContainer container, IAppServices appServices, ICommunicationHelper communicationHelper)
    {
      this.communicationHelper = communicationHelper;
      
      communicationModelList = new ObservableCollection<CommunicationModel>();

      SelectedCommunicationItems = new ObservableCollection<CommunicationModel>();
      // Any change to the selection recomputes which tags can be added to or removed from the
      // selected items as a group.
      SelectedCommunicationItems.CollectionChanged += (param0, param1) => 
      {
        RaisePropertyChanged(() => ItemTagsAvailableForGroupAdding);
        RaisePropertyChanged(() => ItemTagsAvailableForGroupRemoving);
      };

      this.appServices = appServices;
      this.container = container;

      AvailableTags = new ObservableCollection<ItemTag>();
      SelectedTags = new ObservableCollection<ItemTag>();

      // ToArray materializes the tags before the short-lived context is disposed. The tag set is
      // therefore fixed for the life of this instance.
      using (var context = container.Resolve<IBureauDbContext>())
      {
        FullTagsCollection = context.ItemTags.OrderBy(x => x.Name).ToArray();
      }

      tagFilter = container.Resolve<ITagFilter>();

      // The filter gets the source list, the selected and available tag collections, the list type
      // and a callback that raises change notifications for the filtered view.
      tagFilter.Init(
        communicationModelList,
        SelectedTags,
        AvailableTags,
        ListViewTypeEnum.Communication,
        OnCommunicationTagsChanged);

      adminFacade = container.Resolve<IAdminDataFacade>();
      // Resolves the concrete CommunicationHelperService class, not an interface registration.
      communicationHelperService = container.Resolve<CommunicationHelperService>();
      saveCommunicationGridStateTask = container.Resolve<ISaveCommunicationGridStateTask>();

      CommandsInit();
    }

    /// <summary>
    /// Zaznaczone komunikaty.
    /// </summary>
    public ObservableCollection<CommunicationModel> SelectedCommunicationItems
    {
      get;
      set;
    }
    
    public IBureauDbContext DbContext { get; set; }

    #endregion

    #region Properties

    /// <summary>
    /// Replaced with a new collection on each UpdateCommunicationList. It holds the raw entities in
    /// the same order as the models.
    /// </summary>
    public ObservableCollection<Communication> CommunicationList
    {
      get { return communicationList; }
      set
      {
        communicationList = value;
        RaisePropertyChanged("CommunicationList");
      }
    }
    
    public Communication CommunicationObject
    {
      get { return communicationObject; }
      set
      {
        communicationObject = value;
        RaisePropertyChanged("CommunicationObject");
      }
    }
    #endregion

    #region Filter Tags

    public bool IsTagsBeingUsed
    {
      get { return tagFilter.IsTagsBeingUsed; }
    }

    /// <summary>
    /// Filtered view supplied by the tag filter. OnCommunicationTagsChanged raises a change for
    /// this property so bindings read it again.
    /// </summary>
    public IEnumerable<CommunicationModel> CommunicationModelList
    {
      get { return tagFilter.FilteredCollection; }
    }

    /// <summary>
    /// The getter always returns null, so this property never reports a current choice. A non-null
    /// value is appended to SelectedTags with no duplicate check, and null is ignored.
    /// </summary>
    public ItemTag SelectedTag
    {
      get { return null; }
      set
      {
        if (value != null)
        {
          SelectedTags.Add(value);
        }
      }
    }

    public ObservableCollection<ItemTag> AvailableTags { get; set; }

    public ObservableCollection<ItemTag> SelectedTags { get; set; }

    /// <summary>
    /// The full tags of item type collection
    /// </summary>
    private readonly ItemTag[] FullTagsCollection;

    /// <summary>
    /// Lists each tag that at least one selected item lacks. Example: selected items A{1} and
    /// B{1,2}, all tags {1,2,3}. Adding gives {2,3}, because A lacks 2 and 3 and B lacks 3. An
    /// empty selection gives an empty array.
    /// </summary>
    public ItemTag[] ItemTagsAvailableForGroupAdding
    {
      get
      {
        return FullTagsCollection
          .Where(tag => SelectedCommunicationItems.Any(comModel => comModel.CommunicationObject.CommunicationItemTag.All(com_tag => com_tag.ItemTagFk != tag.Id)))
          .ToArray();
      }
    }

    /// <summary>
    /// Lists each tag that at least one selected item has. For A{1} and B{1,2}, this gives {1,2}.
    /// An empty selection gives an empty array.
    /// </summary>
    public ItemTag[] ItemTagsAvailableForGroupRemoving
    {
      get
      {
        return FullTagsCollection
          .Where(tag => SelectedCommunicationItems.Any(comModel => comModel.CommunicationObject.CommunicationItemTag.Any(com_tag => com_tag.ItemTagFk == tag.Id)))
          .ToArray();
      }
    }

    public ICommand RemoveTagCommand { get; set; }

    public ICommand RemoveAllTagsCommand { get; set; }

    #endregion

    #region CommandsSection

    /// <summary>
    /// Komenda usunięcia komunikatu.
    /// </summary>
    public ICommand DeleteCommunicationCommand { get; set; }

    /// <summary>
    /// Komenda edycji komunikatu.
    /// </summary>
    public ICommand EditCommunicationCommand { get; set; }

    /// <summary>
    /// Komenda kopiowania komunikatu.
    /// </summary>
    public ICommand CopyCommunicationCommand { get; set; }

    /// <summary>
    /// Komenda przenoszenia komunikatu.
    /// </summary>
    public ICommand MoveCommunicationCommand { get; set; }

    /// <summary>
    /// Komenda otwierania okna z oryginalnym e-mailem pobranym z serwera.
    /// </summary>
    public ICommand ShowOriginalEmailCommand { get; set; }

    /// <summary>
    /// Komenda dodawania wiele tagów do komunikatu.
    /// </summary>
    public ICommand GroupTagAddingCommand { get; set; }

    /// <summary>
    /// Komenda usuwania wiele tagów w komunikacie.
    /// </summary>
    public ICommand GroupTagRemovingCommand { get; set; }

    #endregion

    #region Metody komunikatów

    /// <summary>
    /// Orders the subject's communications newest UpdatedDate first and rebuilds the models. A null
    /// Subject leaves the current list as it is. Exceptions, including a failed person lookup while
    /// building the rows, are shown in a message box and not rethrown.
    /// </summary>
    public void LoadCommunicationList()
    {
      try
      {
        if (Subject == null) return;

        var communications = Subject.Communications.OrderByDescending(x => x.UpdatedDate).ToList();

        UpdateCommunicationList(communications);
      }
      catch (Exception e)
      {
        MessageBox.Ok.Show(e.Message, ResourcesClientModule.Communication,
          Cyvevia.Base.Services.DialogService.DialogServiceIconEnum.Error);
      }
    }

    /// <summary>
    /// Rebuilds every row from scratch: new models are created, so earlier models and their event
    /// subscriptions are no longer in the list.
    /// </summary>
    private void UpdateCommunicationList(List<Communication> communications)
    {
      CommunicationList = new ObservableCollection<Communication>(communications);

      // Wyczyszczenie listy modelów komunikatów
      communicationModelList.Clear();

      foreach (Communication communication in CommunicationList)
      {
        CommunicationModel communicationModel = new CommunicationModel(container);

        // Uses the loaded Administrator navigation property when present; otherwise it fetches the
        // administrator by foreign key through adminFacade.
        communicationModel.Administrator = communication.Administrator ?? this.adminFacade.GetAdminById(communication.AdministratorFk);
        // Receives both the entity and the model; nothing is read back from this call here.
        communicationHelperService.GetCommunicationTypeName(communication, communicationModel);

        communicationModel.CommunicationObject = communication;
        // All rows share one edit command. It acts on SelectedCommunicationItems, not on the row
        // it is bound to.
        communicationModel.EditCommunication = EditCommunicationCommand;

        // Set for any linked document, including the original email file. HasAttachment below
        // skips that file. Example: with one document flagged IsOriginalEmailFile, IsFilesAttched
        // is true and HasAttachment stays false.
        if (communication.Documents_Communications.Any())
        {
          communicationModel.IsFilesAttched = true;
        }

        // IsSent is compared with true and false explicitly. When it is null, neither the text nor
        // the icon is set.
        if (communication.IsSent == true)
        {
          communicationModel.EmailSentOrGetString = ResourcesClientModule.Sent_Email;
          communicationModel.EmailSentOrGetIconPath = "/Cyvevia.Bureau.Base;component/Resources/Images/mail_send.png";
        }
        else if (communication.IsSent == false)
        {
          communicationModel.EmailSentOrGetString = ResourcesClientModule.Received_Email;
          communicationModel.EmailSentOrGetIconPath = "/Cyvevia.Bureau.Base;component/Resources/Images/mail_get.png";
        }

        // The condition != true matches both false and null flags.
        var document = communication.Documents_Communications.FirstOrDefault(x => x.IsOriginalEmailFile != true);

        if (document != null)
        {
          communicationModel.HasAttachment = true;
          // The plain icon marks a document whose ClientFk equals the subject's id; any other
          // owner gets the light-blue icon.
          communicationModel.AttachmentIconPath = document.Document.ClientFk == Subject.Id
            ? "/Cyvevia.Bureau.Base;component/Resources/Images/attachment.png"
            : "/Cyvevia.Bureau.Base;component/Resources/Images/attachment_lightblue.png";
        }

        // Each name is followed by "; ", the last one included. Example: two persons give "A; B;
        // ". No contact persons give an empty string.
        communicationModel.ContactPersonsNames = String.Empty;
        string ContactPersonsText = String.Empty;
        var ContactPersonsList = communicationHelper.GetCommunicationContactPersons(communication);

        foreach (var cPerson in ContactPersonsList)
        {
          // Single throws if the person id matches no row or more than one, and that ends building
          // the whole list.
          var person = cPerson.Person ?? ClientDataFacade.Context.People.Single(x => x.Id == cPerson.PersonFk);
          ContactPersonsText += person.ClientFullNameNoClientNumber + "; ";
        }
        communicationModel.ContactPersonsNames = ContactPersonsText;
        communicationModel.ToEmailAddresses = communicationHelper.GetCommunicationPersonEmailAddressesAsString( communication, (int)EmailAddressTypeEnum.To);
        communicationModel.FromEmailAddresses = communicationHelper.GetCommunicationPersonEmailAddressesAsString( communication, (int)EmailAddressTypeEnum.From);
        // A row's delete request is routed back here, so it goes through the same confirmation as
        // the delete command.
        communicationModel.DeleteCommunicationEvent += new EventHandler<EventArgs>(communicationModel_DeleteCommunicationEvent);
        communicationModelList.Add(communicationModel);
      }
    }

    /// <summary>
    /// Delete Communication
    /// </summary>
    private void communicationModel_DeleteCommunicationEvent(object sender, EventArgs e)
    {
      // Any sender other than a CommunicationModel is ignored.
      if (sender is CommunicationModel)
      {
        DeleteCommunication((sender as CommunicationModel).CommunicationObject);
      }
    }

    /// <summary>
    /// Asks for confirmation with Yes as the default. Only Yes deletes; exceptions are shown as an
    /// error message instead of being thrown.
    /// </summary>
    private void DeleteCommunication(Communication communication)
    {
      try
      {
        string messageText = ResourcesClientModule.Are_You_Sure_You_Want_To_Delete_Communication;

        MessageBox.YesNoDialogResult dialogMessageResult = MessageBox.YesNo.Show(
          messageText,
          ResourcesClientModule.Delete_Communication,
          MessageBox.YesNoDialogResult.Yes,
          Cyvevia.Base.Services.DialogService.DialogServiceIconEnum.Question);

        // Usunięcie potwierdzone
        if (dialogMessageResult == MessageBox.YesNoDialogResult.Yes)
        {
          DeleteCommunicationObject(communication);
        }
      }
      catch (Exception e)
      {
        MessageBox.Ok.Show(e.Message, ResourcesClientModule.Delete_Communication,
          Cyvevia.Base.Services.DialogService.DialogServiceIconEnum.Error);
      }
    }

    /// <summary>
    /// Removes the row first, then the document links and person links from the facade's context,
    /// and finally the communication itself. ToArray takes snapshots so the loops don't enumerate
    /// collections that the removals may change.
    /// </summary>
    private void DeleteCommunicationObject(Communication communication)
    {
      var communicationModel = communicationModelList.FirstOrDefault(x => x.CommunicationObject == communication);

      communicationModelList.Remove(communicationModel);

      var attachDocs = communication.Documents_Communications.ToArray();
      foreach (var attachDoc in attachDocs)
      {
        ClientDataFacade.Context.Documents_Communications.Remove(attachDoc);
      }

      var mail_people = communication.CommunicationPerson.ToArray();
      foreach (var mailperson in mail_people)
      {
        ClientDataFacade.Context.CommunicationPersons.Remove(mailperson);
      }

      ClientDataFacade.DeleteCommunication(communication);
    }

    /// <summary>
    /// Adds only ids newer than the last id in the subject's collection (by order, not by maximum).
    /// Example: loaded [10, 12], database [10, 11, 12, 15]. 15 is added; 11 is skipped because it
    /// is below 12. A subject with no loaded communications gets every id.
    /// </summary>
    public void RefreshCommunicationList()
    {
      if (Subject == null) return;

      // The ids are read from the database: a communication stored outside this list's context
      // (as the new-communication dialog stores it) is not in the subject's loaded collection.
      var subjectCommunicationIds = ClientDataFacade.Context.Communications.Where(c => c.PersonFk == Subject.Id).Select(c => c.Id).ToList();
      var communicationIds = Subject.Communications.Select(c => c.Id).ToList();

      foreach (var communicationId in subjectCommunicationIds)
      {
        if (!communicationIds.Contains(communicationId) && (!communicationIds.Any() || communicationIds.Last() < communicationId))
        {
          var com = ClientDataFacade.GetCommunicationById(communicationId);
          // Loading it may already have put it in the subject's collection.
          if (!Subject.Communications.Contains(com))
            Subject.Communications.Add(com);
        }
      }

      // Rebuilds the rows newest first, the same way LoadCommunicationList does. Errors here are
      // not caught.
      UpdateCommunicationList(Subject.Communications.OrderByDescending(x => x.UpdatedDate).ToList());
    }

    /// <summary>
    /// Does nothing unless exactly one row is selected. After OK, it applies the dialog's change
    /// lists to the edited communication in order: removed documents, added persons, removed
    /// persons, tags. On cancel, none of these are applied here.
    /// </summary>
    private void EditCommunicationCommandExecute()
    {
      try
      {
        if (SelectedCommunicationItems.Count == 1)
        {
          CommunicationModel communicationModel = SelectedCommunicationItems.First();

          communicationDialogViewModel = container.Resolve<ICommunicationDialogVM>();
          // The activity command is given its own freshly resolved BureauDbContext, separate from
          // ClientDataFacade.Context.
          communicationDialogViewModel.CreateActivityCommand 
            = CreateNewCommunicationTask.GetCreateActivityCommand(container.Resolve<Cyvevia.Bureau.Data.Contexts.Impl.BureauDbContext>(), container, this.Subject, communicationDialogViewModel);
          communicationDialogViewModel.Init_Edit(Subject, communicationModel);

          DialogOptions dialogOptions = new DialogOptions
          {
            DialogTitle = communicationDialogViewModel.HeaderTextB.Value,
            AllowResize = false
          };

          // OkClicked is read right after this call, so the code relies on it returning once the
          // dialog has closed.
          ShowDialogDefault.ShowDialog<CommunicationDialogView>(communicationDialogViewModel, dialogOptions);

          if (communicationDialogViewModel.OkClicked)
          {
            // Usunięcie załączników
            if (communicationDialogViewModel.RemovedDocumentIds.Any())
            {
              foreach (var documentId in communicationDialogViewModel.RemovedDocumentIds)
              {
                // SingleOrDefault skips ids with no link, and it throws if a document is linked
                // more than once.
                Documents_Communications document_Communication =
                  ((ICommunicationObjectBase) communicationDialogViewModel).CommunicationObject.Documents_Communications.SingleOrDefault(x => x.DocumentFk == documentId);

                if (document_Communication != null)
                {
                  ClientDataFacade.Context.Documents_Communications.Remove(document_Communication);
                }
              }
            }

            // Dodanie nowych kontaktowych osób
            foreach (int addedContactPersonId in communicationDialogViewModel.AddedContactPersonIds)
            {
              // A person is linked only if not already present, so adding the same id twice
              // creates no duplicate link.
              if (!((ICommunicationObjectBase) communicationDialogViewModel).CommunicationObject.CommunicationPerson
                .Any(x => x.PersonFk == addedContactPersonId))
              {
                ((ICommunicationObjectBase) communicationDialogViewModel).CommunicationObject
                  .CommunicationPerson
                  .Add(new CommunicationPerson
                  {
                    PersonFk = addedContactPersonId,
                    EmailAddressTypeFk = 5
                  });
              }
            }

            // Usunięcie kontaktowych osób
            foreach (int removedContactPersonId in communicationDialogViewModel.RemovedContactPersonIds)
            {
              // The link is removed from both the context and the communication's collection, so
              // the row no longer shows it before a save.
              CommunicationPerson communicationPerson =
                ((ICommunicationObjectBase) communicationDialogViewModel).CommunicationObject.CommunicationPerson
                .SingleOrDefault(x => x.PersonFk == removedContactPersonId);
              if (communicationPerson != null)
              {
                ClientDataFacade.Context.CommunicationPersons.Remove(communicationPerson);

                ((ICommunicationObjectBase) communicationDialogViewModel).CommunicationObject.CommunicationPerson.Remove(communicationPerson);
              }
            }

            // Apply actual tags from CommunicationDialogView to CommunicationObject
            communicationDialogViewModel.ApplySelectedTagsBToCommunicationObject( ClientDataFacade.Context);

            // The row redraws its tags, then the group add and remove menus are recomputed from
            // the new tag state.
            communicationModel.RaisePropertyChanged("AttachedTags");

            RaisePropertyChanged(() => ItemTagsAvailableForGroupAdding);
            RaisePropertyChanged(() => ItemTagsAvailableForGroupRemoving);
          }
        }
      }
      catch (Exception e)
      {
        MessageBox.Ok.Show(e.Message, ResourcesClientModule.Change_Communication,
          Cyvevia.Base.Services.DialogService.DialogServiceIconEnum.Error);
      }
    }

    /// <summary>
    /// Only ShowOriginalEmailCommand has a can-execute check. The other commands check the
    /// selection themselves when run.
    /// </summary>
    private void CommandsInit()
    {
      DeleteCommunicationCommand = new DelegateCommand(DeleteCommunicationCommandExecute);
      EditCommunicationCommand = new DelegateCommand(EditCommunicationCommandExecute);

      MoveCommunicationCommand = new DelegateCommand(MoveCommunication);
      CopyCommunicationCommand = new DelegateCommand(CopyCommunication);

      ShowOriginalEmailCommand = new DelegateCommand(ShowOriginalEmailCommunication, ShowOriginalEmailCommunicationCanExecute);

      RemoveTagCommand = new DelegateCommand<ItemTag>(x => { SelectedTags.Remove(x); });

      RemoveAllTagsCommand = new DelegateCommand(() =>
      {
        // Iterates a copy because changing an ObservableCollection while enumerating it throws.
        // Removing items one by one raises a Remove notification for each, where Clear would raise
        // a single Reset.
        foreach (var tag in SelectedTags.ToArray())
        {
          SelectedTags.Remove(tag);
        }
      });

      GroupTagAddingCommand = new DelegateCommand<ItemTag>(GroupTagAddingCommandExecute);
      GroupTagRemovingCommand = new DelegateCommand<ItemTag>(GroupTagRemovingCommandExecute);
    }
    
    /// <summary>
    /// Links the tag only to selected items that lack it; items that already have it are untouched.
    /// Example: A{1} and B{2}, adding tag 1, gives A{1} and B{2,1}. The new link carries only
    /// ItemTagFk; it is tied to the item by being added to its collection.
    /// </summary>
    private void GroupTagAddingCommandExecute(ItemTag selectedTag)
    {
      var communicationWithoutAvailableTags = SelectedCommunicationItems
        .Where(x => x.CommunicationObject.CommunicationItemTag.All(z => z.ItemTagFk != selectedTag.Id))
        .ToList();

      communicationWithoutAvailableTags.ForEach(x => x.CommunicationObject.CommunicationItemTag.Add(new CommunicationItemTag {ItemTagFk = selectedTag.Id}));
      communicationWithoutAvailableTags.ForEach(x => x.RaisePropertyChanged("AttachedTags"));

      RaisePropertyChanged(() => ItemTagsAvailableForGroupAdding);
      RaisePropertyChanged(() => ItemTagsAvailableForGroupRemoving);
    }
    
    /// <summary>
    /// For each selected item holding the tag, the first matching link is removed from the
    /// context's CommunicationItemTags set, not directly from the item's collection. Example: A{1}
    /// and B{2}, removing tag 1, touches only A.
    /// </summary>
    private void GroupTagRemovingCommandExecute(ItemTag selectedTag)
    {
      var communicationWithAvailableTags = SelectedCommunicationItems
        .Where(x => x.CommunicationObject.CommunicationItemTag.Any(z => z.ItemTagFk == selectedTag.Id))
        .ToList();

      communicationWithAvailableTags.Select(x => x.CommunicationObject.CommunicationItemTag.First(y => y.ItemTagFk == selectedTag.Id)).ToList()
        .ForEach(x => ClientDataFacade.Context.CommunicationItemTags.Remove(x));
      communicationWithAvailableTags.ForEach(x => x.RaisePropertyChanged("AttachedTags"));

      RaisePropertyChanged(() => ItemTagsAvailableForGroupAdding);
      RaisePropertyChanged(() => ItemTagsAvailableForGroupRemoving);
    }

    /// <summary>
    /// Metoda sprawdzająca czy możliwe jest otwarcie okna z oryginałem e-maila.
    /// </summary>
    private bool ShowOriginalEmailCommunicationCanExecute()
    {
      // True only when exactly one row is selected and its communication has a document flagged as
      // the original email file.
      if (SelectedCommunicationItems != null && SelectedCommunicationItems.Count == 1)
      {
        var communicationModel = SelectedCommunicationItems.First();
        if (communicationModel != null)
        {
          return communicationModel.CommunicationObject.Documents_Communications.Any(x => x.IsOriginalEmailFile == true);
        }
      }
      return false;
    }

    /// <summary>
    /// Metoda otwierają okno z oryginałem e-maila.
    /// </summary>
    private void ShowOriginalEmailCommunication()
    {
      // Repeats the selection checks because Execute can be called without CanExecute being
      // consulted.
      if (SelectedCommunicationItems != null && SelectedCommunicationItems.Count == 1)
      {
        var communicationModel = SelectedCommunicationItems.First();
        if (communicationModel != null && communicationModel.CommunicationObject != null)
        {
          container.Resolve<IShowOriginalEmailTask>().Do(communicationModel.CommunicationObject);
        }
      }
    }

    private void CopyCommunication()
    {
      if (SelectedCommunicationItems != null)
      {
        if (SelectedCommunicationItems.Any(x => x.CommunicationObject != null))
        {
          var copyOrMoveCommuncationTask = container.Resolve<ICopyOrMoveCommunicationTask>();
          // The dialog title lists the titles of the selected items separated by ", ", for example
          // "A, B". The list itself is not changed after a copy.
          string title = string.Format(ResourcesClientModule.Copy_To_Dialog_Title,
            string.Join(", ", SelectedCommunicationItems.Select(x => x.CommunicationObject).Select(x => x.Title).ToArray()));
          copyOrMoveCommuncationTask.CopyCommuncation(ClientDataFacade.Context, title, SelectedCommunicationItems.Select(x => x.CommunicationObject),
            appServices.ActiveAdministratorId.Value);
        }
      }
    }

    private void MoveCommunication()
    {
      if (SelectedCommunicationItems != null)
      {
        if (SelectedCommunicationItems.Any(x => x.CommunicationObject != null))
        {
          // Only rows that have a CommunicationObject are moved or named in the title.
          var communicationModels = SelectedCommunicationItems.Where(x => x.CommunicationObject != null).ToArray();

          var copyOrMoveCommuncationTask = container.Resolve<ICopyOrMoveCommunicationTask>();
          string title = string.Format(ResourcesClientModule.Move_To_Dialog_Title,
            string.Join(", ", communicationModels.Select(x => x.CommunicationObject.Title).ToArray()));
          bool isMoved = copyOrMoveCommuncationTask.MoveCommuncation(title, communicationModels.Select(x => x.CommunicationObject),
            appServices.ActiveAdministratorId.Value);

          // Rows leave the list only when the task reports the move succeeded. Link rows with Id 0
          // or less are not removed from the context.
          if (isMoved)
          {
            foreach (var communicationModel in communicationModels)
            {
              communicationModelList.Remove(communicationModel);

              foreach (var attachDoc in communicationModel.CommunicationObject.Documents_Communications.ToList())
              {
                if (attachDoc.Id > 0)
                {
                  ClientDataFacade.Context.Documents_Communications.Remove(attachDoc);
                }
              }

              foreach (var mailperson in communicationHelper.GetCommunicationContactPersons(communicationModel.CommunicationObject))
              {
                if (mailperson.Id > 0)
                {
                  ClientDataFacade.Context.CommunicationPersons.Remove(mailperson);
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Takes a snapshot first, because each deletion removes its row. Each item gets its own
    /// confirmation: three selected rows give three prompts, and refusing one skips only that one.
    /// </summary>
    private void DeleteCommunicationCommandExecute()
    {
      if (SelectedCommunicationItems != null)
      {
        foreach (var communication in SelectedCommunicationItems.Select(x => x.CommunicationObject).ToArray())
        {
          DeleteCommunication(communication);
        }
      }
    }

    #endregion

    #region Properties
    /// <summary>
    /// Setting the subject does not load anything; LoadCommunicationList or
    /// RefreshCommunicationList must be called afterwards.
    /// </summary>
    public Person Subject
    {
      get { return subject; }
      set
      {
        subject = value;
        RaisePropertyChanged("Subject");
      }
    }

    /// <summary>
    /// The first access resolves the facade registered under the name
    /// "ClientDetailVM.ClientWorkspaceContext". If that instance is disposed, a new unnamed facade
    /// is resolved and registered under the same name, so later resolutions of that name get the
    /// replacement.
    /// </summary>
    public IClientDataFacade ClientDataFacade
    {
      get
      {
        if (_clientDataFacade == null)
        {
          _clientDataFacade = container.Resolve<IClientDataFacade>("ClientDetailVM.ClientWorkspaceContext");
        }

        if (_clientDataFacade.IsDisposed)
        {
          _clientDataFacade = container.Resolve<IClientDataFacade>();
          container.RegisterInstance(typeof(IClientDataFacade), "ClientDetailVM.ClientWorkspaceContext", _clientDataFacade);
        }

        return _clientDataFacade;
      }
    }

    public ISaveCommunicationGridStateTask CommunicationGridStateTask
    {
      get { return saveCommunicationGridStateTask; }
    }
#endregion

    #region ITabSave Members

    public void AfterSave()
    {
    }

    #endregion

    #region Private properties
    /// <summary>
    /// Person object with Communications.
    /// </summary>
    private Person subject;

    /// <summary>
    /// Assigned once in the constructor and used to read contact persons and email addresses for
    /// each communication.
    /// </summary>
    private ICommunicationHelper communicationHelper;

    #endregion

    /// <summary>
    /// Passed to tagFilter.Init as the callback for tag changes. It prompts bindings to read the
    /// filtered list and the selected tags again.
    /// </summary>
    private void OnCommunicationTagsChanged()
    {
      RaisePropertyChanged(() => CommunicationModelList);
      RaisePropertyChanged(() => SelectedTags);
    }
  }
}

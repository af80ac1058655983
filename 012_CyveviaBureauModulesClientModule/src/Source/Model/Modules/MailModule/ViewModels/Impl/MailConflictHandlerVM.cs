/*
 * Lists the e-mail communications of the active administrator that still carry a conflict, wraps
 * each in an item view model, and lets the user delete conflicts or save resolved ones. Every
 * change goes through one long-lived context: deletions and the edits made inside the items are
 * only tracked there until SaveCommandExecute calls SaveChanges. Deleted ids wait in
 * removeAttachmentList so their conflict folders can be removed after saving. Saving finishes with
 * Refresh, which reloads the list from the database.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Windows.Input;
using Cyvevia.Base.Services.DialogService;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.Outlook.Tasks;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.ViewModels.Impl
{
  public class MailConflictHandlerVM : IMailConflictHandlerVM
  {
    private readonly ISetupConfigurator configurator;
    private readonly IBureauDbContext context;
    private readonly IRemoveMailConflictFolderForCommunicationIdTask removeMailConflictFolderForCommunicationIdTask;
    private readonly ISaveMailItemInNjBureauDb saveMailItemInNjBureauDb;
    private readonly IAppServices appServices;
    /// <summary>
    /// Ids of communications deleted since the last reload. Refresh clears it, so queued ids only
    /// last until the next reload.
    /// </summary>
    private List<int> removeAttachmentList = new List<int>();

    public MailConflictHandlerVM(ISetupConfigurator configurator)
    {
      this.configurator = configurator;
      ConflictListB = configurator.CreateCollection<IMailConflictItemVM>();
      appServices = configurator.Resolve<IAppServices>();
      removeMailConflictFolderForCommunicationIdTask = configurator.Resolve<IRemoveMailConflictFolderForCommunicationIdTask>();
      saveMailItemInNjBureauDb = configurator.Resolve<ISaveMailItemInNjBureauDb>();
      SaveCommand = configurator.CreateCommand(SaveCommandExecute, SaveCommandCanExecute);
      DeleteConflictCommand = configurator.CreateCommand<object>(DeleteConflictExecute, DeleteConflictCanExecute);
      context = configurator.Resolve<IBureauDbContext>();
      // Runs last because it reads context, appServices and ConflictListB, all assigned above.
      Refresh();
    }

    public void Refresh()
    {
      ConflictListB.Value.Clear();
      removeAttachmentList.Clear();
      // Without an active administrator the list stays empty.
      if (appServices.ActiveAdministratorId.HasValue)
      {
        // A conflict is any e-mail communication of the active administrator whose Conflict is not
        // null. The Administrator navigation is loaded eagerly with the rows.
        var conflicts =
          context.Communications
            .Include("Administrator")
            .Where(
              x => x.Conflict != null &&
                   x.AdministratorFk == appServices.ActiveAdministratorId.Value &&
                   x.CommunicationTypeFk == (int)CommunicationTypeEnum.EMail)
            .ToList();

        foreach (var communication in conflicts)
        {
          var c = configurator.Resolve<IMailConflictItemVM>();
          c.CommunicationObject = communication;
          ConflictListB.Value.Add(c);
        }
      }
    }

    public void SaveCommandExecute()
    {
      // The first save commits pending deletions and the client, contact person and tag edits made
      // in the items. The attachment move below runs after them.
      context.SaveChanges();
      foreach (var model in ConflictListB.Value)
      {
        // Items without a PersonFk are skipped, keep their conflict and show up again after the
        // Refresh below.
        if (model.CommunicationObject.PersonFk != null)
        {
          saveMailItemInNjBureauDb.SaveAttachmentsFromConflictFolderToMailAttachmentsFolder(context,
            (int)model.CommunicationObject.PersonFk, model.CommunicationObject.Id, model.CommunicationObject.AdministratorFk);
          // A mail counts as sent when one of its From addresses matches the logged-in user's
          // address, ignoring case.
          model.CommunicationObject.IsSent = IsSent(model.CommunicationObject);
          context.SaveChanges(); //Save to db
          // The conflict folder is removed only after the row with IsSent has been saved.
          removeMailConflictFolderForCommunicationIdTask.Do(model.CommunicationObject.Id);
        }
      }
      // The rows of these deleted communications were removed by the first SaveChanges, so only
      // their folders are left to clean up.
      foreach (var attachmentModel in removeAttachmentList)
      {
        removeMailConflictFolderForCommunicationIdTask.Do(attachmentModel);
      }
      Refresh();
    }

    private bool IsSent(Communication communication)
    {
      var communicationPerson = communication.CommunicationPerson.FirstOrDefault(x => string.Compare(x.EmailAddress, appServices.LoggedInUserEmailId, System.StringComparison.InvariantCultureIgnoreCase) == 0 && x.EmailAddressTypeFk == (int)EmailAddressTypeEnum.From);
      // Also false when the communication has no CommunicationPerson rows.
      return communicationPerson != null;
    }

    public bool SaveCommandCanExecute()
    {
      // Save is enabled only while the shared context has pending changes, such as a delete or a
      // client chosen in an item.
      return context.HasChanges();
    }

    public void DeleteConflictExecute(object parameter)
    {
      // Parameters that are not conflict items are ignored.
      var item = parameter as IMailConflictItemVM;
      if (item != null)
      {
        var result = MessageBox.OkCancel.Show
          (string.Format(ResourcesClientModule.Do_You_Want_To_Delete_Email_With_Subject_Application, item.CommunicationObject.Title.ToUpper()),
          ResourcesClientModule.Delete_Mail,
          MessageBox.OkCancelDialogResult.Ok,
          DialogServiceIconEnum.Icon_Delete);
        if (result == MessageBox.OkCancelDialogResult.Ok)
        {
          // The row leaves the view at once, but the database is untouched until Save.
          ConflictListB.Value.Remove(item);
          removeAttachmentList.Add(item.CommunicationObject.Id);
          var deleteItem = item.CommunicationObject;

          // The navigation collections are copied with ToList before removal, because removing
          // entities from the context changes those collections during the loop.
          var documentCommunications = deleteItem.Documents_Communications.ToList();
          foreach (var documentCommunication in documentCommunications)
          {
            context.Documents_Communications.Remove(documentCommunication);
          }

          var communicationPersons = deleteItem.CommunicationPerson.ToList();
          foreach (var communicationPerson in communicationPersons)
          {
            context.CommunicationPersons.Remove(communicationPerson);
          }

          context.Communications.Remove(deleteItem);
        }
      }
    }

    public bool DeleteConflictCanExecute(object parameter)
    {
      // Delete is always enabled. The confirmation dialog is the only guard.
      return true;
    }

    public IBoundCollection<IMailConflictItemVM> ConflictListB { get; set; }
    public ICommand SaveCommand { get; set; }
    public ICommand DeleteConflictCommand { get; set; }
  }
}

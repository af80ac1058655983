/*
 * Holds one conflicting e-mail as a row and lets the user assign it to a client and contact
 * persons. SelectClient collects candidates from the previous selection and GetMatchingClients,
 * then shows the person selection dialog. When exactly one client is chosen, it writes PersonFk,
 * the contact-person rows and the tags onto CommunicationObject and clears its Conflict. Those
 * edits stay on the entity that MailConflictHandlerVM loaded through its own context, and its save
 * commits them. The lookups here open and dispose short-lived contexts of their own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Windows.Input;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Views;
using Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using Cyvevia.Bureau.Base.Services.Outlook.Tasks;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.ViewModels.Impl
{
  public class MailConflictItemVM : HandleMailForIdVM, IMailConflictItemVM
  {
    private readonly ISetupConfigurator configurator;
    private IAppServices appServices;
    private Communication _communicationObject;
    public IBoundProperty<SlimPerson> SelectedClientB { get; set; }
    public IBoundProperty<string> ContactPersonNamesB { get; set; }
    public IBoundProperty<string> ContactPersonNamesToolTipB { get; set; }
    public ICommand SelectClientCommand { get; set; }

    public Person Client { get; set; }

    public Communication CommunicationObject
    {
      get { return _communicationObject; }
      set
      {
        _communicationObject = value;
        // Raising the notification lets the bindings refresh when the handler replaces the default
        // entity resolved in the constructor.
        RaisePropertyChanged(() => CommunicationObject);
      }
    }

    public MailConflictItemVM(ISetupConfigurator configurator) : base(configurator)
    {
      this.configurator = configurator;
      CommunicationObject = configurator.Resolve<Communication>();
      appServices = configurator.Resolve<IAppServices>();
      ContactPersonNamesB = configurator.Create<string>();
      ContactPersonNamesToolTipB = configurator.Create<string>();
      SelectedClientB = configurator.Create<SlimPerson>();
      SelectClientCommand = configurator.CreateCommand(SelectClient);
      Client = new Person();
    }

    private void SelectClient()
    {
      var vm = configurator.Resolve<IMailConflictPersonSelectionVM>();
      vm.SingleSelection = true;
      vm.ActiveAdministratorOfficeId = appServices.ActiveAdministratorOfficeId;
      // A client chosen earlier is offered to the dialog again ahead of the computed matches.
      if (SelectedClientB != null && SelectedClientB.Value != null)
      {
        vm.AddMatchingClient(SelectedClientB.Value);
      }
      var matchingClients = GetMatchingClients();
      if (matchingClients.Any())
      {
        vm.AddMatchingClient(matchingClients);
      }
      //Tags
      bool valueOut;
      // An unparsable or missing setting makes TryParse yield false. Tags are offered only when
      // the setting is true and the version allows them.
      bool.TryParse(appServices.GetSetting(null, SettingKeys.IsTagsBeingUsed), out valueOut);
      valueOut = valueOut && BureauGeneralVersionSettings.AreTagsAvailable;
      if (valueOut)
      {
        using (var context = configurator.Resolve<IBureauDbContext>())
        {
          // The tags are read without tracking, so they are detached once this context is
          // disposed.
          vm.ActivateTags(context.ItemTags.AsNoTracking().ToList());
        }
      }
      //End tags

      ShowDialogDefault.ShowDialog<MailConflictPersonView>(vm,
        new DialogOptions
        {
          DialogTitle = ResourcesClientModule.Choose_Client,
          AllowResize = true,
          DialogSize = new System.Windows.Size(620, 385)
        });

      if (vm.IsOkExecuted)
      {
        int[] selectedTagsInt;
        var selections = vm.GetSelections(out selectedTagsInt);
        // Only a selection of exactly one client is applied. Cancel, none or several leave the
        // entity unchanged.
        if (selections.Count == 1)
        {
          // Selections maps each chosen client id to the ids of its chosen contact persons.
          var selectedPersonId = selections.First().Key;
          // Replaces every existing contact-person row with the chosen ones.
          SetContactPersonFkList(selections[selectedPersonId]);
          var namesOnBureau = new List<string>();
          using (var context = configurator.Resolve<IBureauDbContext>())
          {
            SelectedClientB.Value =
              CreateSlimPerson(
                context.People.First(
                  x => x.Id == selectedPersonId));
            foreach (var ContactPersonFk in selections[selectedPersonId])
            {
              // Each name is also written to ContactPersonNamesB here, but the switch below
              // overwrites it.
              namesOnBureau.Add(ContactPersonNamesB.Value =
                context.People.First(x => x.Id == ContactPersonFk).PersonFullNameWithCompanyFallback);
            }
          }
          switch (namesOnBureau.Count)
          {
            case 0:
              ContactPersonNamesB.Value = string.Empty;
              ContactPersonNamesToolTipB.Value = string.Empty;
              break;
            case 1:
              ContactPersonNamesB.Value = namesOnBureau[0];
              ContactPersonNamesToolTipB.Value = namesOnBureau[0];
              break;
            default:
              // For example, names A, B and C show as "A... + 2", and the tooltip lists all three
              // on separate lines.
              ContactPersonNamesB.Value = namesOnBureau[0] + "... + " + (namesOnBureau.Count - 1);
              ContactPersonNamesToolTipB.Value = string.Join(Environment.NewLine, namesOnBureau);
              break;
          }
          CommunicationObject.PersonFk = selectedPersonId;
          // Chosen tags are added on top of any tags the communication already has.
          foreach (var t in selectedTagsInt)
          {
            CommunicationObject.CommunicationItemTag.Add(new CommunicationItemTag()
            {
              ItemTagFk = t,
              Communication = CommunicationObject
            });
          }
          // With Conflict cleared and the row saved, the handler's next Refresh no longer lists
          // this communication.
          CommunicationObject.Conflict = null;
        }
      }
    }

    /// <summary>
    /// Prefers clients linked to the mail's first known contact person. Only when there is none
    /// does it search by the mail's e-mail addresses.
    /// </summary>
    private List<SlimPerson> GetMatchingClients()
    {
      var returnValue = new List<SlimPerson>();
      using (var context = configurator.Resolve<IBureauDbContext>())
      {
        var contactPersonFk =
          CommunicationObject.CommunicationPerson.Where(
            x => x.PersonFk != null && x.EmailAddressTypeFk == (int)EmailAddressTypeEnum.ContactPerson)
            .Select(x => x.PersonFk).FirstOrDefault();

        var AidcperContactpersonType = configurator.Resolve<IGetContactPersonOfficialTypeEnumTask>();
        // The official type used to link a contact person to its clients comes from this task.
        var contactPersonTypeFk = (int)AidcperContactpersonType.Do();
        if (contactPersonFk != null)
        {
          // Sets the displayed contact name as a side effect.
          ContactPersonNamesB.Value =
            context.People.Where(x => x.Id == contactPersonFk).First().PersonFullNameWithCompanyFallback;
          var contactPersonOfficialCollection =
            context.ClientOfficials.Where(x => x.OfficialFk == contactPersonFk && x.OfficialTypeFk == contactPersonTypeFk)
              .ToList()
              .Select(x => x.OfficialParentFk)
              .ToList();
          foreach (var officialParentId in contactPersonOfficialCollection)
          {
            // Only parents flagged IsClient are kept.
            var client = context.People.SingleOrDefault(person => person.Id == officialParentId && person.IsClient);

            if (client != null)
            {
              returnValue.Add(CreateSlimPerson(client));
            }
          }
          // Returns here even when empty, so the e-mail search is skipped whenever a contact
          // person is known.
          return returnValue;
        }
        IEnumerable<SlimPerson> clients = null;
        // For sent mails the rows whose address type is not 1 are searched, otherwise only rows of
        // type 1.
        var tupleList =
          CommunicationObject.IsSent == true
            ? CommunicationObject.CommunicationPerson.Where(x => x.EmailAddressTypeFk != 1)
            : CommunicationObject.CommunicationPerson.Where(x => x.EmailAddressTypeFk == 1);
        if (tupleList.Any())
        {
          // Distinct compares CommunicationPerson rows, not addresses, so the same address can
          // still be passed more than once.
          var communicationEmailList = tupleList.Distinct().Select(x => x.EmailAddress);
          var FindClientsByEmailsTask = configurator.Resolve<IFindClientsByEmailsTask>();
          clients = FindClientsByEmailsTask.Do(communicationEmailList, context).Select(x => CreateSlimPerson(x));
        }
        if (clients == null || !clients.Any()) return returnValue; // If no persons were found !;
        // Clients found by e-mail are returned sorted by name.
        var orderedClients = (clients.OrderBy(x => x.Name)).ToList();
        foreach (var orderedClient in orderedClients)
        {
          returnValue.Add(orderedClient);
        }
      }
      return returnValue;
    }

    private SlimPerson CreateSlimPerson(Person person)
    {
      return new SlimPerson()
      {
        Id = person.Id,
        Name = person.ClientFullName,
        SSN = person.Ssn,
        Email = person.Email,
        Email2 = person.Email2,
        EmailInvoice = person.EmailInvoice
      };
    }

    private List<int> GetContactPersonFkList()
    {
      return
        CommunicationObject.CommunicationPerson.Where(
          x => x.PersonFk != null && x.EmailAddressTypeFk == (int)EmailAddressTypeEnum.ContactPerson)
          .Select(x => x.PersonFk.Value)
          .ToList();
    }

    private void SetContactPersonFkList(IEnumerable<int> fks)
    {
      // Null leaves the rows alone. An empty list removes every contact-person row and adds none.
      if (fks == null) return;

      var cpsToRemove =
        CommunicationObject.CommunicationPerson.Where(
          x => x.EmailAddressTypeFk == (int)EmailAddressTypeEnum.ContactPerson).ToArray();

      foreach (var cp in cpsToRemove)
      {
        CommunicationObject.CommunicationPerson.Remove(cp);
      }

      // Distinct keeps a repeated id from producing two rows.
      foreach (var fk in fks.Distinct())
      {
        CommunicationObject.CommunicationPerson.Add(new CommunicationPerson
        {
          PersonFk = fk,
          EmailAddressTypeFk = (int)EmailAddressTypeEnum.ContactPerson
        });
      }
    }
  }
}

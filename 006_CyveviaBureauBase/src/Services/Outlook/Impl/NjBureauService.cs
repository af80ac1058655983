/*
 * Files an Outlook mail item in the bureau database as communication records. SaveMailItem first
 * puts the sender address into senderEmail and finds the matching administrator. It then gathers
 * the people linked to the mail by sender or recipient address and, after a Yes/No prompt, writes
 * one record for the given client and one for each other selected person. All lookup state is
 * static and shared between calls, so each step reads what the step before it left behind.
 * Failures and refusals appear in message boxes owned by the Outlook main window.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.Dialogs.Model;
using Cyvevia.Bureau.Base.Services.Outlook.Tasks;
using Cyvevia.Bureau.Base.Services.Outlook.Views;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

#endregion

namespace Cyvevia.Bureau.Base.Services.Outlook.Impl
{
  public static class NjBureauService
  {
    public static Person SelectedClient { get; set; }
    /// <summary>
    /// Must be set before GetNjBureauAdmin or GetPerson runs, because both match against it.
    /// </summary>
    private static string senderEmail = string.Empty;
    private static List<Person> personList = new List<Person>();
    private static List<Person> selectedClientList = new List<Person>();
    private static List<string> recipientsNotFoundInByraList = new List<string>();
    /// <summary>
    /// Passed to every record saved for a mail. Inbox lookups set it to the last matching sender
    /// record, while sent-mail lookups set it only when a recipient is linked to clientId.
    /// </summary>
    public static int? ContactPersonFk { get; set; }
    private static Person admin;
    private static readonly List<Person> functionaries = new List<Person>();
    private static List<string> recipientsEmailIds = new List<string>();
    public static List<Person> SelectedClientList
    {
      get { return selectedClientList; }
      set { selectedClientList = value; }
    }

    public static bool SaveMailItem(MailItem mailItem, string parentFolderName, string adminEmailId, string recepientEmailId, int clientId, bool isSent)
    {
      // GetAdminSmtpAddress is called for its side effect on senderEmail, and its return value is
      // ignored.
      if (string.IsNullOrEmpty(adminEmailId))
        GetAdminSmtpAddress(mailItem);
      else
        senderEmail = adminEmailId;

      admin = GetNjBureauAdmin();
      if (admin != null)
      {
        var clientListFound = GetClientListToSaveCommunication(mailItem, parentFolderName, clientId, recepientEmailId);
        // Both checks are needed, because on No, on an empty lookup or on an exception the static
        // SelectedClientList may still hold the previous mail's people.
        if (SelectedClientList.Any() && clientListFound != false)
        {
          try
          {
            if (admin != null)
            {
              // The record for clientId is written first. Example: clientId 7, ContactPersonFk 12,
              // selected list [12, 7, 9] saves 7 here and then only 9 in the loop.
              SaveToNjCommunication(mailItem, clientId, admin.Id, ContactPersonFk, isSent);

              foreach (var person in SelectedClientList)
              {
                // Skips clientId, which is already saved above, and the contact person's own
                // record, so neither is saved twice.
                if (person.Id != clientId && person.Id != ContactPersonFk)
                  SaveToNjCommunication(mailItem, person.Id, admin.Id, ContactPersonFk, isSent);
              }

              // Returns true even when a save inside SaveToNjCommunication failed, because that
              // method handles its own exceptions.
              return true;
            }
          }
          catch (System.Exception ee)
          {
            MessageBox.Show(GetNativeOutlookWindow(), ee.ToString());
          }
        }
        else if (clientListFound == true)
        {
          MessageBox.Show(GetNativeOutlookWindow(), ResourcesBureauBase.Could_Not_Find_All_Receivers_In_Bureau);
        }
      }
      else
      {
        MessageBox.Show(GetNativeOutlookWindow(), ResourcesBureauBase.Could_Not_Find_You_Among_The_Administrators_In_Bureau);
      }

      return false;
    }

    private static bool GetClientListToSaveCommunication(MailItem mailItem, string parentFolderName, int clientId, string recepientEmailId)
    {
      try
      {
        personList = new List<Person>();
        functionaries.Clear();
        ContactPersonFk = null;
        // The folder name is compared exactly, so any other name or casing falls to the default
        // message and saves nothing.
        switch (parentFolderName)
        {
          case "Inbox":
            {
              if (mailItem.SenderEmailAddress != null)
                GetPersonList(mailItem.SenderEmailAddress);
              break;
            }
          case "Outbox":
          case "Sent Items":
            {
              // An explicit recipient address replaces the Recipients collection, so only that one
              // address is looked up.
              if (!string.IsNullOrEmpty(recepientEmailId))
              {
                var person = GetPersonByEmail(recepientEmailId, clientId);
                if (person != null)
                  personList.Add(person);
                break;
              }
              if (mailItem.Recipients.Count > 0)
              {
                foreach (Recipient received in mailItem.Recipients)
                {
                  string recepient;
                  // Exchange entries are resolved to their primary SMTP address so they can be
                  // compared with stored emails. Other entries use Address directly.
                  if (received.AddressEntry.Type.ToLower() == "ex")
                  {
                    var recepientExchangeUser = received.AddressEntry.GetExchangeUser();
                    recepient = recepientExchangeUser.PrimarySmtpAddress;
                  }
                  else
                    recepient = received.AddressEntry.Address;

                  var person = GetPersonByEmail(recepient, clientId);
                  if (person != null)
                    personList.Add(person);
                }
              }
              break;
            }
          default:
            MessageBox.Show(GetNativeOutlookWindow(), ResourcesBureauBase.You_Can_Only_Save_EMails_From_Inbox_And_Sent_Items);
            break;
        }

        // When nobody matched, there is no prompt and the method returns false without a message.
        if (personList.Count >= 1)
        {
          var result =
           MessageBox.Show(
            GetNativeOutlookWindow(), ResourcesBureauBase.Do_You_Want_To_Save_EMail_In_Bureau, ResourcesBureauBase.WK_Bureau,
            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
          if (result == DialogResult.Yes)
          {
            // Every person found is kept. For Inbox mail the sender's own record comes first,
            // and the linked clients come after it in the list.
            SelectedClientList.Clear();

            SelectedClientList.AddRange(personList.Where(p => p != null));

            return true;
          }
          // With YesNo buttons this is the only other result, and both this path and the final
          // return give false.
          if (result == DialogResult.No)
            return false;
        }
      }
      catch (System.Exception)
      {
        MessageBox.Show(GetNativeOutlookWindow(), ResourcesBureauBase.Could_Not_Find_One_Of_The_Clients_In_Bureau);
      }
      return false;
    }

    private static NativeWindow GetNativeOutlookWindow()
    {
      // First throws when no OUTLOOK process is running.
      var outlookProcess = Process.GetProcessesByName("OUTLOOK").First();
      var mainWindowHandle = Process.GetProcessById(outlookProcess.Id).MainWindowHandle;

      // Wrapping the handle makes the Outlook main window the owner, so the message boxes open
      // over it.
      var NativeWindow = new NativeWindow();
      NativeWindow.AssignHandle(mainWindowHandle);
      return NativeWindow;
    }

    private static Person GetPersonByEmail(string address, int clientId)
    {
      Person person = null;
      using (var dc = UnityForData.Mgr.Resolve<IBureauDbContext>())
      {
        List<Person> personByEmail;

        // Matches case-insensitively, and the first row wins when several people share an address.
        personByEmail = dc.People.Where(p => p.Email.ToLower() == address.ToLower()).ToList();
        if (personByEmail.Any())
        {
          person = personByEmail.First();
          GetClientOfficialAssigments(person, clientId);
        }
      }
      return person;
    }

    private static void GetClientOfficialAssigments(Person people, int clientId)
    {
      // The functionaries list is static and is cleared once per mail, so clients from earlier
      // lookups for the same mail still count toward the clientId check.
      foreach (var officialAssigment in people.OfficialAssignments.ToList())
      {
        if (officialAssigment.OfficialParent.IsClient)
          functionaries.Add(officialAssigment.OfficialParent);
      }

      // ContactPersonFk is set only on a match; it is reset once per mail before the lookups.
      if (functionaries.Where(x => x.Id == clientId).Any())
        ContactPersonFk = people.Id;
    }

    /// <summary>
    /// Shows the people in a selection dialog. A false result empties SelectedClientList, so no
    /// earlier selection is left behind.
    /// </summary>
    private static void ShowClientListDialog(List<Person> personList)
    {
      var clientList = new ListOfNjBureauClients();
      clientList.DataContext = personList;

      var dialogOptions = new DialogOptions
      {
        DialogTitle = ResourcesBureauBase.Select_Client_To_Save_EMail_To,
        HideOkCancelButtons = false,
        AllowResize = true,
        DialogSize = new System.Windows.Size(500, 300)
      };

      var result = DialogWorkspace.ShowView(clientList, dialogOptions, () => true, null);
      if (result == false)
      {
        SelectedClientList.Clear();
      }
    }

    private static void GetPersonList(string email)
    {
      using (var dc = UnityForData.Mgr.Resolve<IBureauDbContext>())
      {
        // Unlike the other lookups, this comparison is case-sensitive.
        personList = dc.People.Where(p => p.Email == email).ToList();

        // Client parents are added to a copy, so the list being enumerated is not modified.
        // Example: sender 12 with clients 7 and 9 gives [12, 7, 9].
        List<Person> newPersonList = new List<Person>(personList);
        foreach (var perosonItem in personList)
        {
          foreach (var officialAssigment in perosonItem.OfficialAssignments)
          {
            if (officialAssigment.OfficialParent.IsClient)
              newPersonList.Add(officialAssigment.OfficialParent);
          }

          // Set for every matching sender record, so the last one wins, whether or not it relates
          // to the requested client.
          ContactPersonFk = perosonItem.Id;
        }

        personList = newPersonList;
      }
    }

    private static string GetAdminSmtpAddress(MailItem mail)
    {
      if (mail == null)
      {
        throw new ArgumentNullException();
      }

      // Cleared first so an address from an earlier mail cannot carry over.
      senderEmail = string.Empty;
      Account account = mail.SendUsingAccount;
      if (account != null)
      {
        senderEmail = account.SmtpAddress;
      }

      // Falls back to the session user's address only when the account gave an empty string.
      if (senderEmail == string.Empty)
      {
        senderEmail = mail.Session.CurrentUser.Address;
      }

      return senderEmail;
    }

    private static Person GetPerson()
    {
      Person person = null;
      using (var dc = UnityForData.Mgr.Resolve<IBureauDbContext>())
      {
        var personByEmail = dc.People.Where(p => p.Email == senderEmail).ToList();
        if (personByEmail.Any())
        {
          person = personByEmail.First();
        }
      }
      return person;
    }

    private static Person GetNjBureauAdmin()
    {
      admin = null;
      using (var dc = UnityForData.Mgr.Resolve<IBureauDbContext>())
      {
        // IsAdministrator is required only for the EmailInvoice match. An Email or Email2 match is
        // accepted for any person.
        var personByEmail = dc.People.Where(p => p.Email.ToLower() == senderEmail.ToLower() || p.Email2.ToLower() == senderEmail.ToLower() ||
          (p.EmailInvoice.ToLower() == senderEmail.ToLower() && p.IsAdministrator)).ToList();
        if (personByEmail.Any())
        {
          admin = personByEmail.First();
        }
      }
      return admin;
    }

    private static void SaveToNjCommunication(MailItem mailItem, int personId, int adminId, int? contactPersonFk, bool isSent)
    {
      try
      {
        using (var dbContext = UnityForData.Mgr.Resolve<IBureauDbContext>())
        {
          var saveMailItemInNjBureauDb = UnityForBureauBase.Mgr.Resolve<ISaveMailItemInNjBureauDb>();
          // An empty list means the record has no contact person.
          var contactPersonListFk = new List<int>();
          if (contactPersonFk != null)
          {
            contactPersonListFk.Add((int)contactPersonFk);
          }

          saveMailItemInNjBureauDb.Do(dbContext, mailItem, adminId, contactPersonListFk, null, personId, string.Empty, null, new List<int>(), isSent, null, null);
        }
      }
      catch (System.Exception)
      {
        // The exception is reported and not rethrown, so the caller's loop goes on to the next
        // person.
        MessageBox.Show(GetNativeOutlookWindow(), ResourcesBureauBase.Could_Not_Save_EMail_To_Bureau);
      }
    }
  }
}

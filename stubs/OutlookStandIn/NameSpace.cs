// Plain stand-in for Outlook (a host program): the session (profile) with its user and folders.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Outlook
{
    public class NameSpace
    {
        private readonly Dictionary<OlDefaultFolders, MAPIFolder> folders = new Dictionary<OlDefaultFolders, MAPIFolder>();

        internal NameSpace()
        {
            CurrentUser = CreateRecipient(Environment.UserName);
        }

        /// <summary>
        /// The profile's user; its Address is the sender of mail sent without an account.
        /// </summary>
        public Recipient CurrentUser { get; set; }

        public Recipient CreateRecipient(string recipientName)
        {
            return new Recipient(recipientName, (int)OlMailRecipientType.olTo);
        }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders folderType)
        {
            lock (folders)
            {
                MAPIFolder folder;
                if (!folders.TryGetValue(folderType, out folder))
                {
                    // Folders other than Sent Items are named after the enum value, such as
                    // olFolderInbox, where Outlook gives the folder's display name, such as Inbox.
                    folder = new MAPIFolder(folderType == OlDefaultFolders.olFolderSentMail ? "Sent Items" : folderType.ToString());
                    folders.Add(folderType, folder);
                }
                return folder;
            }
        }
    }

    public class MAPIFolder
    {
        internal MAPIFolder(string name)
        {
            Name = name;
            Items = new Items();
        }

        public string Name { get; private set; }

        public Items Items { get; private set; }
    }

    public class Account
    {
        public Account(string smtpAddress)
        {
            SmtpAddress = smtpAddress;
        }

        public string SmtpAddress { get; private set; }
    }
}

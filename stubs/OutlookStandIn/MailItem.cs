// Plain stand-in for Outlook (a host program): a mail item that keeps what is set on it, and is sent into Sent Items.
using System;
using System.Linq;

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// To, CC and BCC are the recipients of each kind, written as addresses separated by ";".
    /// Send raises the Send event and, unless it is cancelled, puts a copy of the item (user
    /// properties and attachments included) into the session's Sent Items folder.
    /// </summary>
    public class MailItem : ItemEvents_10_Event
    {
        private event ItemEvents_10_SendEventHandler send;
        private event ItemEvents_10_CloseEventHandler close;

        internal MailItem(NameSpace session)
        {
            Session = session;
            Recipients = new Recipients();
            Attachments = new Attachments();
            UserProperties = new UserProperties();
            Subject = string.Empty;
            Body = string.Empty;
        }

        public NameSpace Session { get; private set; }

        public Recipients Recipients { get; private set; }

        public Attachments Attachments { get; private set; }

        public UserProperties UserProperties { get; private set; }

        public string To
        {
            get { return Recipients.GetAddresses(OlMailRecipientType.olTo); }
            set { Recipients.SetAddresses(OlMailRecipientType.olTo, value); }
        }

        public string CC
        {
            get { return Recipients.GetAddresses(OlMailRecipientType.olCC); }
            set { Recipients.SetAddresses(OlMailRecipientType.olCC, value); }
        }

        public string BCC
        {
            get { return Recipients.GetAddresses(OlMailRecipientType.olBCC); }
            set { Recipients.SetAddresses(OlMailRecipientType.olBCC, value); }
        }

        public string Subject { get; set; }

        public string Body { get; set; }

        /// <summary>
        /// The account the mail goes out through; null sends it as the session's current user.
        /// </summary>
        public Account SendUsingAccount { get; set; }

        /// <summary>
        /// Set when the item is sent.
        /// </summary>
        public string SenderEmailAddress { get; set; }

        public bool Sent { get; private set; }

        public DateTime SentOn { get; private set; }

        /// <summary>
        /// True once the item has been shown to the user.
        /// </summary>
        public bool Displayed { get; private set; }

        public void Display(bool modal = false)
        {
            Displayed = true;
        }

        public void Send()
        {
            if (Sent)
                throw new InvalidOperationException("The item has already been sent.");

            var cancel = false;
            var sendHandler = send;
            if (sendHandler != null)
                sendHandler(ref cancel);
            if (cancel)
                return;

            Sent = true;
            SentOn = DateTime.Now;
            SenderEmailAddress = SendUsingAccount != null && !string.IsNullOrEmpty(SendUsingAccount.SmtpAddress)
                ? SendUsingAccount.SmtpAddress
                : Session.CurrentUser.Address;
            Displayed = false;
            Session.GetDefaultFolder(OlDefaultFolders.olFolderSentMail).Items.Add(CopySent());
        }

        /// <summary>
        /// Closes the item's window: raises the Close event, which may keep it open.
        /// </summary>
        public void Close(OlInspectorClose saveMode)
        {
            var cancel = false;
            var closeHandler = close;
            if (closeHandler != null)
                closeHandler(ref cancel);
            if (!cancel)
                Displayed = false;
        }

        private MailItem CopySent()
        {
            var copy = new MailItem(Session)
            {
                Subject = Subject,
                Body = Body,
                SendUsingAccount = SendUsingAccount,
                SenderEmailAddress = SenderEmailAddress,
                Sent = true,
                SentOn = SentOn
            };
            foreach (var recipient in Recipients.Cast<Recipient>())
                copy.Recipients.Add(recipient.Address).Type = recipient.Type;
            foreach (var attachment in Attachments.Cast<Attachment>())
                copy.Attachments.AddCopy(attachment);
            foreach (var property in UserProperties.Cast<UserProperty>())
                copy.UserProperties.Add(property.Name, property.Type).Value = property.Value;
            return copy;
        }

        event ItemEvents_10_SendEventHandler ItemEvents_10_Event.Send
        {
            add { send += value; }
            remove { send -= value; }
        }

        event ItemEvents_10_CloseEventHandler ItemEvents_10_Event.Close
        {
            add { close += value; }
            remove { close -= value; }
        }
    }
}

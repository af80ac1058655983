// Plain stand-in for Outlook (a host program): the recipients of a mail item and their address entries.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Outlook
{
    public class Recipients : IEnumerable
    {
        private readonly List<Recipient> recipients = new List<Recipient>();

        public int Count
        {
            get { return recipients.Count; }
        }

        /// <summary>
        /// Adds a To recipient.
        /// </summary>
        public Recipient Add(string name)
        {
            var recipient = new Recipient(name, (int)OlMailRecipientType.olTo);
            recipients.Add(recipient);
            return recipient;
        }

        public IEnumerator GetEnumerator()
        {
            return recipients.ToList().GetEnumerator();
        }

        internal string GetAddresses(OlMailRecipientType type)
        {
            return string.Join("; ", recipients.Where(x => x.Type == (int)type).Select(x => x.Address));
        }

        internal void SetAddresses(OlMailRecipientType type, string addresses)
        {
            recipients.RemoveAll(x => x.Type == (int)type);
            if (addresses == null)
                return;
            foreach (var address in addresses.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                                             .Select(x => x.Trim())
                                             .Where(x => x.Length > 0))
                recipients.Add(new Recipient(address, (int)type));
        }
    }

    public class Recipient
    {
        internal Recipient(string address, int type)
        {
            Name = address;
            Address = address;
            Type = type;
            AddressEntry = new AddressEntry(address);
        }

        public string Name { get; private set; }

        public string Address { get; private set; }

        /// <summary>
        /// To, CC or BCC, as an OlMailRecipientType value.
        /// </summary>
        public int Type { get; set; }

        public AddressEntry AddressEntry { get; private set; }
    }

    /// <summary>
    /// The stand-in knows only internet (SMTP) addresses, so it has no Exchange users.
    /// </summary>
    public class AddressEntry
    {
        internal AddressEntry(string address)
        {
            Address = address;
            Name = address;
            Type = "SMTP";
        }

        public string Address { get; private set; }

        public string Name { get; private set; }

        public string Type { get; private set; }

        /// <summary>
        /// The Exchange user behind an Exchange entry ("EX"); null for any other entry.
        /// </summary>
        public ExchangeUser GetExchangeUser()
        {
            return string.Equals(Type, "EX", StringComparison.OrdinalIgnoreCase) ? new ExchangeUser(Address) : null;
        }
    }

    public class ExchangeUser
    {
        internal ExchangeUser(string primarySmtpAddress)
        {
            PrimarySmtpAddress = primarySmtpAddress;
        }

        public string PrimarySmtpAddress { get; private set; }
    }
}

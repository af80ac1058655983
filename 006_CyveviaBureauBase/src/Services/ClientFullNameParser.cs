using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services
{
    /// <summary>
    /// The name a client is shown under in lists of clients.
    /// </summary>
    public static class ClientFullNameParser
    {
        /// <summary>
        /// "ClientNumber Name" (the number left out when the client has none); the name is the
        /// person's own for a private person and the company name for any other type.
        /// </summary>
        public static string Parse(Person person)
        {
            return person.ClientFullName;
        }
    }
}

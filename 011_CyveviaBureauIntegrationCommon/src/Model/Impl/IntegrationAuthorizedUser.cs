/*
 * Mutable holder for the id of the logged-in person.
 */
using Cyvevia.Bureau.Integration.Common.Model;

namespace Cyvevia.Bureau.Integration.Common.Model.Impl
{
    public class IntegrationAuthorizedUser : IIntegrationAuthorizedUser
    {
        public int LoggedInPersonId { get; set; }
    }
}

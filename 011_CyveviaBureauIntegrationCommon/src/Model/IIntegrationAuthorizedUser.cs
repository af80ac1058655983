/*
 * Defines a contract requiring a readable and writable integer person id.
 */
namespace Cyvevia.Bureau.Integration.Common.Model
{
    public interface IIntegrationAuthorizedUser
    {
        /// <summary>
        /// Implementers must let callers set this value.
        /// </summary>
        int LoggedInPersonId { get; set; }
    }
}

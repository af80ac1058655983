/*
 * Value type that pairs an integration extension with the outcome of one action and a message;
 * ResultMessageHelper prints the entries whose message is not blank.
 */
using Cyvevia.Bureau.Integration.Common.Enums;

namespace Cyvevia.Bureau.Integration.Common.Entities
{
    public struct IntegrationActionResultEntity
    {
        /// <summary>
        /// The chained this() call zero-initialises the auto-property backing fields, so the struct
        /// is fully assigned before the setters below run.
        /// </summary>
        public IntegrationActionResultEntity(BureauIntegrationExtensionEnum extension, BureauIntegrationResultEnum result, string message)
            : this()
        {
            ExtensionType = extension;
            Result = result;
            Message = message;
        }

        public BureauIntegrationExtensionEnum ExtensionType { get; set; }

        public BureauIntegrationResultEnum Result { get; set; }

        public string Message { get; set; }
    }
}

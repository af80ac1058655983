/*
 * Carries the check messages produced by one extension. The constructor turns a null list into an
 * empty one, so GetIntegrationCheckingResult can call Any on it.
 */
using Cyvevia.Bureau.Integration.Common.Enums;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Integration.Common.Entities
{
    public struct IntegrationCheckingEntity
    {
        public BureauIntegrationExtensionEnum ExtensionType;
        public List<string> MessageList;

        public IntegrationCheckingEntity(BureauIntegrationExtensionEnum extension, List<string> messageList)
        {
            ExtensionType = extension;
            MessageList = messageList ?? new List<string>();
        }
    }
}

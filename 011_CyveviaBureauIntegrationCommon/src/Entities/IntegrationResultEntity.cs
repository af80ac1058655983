/*
 * Plain class that pairs an integration extension with an Ok or Error outcome.
 */
using Cyvevia.Bureau.Integration.Common.Enums;

namespace Cyvevia.Bureau.Integration.Common.Entities
{
    public class IntegrationResultEntity
    {
        public BureauIntegrationExtensionEnum Extension { get; set; }

        public BureauIntegrationResultEnum Result { get; set; }
    }
}

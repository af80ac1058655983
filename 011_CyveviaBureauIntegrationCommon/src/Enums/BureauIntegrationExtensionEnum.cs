/*
 * Lists the integration extensions and maps each one to a localised display name from resources.
 * ResultMessageHelper puts that name in front of every message it prints.
 */
using Cyvevia.Bureau.Integration.Common.Properties;

namespace Cyvevia.Bureau.Integration.Common.Enums
{
    public enum BureauIntegrationExtensionEnum
    {
        TimeView = 0,
        C5 = 1
    }

    public static class ExtensionsEnumUtility
    {
        public static string GetDescription(this BureauIntegrationExtensionEnum value)
        {
            switch (value)
            {
                case BureauIntegrationExtensionEnum.TimeView:
                    return ResourcesIntegrationCommon.Extension_TimeView;
                case BureauIntegrationExtensionEnum.C5:
                    return ResourcesIntegrationCommon.Extension_C5;
            }
            // Any value outside the two named members, such as a cast from 2, gets an empty
            // description.
            return string.Empty;
        }
    }
}

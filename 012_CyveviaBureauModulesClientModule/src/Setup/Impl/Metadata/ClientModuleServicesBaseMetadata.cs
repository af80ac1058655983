/*
 * Holds member-name strings as compile-time constants, plus a PropertyPath for IsMyOfficesActive
 * that is built from the matching constant on each read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Setup.Impl.Metadata
{
    public static class ClientModuleServicesBaseMetadata
    {
        public const string _settingDbFacade = "_settingDbFacade";
        public const string container = "container";
        public const string GetAuthorizations = "GetAuthorizations";
        public const string IsMyOfficesActive = "IsMyOfficesActive";

        public static PropertyPath IsMyOfficesActivePath { get { return new PropertyPath(IsMyOfficesActive); } }
    }
}

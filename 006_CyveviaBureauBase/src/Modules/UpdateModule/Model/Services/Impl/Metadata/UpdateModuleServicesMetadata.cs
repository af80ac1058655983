/*
 * Holds string constants, each equal to its identifier. Five lowercase names cover a container and
 * the update and server converter views and view models. Four PascalCase names pair each
 * ReturnDefaultView variant with a matching EnsureDefaultIsInitialized variant.
 */
using Cyvevia.Base.Modules.AppFramework.Model.Services.ApplicationWindowMgr;
using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Services;
using Cyvevia.Bureau.Base.Services.Dialogs.Model.Metadata;
using Cyvevia.Bureau.Base.Modules.UpdateModule.ViewModels;

namespace Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Services.Impl.Metadata
{
    public static class UpdateModuleServicesMetadata
    {
        public const string container = "container";
        public const string updateModuleView = "updateModuleView";
        public const string updateModuleVM = "updateModuleVM";
        public const string serverConverterView = "serverConverterView";
        public const string serverConverterVM = "serverConverterVM";
        /// <summary>
        /// ReturnDefaultView and ReturnDefaultViewForServerConverter hold the same values as the
        /// constants of those names in IUpdateModuleServicesMetadata.
        /// </summary>
        public const string ReturnDefaultView = "ReturnDefaultView";
        public const string EnsureDefaultIsInitialized = "EnsureDefaultIsInitialized";
        public const string ReturnDefaultViewForServerConverter = "ReturnDefaultViewForServerConverter";
        public const string EnsureDefaultIsInitializedForServerConverter = "EnsureDefaultIsInitializedForServerConverter";
    }
}

/*
 * String constants whose values equal their own identifiers, covering the public operations also
 * named in IClientModuleServicesMetadata plus further names not declared on IClientModuleServices.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Setup.Impl.Metadata
{
    public static class ClientModuleServicesMetadata
    {
        /// <summary>
        /// dataFacade, defaultClientView and defaultClientViewModel start in lowercase, unlike the
        /// operation names below.
        /// </summary>
        public const string dataFacade = "dataFacade";
        public const string defaultClientView = "defaultClientView";
        public const string defaultClientViewModel = "defaultClientViewModel";
        public const string ReturnDefaultView = "ReturnDefaultView";
        public const string OpenClientDetailTab = "OpenClientDetailTab";
        public const string OpenNewClientDetailTab = "OpenNewClientDetailTab";
        public const string OpenNewClientDetailsTab = "OpenNewClientDetailsTab";
        public const string ActivateAndFocusClientListOnClientListTab = "ActivateAndFocusClientListOnClientListTab";
        public const string ShowClientList = "ShowClientList";
        /// <summary>
        /// EnsureDefaultIsInitiated, Unloaded, Loaded and TrySetIsCurrentlyShowing have no matching
        /// method on IClientModuleServices.
        /// </summary>
        public const string EnsureDefaultIsInitiated = "EnsureDefaultIsInitiated";
        public const string Unloaded = "Unloaded";
        public const string Loaded = "Loaded";
        public const string TrySetIsCurrentlyShowing = "TrySetIsCurrentlyShowing";
        public const string ShowNewClientCommunicationDialog = "ShowNewClientCommunicationDialog";
    }
}

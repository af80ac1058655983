/*
 * String constants equal to their identifiers, each naming a method declared on
 * IClientModuleServices.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Setup.Metadata
{
    public static class IClientModuleServicesMetadata
    {
        public const string ReturnDefaultView = "ReturnDefaultView";
        public const string OpenClientDetailTab = "OpenClientDetailTab";
        public const string OpenNewClientDetailTab = "OpenNewClientDetailTab";
        public const string ShowClientList = "ShowClientList";
        public const string ShowNewClientCommunicationDialog = "ShowNewClientCommunicationDialog";
        public const string OpenNewClientDetailsTab = "OpenNewClientDetailsTab";
        /// <summary>
        /// The value wraps onto the next line, but it is still one literal identical to the
        /// constant's name.
        /// </summary>
        public const string ActivateAndFocusClientListOnClientListTab =
            "ActivateAndFocusClientListOnClientListTab";
    }
}

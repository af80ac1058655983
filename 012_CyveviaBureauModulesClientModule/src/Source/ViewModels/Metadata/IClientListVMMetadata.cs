/*
 * Holds five string constants, each valued as its own identifier; being const, each value is
 * copied into any referencing assembly at compile time, so changing one needs those assemblies
 * rebuilt.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Metadata
{
    public static class IClientListVMMetadata
    {
        public const string OpenClientDetailTab = "OpenClientDetailTab";
        public const string OpenSubjectAsNewDetailTab = "OpenSubjectAsNewDetailTab";
        public const string OpenNewClientDetailsTab = "OpenNewClientDetailsTab";
        public const string ShowClientList = "ShowClientList";
        public const string ActivateAndFocusClientListOnClientListTab = "ActivateAndFocusClientListOnClientListTab";
    }
}

/*
 * Static flags for the client module views. Both presets in VersionManagerService assign all
 * eleven of them, so every one is false under Light. Standard leaves all true except
 * ShowCreateClientFromTemplate.
 */
namespace Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl
{
    public class ClientModuleVersionSettings
    {
        public static bool ShowSimpleOperationView { get; set; }
        public static bool ShowEditOperationButton { get; set; }
        public static bool ShowCreateNewFolder { get; set; }
        public static bool ShowCheckInCheckOutDocument { get; set; }
        public static bool ShowButtons { get; set; }
        public static bool ShowContextMenuOnFolderOrDocument { get; set; }
        public static bool ShowMassUpdateSetCoWorkerForMoment { get; set; }
        public static bool ShowMassUpdateSetStartDate { get; set; }
        public static bool ShowMassUpdateSetEndDate { get; set; }
        public static bool ShowCreateClientFromTemplate { get; set; }
        public static bool ShowIKryss { get; set; }
    }
}

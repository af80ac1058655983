/*
 * Gives the names Do and ActivityItemVM as constants, with a fresh binding path for the latter.
 * ActivityItemVM is upper-case here, unlike the create contract's activityItemVM.
 */
#region Using

using System.Windows;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.ActivitiesTab.ViewModels;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.ActivitiesTab.Model.Tasks.Metadata {
    public static class IEditActivityItemTaskMetadata {
        public const string Do = "Do";
        public const string ActivityItemVM = "ActivityItemVM";

        public static PropertyPath ActivityItemVMPath {
            get { return new PropertyPath(ActivityItemVM); }
        }
    }
}

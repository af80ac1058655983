/*
 * Gives the names Do and activityItemVM as constants, with a fresh binding path for the latter;
 * both values equal those in CreateNewActivityItemTaskMetadata.
 */
#region Using

using System.Windows;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.ActivitiesTab.ViewModels;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.ActivitiesTab.Model.Tasks.Metadata {
    public static class ICreateNewActivityItemMetadata {
        public const string Do = "Do";
        public const string activityItemVM = "activityItemVM";

        public static PropertyPath activityItemVMPath {
            get { return new PropertyPath(activityItemVM); }
        }
    }
}

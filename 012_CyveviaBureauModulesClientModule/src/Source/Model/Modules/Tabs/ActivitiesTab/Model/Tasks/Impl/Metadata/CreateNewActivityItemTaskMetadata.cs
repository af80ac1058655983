/*
 * Names members of the create-new-activity-item task as string constants equal to their
 * identifiers, and exposes four of them as binding paths made anew on each read. Its set overlaps
 * EditActivityItemTaskMetadata. The item view model name is lower-case here (activityItemVM),
 * whereas the edit metadata uses ActivityItemVM.
 */
#region Using

using System.Windows;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.ActivitiesTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.ActivitiesTab.ViewModels.Impl;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.ActivitiesTab.Model.Tasks.Impl.Metadata {
    public static class CreateNewActivityItemTaskMetadata {
        public const string showDialogTask = "showDialogTask";
        /// <summary>
        /// createNewRecurrenceTask and getDefaultActivityPriorityTask have no counterpart in the
        /// edit task metadata; the other task names appear in both classes.
        /// </summary>
        public const string createNewRecurrenceTask = "createNewRecurrenceTask";
        public const string attachDocumentTask = "attachDocumentTask";
        public const string configurator = "configurator";
        public const string client = "client";
        public const string checkIfAuthorizedToEditClientTask = "checkIfAuthorizedToEditClientTask";
        public const string getDefaultActivityPriorityTask = "getDefaultActivityPriorityTask";
        public const string AttachDocumentCommand = "AttachDocumentCommand";
        public const string CreateCommunicationCommand = "CreateCommunicationCommand";
        public const string CommunicationObjectB = "CommunicationObjectB";
        /// <summary>
        /// This has the same value as activityItemVM in ICreateNewActivityItemMetadata, which also
        /// defines a path for it.
        /// </summary>
        public const string activityItemVM = "activityItemVM";
        public const string Do = "Do";
        public const string AttachDocumentCommandExecute = "AttachDocumentCommandExecute";
        public const string CreateCommunication = "CreateCommunication";

        public static PropertyPath AttachDocumentCommandPath {
            get { return new PropertyPath(AttachDocumentCommand); }
        }

        public static PropertyPath CreateCommunicationCommandPath {
            get { return new PropertyPath(CreateCommunicationCommand); }
        }

        public static PropertyPath CommunicationObjectBPath {
            get { return new PropertyPath(CommunicationObjectB); }
        }

        /// <summary>
        /// The member name and path text are lower-case, so a path from this getter and one from
        /// the edit metadata's ActivityItemVMPath carry different names.
        /// </summary>
        public static PropertyPath activityItemVMPath {
            get { return new PropertyPath(activityItemVM); }
        }
    }
}

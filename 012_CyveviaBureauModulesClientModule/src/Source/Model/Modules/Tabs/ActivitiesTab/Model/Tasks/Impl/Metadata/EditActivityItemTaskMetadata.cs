/*
 * Names members of the edit-activity-item task as string constants equal to their identifiers. It
 * builds binding paths on each read for AttachDocumentCommand, CreateCommunicationCommand,
 * CommunicationObjectB and ActivityItemVM. It shares most names with the create task metadata, but
 * the item view model name here is the upper-case ActivityItemVM. SetActivityRecurrenceType
 * appears only in this class.
 */
#region Using

using System.Windows;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.ActivitiesTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.ActivitiesTab.ViewModels.Impl;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.ActivitiesTab.Model.Tasks.Impl.Metadata {
    public static class EditActivityItemTaskMetadata {
        public const string showDialogTask = "showDialogTask";
        public const string attachDocumentTask = "attachDocumentTask";
        public const string client = "client";
        public const string configurator = "configurator";
        public const string checkIfAuthorizedToEditClientTask = "checkIfAuthorizedToEditClientTask";
        public const string AttachDocumentCommand = "AttachDocumentCommand";
        public const string CreateCommunicationCommand = "CreateCommunicationCommand";
        public const string CommunicationObjectB = "CommunicationObjectB";
        /// <summary>
        /// This has the same value as ActivityItemVM in IEditActivityItemTaskMetadata.
        /// </summary>
        public const string ActivityItemVM = "ActivityItemVM";
        public const string Do = "Do";
        /// <summary>
        /// No path getter exists for this name. It and the two names below it are plain strings
        /// only.
        /// </summary>
        public const string SetActivityRecurrenceType = "SetActivityRecurrenceType";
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

        public static PropertyPath ActivityItemVMPath {
            // The path text is "ActivityItemVM", which differs in case from the path in the create
            // metadata.
            get { return new PropertyPath(ActivityItemVM); }
        }
    }
}

/*
 * Names members of the mail conflict handler view model as string constants equal to their
 * identifiers; only ConflictListB, SaveCommand and DeleteConflictCommand get binding paths. Const
 * values are substituted into callers at build time, so an edited value reaches a caller only
 * after that caller is rebuilt.
 */
#region Using

using System.Windows;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.ViewModels.Impl.Metadata {
    public static class MailConflictHandlerVMMetadata {
        public const string configurator = "configurator";
        public const string context = "context";
        public const string removeMailConflictFolderForCommunicationIdTask = "removeMailConflictFolderForCommunicationIdTask";
        public const string saveMailItemInNjBureauDb = "saveMailItemInNjBureauDb";
        public const string appServices = "appServices";
        public const string Refresh = "Refresh";
        /// <summary>
        /// Execute and CanExecute pairs such as SaveCommandExecute and SaveCommandCanExecute are
        /// separate strings, and neither has a binding path here.
        /// </summary>
        public const string SaveCommandExecute = "SaveCommandExecute";
        public const string IsSent = "IsSent";
        public const string SaveCommandCanExecute = "SaveCommandCanExecute";
        public const string removeAttachmentList = "removeAttachmentList";
        public const string DeleteConflictExecute = "DeleteConflictExecute";
        public const string DeleteConflictCanExecute = "DeleteConflictCanExecute";
        public const string ConflictListB = "ConflictListB";
        public const string SaveCommand = "SaveCommand";
        public const string DeleteConflictCommand = "DeleteConflictCommand";

        public static PropertyPath ConflictListBPath {
            // This returns a new PropertyPath on every read, so two reads compared by reference
            // are never the same object.
            get { return new PropertyPath(ConflictListB); }
        }

        public static PropertyPath SaveCommandPath {
            get { return new PropertyPath(SaveCommand); }
        }

        public static PropertyPath DeleteConflictCommandPath {
            get { return new PropertyPath(DeleteConflictCommand); }
        }
    }
}

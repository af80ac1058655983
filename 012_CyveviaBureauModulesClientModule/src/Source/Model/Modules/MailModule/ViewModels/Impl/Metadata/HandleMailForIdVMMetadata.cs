/*
 * Lists member names of the handle-mail-for-id view model as string constants equal to their
 * identifiers, with binding paths for three of them; a new PropertyPath is created on every read.
 */
#region Using

using System.Windows;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.ViewModels.Impl.Metadata {
    public static class HandleMailForIdVMMetadata {
        public const string setupConfigurator = "setupConfigurator";
        public const string Init = "Init";
        public const string AfterSetSelectedSearchableEntityB = "AfterSetSelectedSearchableEntityB";
        /// <summary>
        /// SearchableEntitiesB, SelectedSearchableEntityB and Init also appear with the same values
        /// in IHandleMailForIdVMMetadata.
        /// </summary>
        public const string SearchableEntitiesB = "SearchableEntitiesB";
        public const string SelectedSearchableEntityB = "SelectedSearchableEntityB";
        public const string HandleNoteForIdAction = "HandleNoteForIdAction";

        public static PropertyPath SearchableEntitiesBPath {
            get { return new PropertyPath(SearchableEntitiesB); }
        }

        public static PropertyPath SelectedSearchableEntityBPath {
            get { return new PropertyPath(SelectedSearchableEntityB); }
        }

        public static PropertyPath HandleNoteForIdActionPath {
            get { return new PropertyPath(HandleNoteForIdAction); }
        }
    }
}

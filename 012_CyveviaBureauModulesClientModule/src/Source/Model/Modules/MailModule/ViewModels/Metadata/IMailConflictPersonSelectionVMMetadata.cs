/*
 * Holds three member names as string constants, each with a binding path built fresh on every
 * read. The values equal the same-named constants in MailConflictPersonSelectionVMMetadata.
 */
#region Using

using System.Windows;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.ViewModels.Metadata {
    public static class IMailConflictPersonSelectionVMMetadata {
        /// <summary>
        /// These values are substituted into the code that uses them at build time.
        /// </summary>
        public const string IsOkExecuted = "IsOkExecuted";
        public const string SelectedSlimPersonB = "SelectedSlimPersonB";
        public const string MatchingClientsB = "MatchingClientsB";

        public static PropertyPath IsOkExecutedPath {
            get { return new PropertyPath(IsOkExecuted); }
        }

        public static PropertyPath SelectedSlimPersonBPath {
            get { return new PropertyPath(SelectedSlimPersonB); }
        }

        public static PropertyPath MatchingClientsBPath {
            get { return new PropertyPath(MatchingClientsB); }
        }
    }
}

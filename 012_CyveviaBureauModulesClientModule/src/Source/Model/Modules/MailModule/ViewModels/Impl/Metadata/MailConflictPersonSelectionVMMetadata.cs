/*
 * Names members of the mail conflict person selection view model as string constants equal to
 * their identifiers, and exposes thirteen of them as binding paths created anew on each read.
 * IsOkExecuted, SelectedSlimPersonB and MatchingClientsB repeat with the same values in
 * IMailConflictPersonSelectionVMMetadata. CanBeClosed, PerformOnClose and ReturnedOnClose equal
 * the same-named constants in PrintLabelsVMMetadata.
 */
#region Using

using System.Windows;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.ViewModels.Impl.Metadata {
    public static class MailConflictPersonSelectionVMMetadata {
        /// <summary>
        /// configurator, DeleteSelectedPerson, AddSelectedPerson, AfterSelectedSlimPerson and
        /// OnCloseRequest get no path property here, so callers that need one must build it from
        /// the constant.
        /// </summary>
        public const string configurator = "configurator";
        public const string DeleteSelectedPerson = "DeleteSelectedPerson";
        public const string AddSelectedPerson = "AddSelectedPerson";
        public const string AfterSelectedSlimPerson = "AfterSelectedSlimPerson";
        public const string MatchingClientsB = "MatchingClientsB";
        public const string SelectablePersonListB = "SelectablePersonListB";
        public const string HeaderTextB = "HeaderTextB";
        /// <summary>
        /// This has the same value as the constant of this name in MailConflictItemVMMetadata, so a
        /// path built from either is textually identical.
        /// </summary>
        public const string LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";
        public const string SelectedPersonB = "SelectedPersonB";
        public const string SelectedSlimPersonB = "SelectedSlimPersonB";
        public const string IsOkExecuted = "IsOkExecuted";
        public const string DeleteCommand = "DeleteCommand";
        public const string OkCommand = "OkCommand";
        public const string CancelCommand = "CancelCommand";
        public const string CanBeClosed = "CanBeClosed";
        public const string PerformOnClose = "PerformOnClose";
        public const string ReturnedOnClose = "ReturnedOnClose";
        public const string OnCloseRequest = "OnCloseRequest";

        public static PropertyPath MatchingClientsBPath {
            get { return new PropertyPath(MatchingClientsB); }
        }

        public static PropertyPath SelectablePersonListBPath {
            get { return new PropertyPath(SelectablePersonListB); }
        }

        public static PropertyPath HeaderTextBPath {
            get { return new PropertyPath(HeaderTextB); }
        }

        public static PropertyPath LoggedInAdminOfficeIdBPath {
            get { return new PropertyPath(LoggedInAdminOfficeIdB); }
        }

        public static PropertyPath SelectedPersonBPath {
            get { return new PropertyPath(SelectedPersonB); }
        }

        public static PropertyPath SelectedSlimPersonBPath {
            get { return new PropertyPath(SelectedSlimPersonB); }
        }

        public static PropertyPath IsOkExecutedPath {
            // This builds a path from IsOkExecuted. The interface metadata class has an equivalent
            // getter that returns an equal but separate instance.
            get { return new PropertyPath(IsOkExecuted); }
        }

        public static PropertyPath DeleteCommandPath {
            get { return new PropertyPath(DeleteCommand); }
        }

        public static PropertyPath OkCommandPath {
            get { return new PropertyPath(OkCommand); }
        }

        public static PropertyPath CancelCommandPath {
            get { return new PropertyPath(CancelCommand); }
        }

        public static PropertyPath CanBeClosedPath {
            // Each read allocates a new path. A caller that binds many times can hold one
            // instance, since nothing here depends on when the path is created.
            get { return new PropertyPath(CanBeClosed); }
        }

        public static PropertyPath PerformOnClosePath {
            get { return new PropertyPath(PerformOnClose); }
        }

        public static PropertyPath ReturnedOnClosePath {
            get { return new PropertyPath(ReturnedOnClose); }
        }
    }
}

/*
 * Collects member names of the client activities tab view model as string constants and wraps a
 * subset of them in WPF PropertyPath objects for binding. The constants are compile-time literals,
 * so referencing assemblies embed their values and must be rebuilt when one changes. Each Path
 * getter constructs a new PropertyPath from the matching constant on every read and parses it as a
 * single-step path, since none of the strings contains a dot or indexer. Names without a Path
 * getter, such as CommandsInit or RefreshActivitiesList, exist only as strings.
 */
#region Using Directives

using System.Windows;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.ActivitiesTab.ViewModels.Impl.Metadata {

    public static class ClientActivitiesTabVMMetadata {

        public const string appServices = @"appServices";

        public const string configurator = @"configurator";

        public const string editActivityItemTask = @"editActivityItemTask";

        public const string createNewActivityItemTask = @"createNewActivityItemTask";

        /// <summary>
        /// selectedActivityItem and SelectedActivityItem differ only in the case of the first
        /// letter. C# keeps them as two constants, and choosing the wrong one yields a different
        /// string.
        /// </summary>
        public const string selectedActivityItem = @"selectedActivityItem";

        /// <summary>
        /// The value keeps the leading underscore, so it differs from ClientFacade by more than
        /// letter case.
        /// </summary>
        public const string _clientFacade = @"_clientFacade";

        public const string ClientFacade = @"ClientFacade";

        public const string LoadClientFacade = @"LoadClientFacade";

        public const string AdminFacade = @"AdminFacade";

        public const string ActivityFacade = @"ActivityFacade";

        public const string SelectedActivityItem = @"SelectedActivityItem";

        public const string ActivityItemVMListB = @"ActivityItemVMListB";

        public const string CreateNewActivityCommand = @"CreateNewActivityCommand";

        public const string EditActivityCommand = @"EditActivityCommand";

        public const string DeleteActivityCommand = @"DeleteActivityCommand";

        public const string DeleteSelectedActivtiesCommand = @"DeleteSelectedActivtiesCommand";

        public const string IsShowActiveActivitiesB = @"IsShowActiveActivitiesB";

        /// <summary>
        /// communicationObject and CommunicationObject are another pair that differ only in letter
        /// case; only the capitalised one has a PropertyPath getter.
        /// </summary>
        public const string communicationObject = @"communicationObject";

        public const string CommunicationObject = @"CommunicationObject";

        public const string CommandsInit = @"CommandsInit";

        public const string EditActivityCommandExecute = @"EditActivityCommandExecute";

        public const string CreateNewActivityCommandExecute = @"CreateNewActivityCommandExecute";

        public const string DeleteActivityCommandExecute = @"DeleteActivityCommandExecute";

        public const string DeleteSelectedActivties = @"DeleteSelectedActivties";

        public const string OnSubjectChanged = @"OnSubjectChanged";

        public const string RefreshActivitiesList = @"RefreshActivitiesList";

        /// <summary>
        /// If the string does not match a property on the binding source, WPF does not throw. The
        /// binding simply produces no value and reports a binding error in trace output.
        /// </summary>
        public static System.Windows.PropertyPath ClientFacadePath {
            get {
                return new System.Windows.PropertyPath(ClientActivitiesTabVMMetadata.ClientFacade);
            }
        }

        public static System.Windows.PropertyPath AdminFacadePath {
            get {
                return new System.Windows.PropertyPath(ClientActivitiesTabVMMetadata.AdminFacade);
            }
        }

        public static System.Windows.PropertyPath ActivityFacadePath {
            get {
                return new System.Windows.PropertyPath(ClientActivitiesTabVMMetadata.ActivityFacade);
            }
        }

        public static System.Windows.PropertyPath SelectedActivityItemPath {
            get {
                return new System.Windows.PropertyPath(ClientActivitiesTabVMMetadata.SelectedActivityItem);
            }
        }

        public static System.Windows.PropertyPath ActivityItemVMListBPath {
            get {
                return new System.Windows.PropertyPath(ClientActivitiesTabVMMetadata.ActivityItemVMListB);
            }
        }

        public static System.Windows.PropertyPath CreateNewActivityCommandPath {
            get {
                return new System.Windows.PropertyPath(ClientActivitiesTabVMMetadata.CreateNewActivityCommand);
            }
        }

        public static System.Windows.PropertyPath EditActivityCommandPath {
            get {
                return new System.Windows.PropertyPath(ClientActivitiesTabVMMetadata.EditActivityCommand);
            }
        }

        public static System.Windows.PropertyPath DeleteActivityCommandPath {
            get {
                return new System.Windows.PropertyPath(ClientActivitiesTabVMMetadata.DeleteActivityCommand);
            }
        }

        /// <summary>
        /// Built from DeleteSelectedActivtiesCommand, so the path text is exactly that spelling.
        /// DeleteSelectedActivties is a separate constant with no path.
        /// </summary>
        public static System.Windows.PropertyPath DeleteSelectedActivtiesCommandPath {
            get {
                return new System.Windows.PropertyPath(ClientActivitiesTabVMMetadata.DeleteSelectedActivtiesCommand);
            }
        }

        public static System.Windows.PropertyPath IsShowActiveActivitiesBPath {
            get {
                return new System.Windows.PropertyPath(ClientActivitiesTabVMMetadata.IsShowActiveActivitiesB);
            }
        }

        public static System.Windows.PropertyPath CommunicationObjectPath {
            get {
                return new System.Windows.PropertyPath(ClientActivitiesTabVMMetadata.CommunicationObject);
            }
        }
    }
}

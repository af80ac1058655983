/*
 * Gives the member names of the new material file view model as string constants equal to their
 * identifiers, and a PropertyPath for five of them, each made anew on every read.
 */
using Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels.Metadata
{
    /// <summary>
    /// Metadata class for Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels.INewMaterialFileVM
    /// </summary>
    public static class INewMaterialFileVMMetadata
    {
                /// <summary>
                /// LoggedInAdminIdB and LoggedInAdminOfficeIdB share a prefix, so picking the wrong
                /// one still compiles and yields a valid but different path.
                /// </summary>
                public const string LoggedInAdminIdB = "LoggedInAdminIdB";
        public const string LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";
        public const string Client = "Client";
        public const string HasItemsB = "HasItemsB";
        /// <summary>
        /// SetStartValues is the only name here without a Path property.
        /// </summary>
        public const string SetStartValues = "SetStartValues";
        public const string HasUserClosedAnyCheckPointsInDialog = "HasUserClosedAnyCheckPointsInDialog";

        public static System.Windows.PropertyPath LoggedInAdminIdBPath
        {
            get { return new System.Windows.PropertyPath(LoggedInAdminIdB); }
        }

        public static System.Windows.PropertyPath LoggedInAdminOfficeIdBPath
        {
            get { return new System.Windows.PropertyPath(LoggedInAdminOfficeIdB); }
        }

        public static System.Windows.PropertyPath ClientPath
        {
            get { return new System.Windows.PropertyPath(Client); }
        }

        public static System.Windows.PropertyPath HasItemsBPath
        {
            get { return new System.Windows.PropertyPath(HasItemsB); }
        }

        /// <summary>
        /// The path is built from the full HasUserClosedAnyCheckPointsInDialog constant.
        /// </summary>
        public static System.Windows.PropertyPath HasUserClosedAnyCheckPointsInDialogPath
        {
            get { return new System.Windows.PropertyPath(HasUserClosedAnyCheckPointsInDialog); }
        }
    }
}

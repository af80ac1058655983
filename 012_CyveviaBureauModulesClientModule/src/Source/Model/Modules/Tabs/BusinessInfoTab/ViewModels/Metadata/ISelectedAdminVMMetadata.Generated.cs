/*
 * Holds the names ListOfAdministratorsB, SelectedAdministrators, OkClicked and ShowDialog. The
 * first three also get a getter that wraps the name in a new PropertyPath each time it is read.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels.Metadata
{
    using System.Windows;
    using System.Windows.Markup;

    public static class ISelectedAdminVMMetadata
    {

        public const string ListOfAdministratorsB = "ListOfAdministratorsB";
        public static PropertyPath ListOfAdministratorsBPath
        {
            get { return new PropertyPath(ListOfAdministratorsB); }
        }

        public const string SelectedAdministrators = "SelectedAdministrators";
        public static PropertyPath SelectedAdministratorsPath
        {
            get { return new PropertyPath(SelectedAdministrators); }
        }

        public const string OkClicked = "OkClicked";
        public static PropertyPath OkClickedPath
        {
            get { return new PropertyPath(OkClicked); }
        }

        /// <summary>
        /// This is the only name-only entry here. OkClicked above shares its value with the two
        /// assignment task metadata classes.
        /// </summary>
        public const string ShowDialog = "ShowDialog";
    }
}

/*
 * Gives typed access to one XAML view in the ClientModule assembly, so callers read its location
 * from a property instead of a literal pack string. The component path comes in three forms: a
 * relative pack URI, an absolute pack URI, and a BitmapImage built over the absolute URI. A fourth
 * getter returns a fixed key string. Every getter builds its result anew on each read, and nothing
 * is cached or shared.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ChangeResponsibleAdministrator.Views.Metadata
{
    /// <summary>
    /// Helper for retreiving the xaml file '../Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Assignments/ChangeResponsibleAdministrator/Views/ChangeResponsibleAdminView.xaml'.
    /// It's purpose is to avoid the use of plain strings.
    /// </summary>
    public static class ChangeResponsibleAdminViewXaml
    {
        /// <summary>
        /// UriKind.Relative is passed because the string starts with a slash and names no scheme.
        /// </summary>
        public static System.Uri RelativePackUri
        {
            get
            {
                return new System.Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Assignments/ChangeResponsibleAdministrator/Views/ChangeResponsibleAdminView.xaml", System.UriKind.Relative);
            }
        }

        /// <summary>
        /// Absolute form of the same path, with 'application:,,,' as the pack authority.
        /// </summary>
        public static System.Uri PackUri
        {
            get
            {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Assignments/ChangeResponsibleAdministrator/Views/ChangeResponsibleAdminView.xaml");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Assignments/ChangeResponsibleAdministrator/Views/ChangeResponsibleAdminView.xaml"));
            }
        }

        /// <summary>
        /// The only non-URI member: it returns the same string on every read and sits beside the
        /// view's paths.
        /// </summary>
        public static string SearchEntityConverterKey 
        { 
            get 
            { 
                return "SearchEntityConverter"; 
            } 
        }
    }
}

/*
 * Exposes the set-start-date view's component path as URI objects, keeping pack strings out of
 * calling code. The relative, absolute and BitmapImage properties all resolve from one path. Each
 * one constructs its value anew per read, and nothing is cached.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStartDate.Views.Metadata
{
    /// <summary>
    /// Helper for retreiving the xaml file '../Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Assignments/SetStartDate/Views/SetStartDateView.xaml'.
    /// It's purpose is to avoid the use of plain strings.
    /// </summary>
    public static class SetStartDateViewXaml
    {
        /// <summary>
        /// Built as UriKind.Relative because the string begins with a slash and has no scheme.
        /// </summary>
        public static System.Uri RelativePackUri
        {
            get
            {
                return new System.Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Assignments/SetStartDate/Views/SetStartDateView.xaml", System.UriKind.Relative);
            }
        }

        /// <summary>
        /// Absolute pack URI; the commas in 'application:,,,' encode the slashes of the authority.
        /// </summary>
        public static System.Uri PackUri
        {
            get
            {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Assignments/SetStartDate/Views/SetStartDateView.xaml");
            }
        }

        /// <summary>
        /// Returns a fresh BitmapImage wrapping the absolute pack URI on every access.
        /// </summary>
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Assignments/SetStartDate/Views/SetStartDateView.xaml"));
            }
        }
    }
}
